/*
 * Runs one started session of the frame buffer. It starts the output and then feeds it from a
 * Dataflow ActionBlock that handles one frame at a time, in arrival order, and holds at most
 * maxNumberFrames. With the single-threading policy, writes run on a dedicated single-thread
 * scheduler that is disposed once the block completes; otherwise they run on the default
 * scheduler. An exception from the output faults the block and is rethrown on the next enqueue.
 * StopAsync either flushes or cancels the queued frames, and in both cases it stops the output.
 */
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Threading.Tasks.Dataflow;
using JetBrains.Annotations;

namespace AcsCore.MediaStreaming
{
  internal class AsynchronousFrameBufferDispatcher : IDisposable
  {
    /// <summary>
    /// Serves as the block's cancellation token, so cancelling it discards frames still queued.
    /// </summary>
    private readonly CancellationTokenSource stopCts = new();
    private readonly TaskScheduler taskScheduler;
    private readonly ILog log;
    private readonly bool doFlushOnStop;
    private readonly IWriteFilter<MediaFrame> output;
    private readonly ActionBlock<MediaFrame> actionBlock;
    private readonly Task completion;
    /// <summary>
    /// Takes an object so it fits the Task constructor that passes the frame as state.
    /// </summary>
    private readonly Action<object> actionWithHiddenScheduler;

    private AsynchronousFrameBufferDispatcher(ILog log, int maxNumberFrames, IWriteFilter<MediaFrame> output, bool doFlushOnStop, bool useSingleThreadingPolicy)
    {
      Parameter.RequiresNotNull(output);

      this.log = log;
      this.output = output;
      this.doFlushOnStop = doFlushOnStop;

      log.Info("Starting output");
      // The output is started before any frame can be queued and is stopped only in StopAsync.
      output.Start();

      actionWithHiddenScheduler = mediaFrame => output.Write((MediaFrame)mediaFrame);

      var actionDelegate = CreateActionDelegate(useSingleThreadingPolicy);

      var actionBlockOptions = CreateActionBlockOptions(maxNumberFrames, useSingleThreadingPolicy, stopCts.Token);

      // Kept so DisposeSchedulerOnCompletionAsync can dispose the single-thread scheduler.
      taskScheduler = actionBlockOptions.TaskScheduler;

      actionBlock = new ActionBlock<MediaFrame>(actionDelegate, actionBlockOptions);
      completion = DisposeSchedulerOnCompletionAsync(actionBlock);
    }

    public static AsynchronousFrameBufferDispatcher Start(ILog log, int maxNumberFrames, IWriteFilter<MediaFrame> output, bool doFlushOnStop, bool useSingleThreadingPolicy)
      => new AsynchronousFrameBufferDispatcher(log, maxNumberFrames, output, doFlushOnStop, useSingleThreadingPolicy);

    public async Task StopAsync()
    {
      try
      {
        // After Complete, new sends are declined; frames already queued are still written when
        // flushing.
        actionBlock.Complete();
        if (!doFlushOnStop)
        {
          // Without flushing, pending frames are dropped and the completion ends cancelled, so the
          // await below throws, which Stop ignores.
          await stopCts.CancelAsync();
        }

        await completion;
      }
      finally
      {
        log.Info("Stopping output");
        output.Stop();
      }
    }

    public async Task EnqueueFrameOrWaitAsync(MediaFrame mediaItem, CancellationToken ct = default)
    {
      Parameter.RequiresNotNull(mediaItem);

      ThrowIfOutputException();

      // SendAsync waits while the block is at capacity, which is how Write gets its back-pressure.
      // It returns false once the block declines, for example after Complete. Only a fault is then
      // rethrown; otherwise the frame is dropped silently.
      if (!await actionBlock.SendAsync(mediaItem, ct))
      {
        ThrowIfOutputException();
      }
    }

    public void Dispose()
    {
      stopCts.Dispose();
    }

    private void ThrowIfOutputException()
    {
      // GetResult rethrows the output's original exception rather than an AggregateException.
      if (actionBlock.Completion.IsFaulted)
        actionBlock.Completion.GetAwaiter().GetResult();
    }

    private Action<MediaFrame> CreateActionDelegate(bool useSingleThreadingPolicy)
    {
      if (useSingleThreadingPolicy)
      {
        return mediaFrame =>
        {
          // HideScheduler makes tasks started inside output.Write see the default scheduler
          // instead of the single output thread. RunSynchronously runs the task on the current
          // scheduler thread, and GetResult rethrows any failure so the block faults.
          var t = new Task(actionWithHiddenScheduler, mediaFrame, TaskCreationOptions.HideScheduler);

          t.RunSynchronously();
          t.GetAwaiter().GetResult();
        };
      }
      else
      {
        return output.Write;
      }
    }

    private static ExecutionDataflowBlockOptions CreateActionBlockOptions(int maxNumberFrames, bool useSingleThreadingPolicy, CancellationToken ct)
    {
      var taskScheduler = useSingleThreadingPolicy
        ? new SingleThreadTaskScheduler("{0}_AsynchronousFrameBufferOutput")
        : TaskScheduler.Default;

      // the single thread task scheduler must always run the thread, hence max messages per task since thread is recycled.
      var maxMessagesPerTask = useSingleThreadingPolicy ? -1 : 10;

      // Example with the default scheduler: after 10 frames the processing task ends and a new one
      // is queued, releasing the pool thread. One degree of parallelism with ordering keeps frames
      // in arrival order.
      return new ExecutionDataflowBlockOptions()
      {
        MaxDegreeOfParallelism = 1,
        EnsureOrdered = true,
        BoundedCapacity = maxNumberFrames,
        MaxMessagesPerTask = maxMessagesPerTask,
        TaskScheduler = taskScheduler,
        CancellationToken = ct,
      };
    }

    private async Task DisposeSchedulerOnCompletionAsync([NotNull] IDataflowBlock dataflowBlock)
    {
      try
      {
        // The finally disposes the scheduler and its thread whether the block completed, faulted
        // or was cancelled.
        await dataflowBlock.Completion;
      }
      finally
      {
        // Dispose of the single thread task scheduler which has created a thread.
        if (taskScheduler is IAsyncDisposable d)
          await d.DisposeAsync();
      }
    }
  }
}
