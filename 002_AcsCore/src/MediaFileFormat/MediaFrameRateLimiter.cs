/*
 * Decides, frame by frame, whether a frame fits within a frames-per-second limit, and records the
 * outcome. The caller asks ShouldInclude first, then reports that frame through Include or
 * Exclude. One calculator counts included frames; the other counts every sync point, kept or
 * dropped. After a reset or an exclusion, frames are refused until a sync point arrives, and
 * Include throws for a non-sync frame in that state. Rates are compared against the limit with a
 * 1% margin.
 */
using System;
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.MediaFileFormat
{
  public class MediaFrameRateLimiter : IMediaFrameRateLimiter
  {
    private readonly FrameRateCalculator effectiveFrameRateCalculator;
    private readonly FrameRateCalculator syncPointFrameRateCalculator;
    private readonly ILog log = Log.Create();

    /// <summary>
    /// Stays 0 until set; the setter accepts only positive values.
    /// </summary>
    private double limit;
    private bool isWaitingForSyncPoint;
    private DateTime latestTimestamp;

    public MediaFrameRateLimiter(
      double effectiveSmoothingFactor = 0.03, double syncPointSmoothingFactor = 0.3)
    {
      Parameter.Requires(effectiveSmoothingFactor >= 0);
      Parameter.Requires(effectiveSmoothingFactor <= 1);
      Parameter.Requires(syncPointSmoothingFactor >= 0);
      Parameter.Requires(syncPointSmoothingFactor <= 1);

      effectiveFrameRateCalculator = new FrameRateCalculator(effectiveSmoothingFactor);
      syncPointFrameRateCalculator = new FrameRateCalculator(syncPointSmoothingFactor);

      Reset();
    }

    public double Limit
    {
      get
      {
        return limit;
      }

      set
      {
        Parameter.Requires(value > 0);
        log.Debug("Set video frame rate limit: {0:F1} fps", value);
        limit = value;
      }
    }

    public bool IsFrameRateLimited { get; private set; }

    /// <summary>
    /// Adds 1% headroom so rates just above the limit still pass. With Limit 25 the threshold is
    /// 25.25, so a measured 25.2 fps does not exceed it.
    /// </summary>
    private double EffectiveLimit => Limit * 1.01;

    public void Include(DateTime timestamp, bool isSyncPoint)
    {
      ThrowIfDecreasingTimestamp(timestamp);

      if (isWaitingForSyncPoint && !isSyncPoint)
      {
        throw new GeneralMediaException("Received non sync point when waiting for sync point.");
      }

      // Clearing the flag lets the non-sync frames after this sync point be considered again.
      isWaitingForSyncPoint = false;

      LogIncludingFrame(timestamp, isSyncPoint);

      effectiveFrameRateCalculator.Append(timestamp);

      if (isSyncPoint)
      {
        syncPointFrameRateCalculator.Append(timestamp);
      }

      latestTimestamp = timestamp;
    }

    public void Exclude(DateTime timestamp, bool isSyncPoint)
    {
      ThrowIfDecreasingTimestamp(timestamp);

      // Dropped sync points still count in the sync-point rate, which can later bar non-sync
      // frames while that rate is above the threshold.
      if (isSyncPoint)
      {
        syncPointFrameRateCalculator.Append(timestamp);
      }

      // The frame is only evaluated, so excluded frames never enter the effective rate.
      double evaluatedFrameRate = effectiveFrameRateCalculator.EvaluateAppend(timestamp);

      LogExcludingFrame(timestamp, isSyncPoint, evaluatedFrameRate);

      // Non-sync frames are refused from here until the next sync point.
      isWaitingForSyncPoint = true;
      IsFrameRateLimited = true;
      latestTimestamp = timestamp;
    }

    /// <summary>
    /// Evaluates whether frame should be included in order to preserve limited frame rate.
    /// </summary>
    /// <remarks>
    /// Include and Exclude methods should be called after this method, as appropriate.
    /// </remarks>
    public bool ShouldInclude(DateTime timestamp, bool isSyncPoint)
    {
      if (isSyncPoint)
      {
        isWaitingForSyncPoint = false;
      }

      // This return comes before the timestamp check, so a waiting limiter refuses a non-sync
      // frame without validating its timestamp.
      if (isWaitingForSyncPoint)
      {
        return false;
      }

      ThrowIfDecreasingTimestamp(timestamp);

      double evaluatedFrameRate = effectiveFrameRateCalculator.EvaluateAppend(timestamp);
      // The sync-point test uses the sync-point rate with this frame added, while the non-sync
      // test uses that rate as it currently stands.
      double evaluatedSyncPointFrameRate = syncPointFrameRateCalculator.EvaluateAppend(timestamp);
      // A sync point is dropped only when both rates exceed EffectiveLimit; a non-sync frame is
      // dropped when either rate does. Example with Limit 10 (threshold 10.1): a sync-point rate
      // of 11 and an evaluated rate of 9 keep a sync point but drop a non-sync frame.
      bool excludeSyncPoint = isSyncPoint && ShouldExcludeSyncPoint(
        evaluatedSyncPointFrameRate, evaluatedFrameRate);
      bool excludeNonSyncPoint = !isSyncPoint && ShouldExcludeNonSyncPoint(evaluatedFrameRate);

      return !excludeSyncPoint && !excludeNonSyncPoint;
    }

    public void Reset()
    {
      effectiveFrameRateCalculator.Reset();
      syncPointFrameRateCalculator.Reset();
      // Returns to the starting state: the next included frame must be a sync point, and any
      // timestamp after DateTime.MinValue is accepted.
      isWaitingForSyncPoint = true;
      latestTimestamp = DateTime.MinValue;
    }

    private void LogIncludingFrame(DateTime timestamp, bool isSyncPoint)
    {
      log.Trace(
        "Including {0:HH:mm:ss.fffffff}, sync point {1}, effective rate {2:F2}, sync rate: {3:F2}",
        timestamp,
        isSyncPoint,
        effectiveFrameRateCalculator.CurrentFrameRate,
        syncPointFrameRateCalculator.CurrentFrameRate);
    }

    private void LogExcludingFrame(DateTime timestamp, bool isSyncPoint, double evaluatedFrameRate)
    {
      log.Trace(
        "Excluding {0:HH:mm:ss.fffffff}, sync point {1}, effective rate {2:F2}, sync rate: {3:F2}",
        timestamp,
        isSyncPoint,
        evaluatedFrameRate,
        syncPointFrameRateCalculator.CurrentFrameRate);
    }

    private bool ShouldExcludeSyncPoint(
      double evaluatedSyncPointFrameRate, double evaluatedFrameRate)
    {
      return evaluatedSyncPointFrameRate > EffectiveLimit && evaluatedFrameRate > EffectiveLimit;
    }

    private bool ShouldExcludeNonSyncPoint(double evaluatedFrameRate)
    {
      return syncPointFrameRateCalculator.CurrentFrameRate > EffectiveLimit ||
        evaluatedFrameRate > EffectiveLimit;
    }

    private void ThrowIfDecreasingTimestamp(DateTime timestamp)
    {
      // Equal timestamps fail as well, so each frame needs a strictly later timestamp than the
      // last one recorded.
      if (timestamp <= latestTimestamp)
      {
        throw new TimeMediaException(
          $"Timestamp {timestamp:HH:mm:ss.fffffff} should be higher " +
          $"than latest timestamp {latestTimestamp:HH:mm:ss.fffffff}.");
      }
    }
  }
}
