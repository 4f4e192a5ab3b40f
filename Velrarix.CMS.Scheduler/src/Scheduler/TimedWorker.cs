/*
 * Base class for hosted workers that run a job over and over, with a fixed pause after each run
 * rather than at a fixed rate. A one-shot timer calls ExecuteTask, which disarms the timer,
 * records the running task and starts RunJobAsync. When the job finishes, the timer is set for
 * another interval unless stopping has been signalled. StopAsync disarms the timer, cancels the
 * shared token and waits for the last run or for the caller's token.
 */
using Microsoft.Extensions.Hosting;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Velrarix.CMS.Scheduler
{
    public abstract class TimedWorker : IHostedService, IDisposable
    {
        private bool disposedValue;

        protected TimeSpan _timerInterval;
        private Timer _timer;
        private CancellationTokenSource _stoppingCts = new CancellationTokenSource();
        private Task _executingTask;
        private string _hostedServiceName;

        public TimedWorker(TimeSpan timerInterval, string hostedServiceName)
        {
            _timerInterval = timerInterval;
            _hostedServiceName = hostedServiceName;
        }

        public virtual Task StartAsync(CancellationToken cancellationToken)
        {
            // A period of -1 ms makes the timer fire once after the interval, and ExecuteTaskAsync
            // sets it again only after the job ends. With a 60-second interval, a job that takes
            // 10 seconds starts again 70 seconds after its previous start.
            _timer = new Timer(ExecuteTask, null, _timerInterval, TimeSpan.FromMilliseconds(-1));
            return Task.CompletedTask;
        }

        public virtual async Task StopAsync(CancellationToken cancellationToken)
        {
            _timer?.Change(Timeout.Infinite, 0);

            // Stop called without start
            if (_executingTask == null)
            {
                // This is reached when the timer has not fired yet, because _executingTask is set
                // only in ExecuteTask, so there is no run to wait for.
                return;
            }

            try
            {
                // Signal cancellation to the executing method
                _stoppingCts.Cancel();
            }
            finally
            {
                // Wait until the task completes or the stop token triggers
                await Task.WhenAny(_executingTask, Task.Delay(Timeout.Infinite, cancellationToken));
            }
        }

        /// <summary>
        /// This method will be executed when the TimedWorker's timer is set to execute.
        /// </summary>
        /// <param name="stoppingToken"></param>
        protected abstract Task RunJobAsync(CancellationToken stoppingToken);

        private void ExecuteTask(object state)
        {
            _timer?.Change(Timeout.Infinite, 0);
            _executingTask = ExecuteTaskAsync(_stoppingCts.Token);
        }

        private async Task ExecuteTaskAsync(CancellationToken stoppingToken)
        {
            try
            {
                await RunJobAsync(stoppingToken);
            }
            finally
            {
                // Once StopAsync has cancelled the token, the timer stays disarmed and no further
                // run is scheduled. Because this is in a finally block, a job that throws still
                // sets the timer again.
                if (!stoppingToken.IsCancellationRequested)
                {
                    _timer?.Change(_timerInterval, TimeSpan.FromMilliseconds(-1));
                }
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    _stoppingCts?.Cancel();
                    _timer?.Dispose();

                    _stoppingCts?.Dispose();
                    _timer?.Dispose();
                    _executingTask?.Dispose();
                }

                _stoppingCts = null;
                _timer = null;
                _executingTask = null;
                _hostedServiceName = null;
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
        }
    }
}
