/*
 * Lets a producer hand media frames to a downstream filter without waiting for each write to
 * finish. Frames go to a dispatcher that queues a bounded number of them and writes them to the
 * output in the background. Start creates the dispatcher, which also starts the output. Stop
 * drains or cancels the queue and stops the output. Write blocks the caller until its frame is
 * queued or the timeout passes. The current dispatcher is the only shared state and is swapped
 * under a lock, while the slow waits run outside the lock.
 */
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.Threading;

namespace AcsCore.MediaStreaming
{
  public class AsynchronousFrameBuffer : IWriteFilter<MediaFrame>
  {
    /// <summary>
    /// Becomes the queue's bounded capacity; once this many frames are pending, Write waits for
    /// room.
    /// </summary>
    private readonly int maxNumberFrames;
    private readonly bool doFlushOnStop;
    private readonly bool useSingleThreadingPolicy;
    /// <summary>
    /// How long Write waits for room in the queue before it reports a timeout.
    /// </summary>
    private readonly TimeSpan frameBufferTimeout;

    /// <summary>
    /// Null while stopped; Start sets it and Stop clears it, so the filter can be restarted after a
    /// Stop.
    /// </summary>
    [CanBeNull]
    private AsynchronousFrameBufferDispatcher currentDispatcher;
    private IWriteFilter<MediaFrame> output;

    private readonly ILog log = Log.Create();
    private readonly object syncRoot = new object();

    public AsynchronousFrameBuffer(int maxNumberFrames, TimeSpan? frameBufferTimeout = null, bool doFlushOnStop = false, bool useSingleThreadingPolicy = true)
    {
      if (maxNumberFrames <= 0)
      {
        throw new ArgumentOutOfRangeException(nameof(maxNumberFrames), maxNumberFrames, @"Value must be greater than 0.");
      }

      log.Debug("Using max number of frames: {0}", maxNumberFrames);

      this.maxNumberFrames = maxNumberFrames;
      this.frameBufferTimeout = frameBufferTimeout ?? FrameBufferTimeoutDefault;
      this.doFlushOnStop = doFlushOnStop;
      this.useSingleThreadingPolicy = useSingleThreadingPolicy;
    }

    public IWriteFilter<MediaFrame> Output
    {
      get => output;
      set
      {
        // The output can be assigned only once, and it must be assigned before Start because the
        // dispatcher captures it.
        if (output != null)
          throw new InvalidOperationException("Output filter already set.");
        output = value;
      }
    }

    public void Start()
    {
      log.Debug(nameof(Start));

      lock (syncRoot)
      {
        // A second Start without a Stop in between throws rather than replacing the running
        // dispatcher.
        if (currentDispatcher is null)
        {
          currentDispatcher = AsynchronousFrameBufferDispatcher.Start(
            log, maxNumberFrames, output, doFlushOnStop, useSingleThreadingPolicy);
        }
        else
        {
          throw new InvalidOperationException("The filter is already started.");
        }
      }
    }

    public void Stop()
    {
      log.Debug(nameof(Stop));

      AsynchronousFrameBufferDispatcher dispatcher;
      // The dispatcher is copied under the lock so the potentially long stop wait does not hold
      // the lock.
      lock (syncRoot)
      {
        dispatcher = currentDispatcher;
        if (dispatcher is null)
        {
          return;
        }
      }

      try
      {
        // Blocks until the queue is drained or cancelled and the output has been stopped.
        dispatcher.StopAsync().GetAwaiter().GetResult();
      }
      catch
      {
        // as StopAsync will propage exceptions thrown by the action passed during construction
        // we catch any exception and ignore it when stopping.
      }

      lock (syncRoot)
      {
        // A concurrent Stop, possibly followed by a Start, may already have replaced the field.
        // The reference check makes only one caller clear and dispose this dispatcher.
        if (ReferenceEquals(currentDispatcher, dispatcher))
        {
          currentDispatcher = null;
          dispatcher.Dispose();
        }
      }
    }

    public void Write(MediaFrame mediaItem)
    {
      log.Trace("EnqueueFrameOrWait {0}", mediaItem);

      AsynchronousFrameBufferDispatcher dispatcher;
      lock (syncRoot)
      {
        dispatcher = currentDispatcher;
        if (dispatcher is null)
          throw new GeneralMediaException("Filter is not started", new InvalidOperationException());
      }

      // Timeouts and output faults are rethrown as GeneralMediaException, while a cancelled write
      // returns without error.
      try
      {
        var task = dispatcher.EnqueueFrameOrWaitAsync(mediaItem);

        try
        {
          // Example: with the default timeout, a full queue whose output never frees a slot makes
          // this return false after 60 seconds.
          if (!task.Wait(frameBufferTimeout))
          {
            throw new TimeoutException("Timeout enqueuing MediaFrame");
          }
        }
        catch (AggregateException)
        {
          // we get an aggregate exception if the task faults, which doesn't preserve the exception type, hence use GetAwaiter.
          task.GetAwaiter().GetResult();
        }
      }
      catch (TimeoutException timeoutException)
      {
        throw new GeneralMediaException("Timed out waiting to enqueue frame in AsynchronousFrameBuffer.", timeoutException);
      }
      catch (MediaException ex)
      {
        // A MediaException here is the output's own failure, rethrown by the dispatcher from the
        // faulted queue.
        throw new GeneralMediaException("Exception occurred in output thread.", ex);
      }
      catch (OperationCanceledException)
      {
      }
    }

    public FilterInfo GetFilterInfo()
    {
      var details = new Dictionary<string, string>
      {
        { "maxNumberFrames", $"{maxNumberFrames}" },
        { "frameBufferTimeout", $"{frameBufferTimeout}" },
        { "doFlushOnStop", $"{doFlushOnStop}" },
      };

      // The child entry comes from Output, so this requires the output to have been set.
      return new FilterInfo(nameof(AsynchronousFrameBuffer), GetHashCode(), details, new[] { Output.GetFilterInfo() });
    }

    private static readonly TimeSpan FrameBufferTimeoutDefault = TimeSpan.FromSeconds(60);
  }
}
