/*
 * Runs actions on one dedicated single-threaded-apartment background thread, created when the
 * class is first used, so every action passed to Execute runs on that same thread. Execute queues
 * a wrapper around the action and blocks the caller until the wrapper finishes. It then rethrows
 * any exception the action raised, keeping the original stack trace.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace SageFramework.Common.OM.Helpers
{
    internal static class SageSTAExecutor
    {
        private static readonly BlockingCollection<Action> _actionQueue;
        private static readonly Thread _staThread;

        static SageSTAExecutor()
        {
            _actionQueue = new BlockingCollection<Action>();
            _staThread = new Thread(ProcessQueue)
            {
                IsBackground = true,
                Name = "Sage100_STA_Thread"
            };
            // The apartment state must be set before Start, because it cannot be changed once the
            // thread is running.
            _staThread.SetApartmentState(ApartmentState.STA);
            _staThread.Start();
        }

        /// <summary>
        /// Runs queued actions one at a time in the order they were added. Execute wraps every
        /// action in a try/catch, so a failing action does not end this loop.
        /// </summary>
        private static void ProcessQueue()
        {
            foreach (var action in _actionQueue.GetConsumingEnumerable())
            {
                action();
            }
        }

        public static void Execute(Action action)
        {
            // A call made from the STA thread itself runs inline, because queuing it would
            // deadlock: the thread would wait for an item that only it can process.
            if (Thread.CurrentThread == _staThread)
            {
                action();
                return;
            }

            using (var finishedEvent = new ManualResetEvent(false))
            {
                Exception capturedException = null;

                _actionQueue.Add(() =>
                {
                    try
                    {
                        action();
                    }
                    catch (Exception ex)
                    {
                        capturedException = ex;
                    }
                    finally
                    {
                        finishedEvent.Set();
                    }
                });

                // Blocks with no timeout until the action completes. The wrapper's finally block
                // sets the event even when the action throws.
                finishedEvent.WaitOne();

                if (capturedException != null)
                {
                    // Rethrows on the caller's thread while keeping the original stack trace.
                    ExceptionDispatchInfo.Capture(capturedException).Throw();
                }
            }
        }
    }
}
