// Stand-in for Excel: starts the workbook document given on the command line with its
// customization, loaded in an AppDomain whose configuration file is the customization's
// .dll.config (as VSTO does), and shows one tab per sheet with the actions pane at the side.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Tools.Excel;

namespace ExcelStandIn
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length != 1 || !File.Exists(args[0]))
            {
                Console.Error.WriteLine("usage: Excel.exe WORKBOOK.xml");
                return 2;
            }
            var document = Path.GetFullPath(args[0]);
            var customization = Host.CustomizationPath(document);
            var setup = new AppDomainSetup
            {
                ApplicationBase = Path.GetDirectoryName(customization),
                ConfigurationFile = customization + ".config"
            };
            var domain = AppDomain.CreateDomain(Path.GetFileNameWithoutExtension(customization), null, setup);
            var runner = (Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.GetName().Name, typeof(Runner).FullName);
            runner.Run(document, customization);
            return 0;
        }
    }

    public sealed class Runner : MarshalByRefObject
    {
        public void Run(string document, string customization)
        {
            Application.EnableVisualStyles();
            var workbook = Host.Open(document, Assembly.LoadFrom(customization));
            Application.Run(new WorkbookWindow(workbook, Path.GetFileName(document)));
        }
    }

    /// <summary>One tab per sheet, each an editable grid of its cells, and the actions pane.</summary>
    internal sealed class WorkbookWindow : Form
    {
        /// <summary>
        /// Only 100 rows and the columns A to Z are shown, whereas an Excel worksheet has far more
        /// rows and columns; a write to a cell outside this area still reaches the sheet but is
        /// never drawn here.
        /// </summary>
        private const int Rows = 100;
        private const int Columns = 26;

        public WorkbookWindow(Workbook workbook, string title)
        {
            Text = title + " - Excel (stand-in)";
            Size = new System.Drawing.Size(1100, 700);
            var tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (var sheet in workbook.Worksheets)
            {
                var page = new TabPage(sheet.Name);
                page.Controls.Add(Grid(sheet));
                tabs.TabPages.Add(page);
                sheet.Activated += () => tabs.SelectedTab = page;
            }
            workbook.ActionsPane.Dock = DockStyle.Right;
            workbook.ActionsPane.Width = 230;
            Controls.Add(tabs);
            Controls.Add(workbook.ActionsPane);
            FormClosed += (s, e) => workbook.Items.ForEach(item => item.Close());
        }

        private static DataGridView Grid(Worksheet sheet)
        {
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                RowHeadersWidth = 50
            };
            for (int column = 0; column < Columns; column++)
            {
                grid.Columns.Add(((char)('A' + column)).ToString(), ((char)('A' + column)).ToString());
                grid.Columns[column].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            grid.RowCount = Rows;
            for (int row = 0; row < Rows; row++)
            {
                grid.Rows[row].HeaderCell.Value = (row + 1).ToString();
            }
            grid.CellValueNeeded += (s, e) =>
            {
                var value = sheet.GetCell(e.RowIndex + 1, e.ColumnIndex + 1);
                // Numbers are shown as invariant-culture text with no number format applied,
                // whereas Excel displays a cell through its number format and the user's locale.
                e.Value = value is double ? ((double)value).ToString(CultureInfo.InvariantCulture) : value;
            };
            grid.CellValuePushed += (s, e) =>
                ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[e.RowIndex + 1, e.ColumnIndex + 1]).Value2 = e.Value;
            sheet.CellWritten += (row, column) =>
            {
                if (row <= Rows && column <= Columns)
                {
                    grid.InvalidateCell(column - 1, row - 1);
                }
            };
            return grid;
        }
    }
}
