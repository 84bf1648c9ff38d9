using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The form's dialogs are modal and answered by a timer on the test's own thread, so the tests run
// one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ROWStakingReport.Tests
{
    public class FormTests : IDisposable
    {
        const string PointsA =
            "ROW points for job A\n" +
            "P1, Fence, CL-MAIN, 12+34.56, -25.5, 1000.1234, 2000.5678, Existing Fence\n" +
            "P2, Utility, CL-MAIN, 10+00.00 R2, 10, 1100, 2100, New Pole\n" +
            "P3, Fence, CL-MAIN, 0+05.50, 12.25, 1200, 2200, New Fence\n" +
            "P4, Utility, CL-MAIN, 12+34.56, -30, 1300, 2300, Existing Pole\n" +
            "P5, Misc, CL-MAIN, 12+00, 0, 1, 2, Marker\n";

        // Mono's file dialogs remember the last folder used and fail to open when it is gone, so
        // the tests' folder is emptied before each test but never removed.
        readonly string strDir = Path.Combine(Path.GetTempPath(), "rsr-tests");
        readonly frmROWStakingReport frm = new frmROWStakingReport();

        public FormTests()
        {
            if (Directory.Exists(strDir))
                Directory.Delete(strDir, true);
            Directory.CreateDirectory(strDir);
            // An earlier run may have left the dialogs remembering a folder that is gone.
            Field<OpenFileDialog>("openFileDialog1").InitialDirectory = strDir;
            Field<SaveFileDialog>("saveFileDialog1").InitialDirectory = strDir;
        }

        public void Dispose()
        {
            frm.Dispose();
        }

        string WriteFile(string strName, string strText)
        {
            string strPath = Path.Combine(strDir, strName);
            File.WriteAllText(strPath, strText);
            return strPath;
        }

        T Field<T>(string strName)
        {
            return (T)typeof(frmROWStakingReport).GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
        }

        string[] Items(string strList)
        {
            return Field<CheckedListBox>(strList).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        void Check(string strList, string strItem)
        {
            CheckedListBox chl = Field<CheckedListBox>(strList);
            chl.SetItemChecked(chl.Items.IndexOf(strItem), true);
        }

        /// <summary>
        /// Runs a menu handler of the form and answers, one each tick, the dialogs it opens: a path
        /// is typed into the file dialog and accepted, a DialogResult closes a message box or the
        /// overwrite dialog. Returns the captions of the dialogs shown.
        /// </summary>
        List<string> Menu(string strHandler, params object[] answers)
        {
            var queAnswers = new Queue<object>(answers);
            var lstCaptions = new List<string>();
            var tmrAnswer = new Timer { Interval = 200 };
            tmrAnswer.Tick += (s, e) =>
            {
                Form dlg = Application.OpenForms.Cast<Form>().ToList().LastOrDefault(f => f.Visible);
                if (dlg == null)
                    return;
                lstCaptions.Add(dlg.Text);
                // A dialog that was not expected is cancelled, so the test fails rather than hangs.
                object answer = queAnswers.Count > 0 ? queAnswers.Dequeue() : DialogResult.Cancel;
                if (answer is string)
                {
                    dlg.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = (string)answer;
                    dlg.AcceptButton.PerformClick();
                }
                else
                {
                    dlg.DialogResult = (DialogResult)answer;
                }
            };
            tmrAnswer.Start();
            try
            {
                typeof(frmROWStakingReport).GetMethod(strHandler, BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(frm, new object[] { null, EventArgs.Empty });
            }
            finally
            {
                tmrAnswer.Dispose();
            }
            Assert.Empty(queAnswers);
            return lstCaptions;
        }

        void Open(string strPath)
        {
            Menu("openToolStripMenuItem_Click", strPath);
        }

        [Fact]
        public void Open_fills_the_lists_from_each_file_and_clears_them_on_a_bad_one()
        {
            string strA = WriteFile("a.txt", PointsA);
            Open(strA);

            Assert.Equal(5, frm.PointList.Count);
            Assert.Equal(2, frm.PointList[1].StationRegion.Region);
            Assert.Equal(1000, frm.PointList[1].StationRegion.Station);
            Assert.Equal(-999, frm.PointList[0].StationRegion.Region);
            Assert.Equal(1234.56, frm.PointList[0].StationRegion.Station);
            Assert.Equal("CL-MAIN", Field<Label>("lblActiveAlignment").Text);
            Assert.Equal(new[] { "Fence", "Misc", "Utility" }, Items("chlCategories"));
            Assert.Equal(new[] { "Existing Fence", "Existing Pole" }, Items("chlPointTypesE"));
            Assert.Equal(new[] { "New Fence", "New Pole" }, Items("chlPointTypesN"));

            // A second file replaces what the first one put in all three lists.
            string strB = WriteFile("b.txt", "Q1, Utility, CL-B, 1+00, 5, 10, 20, Existing Pole\nQ2, Utility, CL-B, 2+00, 5, 10, 20, New Pole\n");
            Open(strB);
            Assert.Equal(new[] { "Utility" }, Items("chlCategories"));
            Assert.Equal(new[] { "Existing Pole" }, Items("chlPointTypesE"));
            Assert.Equal(new[] { "New Pole" }, Items("chlPointTypesN"));

            // A bad number aborts the load: the error is shown, the form cleared, the good file kept.
            string strBad = WriteFile("bad.txt", "R1, Fence, CL-C, 1+00, x, 10, 20, New Fence\n");
            Assert.Equal(new[] { "Open", "" }, Menu("openToolStripMenuItem_Click", strBad, DialogResult.OK));
            Assert.Empty(frm.PointList);
            Assert.Empty(Items("chlCategories"));
            Assert.Equal("", Field<Label>("lblActiveAlignment").Text);
            Assert.Equal(strB, frm.strInputFile);
        }

        [Fact]
        public void Create_Report_writes_sorted_pages_and_appends_overwrites_or_cancels_on_an_existing_file()
        {
            Open(WriteFile("a.txt", PointsA));
            Field<CheckBox>("chkAllCategories").Checked = true;
            Field<CheckBox>("chkAllExisting").Checked = true;
            Field<CheckBox>("chkAllNew").Checked = true;
            Field<TextBox>("txtProjectName").Text = "Job A";
            Field<TextBox>("txtPageLength").Text = "13";
            string strRow = Path.Combine(strDir, "a.row");

            Menu("runToolStripMenuItem_Click", strRow, DialogResult.No);
            string strReport = File.ReadAllText(strRow);
            string[] lines = strReport.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.Equal("ROW STAKING REPORT".PadLeft(60) + "Page 01".PadLeft(37), lines[0]);
            Assert.StartsWith("Project Name: Job A", lines[2]);
            Assert.Equal("Active Alignment: CL-MAIN", lines[5]);
            // Ten header lines and three points fill a page of 13; the fourth point starts page 2.
            Assert.Equal("        P3             0+05.50        12.25      1200.0000      2200.0000    New Fence", lines[10]);
            Assert.Equal("        P4            12+34.56       -30.00      1300.0000      2300.0000    Existing Pole", lines[11]);
            Assert.Equal("        P1            12+34.56       -25.50      1000.1234      2000.5678    Existing Fence", lines[12]);
            Assert.Equal("\f" + "Page ".PadLeft(94) + "02", lines[13]);
            Assert.Equal("        P2         10+00.00 R2        10.00      1100.0000      2100.0000    New Pole", lines[17]);
            Assert.Equal("", lines[18]);
            Assert.Equal(19, lines.Length);

            // Cancel leaves the file alone, Retry appends a report that starts on a new page, and
            // Ignore overwrites.
            Assert.Equal(2, Menu("runToolStripMenuItem_Click", strRow, DialogResult.Cancel).Count);
            Assert.Equal(strReport, File.ReadAllText(strRow));
            Menu("runToolStripMenuItem_Click", strRow, DialogResult.Retry, DialogResult.No);
            Assert.Equal(strReport + "\f" + strReport, File.ReadAllText(strRow));
            Menu("runToolStripMenuItem_Click", strRow, DialogResult.Ignore, DialogResult.No);
            Assert.Equal(strReport, File.ReadAllText(strRow));
        }

        [Fact]
        public void Export_to_CSV_writes_the_checked_categories_and_types_whatever_the_page_length()
        {
            Open(WriteFile("a.txt", PointsA));
            Check("chlCategories", "Fence");
            Check("chlCategories", "Utility");
            Check("chlPointTypesE", "Existing Pole");
            Check("chlPointTypesN", "New Fence");
            Field<TextBox>("txtPageLength").Text = "";
            string strCsv = Path.Combine(strDir, "a.csv");

            Menu("exportToCSVToolStripMenuItem_Click", strCsv, DialogResult.No);
            Assert.Equal(new[] { "P3,2200.0000,1200.0000,0.00,ROW,New Fence", "P4,2300.0000,1300.0000,0.00,ROW,Existing Pole" },
                File.ReadAllLines(strCsv));
        }

        [Fact]
        public void Create_Report_asks_again_without_a_file_a_category_a_type_or_a_page_length()
        {
            // Before any file is opened, the "all" boxes alone do not let a report start.
            Field<CheckBox>("chkAllCategories").Checked = true;
            Field<CheckBox>("chkAllExisting").Checked = true;
            Assert.Equal(new[] { "Create Report" }, Menu("runToolStripMenuItem_Click", DialogResult.OK));
            Field<CheckBox>("chkAllCategories").Checked = false;
            Field<CheckBox>("chkAllExisting").Checked = false;
            Open(WriteFile("a.txt", PointsA));
            Assert.Equal(new[] { "Create Report" }, Menu("runToolStripMenuItem_Click", DialogResult.OK));
            Check("chlCategories", "Misc");
            Assert.Equal(new[] { "Create Report" }, Menu("runToolStripMenuItem_Click", DialogResult.OK));
            Field<CheckBox>("chkAllNew").Checked = true;
            Field<TextBox>("txtPageLength").Text = "0";
            Assert.Equal(new[] { "Create Report" }, Menu("runToolStripMenuItem_Click", DialogResult.OK));
            Assert.False(File.Exists(Path.Combine(strDir, "a.row")));
        }
    }
}
