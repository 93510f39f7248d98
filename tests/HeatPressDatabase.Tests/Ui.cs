using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

// The forms share one database and one message loop: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace HeatPressDatabase.Tests
{
    /// <summary>
    /// Drives the program's forms from a test: private fields and handlers, the message loop, and
    /// the modal dialogs a handler opens.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>A field of the target's class or of a class it derives from.</summary>
        public static T Field<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any);
                if (field != null) return (T)field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static void SetField(object target, string name, object value)
        {
            target.GetType().GetField(name, Any).SetValue(target, value);
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, Any).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrown with the handler's own stack trace.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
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
        /// Types on the grid's new-row line as the user does: clicks the first cell named, types
        /// each cell's text, Tab moving on to the next cell named.
        /// </summary>
        public static void TypeOnNewRow(RadGridView grid, params (string Column, string Text)[] cells)
        {
            Assert.True(PumpUntil(() => Field<int>(grid, "newRowIndex") >= 0));
            DataGridView view = Field<DataGridView>(grid, "view");
            view.CurrentCell = view[grid.Columns[cells[0].Column].Index, Field<int>(grid, "newRowIndex")];
            foreach (var (column, text) in cells)
            {
                while (view.CurrentCell.ColumnIndex != grid.Columns[column].Index) Press(grid, Keys.Tab);
                Assert.True(view.BeginEdit(true));
                view.EditingControl.Text = text;
            }
        }

        /// <summary>Types a row on the new-row line and commits it with Enter.</summary>
        public static void TypeNewRow(RadGridView grid, params (string Column, string Text)[] cells)
        {
            int rows = grid.Rows.Count;
            TypeOnNewRow(grid, cells);
            Press(grid, Keys.Enter);
            Assert.True(PumpUntil(() => grid.Rows.Count > rows));
        }

        /// <summary>A key pressed in the grid.</summary>
        public static void Press(RadGridView grid, Keys key)
        {
            Call(Field<DataGridView>(grid, "view"), "ProcessDialogKey", key);
        }

        /// <summary>A click on the content of a cell of the current row, such as its check box.</summary>
        public static void ClickCell(RadGridView grid, string column)
        {
            DataGridView view = Field<DataGridView>(grid, "view");
            view.CurrentCell = view[grid.Columns[column].Index, view.CurrentCell.RowIndex];
            Call(view, "OnCellContentClick", new DataGridViewCellEventArgs(view.CurrentCell.ColumnIndex, view.CurrentCell.RowIndex));
        }

        /// <summary>
        /// Answers the next modal window that opens (a message box or a dialog): the handler gets
        /// the window, may fill it in, and returns the result it closes with. Disposing the returned
        /// timer withdraws the answer when no window came (so it cannot answer a later test's).
        /// </summary>
        public static Timer Answer(Func<Form, DialogResult> answer)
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
            return timer;
        }

        public static Timer Answer(DialogResult result)
        {
            return Answer(f => result);
        }
    }
}
