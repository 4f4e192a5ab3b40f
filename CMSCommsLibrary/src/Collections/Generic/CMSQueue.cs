/*
 * Thread-safe queue whose wait handle stays signalled while items remain.
 */
using System.Collections.Generic;
using System.Threading;

namespace Velrarix.CMS.Collections.Generic
{
    class CMSQueue<T>
    {
        /// <summary>
        /// Manual reset keeps the handle signalled across several waits until the queue is emptied.
        /// </summary>
        private ManualResetEvent _event = new ManualResetEvent(false);
        private Queue<T> _queue = new Queue<T>();

        /// <summary>
        /// Enqueues the item and sets the event inside one lock, so a waiter never sees the event
        /// set before the item exists.
        /// </summary>
        public void Queue(T item)
        {
            lock (this)
            {
                _queue.Enqueue(item);
                _event.Set();
            }
        }

        /// <summary>
        /// Queue&lt;T&gt;.Dequeue throws InvalidOperationException on an empty queue, so callers
        /// wait on Event first. The event is reset only when the last item is taken.
        /// </summary>
        public T Dequeue()
        {
            T item = default(T);

            lock (this)
            {
                item = _queue.Dequeue();
                if (_queue.Count == 0)
                    _event.Reset();
            }

            return item;
        }

        public WaitHandle Event { get { return _event; } }
    }
}
