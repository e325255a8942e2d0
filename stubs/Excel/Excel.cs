// Stand-in for Microsoft Excel driven through COM interop (Excel and COM cannot be had here).
// It has only the members this program's Excel export calls. Cells are kept in memory and SaveAs
// writes them to a minimal .xlsx file; charts are kept as objects but not drawn or saved.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Xml;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate { xlWBATWorksheet = -4167 }
    public enum XlFileFormat { xlOpenXMLWorkbook = 51 }
    public enum XlSaveAsAccessMode { xlNoChange = 1 }
    public enum XlSaveConflictResolution { xlUserResolution = 1 }
    public enum XlChartType { xlXYScatter = -4169 }
    public enum XlAxisType { xlCategory = 1, xlValue = 2 }
    public enum XlAxisGroup { xlPrimary = 1, xlSecondary = 2 }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit() { }
    }

    public class Workbooks
    {
        /// <summary>A new workbook with one worksheet, "Sheet1"; Template is not used.</summary>
        public Workbook Add(object Template) { return new Workbook(); }
    }

    public interface _Workbook
    {
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout,
            object Local);
    }

    public class Workbook : _Workbook
    {
        internal Workbook()
        {
            Worksheets.List.Add(new Worksheet("Sheet1"));
        }

        public Sheets Worksheets { get; } = new Sheets();

        /// <summary>Writes the .xlsx file Filename, replacing any file there; the other arguments are not used.</summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout,
            object Local)
        {
            XlsxWriter.Write((string)Filename, Worksheets.List);
        }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> List = new List<Worksheet>();

        public int Count { get { return List.Count; } }

        /// <summary>The sheet at a 1-based position.</summary>
        public object this[object Index] { get { return List[(int)Index - 1]; } }

        /// <summary>A new worksheet inserted before Before; After, Count and Type are not used.</summary>
        public object Add(object Before, object After, object Count, object Type)
        {
            Worksheet sheet = new Worksheet("Sheet" + (List.Count + 1));
            List.Insert(List.IndexOf((Worksheet)Before), sheet);
            return sheet;
        }
    }

    public class Worksheet
    {
        readonly ChartObjects chartObjects = new ChartObjects();

        // Row number -> (column number -> value); values are doubles or strings.
        internal readonly SortedDictionary<int, SortedDictionary<int, object>> CellValues =
            new SortedDictionary<int, SortedDictionary<int, object>>();

        internal Worksheet(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        /// <summary>All cells of the sheet; Cells[row, column] is 1-based.</summary>
        public Range Cells { get { return new Range(this, 1, 1, 1048576, 16384); } }

        /// <summary>The cells between two addresses of one letter and a row number, like "A2" and "C11".</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            string first = (string)Cell1, last = (string)Cell2;
            int row1 = int.Parse(first.Substring(1), CultureInfo.InvariantCulture);
            int row2 = int.Parse(last.Substring(1), CultureInfo.InvariantCulture);
            int column1 = first[0] - 'A' + 1, column2 = last[0] - 'A' + 1;
            return new Range(this, Math.Min(row1, row2), Math.Min(column1, column2),
                Math.Max(row1, row2), Math.Max(column1, column2));
        }

        /// <summary>The sheet's chart objects; Index is not used.</summary>
        public object ChartObjects(object Index) { return chartObjects; }
    }

    /// <summary>A block of cells on one sheet.</summary>
    public class Range
    {
        readonly Worksheet sheet;
        readonly int firstRow, firstColumn, lastRow, lastColumn;

        internal Range(Worksheet sheet, int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            this.sheet = sheet;
            this.firstRow = firstRow;
            this.firstColumn = firstColumn;
            this.lastRow = lastRow;
            this.lastColumn = lastColumn;
        }

        /// <summary>
        /// Sets the cell at a 1-based row and column from the range's top-left cell. A leading
        /// apostrophe (Excel's mark for text) is left out.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            set
            {
                int row = firstRow - 1 + (int)RowIndex;
                string text = value as string;
                if (text != null && text.StartsWith("'", StringComparison.Ordinal)) value = text.Substring(1);
                if (!sheet.CellValues.ContainsKey(row)) sheet.CellValues[row] = new SortedDictionary<int, object>();
                sheet.CellValues[row][firstColumn - 1 + (int)ColumnIndex] = value;
            }
        }
    }

    public class ChartObjects
    {
        readonly List<ChartObject> list = new List<ChartObject>();

        /// <summary>A new embedded chart; its position and size are not used.</summary>
        public ChartObject Add(double Left, double Top, double Width, double Height)
        {
            ChartObject item = new ChartObject();
            list.Add(item);
            return item;
        }
    }

    public class ChartObject
    {
        public Chart Chart { get; } = new Chart();
    }

    public class Chart
    {
        readonly SeriesCollection series = new SeriesCollection();
        readonly Dictionary<string, Axis> axes = new Dictionary<string, Axis>();

        public XlChartType ChartType { get; set; }
        public bool HasTitle { get; set; }
        public ChartTitle ChartTitle { get; } = new ChartTitle();

        /// <summary>The chart's series; Index is not used.</summary>
        public object SeriesCollection(object Index) { return series; }

        /// <summary>The axis of a type (XlAxisType) in an axis group; the same object each time.</summary>
        public object Axes(object Type, XlAxisGroup AxisGroup)
        {
            string key = Type + "/" + AxisGroup;
            if (!axes.ContainsKey(key)) axes[key] = new Axis();
            return axes[key];
        }
    }

    public class ChartTitle
    {
        public string Text { get; set; }
    }

    public class SeriesCollection
    {
        readonly List<Series> list = new List<Series>();

        public Series NewSeries()
        {
            Series item = new Series();
            list.Add(item);
            return item;
        }
    }

    public class Series
    {
        public object XValues { get; set; }
        public object Values { get; set; }
        public string Name { get; set; }
        public XlAxisGroup AxisGroup { get; set; }
    }

    public class Axis
    {
        public bool HasTitle { get; set; }
        public AxisTitle AxisTitle { get; } = new AxisTitle();
    }

    public class AxisTitle
    {
        public string Text { get; set; }
    }

    /// <summary>Writes sheets as a minimal SpreadsheetML (.xlsx) package.</summary>
    static class XlsxWriter
    {
        const string Schemas = "http://schemas.openxmlformats.org/";
        const string MainNs = Schemas + "spreadsheetml/2006/main";
        const string RelNs = Schemas + "officeDocument/2006/relationships";
        const string PkgRelNs = Schemas + "package/2006/relationships";
        const string SheetMl = "application/vnd.openxmlformats-officedocument.spreadsheetml.";

        internal static void Write(string path, List<Worksheet> sheets)
        {
            using (ZipArchive zip = new ZipArchive(new FileStream(path, FileMode.Create), ZipArchiveMode.Create))
            {
                using (XmlWriter w = Part(zip, "[Content_Types].xml", "Types", Schemas + "package/2006/content-types"))
                {
                    Empty(w, "Default", "Extension", "rels", "ContentType", "application/vnd.openxmlformats-package.relationships+xml");
                    Empty(w, "Override", "PartName", "/xl/workbook.xml", "ContentType", SheetMl + "sheet.main+xml");
                    for (int i = 1; i <= sheets.Count; i++)
                        Empty(w, "Override", "PartName", "/xl/worksheets/sheet" + i + ".xml", "ContentType", SheetMl + "worksheet+xml");
                }
                using (XmlWriter w = Part(zip, "_rels/.rels", "Relationships", PkgRelNs))
                    Empty(w, "Relationship", "Id", "rId1", "Type", RelNs + "/officeDocument", "Target", "xl/workbook.xml");
                using (XmlWriter w = Part(zip, "xl/workbook.xml", "workbook", MainNs))
                {
                    w.WriteAttributeString("xmlns", "r", null, RelNs);
                    w.WriteStartElement("sheets");
                    for (int i = 1; i <= sheets.Count; i++)
                    {
                        w.WriteStartElement("sheet");
                        w.WriteAttributeString("name", sheets[i - 1].Name);
                        w.WriteAttributeString("sheetId", i.ToString());
                        w.WriteAttributeString("id", RelNs, "rId" + i);
                        w.WriteEndElement();
                    }
                }
                using (XmlWriter w = Part(zip, "xl/_rels/workbook.xml.rels", "Relationships", PkgRelNs))
                {
                    for (int i = 1; i <= sheets.Count; i++)
                        Empty(w, "Relationship", "Id", "rId" + i, "Type", RelNs + "/worksheet", "Target", "worksheets/sheet" + i + ".xml");
                }
                for (int i = 1; i <= sheets.Count; i++)
                {
                    using (XmlWriter w = Part(zip, "xl/worksheets/sheet" + i + ".xml", "worksheet", MainNs))
                        WriteSheetData(w, sheets[i - 1]);
                }
            }
        }

        /// <summary>Rows in order; a number as a plain value, a string as an inline string.</summary>
        static void WriteSheetData(XmlWriter w, Worksheet sheet)
        {
            w.WriteStartElement("sheetData");
            foreach (KeyValuePair<int, SortedDictionary<int, object>> row in sheet.CellValues)
            {
                w.WriteStartElement("row");
                w.WriteAttributeString("r", row.Key.ToString());
                foreach (KeyValuePair<int, object> cell in row.Value)
                {
                    w.WriteStartElement("c");
                    w.WriteAttributeString("r", ColumnLetters(cell.Key) + row.Key);
                    string text = cell.Value as string;
                    if (text == null)
                    {
                        w.WriteElementString("v", ((double)cell.Value).ToString("R", CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        w.WriteAttributeString("t", "inlineStr");
                        w.WriteStartElement("is");
                        w.WriteElementString("t", text);
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        static string ColumnLetters(int column)
        {
            string letters = "";
            while (column > 0)
            {
                letters = (char)('A' + (column - 1) % 26) + letters;
                column = (column - 1) / 26;
            }
            return letters;
        }

        /// <summary>A writer for a new zip entry with the root started; disposing it ends both.</summary>
        static XmlWriter Part(ZipArchive zip, string name, string root, string ns)
        {
            XmlWriter w = XmlWriter.Create(zip.CreateEntry(name).Open(), new XmlWriterSettings { CloseOutput = true });
            w.WriteStartElement(root, ns);
            return w;
        }

        /// <summary>An empty element with attributes given as name, value, name, value...</summary>
        static void Empty(XmlWriter w, string name, params string[] attributes)
        {
            w.WriteStartElement(name);
            for (int i = 0; i < attributes.Length; i += 2)
                w.WriteAttributeString(attributes[i], attributes[i + 1]);
            w.WriteEndElement();
        }
    }
}
