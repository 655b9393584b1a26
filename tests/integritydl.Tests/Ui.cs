using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The windows share Form1.global, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace integritydl.Tests
{
    /// <summary>
    /// Reaches the designer's private controls and lets queued window messages run.
    /// </summary>
    static class Ui
    {
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Raises an event through the framework's own non-public On... method, as a click or a
        /// focus change would.
        /// </summary>
        public static void Raise(object target, string method)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null).Invoke(target, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action on the open form of type T once it shows, from inside the message loop
        /// of a dialog.
        /// </summary>
        public static void OnShown<T>(Action<T> action) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is T && f.Visible)
                    {
                        timer.Dispose();
                        action((T)f);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Lets window messages run until the condition holds, ten seconds at most.
        /// </summary>
        public static void PumpUntil(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
            }
        }
    }
}
