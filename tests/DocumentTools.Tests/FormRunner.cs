using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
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

        /// <summary>
        /// Notes whether the control's Enabled, Text or DataSource changes from another thread than
        /// the calling UI thread, which Mono's WinForms lets pass.
        /// </summary>
        public static Func<bool> ChangedOffUiThread(Control control)
        {
            bool offThread = false;
            Thread uiThread = Thread.CurrentThread;
            EventHandler note = (s, e) => offThread |= Thread.CurrentThread != uiThread;
            control.EnabledChanged += note;
            control.TextChanged += note;
            if (control is ListControl list)
            {
                list.DataSourceChanged += note;
            }
            return () => offThread;
        }

        /// <summary>The answer every message box gets during the next WithForm (then OK again).</summary>
        public static DialogResult Answer = DialogResult.OK;

        /// <summary>The texts of the message boxes answered during the last WithForm.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>Answers each message box the program shows, as a user would, and notes its text.</summary>
        private static void AnswerMessageBoxes(object sender, EventArgs e)
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None).ToList())
            {
                Messages.Add(box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(box) as string ?? box.Text);
                box.DialogResult = Answer;
            }
        }

        public static void WithForm(Action<BodyForm> action)
        {
            Exception failure = null;
            using var done = new ManualResetEventSlim();
            Work.Add(() =>
            {
                ThreadExceptionEventHandler onError = (s, e) => failure = failure ?? e.Exception;
                Application.ThreadException += onError;
                Messages.Clear();
                using var answerer = new System.Windows.Forms.Timer { Interval = 50 };
                answerer.Tick += AnswerMessageBoxes;
                answerer.Start();
                try
                {
                    using var form = new BodyForm();
                    form.Show();
                    Application.DoEvents();
                    action(form);
                    // Work the form queued for its own thread (a closing message, say) runs now,
                    // not in the next test.
                    var settle = DateTime.Now.AddMilliseconds(300);
                    while (DateTime.Now < settle)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                    form.Hide();
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                }
                finally
                {
                    Application.ThreadException -= onError;
                    Answer = DialogResult.OK;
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
