/*
 * Wraps a Queue<T> with a manual-reset event that stays signalled while items wait, so a consumer
 * can block on Event and dequeue one item each time it wakes.
 */
using System.Collections.Generic;
using System.Threading;

namespace Velrarix.CMS.Collections.Generic
{
	internal class CMSQueue<T>
	{
		public void Queue(T item)
		{
			lock(this)
			{
				_queue.Enqueue(item);
				_event.Set();
			}
		}

		public T Dequeue()
		{
			T item = default(T);
			lock(this)
			{
				// Dequeue only after Event is signalled; Queue<T>.Dequeue throws on an empty
				// queue.
				item = _queue.Dequeue();
				if(_queue.Count == 0)
					_event.Reset();
			}
			return item;
		}

		public WaitHandle Event
		{
			get { return _event; }
		}

		private ManualResetEvent _event = new ManualResetEvent(false);
		private Queue<T> _queue = new Queue<T>();
	}
}
