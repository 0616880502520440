using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Pellelor.Tests
{
    /// <summary>The reflection and message-pump helpers the job tests share.</summary>
    internal static class JobHelpers
    {
        internal static MemberInfo Member(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var m = t.GetMember(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault();
                if (m != null) return m;
            }
            throw new MissingMemberException(type.Name, name);
        }

        /// <summary>Runs a (private) method; a handler gets (null, null).</summary>
        internal static object Call(object target, string name, params object[] args)
        {
            var method = (MethodInfo)Member(target.GetType(), name);
            if (args.Length == 0 && method.GetParameters().Length == 2) args = new object[] { null, null };
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException x)
            {
                throw new Exception(name + ": " + x.InnerException, x.InnerException);
            }
        }

        internal static T Get<T>(object target, string name)
        {
            var m = Member(target.GetType(), name);
            return (T)(m is FieldInfo f ? f.GetValue(target) : ((PropertyInfo)m).GetValue(target));
        }

        internal static void Pump(int ms = 200)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        internal static void Until(Func<bool> done, int ms = 5000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end) Pump(50);
        }

        /// <summary>The page texts (.txt) of the job that the action prints from the report, waited for: a sale prints on a thread of its own.</summary>
        internal static string PrintedJob(string report, Action print)
        {
            Func<string[]> jobs = () => System.IO.Directory.Exists(PrinterStandIn.PngPrinter.OutputFolder) ? System.IO.Directory.GetFiles(PrinterStandIn.PngPrinter.OutputFolder, report + "-*.txt", System.IO.SearchOption.AllDirectories) : new string[0];
            var printed = jobs();
            print();
            for (int i = 0; i < 100 && !jobs().Except(printed).Any(); i++) System.Threading.Thread.Sleep(100);
            return jobs().Except(printed).Single();
        }

        /// <summary>Picks a button editor's value through the page's own lookup of the typed text (Enter).</summary>
        internal static void Pick(object page, string editor, string text)
        {
            var edit = Get<Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit>(page, editor);
            edit.Text = text;
            Call(edit, "Choose", Pellelor.Enums.PellelorButtonEditAction.QueryInfo);
            Assert.NotNull(edit.Value);
        }

        /// <summary>types the text into a grid cell as a user does (its editor opened, the text typed) and presses Enter</summary>
        internal static void TypeInto(DevExpress.XtraGrid.Views.Grid.GridView view, int row, string column, string text)
        {
            view.FocusedRowHandle = row;
            view.FocusedColumn = view.Columns[column];
            view.ShowEditor();
            Assert.True(view.ActiveEditor != null, column + " takes no typing");
            view.ActiveEditor.EditValue = text;
            Call(view.GridControl, "OnGridKey", Keys.Enter);
        }

        /// <summary>picks the row shown as the text from a look-up cell's drop-down (its editor opened, the cell's button clicked)</summary>
        internal static void PickInCell(DevExpress.XtraGrid.Views.Grid.GridView view, int row, string column, string text)
        {
            view.FocusedRowHandle = row;
            view.FocusedColumn = view.Columns[column];
            view.ShowEditor();
            var button = Get<Button>(view, "_cellButton");
            Assert.True(button.Visible, column + " offers no list");
            button.PerformClick();
            Get<ContextMenuStrip>(view, "_lookUpRows").Items.Cast<ToolStripItem>().Single(x => x.Text == text).PerformClick();
        }
    }
}
