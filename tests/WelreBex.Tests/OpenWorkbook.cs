/*
 * Each instance builds one test's setup: a RaceMgmtService hosted where the client configuration
 * points, the workbook opened through ExcelStandIn.Host with its actions pane, and a private
 * scratch folder; Dispose removes the host and the folder. Tests reach the pane's private fields
 * and handlers by reflection. Messages closes every dialog an action opens and counts the message
 * boxes, so handlers return instead of waiting for a user.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Windows.Forms;
using TalraDorServer;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelreBex.Tests
{
    /// <summary>
    /// The workbook as the Excel stand-in starts it, its actions pane, and the stand-in service
    /// listening where the workbook's configuration points.
    /// </summary>
    public sealed class OpenWorkbook : IDisposable
    {
        public readonly RaceMgmtService Service = new RaceMgmtService();
        private readonly ServiceHost host;
        private readonly EditorActionsPaneControl pane;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public OpenWorkbook()
        {
            var client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            // The workbook calls the first client endpoint, so hosting Service at that address
            // routes the workbook's calls to it.
            host = Program.Start(Service, client.Endpoints[0].Address);
            var document = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WelreBex.xml");
            var workbook = ExcelStandIn.Host.Open(document, typeof(ThisWorkbook).Assembly);
            pane = (EditorActionsPaneControl)workbook.ActionsPane.Controls[0];
            Directory.CreateDirectory(Folder);
        }

        public void Dispose()
        {
            // Abort tears the host down at once. The folder is then deleted with all its files.
            host.Abort();
            Directory.Delete(Folder, true);
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt control name fails with a
        /// NullReferenceException.
        /// </summary>
        public T Control<T>(string name) =>
            (T)typeof(EditorActionsPaneControl).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pane);

        public void Select(string comboBox, string item)
        {
            var combo = Control<ComboBox>(comboBox);
            // The given text must prefix exactly one item, otherwise Single throws.
            combo.SelectedItem = combo.Items.Cast<object>().Single(i => i.ToString().StartsWith(item));
        }

        /// <summary>Runs the handler as the pane's control raises it; returns how many messages it showed.</summary>
        public int Click(string handler) => Messages(() =>
        {
            try
            {
                // Handlers are invoked with a null sender, so they must not depend on it.
                typeof(EditorActionsPaneControl).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(pane, new object[] { null, EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                // The handler's own exception is rethrown with its stack, so tests and
                // Assert.Throws see it, not the reflection wrapper.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        });

        /// <summary>
        /// Value2 returns numbers as double, which is why tests compare with values such as 1.0.
        /// </summary>
        public static object Cell(Microsoft.Office.Tools.Excel.Worksheet sheet, int row, int column) =>
            ((Excel.Range)sheet.Cells[row, column]).Value2;

        /// <summary>Writes a cell as a user does; returns how many messages its Change showed.</summary>
        public static int Type(Microsoft.Office.Tools.Excel.Worksheet sheet, int row, int column, object value) =>
            Messages(() => ((Excel.Range)sheet.Cells[row, column]).Value2 = value);

        /// <summary>Closes each dialog that the action opens (a file dialog is cancelled) and counts the message boxes.</summary>
        private static int Messages(Action action)
        {
            int messages = 0;
            // A Forms timer ticks only while a message loop runs on this thread. A modal dialog
            // opened inside action runs such a loop, so the tick closes the dialog and action can
            // return.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // The forms are copied first, because closing a form changes OpenForms during
                    // the loop.
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Message boxes are told apart from other dialogs only by their type name.
                        messages += form.GetType().Name.Contains("MessageBox") ? 1 : 0;
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return messages;
        }

        public string File(string name, string text)
        {
            var path = Path.Combine(Folder, name);
            System.IO.File.WriteAllText(path, text);
            return path;
        }
    }
}
