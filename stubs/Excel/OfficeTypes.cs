// Stand-in for the Excel interop and VSTO runtime types that the workbook customization uses:
// called members only, keeping Excel's cell rules (see README.md).
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Microsoft.Office.Interop.Excel
{
    public delegate void DocEvents_ChangeEventHandler(Range Target);

    /// <summary>One cell of a worksheet; as Cells it also indexes the sheet's cells, 1-based.</summary>
    public class Range
    {
        private readonly Microsoft.Office.Tools.Excel.Worksheet sheet;

        internal Range(Microsoft.Office.Tools.Excel.Worksheet sheet, int row, int column)
        {
            this.sheet = sheet;
            Row = row;
            Column = column;
        }

        public int Row { get; }

        public int Column { get; }

        public object this[int RowIndex, int ColumnIndex] => new Range(sheet, Row + RowIndex - 1, Column + ColumnIndex - 1);

        /// <summary>A number reads back as a double, an empty cell as null; "" or null empties the cell.</summary>
        public object Value2
        {
            get { return sheet.GetCell(Row, Column); }
            set { sheet.SetCell(Row, Column, value); }
        }

        /// <summary>The cell to the left.</summary>
        public Range Previous => new Range(sheet, Row, Column - 1);

        public object Style => "Normal";
    }
}

namespace Microsoft.Office.Tools.Excel
{
    using Microsoft.Office.Interop.Excel;

    public class Worksheet : ExcelStandIn.HostItem
    {
        private readonly Dictionary<(int, int), object> cells;

        public Worksheet(string primaryCookie, string identifier) : base(primaryCookie)
        {
            cells = ExcelStandIn.Host.OpeningDocument.Sheet(primaryCookie);
        }

        public Range Cells => new Range(this, 1, 1);

        public event DocEvents_ChangeEventHandler Change;

        /// <summary>For the window: a cell was written; the sheet was activated.</summary>
        internal event Action<int, int> CellWritten;
        internal event Action Activated;

        public void Activate()
        {
            Activated?.Invoke();
        }

        internal object GetCell(int row, int column)
        {
            object value;
            return cells.TryGetValue((row, column), out value) ? value : null;
        }

        /// <summary>Stores the value as Excel does, then raises Change; a handler's exception stays here.</summary>
        internal void SetCell(int row, int column, object value)
        {
            value = ExcelStandIn.Host.CellValue(value);
            if (value == null)
            {
                cells.Remove((row, column));
            }
            else
            {
                cells[(row, column)] = value;
            }
            CellWritten?.Invoke(row, column);
            if (Change == null)
            {
                return;
            }
            foreach (DocEvents_ChangeEventHandler handler in Change.GetInvocationList())
            {
                try
                {
                    handler(new Range(this, row, column));
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("Change handler of " + Name + ": " + ex);
                }
            }
        }
    }

    public class Workbook : ExcelStandIn.HostItem
    {
        public Workbook(string primaryCookie, string identifier) : base(primaryCookie)
        {
        }

        public System.Windows.Forms.Control ActionsPane { get; } = new System.Windows.Forms.FlowLayoutPanel
        {
            FlowDirection = System.Windows.Forms.FlowDirection.TopDown,
            WrapContents = false,
            AutoScroll = true
        };

        internal System.Collections.Generic.List<ExcelStandIn.HostItem> Items { get; set; }

        internal System.Collections.Generic.List<Worksheet> Worksheets { get; set; }
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public abstract class RibbonReadOnlyCollection
    {
    }
}

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int index)
        {
            Index = index;
        }

        public int Index { get; }
    }

    /// <summary>The cached-data host; the stand-in has no cached data, so host items get null.</summary>
    public sealed class DataHost
    {
        public bool IsCacheInitialized => false;

        public void FillCachedData(object hostItem) { }

        public void StartCaching(object hostItem, string memberName) { }

        public void StopCaching(object hostItem, string memberName) { }

        public bool IsCached(object hostItem, string memberName) => false;

        public bool NeedsFill(object hostItem, string memberName) => false;
    }
}

namespace ExcelStandIn
{
    /// <summary>What ThisWorkbook and the sheets share: the VSTO start sequence and events.</summary>
    public abstract class HostItem : ISupportInitialize
    {
        protected HostItem(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public Microsoft.VisualStudio.Tools.Applications.Runtime.DataHost DataHost => null;

        public event EventHandler Startup;

        public event EventHandler Shutdown;

        protected virtual void Initialize() { }

        protected virtual void InitializeDataBindings() { }

        protected virtual void FinishInitialization() { }

        protected virtual void OnStartup()
        {
            Startup?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit() { }

        public void EndInit() { }

        internal void Start(int step)
        {
            if (step == 0) Initialize();
            else if (step == 1) InitializeDataBindings();
            else FinishInitialization();
        }

        internal void Close()
        {
            Shutdown?.Invoke(this, EventArgs.Empty);
        }
    }
}
