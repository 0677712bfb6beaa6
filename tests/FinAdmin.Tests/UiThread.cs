/*
 * Runs a test's screen work on one thread kept for all of them. Mono hands every form's background
 * worker and await results to the first thread that used WinForms, so the screens of every test
 * must live on that one thread, as in the program. PumpUntil lets a test wait there for a
 * background load.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace FinAdmin.Tests
{
    public static class UiThread
    {
        private static readonly Control Host = Start();

        private static Control Start()
        {
            Control host = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                host = new Control();
                host.CreateControl();
                ready.Set();
                // The main window ends the loop (Application.Exit) when its login is cancelled.
                while (true)
                {
                    Application.Run();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            return host;
        }

        public static void Run(Action body)
        {
            Exception error = null;
            Host.Invoke(new Action(() =>
            {
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            }));
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>Lets the thread's messages run until done is true; fails after the timeout.</summary>
        public static void PumpUntil(Func<bool> done, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("The screen did not finish within " + seconds + " s.");
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
