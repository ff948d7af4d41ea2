/*
 * Decides, frame by frame, whether a media frame fits within a byte-rate limit, and records the
 * outcome. The caller asks ShouldInclude with a frame's timestamp, sync-point flag and size, then
 * reports the decision for that same frame through Include or Exclude. Two calculators share the
 * work. One tracks the rate of included frames; the other tracks every sync-point frame, whether
 * kept or dropped. After construction, Reset or any exclusion, only a sync point can be included
 * next, so dropping starts and ends at sync points.
 */
using System;
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming.MediaExceptions;
using AcsCore.MediaStreaming;

namespace AcsCore.MediaFileFormat
{
  public class MediaFrameDataRateLimiter : IMediaFrameDataRateLimiter
  {
    /// <summary>
    /// Only Include appends to this calculator; Exclude and ShouldInclude only ask what the rate
    /// would be with the frame added.
    /// </summary>
    private readonly DataRateCalculator effectiveDataRateCalculator;
    /// <summary>
    /// Every sync point is appended here, included or excluded, so this rate follows all the
    /// source's sync points and not only the kept ones.
    /// </summary>
    private readonly DataRateCalculator syncPointDataRateCalculator;
    /// <summary>
    /// Sync-point sizes below this floor are raised to it; with the default of 0, no size is
    /// raised.
    /// </summary>
    private readonly uint minimumSyncPointFrameSize;

    private readonly ILog log = Log.Create();

    private uint limit;
    /// <summary>
    /// True after construction, Reset or Exclude; while it is set, ShouldInclude refuses non-sync
    /// frames and Include throws for them.
    /// </summary>
    private bool isWaitingForSyncPoint;
    /// <summary>
    /// Last timestamp passed to Include or Exclude; ShouldInclude compares against it but never
    /// updates it, so the following Include or Exclude may pass the same timestamp.
    /// </summary>
    private DateTime latestTimestamp;

    public MediaFrameDataRateLimiter(
      uint minimumSyncPointFrameSize = 0,
      double effectiveSmoothingFactor = 0.03,
      double syncPointSmoothingFactor = 0.3)
    {
      // Both smoothing factors must lie in 0..1 inclusive.
      Parameter.Requires(effectiveSmoothingFactor >= 0);
      Parameter.Requires(effectiveSmoothingFactor <= 1);
      Parameter.Requires(syncPointSmoothingFactor >= 0);
      Parameter.Requires(syncPointSmoothingFactor <= 1);

      effectiveDataRateCalculator = new DataRateCalculator(effectiveSmoothingFactor);
      syncPointDataRateCalculator = new DataRateCalculator(syncPointSmoothingFactor);
      this.minimumSyncPointFrameSize = minimumSyncPointFrameSize;

      log.Debug(
        "Min sync point frame size: {0}", minimumSyncPointFrameSize);

      // Starts in the waiting-for-sync-point state, with no timestamp seen.
      Reset();
    }

    public uint Limit
    {
      get
      {
        return limit;
      }

      set
      {
        log.Debug($"Set video data rate limit: {DataSize.GetByteSizeText(value)}/s");
        limit = value;
      }
    }

    /// <summary>
    /// Becomes true on the first Exclude and stays true until Reset.
    /// </summary>
    public bool IsDataRateLimited { get; private set; }

    public void Include(DateTime timestamp, bool isSyncPoint, int size)
    {
      ThrowIfDecreasingTimestamp(timestamp);

      if (isWaitingForSyncPoint && !isSyncPoint)
      {
        throw new GeneralMediaException("Received non sync point when waiting for sync point.");
      }

      // Clearing the flag lets the non-sync frames that follow this one be considered again.
      isWaitingForSyncPoint = false;

      // Example: with a floor of 1000, a 600-byte sync point is counted as 1000 bytes in both
      // calculators and in the log.
      if (isSyncPoint && size < minimumSyncPointFrameSize)
      {
        size = (int)minimumSyncPointFrameSize;
      }

      effectiveDataRateCalculator.Append(timestamp, size);

      if (isSyncPoint)
      {
        syncPointDataRateCalculator.Append(timestamp, size);
      }

      LogIncludingFrame(timestamp, isSyncPoint, size);

      latestTimestamp = timestamp;
    }

