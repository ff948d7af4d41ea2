/*
 * Wraps one value of type T behind a private lock, so that each read and each write of Value
 * happens under that lock.
 */
namespace AcsCore.MediaStreaming
{
    internal class Synchronized<T>
    {
        private readonly object syncRoot = new object();

        private T valueField;

        public Synchronized()
        {
            this.valueField = default(T);
        }

        public Synchronized(T valueField)
        {
            this.valueField = valueField;
        }

        public T Value
        {
            get
            {
                lock (this.syncRoot)
                {
                    return this.valueField;
                }
            }

            // A get followed by a set is two separate locked steps, not one atomic update.
            set
            {
                lock (this.syncRoot)
                {
                    this.valueField = value;
                }
            }
        }
    }
}
