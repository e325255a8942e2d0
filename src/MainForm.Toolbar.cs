/*
 * Exports the logged chart data to an Excel workbook through COM interop, and handles the main
 * form's toolbar and menu actions. These actions start or stop every enabled logger at once, clear
 * the charts, and start a new project. The file also has small handlers for right-click selection
 * and gradient page backgrounds. During export, each chart's series is written to its own
 * worksheet, and a temporary progress bar at the bottom of the form steps once per exported point.
 * Excel is then saved, quit and released. Starting a new project calls the stop-all handler before
 * clearing charts, stream lists and the project tree, so the loggers are halted before their data
 * is wiped.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using Microsoft.Office;
using Microsoft.Office.Interop;
using Excel = Microsoft.Office.Interop.Excel;


namespace ValdeZa
{
public partial class MainForm : Form {
	
	void exportexcelBtn_Click(object sender, EventArgs e)
	{
		SaveFileDialog saveFileDialog1 = new SaveFileDialog();
		saveFileDialog1.Filter = "Excel Spreadsheet|*.xlsx";
		saveFileDialog1.Title = "Save Logged Data";
		// The dialog's return value is not read; export goes ahead only when FileName is
		// non-empty, which it stays when the user cancels.
		saveFileDialog1.ShowDialog();
		// The progress total counts logChart's Voltage points and the first series of the other
		// three charts, matching the four loops that each step once per point; for example
		// 10+5+0+3 points gives Maximum 18.
		int size = this.logChart.Series["Voltage"].Points.Count+this.dmmChart.Series[0].Points.Count+this.heatChart.Series[0].Points.Count+this.powChart.Series[0].Points.Count;
		if (saveFileDialog1.FileName != "")
		{
			if (System.IO.File.Exists(saveFileDialog1.FileName))
			{
				// Removing the existing file first lets SaveAs write a fresh file instead of
				// meeting one already at that path.
				System.IO.File.Delete(saveFileDialog1.FileName);
			}
			
			StatusBar progPanel=new StatusBar();
			progPanel.Dock=DockStyle.Bottom;
			NewProgressBar progbar=new NewProgressBar();
			progbar.Minimum=0;
			
			// Maximum is kept at least 1 so an empty export still has a valid range; the step
			// below then fills the bar.
			if(size>0)
			{
				progbar.Maximum=size;
			}
			else
			{
				progbar.Maximum=1;
			}
			
			progbar.Value=0;
			progbar.Dock=DockStyle.Fill;
			progbar.Width=300;
			progbar.Style=ProgressBarStyle.Continuous;
			progbar.Step=1;
			progPanel.Controls.Add(progbar);
			// The bar lives on the form only for this export; the panel is removed and disposed at
			// the end on both the Excel and no-Excel paths.
			this.Controls.Add(progPanel);
			
			if(size==0)
			{
				progbar.PerformStep();
			}
			
			Excel.Application excelApp;
			// Without Excel the constructor throws, and the message below is shown.
			try { excelApp = new Microsoft.Office.Interop.Excel.Application(); }
			catch (Exception) { excelApp = null; }
			if (excelApp != null)
			{
				// The xlWBATWorksheet template gives a workbook with a single worksheet, which
				// becomes the first sheet below.
				Microsoft.Office.Interop.Excel.Workbook workBook = excelApp.Workbooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);
				dynamic workSheet;
				dynamic workSheet1;
				dynamic workSheet2;
				dynamic workSheet3;
				workSheet = (Microsoft.Office.Interop.Excel.Worksheet)workBook.Worksheets[1];
				workSheet.Name = "Bramenex data";
				// count is the last data row: the header is row 1 and data starts at row 2, so 10
				// points gives "11" and ranges such as A2:A11.
				string count=(this.logChart.Series["Voltage"].Points.Count+1).ToString();
				workSheet.Cells[1, 2] = "Time";
				// Column A gets each point's X value, column B the clock time, and columns C and D
				// the Y values of the two series.
				workSheet.Cells[1, 1] = "Time (s)";
				workSheet.Cells[1, 3] = "Voltage";
				workSheet.Cells[1, 4] = "Current";
				for (int counter = 0; counter < this.logChart.Series["Voltage"].Points.Count; counter++)
				{
					workSheet.Cells[counter + 2, 1] = logChart.Series["Voltage"].Points[counter].XValue;
					// YValues[1] holds an OLE Automation date, written as long time plus
					// three-digit milliseconds, so 7 ms becomes ".007"; the leading apostrophe
					// makes Excel keep the cell as text.
					workSheet.Cells[counter + 2, 2] ="'"+ DateTime.FromOADate(logChart.Series["Voltage"].Points[counter].YValues[1]).ToLongTimeString()+"."+DateTime.FromOADate(logChart.Series["Voltage"].Points[counter].YValues[1]).Millisecond.ToString("000");
					workSheet.Cells[counter + 2, 3] = logChart.Series["Voltage"].Points[counter].YValues[0];
					// Current is read at Voltage's index, so it must have at least as many points
					// as Voltage.
					workSheet.Cells[counter + 2, 4] = logChart.Series["Current"].Points[counter].YValues[0];
					progbar.PerformStep();
				}
				
				// CreateChart gets column A as X and columns C and D as Y ranges, plus axis and
				// chart titles; the column-B text times are not plotted.
				CreateChart(workSheet,"A2","A"+count,"C2","C"+count,"D2","D"+count,"Time (s)","Voltage","Current","Bramenex Data");
				
				count=(this.dmmChart.Series[0].Points.Count+1).ToString();
				// With fewer than two sheets, a new sheet is inserted before the first one;
				// otherwise the existing second sheet is reused. Because each new sheet goes in
				// front, the tabs end in reverse order: power, heat exchange, DMM, then the first
				// sheet.
				if (workBook.Worksheets.Count < 2)
				{
					workSheet1 = (Microsoft.Office.Interop.Excel.Worksheet)workBook.Worksheets.Add(workBook.Worksheets[1],Type.Missing, Type.Missing, Type.Missing);
				}
				else
				{
					workSheet1 = (Microsoft.Office.Interop.Excel.Worksheet)workBook.Worksheets[2];
				}
				workSheet1.Name = "DMM Data";
				workSheet1.Cells[1, 1] = "Time (s)";
				workSheet1.Cells[1, 2] = "Time";
				// The value header is copied from the DMM chart's Y-axis title, and the same title
				// is passed to CreateChart.
				workSheet1.Cells[1, 3] = this.dmmChart.ChartAreas[0].AxisY.Title;
				for (int counter = 0; counter < this.dmmChart.Series[0].Points.Count ; counter++)
				{
					workSheet1.Cells[counter + 2, 1] = dmmChart.Series[0].Points[counter].XValue;
					workSheet1.Cells[counter + 2, 2] = "'"+DateTime.FromOADate(dmmChart.Series[0].Points[counter].YValues[1]).ToLongTimeString()+"."+DateTime.FromOADate(dmmChart.Series[0].Points[counter].YValues[1]).Millisecond.ToString("000");
					workSheet1.Cells[counter + 2, 3] = dmmChart.Series[0].Points[counter].YValues[0];
					progbar.PerformStep();
				}
				
				// This call uses the shorter overload, with only one Y range because the DMM chart
				// has a single series.
				CreateChart(workSheet1,"A2","A"+count,"C2","C"+count,"Time (s)",this.dmmChart.ChartAreas[0].AxisY.Title,"DMM Data");
				
				count=(this.heatChart.Series[0].Points.Count+1).ToString();
				if (workBook.Worksheets.Count < 3)
				{
					workSheet2 = (Microsoft.Office.Interop.Excel.Worksheet)workBook.Worksheets.Add(workBook.Worksheets[1],Type.Missing, Type.Missing, Type.Missing);
				}
				else
				{
					workSheet2 = (Microsoft.Office.Interop.Excel.Worksheet)workBook.Worksheets[3];
				}
				workSheet2.Name = "Heat Exchange Data";
				workSheet2.Cells[1, 1] = "Time (s)";
				workSheet2.Cells[1, 2] = "Time";
				workSheet2.Cells[1, 3] = "Heat balance(KJ / kg)";
				workSheet2.Cells[1, 4] = "Heat Exchange Rate (KW / kg)";
				for (int counter = 0; counter < this.heatChart.Series[0].Points.Count; counter++)
				{

					workSheet2.Cells[counter + 2, 1] = heatChart.Series[0].Points[counter].XValue;
					workSheet2.Cells[counter + 2, 2] = "'"+DateTime.FromOADate(heatChart.Series[0].Points[counter].YValues[1]).ToLongTimeString()+"."+DateTime.FromOADate(heatChart.Series[0].Points[counter].YValues[1]).Millisecond.ToString("000");
					workSheet2.Cells[counter + 2, 3] = heatChart.Series[0].Points[counter].YValues[0];
					// The second heat series is read at the first series' index, so it must be at
					// least as long.
					workSheet2.Cells[counter + 2, 4] = heatChart.Series[1].Points[counter].YValues[0];
					progbar.PerformStep();
				}
				CreateChart(workSheet2,"A2","A"+count,"C2","C"+count,"D2","D"+count,"Time (s)","Heat balance (KJ / kg)","Heat Exchange Rate (KW / kg)","Heat Exchange Data");
				
				count=(this.powChart.Series[0].Points.Count+1).ToString();
				if (workBook.Worksheets.Count < 4)
				{
					workSheet3 = (Microsoft.Office.Interop.Excel.Worksheet)workBook.Worksheets.Add(workBook.Worksheets[1],Type.Missing, Type.Missing, Type.Missing);
				}
				else
				{
					workSheet3 = (Microsoft.Office.Interop.Excel.Worksheet)workBook.Worksheets[4];
				}
				workSheet3.Name = "Power Consumption Data";
				workSheet3.Cells[1, 1] = "Time (s)";
				workSheet3.Cells[1, 2] = "Time";
				workSheet3.Cells[1, 3] = "Energy Consumed (J)";
				workSheet3.Cells[1, 4] = "Power Consumption (W)";
				for (int counter = 0; counter < this.powChart.Series[0].Points.Count; counter++)
				{
					workSheet3.Cells[counter + 2, 1] = powChart.Series[0].Points[counter].XValue;
					workSheet3.Cells[counter + 2, 2] = "'"+DateTime.FromOADate(powChart.Series[0].Points[counter].YValues[1]).ToLongTimeString()+"."+DateTime.FromOADate(powChart.Series[0].Points[counter].YValues[1]).Millisecond.ToString("000");
					workSheet3.Cells[counter + 2, 3] = powChart.Series[0].Points[counter].YValues[0];
					// The same length rule holds here: the second power series needs as many
					// points as the first.
					workSheet3.Cells[counter + 2, 4] = powChart.Series[1].Points[counter].YValues[0];
					progbar.PerformStep();
				}
				
				CreateChart(workSheet3,"A2","A"+count,"C2","C"+count,"D2","D"+count,"Time (s)","Energy Consumed (J)","Power Consumption (W)","Power Consumption Data");


				((Excel._Workbook)workBook).SaveAs(saveFileDialog1.FileName,  Excel.XlFileFormat.xlOpenXMLWorkbook, System.Reflection.Missing.Value,System.Reflection.Missing.Value, false, false, Excel.XlSaveAsAccessMode.xlNoChange,Excel.XlSaveConflictResolution.xlUserResolution, true, System.Reflection.Missing.Value, System.Reflection.Missing.Value,System.Reflection.Missing.Value);
				// Excel is quit only after SaveAs; then the sheets, the workbook and the
				// application are released, in that order.
				excelApp.Quit();
				releaseObject(workSheet);
				releaseObject(workSheet1);
				releaseObject(workSheet2);
				releaseObject(workSheet3);
				releaseObject(workBook);
				releaseObject(excelApp);
				progbar.Update();
				// The bar turns green and takes a final step; Thread.Sleep then holds the UI
				// thread for two seconds before the panel is removed.
				progbar.CustomColor=Brushes.LightGreen;
				progbar.PerformStep();
				Thread.Sleep(2000);
			}
			else
			{
				// This is reached when the Excel Application constructor threw.
				MessageBox.Show("Excel is not properly installed!!","Error!",MessageBoxButtons.OK,MessageBoxIcon.Hand);
			}
			this.Controls.Remove(progPanel);
			progPanel.Dispose();
		}
	}
	
	
	/// <summary>
	/// ReleaseComObject lowers the COM wrapper's reference count. A failure is shown in a message
	/// box rather than rethrown, so the export goes on releasing the remaining objects. GC.Collect
	/// in finally runs either way.
	/// </summary>
	private void releaseObject(object obj)
    {
        try
        {
            System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
            obj = null;
        }
        catch (Exception ex)
        {
            obj = null;
            MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
        }
        finally
        {
            GC.Collect();
        }
    }
	
	/// <summary>
	/// Starts each logger whose start toolbar button is enabled by calling its handler directly;
	/// loggers with a disabled button are left as they are.
	/// </summary>
	void syncedStartBtn_Click(object sender, EventArgs e)
	{
		if(this.tsselectBtn.Enabled)
		{
			this.button1_Click(this,EventArgs.Empty);
		}
		if(this.tsstartmultimBtn.Enabled)
		{
			this.startmultimBtn_Click(this,EventArgs.Empty);
		}
		if(this.tsbutton1.Enabled)
		{
			this.startheatlogging_Click(this,EventArgs.Empty);
		}



		if(this.startPowBtn.Enabled)
		{
			this.startPowBtn_Click(this,EventArgs.Empty);
		}
	}
	
	/// <summary>
	/// Mirror of the synced start: calls the stop handler of each logger whose stop button is
	/// enabled. Starting a new project also calls it.
	/// </summary>
	void toolStripButton7_Click(object sender, EventArgs e)
	{
		if(this.tscloseBtn.Enabled)
		{
			this.closeBtn_Click(this,EventArgs.Empty);
		}
		if(this.tsstopmultimBtn.Enabled)
		{
			this.stopmultimBtn_Click(this,EventArgs.Empty);
		}
		if(this.tsbutton2.Enabled)
		{
			this.stopheatlogging_Click(this,EventArgs.Empty);
		}
		if(this.stopPowBtn.Enabled)
		{
			this.stopPowBtn_Click(this,EventArgs.Empty);
		}
	}
	
	void clearallBtn_Click(object sender, EventArgs e)
	{
		// Only on Yes are the chart points cleared and the four readouts reset to "0"; the stream
		// lists and project tree are kept, unlike for a new project.
		if(MessageBox.Show("Are you sure you want to clear all charts?","Confirm!",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes ) {
			this.dmmChart.Series[0].Points.Clear();
			this.logChart.Series[0].Points.Clear();
			this.logChart.Series[1].Points.Clear();
			this.heatChart.Series[0].Points.Clear();
			this.heatChart.Series[1].Points.Clear();
			this.powChart.Series[0].Points.Clear();
			this.powChart.Series[1].Points.Clear();
			this.heatbalanceBox.Text="0";
			this.powerBox.Text="0";
			this.enerLbl.Text="0";
			this.powLbl.Text="0";
		}
	}
	
	void exportToExcelSpreadsheetToolStripMenuItem_Click(object sender, EventArgs e)
	{
		// The menu entry reuses the toolbar export, with the same dialog and progress bar.
		this.exportexcelBtn_Click(this,EventArgs.Empty);
	}
	
	void prjlistTree_MouseUp(object sender, MouseEventArgs e)
	{
		// Cursor.Position is in screen coordinates, so it is converted with PointToClient before
		// hit-testing.
		if (e.Button == MouseButtons.Right)
		{
			// Select the node at the mouse position.
			TreeNode node = this.prjlistTree.GetNodeAt(prjlistTree.PointToClient(Cursor.Position));
			// GetNodeAt returns null over empty space, and the selection then stays unchanged.
			if (node != null) {
				this.prjlistTree.SelectedNode = node;
			}
		}
	}
	
	void mediumList_MouseUp(object sender, MouseEventArgs e)
	{
		if (e.Button == MouseButtons.Right)
		{
			// Select the item at the mouse position.
			int i = this.mediumList.IndexFromPoint(mediumList.PointToClient(Cursor.Position));
			// IndexFromPoint returns -1 below the last item, which leaves the selection unchanged.
			if (i >= 0) {
				this.mediumList.SelectedIndex = i;
			}
		}
	}
	
	
	void MainForm_Resize(object sender, EventArgs e)
	{
		
	}
	
	
	void mainPage_Paint(object sender, PaintEventArgs e)
	{
		// A 90-degree brush paints from white at the top to light gray at the bottom over the
		// form's client rectangle; using disposes the brush after the fill.
		using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, Color.White, Color.LightGray, 90f))
		{
			e.Graphics.FillRectangle(br, this.ClientRectangle);
		}
	}
	
	void mainPage_Resize(object sender, EventArgs e)
	{
		
	}
	
	void heatexchangePage_Paint(object sender, PaintEventArgs e)
	{
		// Same gradient as the main page.
		using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, Color.White, Color.LightGray, 90f))
		{
			e.Graphics.FillRectangle(br, this.ClientRectangle);
		}
	}
	
	void powerPage_Paint(object sender, PaintEventArgs e)
	{
		// Same gradient as the main page.
		using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, Color.White, Color.LightGray, 90f))
		{
			e.Graphics.FillRectangle(br, this.ClientRectangle);
		}
	}
	
	void heatIntegratorToolStripMenuItem_Click(object sender, EventArgs e)
	{
		
	}
	
	void toolStripButton8_Click(object sender, EventArgs e)
	{
		// With auto-save on, AutoSave runs without asking; otherwise the user chooses whether to
		// save.
		if(Settings.AutoSave)
		{
			AutoSave();
		}
		else if(MessageBox.Show("Do you want to save your current project before creating a new one?","Creating a new project",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
		{
				//if previous project has already been saved
				if(fileopened!="")
				{
					this.SaveFile(fileopened);
				}
				else
				{
					// An empty fileopened means there is no path yet, so the save-as handler asks
					// for one.
					this.saveprjBtn_Click(this,EventArgs.Empty);
				}
		}
		// All loggers are stopped before clearing, so no new points are added while the charts are
		// emptied.
		this.toolStripButton7_Click(this,EventArgs.Empty);
		this.dmmChart.Series[0].Points.Clear();
		this.logChart.Series[0].Points.Clear();
		this.logChart.Series[1].Points.Clear();
		this.heatChart.Series[0].Points.Clear();
		this.heatChart.Series[1].Points.Clear();
		this.powChart.Series[0].Points.Clear();
		this.powChart.Series[1].Points.Clear();
		this.heatbalanceBox.Text="0";
		this.powerBox.Text="0";
		this.enerLbl.Text="0";
		this.powLbl.Text="0";
		// The per-chart stream lists are cleared as well, which Clear All does not do.
		this.logchartStreams.Clear();
		this.dmmchartStreams.Clear();
		this.heatchartStreams.Clear();
		this.powchartStreams.Clear();
		this.prjlistTree.Nodes.Clear();
		logChart.Series[0].Points.Clear();
		logChart.Series[1].Points.Clear();
		dmmChart.Series[0].Points.Clear();
		heatChart.Series[0].Points.Clear();
		heatChart.Series[1].Points.Clear();
		powChart.Series[0].Points.Clear();
		powChart.Series[1].Points.Clear();
		// The title is reset and fileopened is emptied, so the next save goes through the save-as
		// path instead of overwriting the previous file.
		this.Text="SelneNor InstruMan";
		fileopened="";
	}
	
	
}
}
