/*
 * Shows the hole-analysis results held in HoleAnalysisMain in a themed WinForms list, links each
 * row back to its Inventor geometry, and exports the list to Excel. On load, allOutputReport is
 * sorted by checkID and one row per report is added, with the report's vID kept in the last
 * column. Row clicks and the Ignore/Undo menu use that vID to find the report again. Left-clicking
 * a row hides the model components and shows, highlights and selects only that result's two
 * occurrences, and three static fields carry highlight and visibility state between clicks. Exit
 * restores visibility before calling back into HoleAnalysisMain and closing the log.
 */
using MaterialSkin;
using MaterialSkin.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace NorreVex
{
    public class ReportUI : MaterialForm
    {
        /// <summary>
        /// Highlight set created by the last left-click on a row. The next left-click deletes it
        /// before building a new one. Because it is static, it outlives a single form instance.
        /// </summary>
        public static Inventor.HighlightSet prevHighlightSets = null;
        /// <summary>
        /// Counts left-clicks on rows. Only while it is 0 does a click hide every component and
        /// fastener occurrence, so the full hide happens once and later clicks only hide what
        /// earlier clicks revealed.
        /// </summary>
        public static int isFirstClick = 0;
        /// <summary>
        /// Occurrences made visible by row clicks, two per click, which later clicks hide again.
        /// Entries are only ever added, so the list grows with every click.
        /// </summary>
        public static List<Inventor.ComponentOccurrence> selectedComponents = new List<Inventor.ComponentOccurrence>();

        /// <summary>
        /// InitializeComponent runs first so the controls exist. The form is then registered with
        /// the shared MaterialSkinManager, and the light theme and cyan color scheme set on that
        /// manager are drawn on it.
        /// </summary>
        public ReportUI()
        {
            InitializeComponent();

            var materialSkinManager = MaterialSkinManager.Instance;
            materialSkinManager.AddFormToManage(this);
            materialSkinManager.Theme = MaterialSkinManager.Themes.LIGHT;
            materialSkinManager.ColorScheme = new ColorScheme(Primary.Cyan900,
                         Primary.Cyan800, Primary.Cyan700, Accent.Cyan700,
                         TextShade.WHITE);

        }

        /// <summary>
        /// Exports the list view to a new workbook in the assembly file's folder. The file name
        /// carries the current time as day, month, year, hour, minute and second digits. With an
        /// empty list nothing is written and only the cursor is reset.
        /// </summary>
        private void buttonReport_Click(object sender, EventArgs e)
        {

            if (listViewReport.Items.Count > 0)
            {
                Cursor = Cursors.AppStarting;
                string excelPath = Path.Combine(Path.GetDirectoryName(HoleAnalysisMain.assemblyDocument.FullFileName), "HoleAnalysis_" + DateTime.Now.ToString("ddMMyyyyHHmmss") + ".xlsx");

                Microsoft.Office.Interop.Excel.Application excelApp = null;
                Microsoft.Office.Interop.Excel.Workbook excelBook = null;
                Microsoft.Office.Interop.Excel.Worksheet excelSheet = null;

                try
                {
                    // Creates the COM object for this class id and casts it to the interop
                    // Application type; any failure here lands in the catch below.
                    excelApp = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance
                        (Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));

                    //Set false to hide EXCEL sheet...
                    excelApp.Visible = false;
                    //setting it to false to avoid warning messages like "the file aready exists. Do you want to replace it?"...
                    excelApp.DisplayAlerts = false;

                    //Add Workbook and worksheet...
                    excelBook = excelApp.Workbooks.Add();
                    excelSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelBook.ActiveSheet;
                    excelSheet.Name = "Report";

                    // Row 1 takes the column header texts and data rows start at row 2, so list
                    // item i lands on Excel row i + 2.
                    int excelRowIndex = 1;
                    int excelColumnIndex = 1;

                    foreach (ColumnHeader col in listViewReport.Columns)
                    {
                        excelSheet.Cells[1, excelColumnIndex] = col.Text;
                        excelColumnIndex++;
                    }

                    excelRowIndex++;

                    for (int i = 0; i < listViewReport.Items.Count; i++)
                    {
                        bool takeColor = false;
                        excelColumnIndex = 1;

                        // SubItems includes the item's own text at index 0, so each row fills
                        // columns 1 to 12 in column order.
                        foreach (ListViewItem.ListViewSubItem subItem in listViewReport.Items[i].SubItems)
                        {
                            // takeColor is reset per row but not per cell. From the first orange
                            // sub-item on, that cell and every later cell in the row are filled
                            // orange. For example, if the fourth sub-item is orange, columns 4 to
                            // 12 are filled.
                            if (subItem.BackColor == System.Drawing.Color.Orange)
                            {
                                takeColor = true;
                            }
                            if (takeColor)
                            {
                                excelSheet.Cells[excelRowIndex, excelColumnIndex].Interior.Color =
                                System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Orange);
                            }

                            excelSheet.Cells[excelRowIndex, excelColumnIndex] = subItem.Text;
                            excelColumnIndex++;
                        }
                        excelRowIndex++;
                    }

                    //sstyling cell
                    excelSheet.Range[excelSheet.Cells[1, 1], excelSheet.Cells[excelRowIndex - 1, listViewReport.Columns.Count]].EntireColumn.AutoFit();
                    // After the loop, excelRowIndex is one past the last written row. With 3 items
                    // it ends at 5, so autofit and borders cover rows 1 to 4 across all 12
                    // columns.
                    Microsoft.Office.Interop.Excel.Borders border = excelSheet.Range[excelSheet.Cells[1, 1],
                        excelSheet.Cells[excelRowIndex - 1, listViewReport.Columns.Count]].Borders;
                    border.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                    border.Weight = 2d;

                    // With DisplayAlerts off, SaveAs writes without a prompt. The book is closed
                    // and Excel quit before the file is opened again.
                    excelBook.SaveAs(excelPath);
                    excelBook.Close();
                    excelApp.Quit();
                    excelApp = null;

                    Log.Info("Report excel " + excelPath + " is created.");
                    // Pauses the UI thread for five seconds, then checks that the saved file
                    // exists before opening it through Process.Start.
                    Thread.Sleep(5000);
                    if (File.Exists(excelPath))
                    {
                        System.Diagnostics.Process.Start(excelPath);
                    }
                }
                catch (Exception ex)
                {
                    Cursor = Cursors.Default;
                    // Excel is quit here too, so a failed export leaves no hidden Excel running.
                    if (excelApp != null)
                    {
                        excelApp.Quit();
                    }
                    Log.Error("Error in excel report \r\n" + ex.ToString());
                    MessageBox.Show("Error in excel report \r\n" + ex.ToString());
                }
                finally
                {
                    Cursor = Cursors.Default;
                    //release the excel objects...
                    excelSheet = null;
                    excelBook = null;
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Puts every component and fastener occurrence back to visible, undoing the hiding done by
        /// row clicks. It then calls HoleAnalysisMain.AddIgnoreAttributes and sFit and closes the
        /// log and the form. Each occurrence has its own try, so one failing occurrence does not
        /// stop the rest.
        /// </summary>
        private void buttonExit_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.AppStarting;
            if (HoleAnalysisMain.allComponentsInfos.Count > 0)
            {
                foreach (ComponentInfo component in HoleAnalysisMain.allComponentsInfos)
                {
                    try
                    {
                        component.componentOccurrence.Visible = true;
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            if (HoleAnalysisMain.allFastenerComponentsOccurances.Count > 0)
            {
                foreach (Inventor.ComponentOccurrence componentOccurrence in HoleAnalysisMain.allFastenerComponentsOccurances)
                {
                    try
                    {
                        componentOccurrence.Visible = true;
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            HoleAnalysisMain.AddIgnoreAttributes();
            HoleAnalysisMain.sFit();
            Cursor = Cursors.Default;
            Log.Close();
            Close();
        }

        /// <summary>
        /// Sorting writes back to allOutputReport, so the shared list and the S No column both
        /// follow checkID order, numbered from 1. Sub-items are added in the same order as the
        /// columns in InitializeComponent. This leaves vID at sub-item index 11, which the click
        /// and menu handlers read.
        /// </summary>
        private void ReportUI_Load(object sender, EventArgs e)
        {
            if (HoleAnalysisMain.allOutputReport.Count > 0)
            {
                Log.Info("Populating UI info");
                HoleAnalysisMain.allOutputReport = HoleAnalysisMain.allOutputReport.OrderBy(t => t.checkID).ToList();
                int i = 1;
                foreach (OutputReport outputReport in HoleAnalysisMain.allOutputReport)
                {
                    // Logs each row with the same fields shown in the list, separated by " | ".
                    Log.Info(i.ToString() + " | " + outputReport.checkName + " | " + outputReport.partName1 + " | " +
                        outputReport.holeName1 + " | " + outputReport.holeType1 + " | " + outputReport.holeSize1 + " | " +
                        outputReport.partName2 + " | " + outputReport.holeName2 + " | " + outputReport.holeType2 + " | " +
                        outputReport.holeSize2 + " | " + outputReport.axisDistance.ToString());

                    ListViewItem listViewItem = new ListViewItem();
                    listViewItem.Text = i.ToString();
                    listViewItem.SubItems.Add(outputReport.checkName);
                    listViewItem.SubItems.Add(outputReport.partName1);
                    listViewItem.SubItems.Add(outputReport.holeName1);
                    listViewItem.SubItems.Add(outputReport.holeType1);
                    listViewItem.SubItems.Add(outputReport.holeSize1);
                    listViewItem.SubItems.Add(outputReport.partName2);
                    listViewItem.SubItems.Add(outputReport.holeName2);
                    listViewItem.SubItems.Add(outputReport.holeType2);
                    listViewItem.SubItems.Add(outputReport.holeSize2);
                    listViewItem.SubItems.Add(outputReport.axisDistance.ToString());
                    listViewItem.SubItems.Add(outputReport.vID);
                    listViewReport.Items.Add(listViewItem);
                    i++;
                }
            }
        }

        /// <summary>
        /// A right-click opens the Ignore/Undo menu only when the pointer lies inside the focused
        /// row, so right-clicking empty space shows nothing. A left-click isolates the clicked
        /// result in the model: it removes the previous highlight, hides components, shows the
        /// pair, highlights and selects its faces, then zooms. Any exception is logged and the
        /// cursor reset, with no message box.
        /// </summary>
        private void listViewReport_MouseClick(object sender, MouseEventArgs e)
        {
            Cursor = Cursors.AppStarting;
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    var focusedItem = listViewReport.FocusedItem;

                    if (focusedItem != null && focusedItem.Bounds.Contains(e.Location))
                    {
                        contextMenuStrip1.Show(listViewReport, new Point(e.X, e.Y));
                    }
                    Cursor = Cursors.Default;
                }
                if (e.Button == MouseButtons.Left)
                {
                    Cursor = Cursors.AppStarting;

                    if (prevHighlightSets != null)
                    {
                        prevHighlightSets.Delete();
                    }
                    // Only the first left-click since the static counter started hides all
                    // components and fasteners. Later clicks rely on the loop over
                    // selectedComponents below.
                    if (isFirstClick == 0)
                    {
                        if (HoleAnalysisMain.allComponentsInfos.Count > 0)
                        {
                            foreach (ComponentInfo component in HoleAnalysisMain.allComponentsInfos)
                            {
                                try
                                {
                                    component.componentOccurrence.Visible = false;
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }
                        if (HoleAnalysisMain.allFastenerComponentsOccurances.Count > 0)
                        {
                            foreach (Inventor.ComponentOccurrence componentOccurrence in HoleAnalysisMain.allFastenerComponentsOccurances)
                            {
                                try
                                {
                                    componentOccurrence.Visible = false;
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }
                    }
                    // Hides every occurrence shown by earlier clicks, so among those only this
                    // click's pair ends up visible.
                    if (selectedComponents.Count > 0)
                    {
                        foreach (Inventor.ComponentOccurrence componentOccurrence in selectedComponents)
                        {
                            try
                            {
                                componentOccurrence.Visible = false;
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                    isFirstClick = isFirstClick + 1;

                    // Sub-item 11 holds vID. With MultiSelect off, SelectedItems[0] is the one
                    // selected row; an empty selection throws into the catch below.
                    OutputReport outputReport = GetOutputReportByVId(listViewReport.SelectedItems[0].SubItems[11].Text);
                    // A fresh highlight set is made for each click and kept in prevHighlightSets
                    // so the next click can delete it.
                    Inventor.HighlightSet highlightSet = HoleAnalysisMain.assemblyDocument.CreateHighlightSet();
                    highlightSet.Clear();
                    outputReport.componentOccurrence1.Visible = true;
                    outputReport.componentOccurrence2.Visible = true;
                    selectedComponents.Add(outputReport.componentOccurrence1);
                    selectedComponents.Add(outputReport.componentOccurrence2);
                    if (outputReport != null)
                    {
                        HoleAnalysisMain.assemblyDocument.SelectSet.Clear();
                        // A non-null slotPlanarFaceProxy1 marks a slot result, whose two planar
                        // and two cylindrical faces take the place of holeFace1. holeFace2 is
                        // added in both cases.
                        if (outputReport.slotPlanarFaceProxy1 != null)
                        {
                            highlightSet.AddItem(outputReport.slotPlanarFaceProxy1);
                            highlightSet.AddItem(outputReport.slotPlanarFaceProxy2);
                            highlightSet.AddItem(outputReport.slotCylFaceProxy1);
                            highlightSet.AddItem(outputReport.slotCylFaceProxy2);
                            HoleAnalysisMain.assemblyDocument.SelectSet.Select(outputReport.slotPlanarFaceProxy1);
                            HoleAnalysisMain.assemblyDocument.SelectSet.Select(outputReport.slotPlanarFaceProxy2);
                            HoleAnalysisMain.assemblyDocument.SelectSet.Select(outputReport.slotCylFaceProxy1);
                            HoleAnalysisMain.assemblyDocument.SelectSet.Select(outputReport.slotCylFaceProxy2);
                        }
                        else
                        {
                            highlightSet.AddItem(outputReport.holeFace1);
                            HoleAnalysisMain.assemblyDocument.SelectSet.Select(outputReport.holeFace1);
                        }
                        highlightSet.AddItem(outputReport.holeFace2);
                        HoleAnalysisMain.assemblyDocument.SelectSet.Select(outputReport.holeFace2);
                        // Executed only after the select set has been filled with the faces above.
                        HoleAnalysisMain.invApp.CommandManager.ControlDefinitions["AppZoomSelectCmd"].Execute();
                        prevHighlightSets = highlightSet;
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Log.Error("Error in row click " + ex.ToString());
                return;
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Linear search of allOutputReport by vID. Returns the first match, or null when there is
        /// none or the list is empty.
        /// </summary>
        public static OutputReport GetOutputReportByVId(string vID)
        {
            if (HoleAnalysisMain.allOutputReport.Count > 0)
            {
                foreach (OutputReport outputReport in HoleAnalysisMain.allOutputReport)
                {
                    if (outputReport.vID == vID)
                    {
                        return outputReport;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Marks the selected row's report as ignored and paints the row orange, the color the
        /// Excel export looks for. Both menu handlers read SelectedItems[0], so they need a
        /// selected row.
        /// </summary>
        private void ignoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListViewItem listViewItem = listViewReport.SelectedItems[0];
            OutputReport outputReport = GetOutputReportByVId(listViewItem.SubItems[11].Text);
            outputReport.isIgnored = true;
            listViewItem.BackColor = Color.Orange;
        }

        /// <summary>
        /// Reverses Ignore: clears isIgnored and sets the row back to white.
        /// </summary>
        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListViewItem listViewItem = listViewReport.SelectedItems[0];
            OutputReport outputReport = GetOutputReportByVId(listViewItem.SubItems[11].Text);
            outputReport.isIgnored = false;
            listViewItem.BackColor = Color.White;
        }

        /// <summary>
        /// Disposes the designer container, which owns contextMenuStrip1, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls: twelve columns whose order fixes the sub-item indexes used above, a
        /// VID column only 5 pixels wide, and single selection with full-row select. The form is
        /// kept on top of other windows. The context menu is not attached to the list view; the
        /// mouse handler shows it by hand.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listViewReport = new System.Windows.Forms.ListView();
            this.columnHeaderSno = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderCheckType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderPartName1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderHoleName1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderHoleType1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderHoleSize1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderPartName2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderHoleName2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderHoleType2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderHoleSize2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderAxisDistance = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderVID = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.buttonExit = new System.Windows.Forms.Button();
            this.buttonReport = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ignoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewReport
            // 
            this.listViewReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewReport.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderSno,
            this.columnHeaderCheckType,
            this.columnHeaderPartName1,
            this.columnHeaderHoleName1,
            this.columnHeaderHoleType1,
            this.columnHeaderHoleSize1,
            this.columnHeaderPartName2,
            this.columnHeaderHoleName2,
            this.columnHeaderHoleType2,
            this.columnHeaderHoleSize2,
            this.columnHeaderAxisDistance,
            this.columnHeaderVID});
            this.listViewReport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewReport.FullRowSelect = true;
            this.listViewReport.GridLines = true;
            this.listViewReport.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewReport.HideSelection = false;
            this.listViewReport.Location = new System.Drawing.Point(2, 67);
            this.listViewReport.MultiSelect = false;
            this.listViewReport.Name = "listViewReport";
            this.listViewReport.Size = new System.Drawing.Size(1357, 454);
            this.listViewReport.TabIndex = 7;
            this.listViewReport.UseCompatibleStateImageBehavior = false;
            this.listViewReport.View = System.Windows.Forms.View.Details;
            this.listViewReport.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewReport_MouseClick);
            // 
            // columnHeaderSno
            // 
            this.columnHeaderSno.Text = "S No";
            this.columnHeaderSno.Width = 50;
            // 
            // columnHeaderCheckType
            // 
            this.columnHeaderCheckType.Text = "Check Name";
            this.columnHeaderCheckType.Width = 100;
            // 
            // columnHeaderPartName1
            // 
            this.columnHeaderPartName1.Text = "Part Name1";
            this.columnHeaderPartName1.Width = 250;
            // 
            // columnHeaderHoleName1
            // 
            this.columnHeaderHoleName1.Text = "Hole Name1";
            this.columnHeaderHoleName1.Width = 100;
            // 
            // columnHeaderHoleType1
            // 
            this.columnHeaderHoleType1.Text = "Hole Type1";
            this.columnHeaderHoleType1.Width = 100;
            // 
            // columnHeaderHoleSize1
            // 
            this.columnHeaderHoleSize1.Text = "Hole Size1";
            this.columnHeaderHoleSize1.Width = 100;
            // 
            // columnHeaderPartName2
            // 
            this.columnHeaderPartName2.Text = "Part Name2";
            this.columnHeaderPartName2.Width = 250;
            // 
            // columnHeaderHoleName2
            // 
            this.columnHeaderHoleName2.Text = "Hole Name2";
            this.columnHeaderHoleName2.Width = 100;
            // 
            // columnHeaderHoleType2
            // 
            this.columnHeaderHoleType2.Text = "Hole2 Type";
            this.columnHeaderHoleType2.Width = 100;
            // 
            // columnHeaderHoleSize2
            // 
            this.columnHeaderHoleSize2.Text = "Hole Size2";
            this.columnHeaderHoleSize2.Width = 100;
            // 
            // columnHeaderAxisDistance
            // 
            this.columnHeaderAxisDistance.Text = "Axis Distance";
            this.columnHeaderAxisDistance.Width = 100;
            // 
            // columnHeaderVID
            // 
            this.columnHeaderVID.Text = "VID";
            this.columnHeaderVID.Width = 5;
            // 
            // buttonExit
            // 
            this.buttonExit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExit.Location = new System.Drawing.Point(1267, 528);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(92, 37);
            this.buttonExit.TabIndex = 10;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonReport
            // 
            this.buttonReport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonReport.Location = new System.Drawing.Point(1153, 527);
            this.buttonReport.Name = "buttonReport";
            this.buttonReport.Size = new System.Drawing.Size(97, 37);
            this.buttonReport.TabIndex = 9;
            this.buttonReport.Text = "Report";
            this.buttonReport.UseVisualStyleBackColor = true;
            this.buttonReport.Click += new System.EventHandler(this.buttonReport_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ignoreToolStripMenuItem,
            this.undoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(122, 52);
            // 
            // ignoreToolStripMenuItem
            // 
            this.ignoreToolStripMenuItem.Name = "ignoreToolStripMenuItem";
            this.ignoreToolStripMenuItem.Size = new System.Drawing.Size(121, 24);
            this.ignoreToolStripMenuItem.Text = "Ignore";
            this.ignoreToolStripMenuItem.Click += new System.EventHandler(this.ignoreToolStripMenuItem_Click);
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(121, 24);
            this.undoToolStripMenuItem.Text = "Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // ReportUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1365, 574);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.buttonReport);
            this.Controls.Add(this.listViewReport);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ReportUI";
            this.Text = "Hole Analysis Report";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ReportUI_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView listViewReport;
        private System.Windows.Forms.ColumnHeader columnHeaderSno;
        private System.Windows.Forms.ColumnHeader columnHeaderCheckType;
        private System.Windows.Forms.ColumnHeader columnHeaderPartName1;
        private System.Windows.Forms.ColumnHeader columnHeaderPartName2;
        private System.Windows.Forms.ColumnHeader columnHeaderHoleName1;
        private System.Windows.Forms.ColumnHeader columnHeaderHoleType1;
        private System.Windows.Forms.ColumnHeader columnHeaderHoleSize1;
        private System.Windows.Forms.ColumnHeader columnHeaderHoleName2;
        private System.Windows.Forms.ColumnHeader columnHeaderHoleType2;
        private System.Windows.Forms.ColumnHeader columnHeaderHoleSize2;
        private System.Windows.Forms.ColumnHeader columnHeaderAxisDistance;
        private System.Windows.Forms.ColumnHeader columnHeaderVID;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Button buttonReport;
        /// <summary>
        /// Shown only from listViewReport_MouseClick, on a right-click over the focused row.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ignoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
    }
}
