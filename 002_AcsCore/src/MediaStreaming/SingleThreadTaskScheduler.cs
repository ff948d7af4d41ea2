/*
 * Runs queued tasks one at a time, in queue order, on one dedicated background thread. QueueTask
 * adds to a blocking collection that the thread consumes. DisposeAsync stops further queuing and
 * then waits until the thread has run the remaining tasks and left its loop.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

namespace AcsCore.MediaStreaming
{
    public sealed class SingleThreadTaskScheduler : TaskScheduler, IAsyncDisposable
    {
        private readonly Thread thread;
        private readonly BlockingCollection<Task> tasks = new();
        /// <summary>
        /// Continuations run asynchronously so that code awaiting DisposeAsync does not run on the
        /// scheduler thread inside SetResult, before the collection is disposed.
        /// </summary>
        private readonly TaskCompletionSource<object?> disposedCompletedTcs = new(TaskCreationOptions.RunContinuationsAsynchronously);

        public SingleThreadTaskScheduler(string threadName, ThreadPriority priority = ThreadPriority.Normal)
        {
            this.thread = new Thread(Run)
            {
                IsBackground = true,
                Priority = priority
            };
            // threadName is a composite format string whose {0} becomes the managed thread id. For
            // example, "Media-{0}" becomes "Media-12".
            thread.Name = string.Format(CultureInfo.InvariantCulture, threadName, thread.ManagedThreadId);
            thread.Start(this);
        }

        public override int MaximumConcurrencyLevel => 1;

        public async ValueTask DisposeAsync()
        {
            // After CompleteAdding, further Add calls throw InvalidOperationException. The
            // consuming loop ends once the queued tasks are drained.
            tasks.CompleteAdding();
            await disposedCompletedTcs.Task;
        }

        protected override void QueueTask(Task task)
        {
            this.tasks.Add(task);
        }

        protected override IEnumerable<Task> GetScheduledTasks()
        {
            return this.tasks.ToArray();
        }

        protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
        {
            // Inline execution is allowed only on the scheduler's own thread. Otherwise it returns
            // false and the task is queued, so work never runs on another thread.
            return Thread.CurrentThread == this.thread && TryExecuteTask(task);
        }

        private static void Run(object? parameter)
        {
            var scheduler = (SingleThreadTaskScheduler)parameter!;
            foreach (var task in scheduler.tasks.GetConsumingEnumerable())
            {
                scheduler.TryExecuteTask(task);
            }

            // Completion is signalled only after the last task has run, and the collection is
            // disposed by the thread that consumed it.
            scheduler.disposedCompletedTcs.SetResult(null);
            scheduler.tasks.Dispose();
        }
    }
}
