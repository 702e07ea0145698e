using System.Collections.Generic;
using System.Threading;

namespace PineCone.Helper
{
    /// <summary>
    /// A first-in first-out queue of at most maxSize items shared by producers and one or more
    /// takers. Add waits while the queue is full; TryTake waits while it is empty. After Close,
    /// Add refuses, and TryTake hands out what is still queued and then returns false.
    /// </summary>
    public class LimitedBlockingQueue<T>
    {
        private readonly LinkedList<T> items = new LinkedList<T>();
        private readonly int maxSize;
        private bool closed;

        public LimitedBlockingQueue(int maxSize)
        {
            this.maxSize = maxSize;
        }

        /// <summary>
        /// Waits while the queue is full; false once the queue is closed.
        /// </summary>
        public bool Add(T item)
        {
            lock (this.items)
            {
                while (!this.closed && this.items.Count >= this.maxSize)
                {
                    Monitor.Wait(this.items);
                }

                if (this.closed)
                {
                    return false;
                }

                this.items.AddLast(item);
                Monitor.PulseAll(this.items);
                return true;
            }
        }

        /// <summary>
        /// Removes the first queued item equal to the given one; false if none is queued.
        /// </summary>
        public bool Remove(T item)
        {
            lock (this.items)
            {
                if (!this.items.Remove(item))
                {
                    return false;
                }

                Monitor.PulseAll(this.items);
                return true;
            }
        }

        /// <summary>
        /// Refuses further items and wakes every waiting Add and TryTake.
        /// </summary>
        public void Close()
        {
            lock (this.items)
            {
                this.closed = true;
                Monitor.PulseAll(this.items);
            }
        }

        /// <summary>
        /// Waits until an item is queued and takes it; false once the queue is closed and empty.
        /// </summary>
        public bool TryTake(out T item)
        {
            lock (this.items)
            {
                while (!this.closed && this.items.Count == 0)
                {
                    Monitor.Wait(this.items);
                }

                if (this.items.Count == 0)
                {
                    item = default(T);
                    return false;
                }

                item = this.items.First.Value;
                this.items.RemoveFirst();
                Monitor.PulseAll(this.items);
                return true;
            }
        }
    }
}
