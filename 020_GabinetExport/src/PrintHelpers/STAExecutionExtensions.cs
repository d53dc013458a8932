/*
 * Runs a function on a single-threaded-apartment (STA) thread and returns its result. ExecuteAsSTA
 * calls the function inline when the current thread is already STA. Otherwise it goes through
 * StartSTATask, which blocks the caller until a new STA thread has run the function and shut down
 * its dispatcher.
 */
using System;
using System.Threading;
using System.Windows.Threading;

namespace GabinetExport.PrintHelpers
{
    public static class STAExecutionExtensions
    {
        public static T ExecuteAsSTA<T>(Func<T> func)
        {
            var apartmentState = Thread.CurrentThread.GetApartmentState();

            if (apartmentState != ApartmentState.STA)
            {
                return StartSTATask(func);
            }
            else
            {
                return func();
            }
        }

        public static T StartSTATask<T>(Func<T> func)
        {
            var res = default(T);
            Exception staException = null;

            Thread staThread = new Thread(() =>
            {
                try
                {
                    res = func();
                }
                catch (Exception ex)
                {
                    staException = ex;
                }
                finally
                {
                    // Invoking an empty callback at SystemIdle priority pumps this thread's
                    // dispatcher until work of higher priority has run. The shutdown then ends the
                    // dispatcher, so the thread can finish and Join returns.
                    Dispatcher.CurrentDispatcher.Invoke(DispatcherPriority.SystemIdle, new DispatcherOperationCallback(delegate { return null; }), null);
                    Dispatcher.CurrentDispatcher.InvokeShutdown();
                }
            });

            staThread.SetApartmentState(ApartmentState.STA);
            staThread.Start();
            staThread.Join();

            // Wrapping keeps the exception from the STA thread, with its stack trace, as the inner
            // exception on the calling thread.
            if (staException != null)
                throw new AggregateException(staException);

            return res;
        }
    }
}
