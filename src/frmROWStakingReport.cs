/*
 * Loads a comma-separated file of right-of-way points into a shared list and fills three checked
 * lists with the distinct categories, "Existing" types and "New" types found in it. When the user
 * asks for a report or an export, the selected categories and types filter that list. The filtered
 * points are then sorted by region, station and offset and written either as a paged fixed-width
 * report or as comma-separated rows. The open handler must run first, since both writers read
 * PointList and derive the default output name from strInputFile; until it has, they ask for a
 * file. Once the file is written, the form can open it in Notepad.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

namespace ROWStakingReport
{
    public partial class frmROWStakingReport : Form
    {
        /// <summary>
        /// Replaced by each call to GetPointDataFromFile and read by WriteReport; stays null until
        /// a file has been opened.
        /// </summary>
        public List<PointData> PointList;
        /// <summary>
        /// Path of the last file that loaded without error; it seeds the open dialog and is the
        /// base for the default output names.
        /// </summary>
        public string strInputFile;
        /// <summary>
        /// The last chosen report and export paths are remembered separately, so each save dialog
        /// reopens on its own previous file.
        /// </summary>
        public string strOutputFileROW;
        public string strOutputFileCSV;

        public frmROWStakingReport()
        {
            InitializeComponent();
            // Default page length of 48 lines; the box only filters keystrokes, so
            // CheckInputAndWriteReport still parses it.
            txtPageLength.Text = "48";
        }

        #region Menu Events

        // MENU EVENTS //

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.Multiselect = false;
            openFileDialog1.Filter = "ROW Point files (*.txt)|*.txt";
            openFileDialog1.FileName = strInputFile;
            // Nothing changes on Cancel: the current list, title and choices stay as they were.
            DialogResult dlgRes = openFileDialog1.ShowDialog();
            if (dlgRes == DialogResult.OK)
            {
                // A failed load clears the form and leaves strInputFile unchanged, so the next
                // dialog still offers the previous good file.
                if (!GetPointDataFromFile(openFileDialog1.FileName))
                {
                    ClearDialog();
                    return;
                }
                strInputFile = openFileDialog1.FileName;

                chlCategories.Items.Clear();
                chlPointTypesE.Items.Clear();
                chlPointTypesN.Items.Clear();

                // Each point's category and type are added only if no item with the same text is
                // already in the matching list. A type starting with neither "Existing" nor "New"
                // is left out of both type lists.
                foreach (PointData tmpPnt in PointList)
                {
                    bool blnFound = false;
                    if (tmpPnt.Category != null)
                    {
                        for (int i = 0; i < chlCategories.Items.Count; i++)
                        {
                            if (chlCategories.Items[i].ToString() == tmpPnt.Category)
                            {
                                blnFound = true;
                                break;
                            }
                        }
                        if (!blnFound)
                        {
                            chlCategories.Items.Add(tmpPnt.Category);
                        }
                    }

                    blnFound = false;
                    if (tmpPnt.Type != null && tmpPnt.Type.StartsWith("Existing"))
                    {
                        for (int i = 0; i < chlPointTypesE.Items.Count; i++)
                        {
                            if (chlPointTypesE.Items[i].ToString() == tmpPnt.Type)
                            {
                                blnFound = true;
                                break;
                            }
                        }
                        if (!blnFound)
                        {
                            chlPointTypesE.Items.Add(tmpPnt.Type);
                        }
                    }

                    blnFound = false;
                    if (tmpPnt.Type != null && tmpPnt.Type.StartsWith("New"))
                    {
                        for (int i = 0; i < chlPointTypesN.Items.Count; i++)
                        {
                            if (chlPointTypesN.Items[i].ToString() == tmpPnt.Type)
                            {
                                blnFound = true;
                                break;
                            }
                        }
                        if (!blnFound)
                        {
                            chlPointTypesN.Items.Add(tmpPnt.Type);
                        }
                    }
                }
                // Only the part after the last backslash is shown, e.g. "C:\jobs\ab.txt" becomes
                // "ab.txt".
                this.Text = "Right-of-Way Staking Report - " + openFileDialog1.FileName.Substring(openFileDialog1.FileName.LastIndexOf("\\") + 1);      // Show filename in form title
            }
        }

        private void ClearDialog()
        {
            this.Text = "ROW Staking Report - Untitled";                                                    // Set form title to Untitled
            txtProjectName.Text = "";
            txtControlNumber.Text = "";
            txtOperatorName.Text = "";
            lblActiveAlignment.Text = "";

            chlCategories.Items.Clear();
            chlPointTypesE.Items.Clear();
            chlPointTypesN.Items.Clear();
        }

        private void runToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckInputAndWriteReport("ROW");
        }

        private void exportToCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckInputAndWriteReport("CSV");
        }

        private void CheckInputAndWriteReport(string strReportType)
        {
            // Requires at least one category, either through the "all" box or a checked item.
            if (!(chkAllCategories.Checked || chlCategories.CheckedItems.Count > 0))
            {
                MessageBox.Show("Please Select at Least One Category", "Create Report");
                return;
            }
            // Any one of the four type choices is enough; for instance, "All New Points" alone
            // passes with both Existing controls empty.
            if (!chkAllExisting.Checked && chlPointTypesE.CheckedItems.Count == 0 && !chkAllNew.Checked && chlPointTypesN.CheckedItems.Count == 0)
            {
                MessageBox.Show("Please Select at Least One Existing or New Point Type", "Create Report");
                return;
            }
            // Before a file has loaded there is no PointList to filter and no input name to build
            // the output name from.
            if (strInputFile == null)
            {
                MessageBox.Show("Please Open a ROW Point File", "Create Report");
                return;
            }

            short intPageLength = 0;
            if (strReportType == "ROW")
            {
                // The page length is only checked for the paged report; short.TryParse also
                // rejects text longer than a short can hold.
                if (!short.TryParse(txtPageLength.Text, out intPageLength) || intPageLength <= 0)
                {
                    MessageBox.Show("Please Indicate a Page Length Greater than Zero", "Create Report");
                    return;
                }
            }

            // The overwrite question is asked by frmOverwriteAppendCancel below, so the built-in
            // prompt is turned off.
            saveFileDialog1.OverwritePrompt = false;
            if (strReportType == "ROW")
            {
                saveFileDialog1.Filter = "ROW Staking Report Text Files (*.row)|*.row";
                if (!string.IsNullOrEmpty(strOutputFileROW))
                {
                    saveFileDialog1.FileName = strOutputFileROW;
                }
                else
                {
                    // The last three characters of the input path are replaced, e.g.
                    // "C:\pts\job.txt" gives "C:\pts\job.row"; this relies on a three-letter
                    // extension.
                    saveFileDialog1.FileName = strInputFile.Substring(0, strInputFile.Length - 3) + "row";
                }
            }
            else
            {
                saveFileDialog1.Filter = "CSV Files (*.csv)|*.csv";
                if (!string.IsNullOrEmpty(strOutputFileCSV))
                {
                    saveFileDialog1.FileName = strOutputFileCSV;
                }
                else
                {
                    saveFileDialog1.FileName = strInputFile.Substring(0, strInputFile.Length - 3) + "csv";
                }
            }
            DialogResult dlgRes = saveFileDialog1.ShowDialog();
            if (dlgRes == DialogResult.OK)
            {
                if (strReportType == "ROW")
                {
                    strOutputFileROW = saveFileDialog1.FileName;
                }
                else
                {
                    strOutputFileCSV = saveFileDialog1.FileName;
                }
                bool blnAppend = false;     // Default append to False
                if (File.Exists(saveFileDialog1.FileName))
                {
                    // The dialog's results are read as: Ignore means overwrite, Retry means
                    // append, and Cancel stops without writing.
                    frmOverwriteAppendCancel frmOACDialog = new frmOverwriteAppendCancel();
                    frmOACDialog.ShowDialog();
                    if (frmOACDialog.DialogResult == DialogResult.Ignore)
                    {
                        blnAppend = false;
                    }
                    if (frmOACDialog.DialogResult == DialogResult.Retry)
                    {
                        blnAppend = true;
                    }
                    else if (frmOACDialog.DialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                // The page length checked above is passed; for CSV it stays 0, and WriteReport does
                // not use it.
                WriteReport(saveFileDialog1.FileName, blnAppend, intPageLength, strReportType);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ROWStakingReportHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "RSR.chm");
        }

        private void aboutROWStakingReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strRSRVersion = this.ProductVersion;
            MessageBox.Show("ROW Staking Report Version " + strRSRVersion, "ROW Staking Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        #endregion Menu Events

        /// <summary>
        /// Disabling the list keeps its checks, but WriteReport tests the "all" box first and
        /// ignores them while it is set.
        /// </summary>
        private void chkAllCategories_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllCategories.Checked)
            {
                chlCategories.Enabled = false;
            }
            else
            {
                chlCategories.Enabled = true;
            }
        }

        private void chkAllExisting_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllExisting.Checked)
            {
                chlPointTypesE.Enabled = false;
            }
            else
            {
                chlPointTypesE.Enabled = true;
            }
        }

        private void chkAllNew_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllNew.Checked)
            {
                chlPointTypesN.Enabled = false;
            }
            else
            {
                chlPointTypesN.Enabled = true;
            }
        }

        #region Helper Methods

        // METHODS //

        public StationRegion StationRegionFromString(string strStaReg)
        {
            StationRegion tmpStaReg = new StationRegion();
            int intPlusIndex = strStaReg.IndexOf('+');
            int intRIndex = strStaReg.IndexOfAny(new char[] { 'R', 'r' });
            // An 'R' at index 0 also fails this test, so it takes the no-region branch.
            if (intRIndex > 0)
                /// Has Region Defined ///
            {
                tmpStaReg.Region = Convert.ToInt32(strStaReg.Substring(intRIndex + 1));
            }
            else
                /// No Region Defined assume it matches the active alignment ///
            {
                tmpStaReg.Region = -999;     // -999 indicates the active alignment
                // Setting the index one past the end makes the Substring below keep the whole
                // string, e.g. all 8 characters of "12+34.56".
                intRIndex = strStaReg.Length + 1;
            }
            string strSta = strStaReg.Substring(0, intRIndex - 1).Trim();
            // A station without a '+' makes IndexOf return -1, Remove then throws, and
            // GetPointDataFromFile reports the error.
            strSta = strSta.Remove(strSta.IndexOf('+'), 1);
            tmpStaReg.Station = Convert.ToDouble(strSta);

            return tmpStaReg;
        }


        /// <summary>
        /// Reads the file line by line into a new PointList. Only lines that split on commas into
        /// exactly eight fields become points: name, category, alignment, station, offset, X, Y and
        /// type. Other lines are skipped without notice. A field that fails to convert throws,
        /// which aborts the whole load.
        /// </summary>
        private bool GetPointDataFromFile(string strFileName)
        // Return True if read successfully 
        {
            string strAlign = "";

            try
            {
                StreamReader srInputFile = new StreamReader(strFileName);
                using (srInputFile)
                {
                    string strLine;
                    string[] strArray;
                    PointData tmpPntData;

                    PointList = new List<PointData>();

                    while (!srInputFile.EndOfStream)
                    {
                        strLine = srInputFile.ReadLine();
                        if (strLine.Contains(","))     // Make sure it's a point line
                        {
                            strArray = strLine.Split(',');
                            if (strArray.Length == 8)
                            {
                                tmpPntData = new PointData();        // Create a new temp PointData
                                tmpPntData.Name = strArray[0].Trim();
                                tmpPntData.Category = strArray[1].Trim();
                                // Each point line overwrites the alignment, so the label shows the
                                // alignment from the last point line read.
                                strAlign = strArray[2].Trim();
                                tmpPntData.StationRegion = StationRegionFromString(strArray[3].Trim());
                                tmpPntData.Offset = Convert.ToDouble(strArray[4].Trim());
                                tmpPntData.X = Convert.ToDouble(strArray[5].Trim());
                                tmpPntData.Y = Convert.ToDouble(strArray[6].Trim());
                                tmpPntData.Type = strArray[7].Trim();
                                PointList.Add(tmpPntData);
                            }
                        }
                    }
                }
                if (PointList.Count > 0)
                {
                    lblActiveAlignment.Text = strAlign;
                    return true;
                }
                else
                {
                    // Thrown on purpose so an empty file goes through the same message-and-clear
                    // path as a parse error.
                    throw new Exception("No Points Found in This File");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("ROW Point File Error: " + e.Message);
                if (PointList != null)
                {
                    // The list is emptied rather than set to null, so later code that loops over
                    // PointList finds no points.
                    PointList.Clear();
                }
                return false;
            }
        }

        /// <summary>
        /// Filters PointList by the current checked-list choices, sorts the result and writes it to
        /// strFileName. When blnAppend is true the new report is added after any existing content.
        /// For the paged ROW report, intPgLength is the number of lines per page.
        /// </summary>
        private void WriteReport(string strFileName, bool blnAppend, int intPgLength, string strReportType)
        {
            bool blnDoIt, blnTypeIncluded, blnNewTypeIncluded;
            //  for writing
            List<PointData> tmpPntList = new List<PointData>();

            // Select out only those we stake
            foreach (PointData tmpPnt in PointList)
            {
                blnDoIt = false;
                // The category test comes first; a point in an unchecked category is skipped
                // before its type is looked at.
                if (!chkAllCategories.Checked)
                {
                    foreach (object objCatItem in chlCategories.CheckedItems)
                    {
                        if (objCatItem.ToString() == tmpPnt.Category)
                        {
                            blnDoIt = true;
                            break;
                        }
                    }
                    if (!blnDoIt)           // No point in going any further 
                        continue;
                }
                else
                {
                    blnDoIt = true;
                }

                blnTypeIncluded = false;
                // With "All Existing Points" set, every type beginning with "Existing" matches,
                // including types that are not in the list; otherwise the type must equal a
                // checked Existing item exactly.
                if (!chkAllExisting.Checked)
                {
                    if (chlPointTypesE.CheckedItems.Count > 0)
                    {
                        foreach (object objTypeItem in chlPointTypesE.CheckedItems)
                        {
                            if (objTypeItem.ToString() == tmpPnt.Type)
                            {
                                blnTypeIncluded = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        blnTypeIncluded = false;
                    }
                }
                else
                {
                    if (tmpPnt.Type.StartsWith("Existing"))
                    {
                        blnTypeIncluded = true;
                    }
                    else
                    {
                        blnTypeIncluded = false;
                    }
                }

                blnNewTypeIncluded = false;
                // The New test runs only when the Existing test failed. A point is kept once, even
                // if its type would match both.
                if (!blnTypeIncluded)
                {
                    if (!chkAllNew.Checked)
                    {
                        if (chlPointTypesN.CheckedItems.Count > 0)
                        {
                            foreach (object objTypeItem in chlPointTypesN.CheckedItems)
                            {
                                if (objTypeItem.ToString() == tmpPnt.Type)
                                {
                                    blnNewTypeIncluded = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            blnNewTypeIncluded = false;
                        }
                    }
                    else
                    {
                        if (tmpPnt.Type.StartsWith("New"))
                        {
                            blnNewTypeIncluded = true;
                        }
                        else
                        {
                            blnNewTypeIncluded = false;
                        }
                    }

                }

                if (blnDoIt && (blnTypeIncluded || blnNewTypeIncluded))
                {
                    tmpPntList.Add(tmpPnt);       // Only Add the one's we want
                }
            }

            // Sort Sta/Offset
            tmpPntList.Sort(ComparePointDataByStationAndOffset);
            // Page 1 is already printed as "Page 01" in the header, so the counter starts at 1 and
            // the first break makes it 2.
            int intLineCount = 0;
            int intPageNum = 1;
            using (StreamWriter sWriter = new StreamWriter(strFileName, blnAppend))
            {
                string strComma;       // if strReportType = "CSV", then strComma will be set to ",". Otherwise, it will be set to "" (no comma)
                if (strReportType == "ROW")
                // Header Section
                // strDate   strProject   strOpName   strActiveAlign   strControl   strPageNum
                {
                    if (blnAppend)
                    // if we're appending, then put a form feed at the top of this report
                    {
                        // Appending begins the new report on a fresh printed page.
                        sWriter.Write("\f");        // form feed (forms the end of this report and the beginning of a new page)
                    }

                    sWriter.Write("ROW STAKING REPORT".PadLeft(60));
                    sWriter.WriteLine("Page 01".PadLeft(37));
                    sWriter.WriteLine();
                    sWriter.Write("Project Name: " + txtProjectName.Text);
                    // The padding widths line the right-hand fields up to end near column 97. For
                    // example, "Project Name: " is 14 characters and the padded text is 83 minus
                    // the name length, so 14 + name + padding = 97. The date line is built the
                    // same way: 16 + 71 + 10 = 97.
                    sWriter.WriteLine("STATE OF VALVITEC".PadLeft(83 - txtProjectName.Text.Length));
                    sWriter.Write("Control Number: " + txtControlNumber.Text);
                    string strDate = System.DateTime.Now.ToShortDateString();
                    sWriter.WriteLine("Date: ".PadLeft(71 - txtControlNumber.Text.Length) + strDate.PadLeft(10));
                    sWriter.WriteLine("Operator Name: " + txtOperatorName.Text);
                    sWriter.WriteLine("Active Alignment: " + lblActiveAlignment.Text);
                    sWriter.WriteLine();
                    sWriter.WriteLine();
                    sWriter.WriteLine("PointNumber        STATION           OFFSET        X_COORD        Y_COORD          ELEMENT");
                    sWriter.WriteLine();
                    // The header block writes exactly 10 lines: title, blank, project, control and
                    // date, operator, alignment, two blanks, column heading and a blank.
                    intLineCount = 10;  // This is so that we can count the number of lines that print to the page and if the number exceeds the page length
                    // then we print a new page
                    strComma = "";
                }
                else
                // CSV report
                {
                    strComma = ",";
                }

                foreach (PointData tmpPnt in tmpPntList)
                {
                    if (strReportType == "ROW")
                    {
                        // strComma is empty for the ROW report, so these writes add no commas
                        // there.
                        sWriter.Write(tmpPnt.Name.PadLeft(10) + strComma);
                        sWriter.Write(tmpPnt.StationRegion.GetFormattedString().PadLeft(20));
                        sWriter.Write(tmpPnt.Offset.ToString("F2").PadLeft(13));
                        sWriter.Write(tmpPnt.X.ToString("F4").PadLeft(15) + strComma);
                        sWriter.Write(tmpPnt.Y.ToString("F4").PadLeft(15) + strComma);
                        sWriter.WriteLine("    " + tmpPnt.Type);
                    }
                    else
                    {
                        // CSV rows hold six fields in this order: name, Y, X, a fixed "0.00", a
                        // fixed "ROW", and the type; Y comes before X.
                        sWriter.Write(tmpPnt.Name + strComma);
                        sWriter.Write(tmpPnt.Y.ToString("F4") + strComma);
                        sWriter.Write(tmpPnt.X.ToString("F4") + strComma);
                        sWriter.Write("0.00,ROW" + strComma);
                        sWriter.WriteLine(tmpPnt.Type);
                    }
                    intLineCount++;

                    if (strReportType == "ROW")
                    {
                        // A page break happens when the count reaches or passes the page length,
                        // so a length of 10 or less, which the header alone fills, still breaks.
                        // With the default 48, page 1 holds 38 points (10 + 38) and each later
                        // page holds 44 (4 + 44).
                        if (intLineCount >= intPgLength)      /// User Selected Length //////
                        {
                            intPageNum++;
                            sWriter.Write("\f");        // form feed (forms the end of this report and the beginning of a new page)
                            sWriter.WriteLine("Page ".PadLeft(94) + intPageNum.ToString("00"));
                            sWriter.WriteLine();
                            sWriter.WriteLine("PointNumber        STATION           OFFSET        X_COORD        Y_COORD          ELEMENT");
                            sWriter.WriteLine();
                            // The continuation header is four lines (page number, blank, column
                            // heading, blank), so the count restarts at 4.
                            intLineCount = 4;
                        }
                    }
                }
            }
            DialogResult dlg = MessageBox.Show("Done Creating Report, do you wish to view it?", "Create Report", MessageBoxButtons.YesNo);
            if (dlg == DialogResult.Yes)
            {
                // The path is wrapped in quotes so a path with spaces reaches Notepad as one
                // argument.
                NotePadProcess.StartInfo.Arguments = "\"" + strFileName + "\"";
                NotePadProcess.Start();
            }
        }

        /// <summary>
        /// Orders points by region, then station, then offset, all ascending. The -999 used for the
        /// active alignment sorts before any higher region number. Equal values return 0, and
        /// List.Sort does not keep their original order.
        /// </summary>
        private static int ComparePointDataByStationAndOffset(PointData pntData1, PointData pntData2)
        {
            if (pntData1.StationRegion.Region == pntData2.StationRegion.Region)
            {
                if (pntData1.StationRegion.Station == pntData2.StationRegion.Station)
                {
                    if (pntData1.Offset == pntData2.Offset)
                    {
                        return 0;   // Sta Reg and offset are equal 
                    }
                    else if (pntData1.Offset < pntData2.Offset)
                    {
                        return -1;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else if (pntData1.StationRegion.Station < pntData2.StationRegion.Station)
                {
                    return -1;
                }
                else
                {
                    return 1;
                }
            }
            else if (pntData1.StationRegion.Region < pntData2.StationRegion.Region)
            {
                return -1;
            }
            else
            {
                return 1;
            }
        }
        #endregion

        /// <summary>
        /// Lets through digits, backspace (code 8) and Enter, and drops every other key.
        /// char.IsNumber also accepts non-ASCII numeric characters. Pasted text never reaches
        /// KeyPress, so the page length is still checked with short.TryParse before a report is
        /// written.
        /// </summary>
        private void txtPageLength_KeyPress(object sender, KeyPressEventArgs e)
         {
           if( !(char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar=='\r') )
            {
                e.Handled = true;
            }
        }
    }
}
