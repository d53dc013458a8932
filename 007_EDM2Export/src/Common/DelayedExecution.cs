/*
 * Runs a callback once, a fixed delay after Run, on a timer thread rather than the caller's.
 * Dispose unhooks the handler and clears the callback, so a tick still pending after it does
 * nothing.
 */
using System;
using System.Timers;
using System.Windows.Threading;

namespace EDM2Export.Common
{
    public class DelayedExecution : IDisposable
    {
        private Dispatcher _dispatcher;
        private Timer _timer;
        private Action _action;

        public DelayedExecution(Action callback, int latency = 500)
        {
            _action = callback;
            // AutoReset is false, so once started the callback fires once after latency milliseconds
            // on a thread-pool thread.
            _timer = new Timer(latency) { AutoReset = false };
            _timer.Elapsed += Execute;
        }

        private void Execute(object sender, ElapsedEventArgs e)
        {
            OnAction();
        }

        private void OnAction()
        {
            if (_action != null)
            {
                _action();
            }
        }

        public void Run()
        {
            // Enabled stays true until the single tick fires, so repeated Run calls during the
            // wait neither restart nor extend the delay.
            if (!_timer.Enabled)
            {
                _timer.Start();
            }
        }

        public void Dispose()
        {
            _timer.Elapsed -= Execute;
            _action = null;
        }
    }
}
