using System;
using System.Threading;
using System.Windows.Forms;

namespace DocumentTools.Tests
{
    /// <summary>
    /// Runs test code on an STA thread with a started, shown BodyForm, as Program.Main does.
    /// </summary>
    internal static class FormRunner
    {
        private static readonly object Gate = new object();

        public static void WithForm(Action<BodyForm> action)
        {
            Exception failure = null;
            lock (Gate)
            {
                var thread = new Thread(() =>
                {
                    Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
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
                    }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
            }
            if (failure != null)
            {
                throw new Exception("BodyForm failed: " + failure, failure);
            }
        }
    }
}
