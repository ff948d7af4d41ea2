using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Axis.Core.Contracts;

namespace AcsCore.MediaStreaming
{
    /// <summary>
    /// This scheduler runs each queued task on a new, dedicated background thread when
    /// calling the Media API for media streaming.
    /// 
    /// Each call of a media API method will assume being executed in a new thread - once
    /// per frame requsted.
    /// This differs from the default scheduler which will reuse threads continuously.
    /// 
    /// Reuse will cause unexpected blocking call execution times, in particular when making
    /// pipelines where threads are globally locked by the filters during initialization.
    /// 
    /// The result is severe drop in performance in seek time due to the original design
    /// of the Media API.
    /// 
    /// This scheduler is not optimized for performance as the total QPS will be low.
    /// </summary>
    internal sealed class StreamingTaskScheduler : TaskScheduler, IDisposable
    {
        private const string PoolName = "StreamPool";
        private readonly ConcurrentQueue<Task> queuedTasks = new ConcurrentQueue<Task>();
        private readonly object syncRoot = new object();
        private bool isDisposed;

        /// <summary>
        /// Dispose only sets the flag. Threads already running are not stopped or joined.
        /// </summary>
        public void Dispose()
        {
            lock (this.syncRoot)
            {
                if (this.isDisposed)
                {
                    return;
                }
                this.isDisposed = true;
            }
        }

        protected override void QueueTask(Task task)
        {
            lock (this.syncRoot)
            {
                if (this.isDisposed)
                {
                    return;
                }
            }

            // One thread is started per enqueue, so the number of threads matches the number of
            // tasks. After Dispose, tasks are dropped and never run.
            this.queuedTasks.Enqueue(task);
            this.StartThread();
        }

        protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
        {
            // Refusing to run inline keeps every task off the caller's thread, as the class
            // summary requires.
            return false; // Tasks are always executed on their own dedicated thread
        }

        protected override IEnumerable<Task> GetScheduledTasks()
        {
            lock (this.syncRoot)
            {
                return this.queuedTasks.ToArray();
            }
        }

        private void StartThread()
        {
            Thread thread = new Thread(this.WorkerThread) { IsBackground = true };
            // ManagedThreadId is already assigned when the Thread object is built, so it is
            // available before Start.
            thread.Name = string.Format(CultureInfo.InvariantCulture, "{0}_{1}", thread.ManagedThreadId, PoolName);
            thread.Start();
        }

        private void WorkerThread()
        {
            lock (this.syncRoot)
            {
                // A thread that finds the scheduler disposed exits without dequeuing, which leaves
                // its task in the queue unrun.
                if (this.isDisposed)
                {
                    return;
                }
            }

            Task task;
            // Each thread takes exactly one task, though not necessarily the one whose enqueue
            // started it.
            Asserter.Requires(this.queuedTasks.TryDequeue(out task));
            this.TryExecuteTask(task);
        }
    }
}
