using System;
using System.Reflection;
using System.Windows.Forms;

using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HERMES.Plugins.Tests
{
    /// <summary>
    /// Helpers to drive Windows Forms under Mono as a user would
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Runs an action that shows a message box, reads the box and closes it.
        /// </summary>
        /// <returns>caption and text of the message box, null when none was shown</returns>
        public static string[] MessageBoxOf(Action action)
        {
            string[] shown = null;
            // A Forms timer ticks on the UI thread. The modal loop of MessageBox.Show keeps
            // dispatching it while action() is blocked.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    // Mono's message box form is matched by type name, and its text is read from a
                    // private field.
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        shown = new string[] { form.Text, (string)text.GetValue(form) };
                        // Closing ends the modal loop, so action() can return. Only the first box
                        // is captured.
                        form.Close();
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopped even when action() throws, so no timer outlives this call.
                timer.Stop();
                timer.Dispose();
            }
            return shown;
        }

        /// <summary>
        /// Pumps the message loop until the condition holds or the time is up.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                // Without pumping, timers and label updates never run on this thread and the
                // condition never changes.
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Finds a control of a window by its name.
        /// </summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches nested controls too. An unknown name throws here rather than returning
            // null.
            return (T)parent.Controls.Find(name, true)[0];
        }
    }
}
