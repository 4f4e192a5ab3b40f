/*
 * A thread-shared queue with a wait handle. Producers call Queue, consumers wait on Event and then
 * call Dequeue. Both methods lock the instance, so enqueueing, dequeueing and setting or resetting
 * the event happen together. Dequeue on an empty queue throws InvalidOperationException from
 * Queue<T>.
 */
using System.Collections.Generic;
using System.Threading;

namespace Velrarix.CMS.Collections.Generic
{
    internal class CMSQueue<T>
    {
        // events for cross thread synchronization
        private ManualResetEvent _event = new ManualResetEvent(false);

        // Queue of incoming CMSMessages
        private Queue<T> _queue = new Queue<T>();

        #region Public Methods

        public void Queue(T item)
        {
            lock (this)
            {
                _queue.Enqueue(item);
                // The manual-reset event stays signalled while any item remains, so waiters wake
                // repeatedly until the queue is drained.
                _event.Set();
            }
        }

        public T Dequeue()
        {
            var dequeueItem = default(T);
            lock (this)
            {
                dequeueItem = _queue.Dequeue();
                // The event is reset only when the last item is removed. Three queued items
                // therefore need three Dequeue calls before it resets.
                if (0 == _queue.Count)
                {
                    _event.Reset();
                } // if
            }
            return dequeueItem;
        }

        public WaitHandle Event => _event;

        #endregion Public Methods
    }
}
