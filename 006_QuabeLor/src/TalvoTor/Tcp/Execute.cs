/*
 * Collects static helpers that run a delegate and turn any exception into a fallback. The fallback
 * is a caller-supplied error delegate receiving the same arguments, an error Result carrying the
 * exception message, or nothing at all. The class also builds Scheduler objects for repeated work
 * and runs an action once after a delay on a timer. It can wrap the creation and disposal of a
 * disposable object around a call.
 */
using System;
using System.Timers;

namespace QuabeLor.TalvoTor.Tcp
{
    public class Execute
    {
        /// <summary>
        /// Any exception type is caught and discarded; onError runs only in that case, and any
        /// exception it throws itself propagates to the caller.
        /// </summary>
        public static TResult Try<TResult>(Func<TResult> function, Func<TResult> onError)
        {
            try
            {
                return function();
            }
            catch (Exception)
            {
                return onError();
            }
        }

        public static Result<T> Try<T>(Func<Result<T>> function)
        {
            try
            {
                return function();
            }
            catch (Exception ex)
            {
                // Only the message is kept; the exception type and stack trace are dropped.
                return Result<T>.Error(ex.Message);
            }
        }

        public static Result TryResult(Func<Result> function)
        {
            try
            {
                return function();
            }
            catch (Exception ex)
            {
                return Result.Error(ex.Message);
            }
        }

        public static TResult Try<T, TResult>(Func<TResult, T> function, T value, Func<TResult, T> onError)
        {
            try
            {
                return function(value);
            }
            catch (Exception)
            {
                return onError(value);
            }
        }

        public static TResult Try<T1, T2, TResult>(Func<TResult, T1, T2> function, T1 value1, T2 value2, Func<TResult, T1, T2> onError)
        {
            try
            {
                return function(value1, value2);
            }
            catch (Exception)
            {
                return onError(value1, value2);
            }
        }


        /// <summary>
        /// With onError left null, the exception is swallowed and the call returns normally, so the
        /// caller cannot tell that function failed.
        /// </summary>
        public static void Try(Sub function, Sub onError = null)
        {
            try
            {
                function();
            }
            catch (Exception)
            {
                if (onError != null)
                    onError();
            }
        }

        /// <summary>
        /// Copies the interval and both delegates into a new Scheduler and returns it.
        /// </summary>
        public static Scheduler ExecuteEvery(int miliseconds, Func<bool> action, Sub onFailOrFalse)
        {
            Scheduler R = new Scheduler()
            {
                Milisecounds = miliseconds,
                Action = action,
                OnFailOrFalse = onFailOrFalse
            };

            return R;
        }

        public static Scheduler ExecuteEvery(int miliseconds, Sub action, Sub onFail)
        {
            // Wraps the action so that it returns true whenever it completes without throwing.
            Scheduler R = new Scheduler()
            {
                Milisecounds = miliseconds,
                Action = () => { action(); return true; },
                OnFailOrFalse = onFail
            };

            return R;
        }

        public static void WaitAndExecute(int miliseconds, Sub action)
        {
            Timer timer = new Timer(miliseconds);
            timer.AutoReset = false;
            // The handler stops the one-shot timer and then runs the action on the timer's
            // thread-pool thread, not on the caller's thread.
            timer.Elapsed += (sender, e) =>
            {
                timer.Stop();
                action();
            };
            timer.Start();
        }

        public static void Try<T>(System.Action<T> function, T value, System.Action<T> onError = null)
        {
            try
            {
                function(value);
            }
            catch (Exception)
            {
                if (onError != null)
                    onError(value);
            }
        }

        public static void Try<T1, T2>(Sub<T1, T2> function, T1 value1, T2 value2, Sub<T1, T2> onError = null)
        {
            try
            {
                function(value1, value2);
            }
            catch (Exception)
            {
                if (onError != null)
                    onError(value1, value2);
            }
        }

        public static TResult Using<T, TResult>(Func<TResult, T> method) where T : class, IDisposable, new()
        {
            // Requires a public parameterless constructor. Dispose runs in finally, so the object
            // is disposed whether method returns or throws, and any exception from method still
            // propagates after disposal.
            T variable = new T();
            try
            {
                return method(variable);
            }
            finally
            {
                if (variable != null)
                    variable.Dispose();
            }
        }

    }
}