    public void Exclude(DateTime timestamp, bool isSyncPoint, int size)
    {
      ThrowIfDecreasingTimestamp(timestamp);

      if (isSyncPoint && size < minimumSyncPointFrameSize)
      {
        size = (int)minimumSyncPointFrameSize;
      }

      // The dropped sync point still raises the sync-point rate, which can keep later non-sync
      // frames out.
      if (isSyncPoint)
      {
        syncPointDataRateCalculator.Append(timestamp, size);
      }

      // The frame is only evaluated, not appended, so excluded frames never count toward the
      // effective rate.
      double evaluatedDataRate = effectiveDataRateCalculator.EvaluateAppend(timestamp, size);

      LogExcludingFrame(timestamp, isSyncPoint, size, evaluatedDataRate);

      // Every later non-sync frame is refused until the next sync point arrives.
      isWaitingForSyncPoint = true;
      IsDataRateLimited = true;
      latestTimestamp = timestamp;
    }

    /// <summary>
    /// Evaluates whether frame should be included in order to preserve limited data rate.
    /// </summary>
    /// <remarks>
    /// Include and Exclude methods should be called after this method, as appropriate.
    /// </remarks>
    public bool ShouldInclude(DateTime timestamp, bool isSyncPoint, int size)
    {
      // The timestamp is checked before the sync-point flag is handled, so an old timestamp throws
      // even while waiting.
      ThrowIfDecreasingTimestamp(timestamp);

      // A sync point ends the wait before the decision is made; if the frame is then excluded,
      // Exclude sets the wait again.
      if (isSyncPoint)
      {
        isWaitingForSyncPoint = false;
      }

      if (isWaitingForSyncPoint)
      {
        return false;
      }

      if (isSyncPoint && size < minimumSyncPointFrameSize)
      {
        size = (int)minimumSyncPointFrameSize;
      }

      // Only the effective rate is judged with this frame added; the sync-point side uses its
      // current rate.
      double evaluatedDataRate = effectiveDataRateCalculator.EvaluateAppend(timestamp, size);

      return ShouldInclude(isSyncPoint, evaluatedDataRate);
    }

    public void Reset()
    {
      effectiveDataRateCalculator.Reset();
      syncPointDataRateCalculator.Reset();
      isWaitingForSyncPoint = true;
      latestTimestamp = DateTime.MinValue;
      IsDataRateLimited = false;
    }

    private bool ShouldInclude(bool isSyncPoint, double evaluatedDataRate)
    {
      // A sync point is dropped only when both the current sync-point rate and the evaluated rate
      // exceed Limit; a non-sync frame is dropped when either does. Example with Limit 1000: a
      // sync rate of 900 and an evaluated rate of 1200 keep a sync point but drop a non-sync
      // frame.
      bool excludeSyncPoint = isSyncPoint && ShouldExcludeSyncPoint(evaluatedDataRate);
      bool excludeNonSyncPoint = !isSyncPoint && ShouldExcludeNonSyncPoint(evaluatedDataRate);

      return !excludeSyncPoint && !excludeNonSyncPoint;
    }

    private void LogIncludingFrame(DateTime timestamp, bool isSyncPoint, int size)
    {
      log.Trace(
        "Including {0:HH:mm:ss.fffffff}, sync point {1}, size {2}, effective rate {3:F1}, sync rate: {4:F1}",
        timestamp,
        isSyncPoint,
        size,
        effectiveDataRateCalculator.CurrentDataRate,
        syncPointDataRateCalculator.CurrentDataRate);
    }

    private void LogExcludingFrame(DateTime timestamp, bool isSyncPoint, int size, double evaluatedDataRate)
    {
      log.Trace(
        "Excluding {0:HH:mm:ss.fffffff}, sync point {1}, size {2}, evaluated rate {3:F1}, sync rate: {4:F1}",
        timestamp,
        isSyncPoint,
        size,
        evaluatedDataRate,
        syncPointDataRateCalculator.CurrentDataRate);
    }

    private bool ShouldExcludeSyncPoint(double evaluatedDataRate)
    {
      return syncPointDataRateCalculator.CurrentDataRate > Limit && evaluatedDataRate > Limit;
    }

    private bool ShouldExcludeNonSyncPoint(double evaluatedDataRate)
    {
      return syncPointDataRateCalculator.CurrentDataRate > Limit || evaluatedDataRate > Limit;
    }

    private void ThrowIfDecreasingTimestamp(DateTime timestamp)
    {
      // Equal timestamps are rejected too; after Reset, any timestamp later than DateTime.MinValue
      // passes.
      if (timestamp <= latestTimestamp)
      {
        throw new GeneralMediaException(
          $"Timestamp {timestamp:HH:mm:ss.fffffff} should be higher than " +
          $"latest timestamp {latestTimestamp:HH:mm:ss.fffffff}.");
      }
    }
  }
}
