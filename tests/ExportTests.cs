/*
 * Checks two file exports of MainForm. The Excel file is opened as a zip of SpreadsheetML parts,
 * and its sheet names, header rows and first data row are compared. A saved chart image must begin
 * with the PNG signature. Dialog answers are queued with Bench.Answer before each click that
 * raises them.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Linq;
using Xunit;

namespace ValdeZa.Tests
{
    public class ExportTests
    {
        /// <summary>
        /// Elements in workbook and sheet parts live in this namespace, so unqualified lookups
        /// would find nothing.
        /// </summary>
        static readonly XNamespace Sheet = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";

        [Fact]
        public void ExcelExportWritesEveryChart()
        {
            MainForm form = Bench.Open();
            foreach (string name in new[] { "logChart", "dmmChart", "heatChart", "powChart" })
            {
                Chart chart = Bench.Get<Chart>(form, name);
                for (int k = 0; k < chart.Series.Count; k++)
                    for (int i = 1; i <= 3; i++) chart.Series[k].Points.AddXY(i * 0.5, i * 10 + k, 45000.5);
            }
            string path = Path.Combine(Bench.Folder(), "bench.xlsx");
            // The path answers the save dialog; the "OK"s answer any message boxes the export
            // shows, and unused answers stay queued.
            Bench.Answer(path, "OK", "OK", "OK", "OK", "OK", "OK");
            Bench.Click(form, "exportexcelBtn");

            using (ZipArchive zip = ZipFile.OpenRead(path))
            {
                XDocument book = XDocument.Load(zip.GetEntry("xl/workbook.xml").Open());
                string[] sheets = book.Descendants(Sheet + "sheet").Select(s => (string)s.Attribute("name")).ToArray();
                // The sheets come in the reverse of the order the charts were filled above.
                Assert.Equal(new[] { "Power Consumption Data", "Heat Exchange Data", "DMM Data", "Bramenex data" }, sheets);
                XElement[] rows = XDocument.Load(zip.GetEntry("xl/worksheets/sheet4.xml").Open()).Descendants(Sheet + "row").ToArray();
                // One header row plus the three points.
                Assert.Equal(4, rows.Length);
                Assert.Equal(new[] { "Time (s)", "Time", "Voltage", "Current" }, rows[0].Elements().Select(c => c.Value));
                string[] cells = rows[1].Elements().Select(c => c.Value).ToArray();
                // The Time column is skipped; 0.5, 10 and 11 are the first point's x and its two
                // series values.
                Assert.Equal(new[] { "0.5", "10", "11" }, new[] { cells[0], cells[2], cells[3] });
                XElement[] power = XDocument.Load(zip.GetEntry("xl/worksheets/sheet1.xml").Open()).Descendants(Sheet + "row").ToArray();
                Assert.Equal("Power Consumption (W)", power[0].Elements().Last().Value);
                Assert.Equal(4, power.Length);
            }
            Bench.Close(form);
        }

        [Fact]
        public void SaveImageWritesThePng()
        {
            MainForm form = Bench.Open();
            string path = Path.Combine(Bench.Folder(), "heat.png");
            Bench.Answer(path);
            Bench.Click(form, "heatSaveImageToolStripMenuItem");
            // 89 50 4E 47 are the first four bytes of the PNG file signature.
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, File.ReadAllBytes(path).Take(4));
            Bench.Close(form);
        }
    }
}
