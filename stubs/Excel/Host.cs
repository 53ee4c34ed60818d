// Stand-in for Excel and the VSTO runtime: opens a SpreadsheetML 2003 document, starts the
// customization the way VSTO does and shows the workbook window (see README.md).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.Office.Tools.Excel;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace ExcelStandIn
{
    public static class Host
    {
        private static readonly XNamespace Ss = "urn:schemas-microsoft-com:office:spreadsheet";
        private static readonly XNamespace O = "urn:schemas-microsoft-com:office:office";

        /// <summary>The document whose host items are being created.</summary>
        internal static Document OpeningDocument { get; private set; }

        /// <summary>Where the document says its customization assembly is (_AssemblyLocation).</summary>
        public static string CustomizationPath(string documentPath)
        {
            var location = XDocument.Load(documentPath).Root.Element(O + "CustomDocumentProperties")
                .Element(O + "_AssemblyLocation").Value;
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(documentPath)), location));
        }

        /// <summary>
        /// Opens the document and creates ThisWorkbook and each sheet in StartupObjectAttribute
        /// order, then runs Initialize, InitializeDataBindings and FinishInitialization on each.
        /// </summary>
        public static Workbook Open(string documentPath, Assembly customization)
        {
            // Mono's HTTP client resumes on the caller's synchronization context, so a WCF call made
            // on the window's thread would wait on that same thread: the host installs none.
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            OpeningDocument = Document.Load(documentPath);
            try
            {
                var items = customization.GetTypes()
                    .Select(t => new { Type = t, Startup = t.GetCustomAttribute<StartupObjectAttribute>() })
                    .Where(t => t.Startup != null)
                    .OrderBy(t => t.Startup.Index)
                    .Select(t => (HostItem)Activator.CreateInstance(t.Type))
                    .ToList();
                for (int step = 0; step < 3; step++)
                {
                    items.ForEach(item => item.Start(step));
                }
                var workbook = items.OfType<Workbook>().Single();
                workbook.Items = items;
                workbook.Worksheets = OpeningDocument.SheetNames
                    .Select(name => items.OfType<Worksheet>().Single(s => s.Name == name)).ToList();
                return workbook;
            }
            finally
            {
                OpeningDocument = null;
            }
        }

        /// <summary>Excel's rule: numbers (and numeric text) become doubles, "" and null empty the cell.</summary>
        internal static object CellValue(object value)
        {
            if (value == null || value is bool || value is double)
            {
                return value;
            }
            var text = value as string;
            if (text == null)
            {
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            double number;
            if (text.Length == 0)
            {
                return null;
            }
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            return text;
        }

        internal sealed class Document
        {
            private readonly Dictionary<string, Dictionary<(int, int), object>> sheets =
                new Dictionary<string, Dictionary<(int, int), object>>();

            public List<string> SheetNames { get; } = new List<string>();

            public Dictionary<(int, int), object> Sheet(string name) => sheets[name];

            public static Document Load(string path)
            {
                var document = new Document();
                foreach (var worksheet in XDocument.Load(path).Root.Elements(Ss + "Worksheet"))
                {
                    var cells = new Dictionary<(int, int), object>();
                    var name = (string)worksheet.Attribute(Ss + "Name");
                    document.SheetNames.Add(name);
                    document.sheets.Add(name, cells);
                    int row = 0;
                    foreach (var rowElement in worksheet.Elements(Ss + "Table").Elements(Ss + "Row"))
                    {
                        row = (int?)rowElement.Attribute(Ss + "Index") ?? row + 1;
                        int column = 0;
                        foreach (var cell in rowElement.Elements(Ss + "Cell"))
                        {
                            column = (int?)cell.Attribute(Ss + "Index") ?? column + 1;
                            var data = cell.Element(Ss + "Data");
                            if (data != null)
                            {
                                cells[(row, column)] = (string)data.Attribute(Ss + "Type") == "String"
                                    ? data.Value : CellValue(data.Value);
                            }
                        }
                    }
                }
                return document;
            }
        }
    }
}
