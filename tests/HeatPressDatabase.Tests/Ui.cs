using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace HeatPressDatabase.Tests
{
    /// <summary>
    /// Drives the program's forms from a test: private fields and handlers, the message loop, and
    /// the modal dialogs a handler opens.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, Any).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>Runs the message loop until the condition holds; false on time-out.</summary>
        public static bool PumpUntil(Func<bool> condition, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Answers the next modal window that opens (a message box or a dialog): the handler gets
        /// the window, may fill it in, and returns the result it closes with.
        /// </summary>
        public static void Answer(Func<Form, DialogResult> answer)
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !before.Contains(f));
                if (dialog == null) return;
                timer.Stop();
                dialog.DialogResult = answer(dialog);
            };
            timer.Start();
        }

        public static void Answer(DialogResult result)
        {
            Answer(f => result);
        }
    }
}
