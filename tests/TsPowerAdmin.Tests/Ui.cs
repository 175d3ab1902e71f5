using System;
using System.Reflection;
using System.Windows.Forms;

namespace TsPowerAdmin.Tests
{
    /// <summary>
    /// Drives a snap-in control as a user would: shown in a form (which raises its Load), its
    /// designer fields read and its event handlers run by name.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Show<T>(T control) where T : Control
        {
            Form form = new Form();
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return control;
        }

        public static T Get<T>(object control, string field)
        {
            return (T)control.GetType().GetField(field, Members).GetValue(control);
        }

        public static void Run(object control, string handler)
        {
            control.GetType().GetMethod(handler, Members).Invoke(control, new object[] { control, EventArgs.Empty });
            Application.DoEvents();
        }
    }
}
