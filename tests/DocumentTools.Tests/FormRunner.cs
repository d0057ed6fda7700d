using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DocumentTools.Tests
{
    /// <summary>
    /// Runs test code with a started, shown BodyForm, as Program.Main does. Every form lives on one
    /// STA thread for the whole run, as the program has one UI thread (Mono's WinForms keeps its
    /// synchronization context on the first UI thread).
    /// </summary>
    internal static class FormRunner
    {
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        static FormRunner()
        {
            var thread = new Thread(() =>
            {
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
                foreach (var action in Work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>Pumps the message loop until the condition holds or the time runs out.</summary>
        public static bool PumpUntil(Func<bool> condition, int milliseconds = 30000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public static void WithForm(Action<BodyForm> action)
        {
            Exception failure = null;
            using var done = new ManualResetEventSlim();
            Work.Add(() =>
            {
                ThreadExceptionEventHandler onError = (s, e) => failure = failure ?? e.Exception;
                Application.ThreadException += onError;
                try
                {
                    using var form = new BodyForm();
                    form.Show();
                    Application.DoEvents();
                    action(form);
                    form.Hide();
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                }
                finally
                {
                    Application.ThreadException -= onError;
                    done.Set();
                }
            });
            done.Wait();
            if (failure != null)
            {
                throw new Exception("BodyForm failed: " + failure, failure);
            }
        }
    }
}
