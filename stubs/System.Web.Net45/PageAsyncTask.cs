// A stand-in for the PageAsyncTask(Func<Task>) constructor of .NET Framework 4.5's System.Web, which Mono's
// System.Web lacks (it has only the begin/end handler form), written from its one caller (NavigationPanel).
using System.Threading.Tasks;

namespace System.Web.UI
{
    public static class PageAsyncTaskFromTask
    {
        extension(PageAsyncTask)
        {
            /// <summary>A page task that runs handler (begun with the page's other asynchronous tasks, awaited before it renders).</summary>
            public static PageAsyncTask Create(Func<Task> handler)
            {
                BeginEventHandler begin = (sender, e, callback, state) =>
                {
                    TaskCompletionSource<object> completion = new TaskCompletionSource<object>(state);
                    handler().ContinueWith(task =>
                    {
                        if (task.IsFaulted)
                        {
                            completion.TrySetException(task.Exception.InnerExceptions);
                        }
                        else if (task.IsCanceled)
                        {
                            completion.TrySetCanceled();
                        }
                        else
                        {
                            completion.TrySetResult(null);
                        }
                        if (callback != null)
                        {
                            callback(completion.Task);
                        }
                    }, TaskScheduler.Default);
                    return completion.Task;
                };
                EndEventHandler end = result => ((Task)result).GetAwaiter().GetResult();
                return new PageAsyncTask(begin, end, null, null);
            }
        }
    }
}
