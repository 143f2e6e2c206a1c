//Takes a job and runs it on a background thread.

using System.Threading;

namespace Swarm
{
    /// <summary>
    /// Owns one background thread that runs one task at a time: Run stores the task and signals
    /// start, the thread invokes it with offset and count and signals done, and Wait blocks on that
    /// signal.
    /// </summary>
    public class Worker<T>
    {
        private readonly Thread thread;
        
        private readonly AutoResetEvent start;
        private readonly AutoResetEvent done;
        
        /// <summary>
        /// Checked by the worker loop after each 10 ms wait or each finished task.
        /// </summary>
        private bool die;

        private System.Action<int, int> task;

        private int offset;
        private int count;

        public Worker()
        {
            start = new AutoResetEvent(false);
            done = new AutoResetEvent(false);
            thread = new Thread(WorkerFunction);
            thread.Start();            
        }

        public void Terminate()
        {
            die = true;
            // Gives the loop 100 ms to see die and exit before the thread is aborted.
            if (!thread.Join(100))
            {
                thread.Abort();
            }
        }

        public void Run(System.Action<int, int> task, int offset, int count)
        {
            // Throws only if the previous task has not yet been taken by the thread.
            if (this.task != null)
            {
                throw new System.InvalidOperationException();
            }
            this.task = task;
            this.offset = offset;
            this.count = count;
            start.Set();
        }

        public bool Wait(int timeout = -1)
        {
            // Zero or a negative timeout waits without limit.
            if (timeout > 0)
            {
                return done.WaitOne(timeout);
            }
            return done.WaitOne();
        }

        void WorkerFunction()
        {
            while (!die)
            {
                if (start.WaitOne(10))
                {
                    if (task != null)
                    {
                        var t = task;
                        // Clearing task before the call lets Run accept the next task while this
                        // one still runs.
                        task = null;
                        t(offset, count);
                        done.Set();
                    }
                }
            }
        }
    }
}
