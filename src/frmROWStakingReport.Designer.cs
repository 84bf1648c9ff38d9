namespace ROWStakingReport
{
    partial class frmROWStakingReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtControlNumber = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtOperatorName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.label6 = new System.Windows.Forms.Label();
            this.lblActiveAlignment = new System.Windows.Forms.Label();
            this.NotePadProcess = new System.Diagnostics.Process();
            this.grpCategories = new System.Windows.Forms.GroupBox();
            this.chkAllCategories = new System.Windows.Forms.CheckBox();
            this.chlCategories = new System.Windows.Forms.CheckedListBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.runToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.exportToCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ROWStakingReportHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutROWStakingReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hlpVCE = new System.Windows.Forms.HelpProvider();
            this.chlPointTypesE = new System.Windows.Forms.CheckedListBox();
            this.grpReportCriteria = new System.Windows.Forms.GroupBox();
            this.grpNew = new System.Windows.Forms.GroupBox();
            this.chkAllNew = new System.Windows.Forms.CheckBox();
            this.chlPointTypesN = new System.Windows.Forms.CheckedListBox();
            this.grpExisting = new System.Windows.Forms.GroupBox();
            this.chkAllExisting = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPageLength = new System.Windows.Forms.TextBox();
            this.grpCategories.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.grpReportCriteria.SuspendLayout();
            this.grpNew.SuspendLayout();
            this.grpExisting.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtProjectName
            // 
            this.txtProjectName.Location = new System.Drawing.Point(107, 32);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(301, 20);
            this.txtProjectName.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Project Name:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtControlNumber
            // 
            this.txtControlNumber.Location = new System.Drawing.Point(561, 36);
            this.txtControlNumber.Name = "txtControlNumber";
            this.txtControlNumber.Size = new System.Drawing.Size(186, 20);
            this.txtControlNumber.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(472, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Control Number:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOperatorName
            // 
            this.txtOperatorName.Location = new System.Drawing.Point(107, 58);
            this.txtOperatorName.Name = "txtOperatorName";
            this.txtOperatorName.Size = new System.Drawing.Size(301, 20);
            this.txtOperatorName.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Operator Name:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(466, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Active Alignment:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblActiveAlignment
            // 
            this.lblActiveAlignment.AutoSize = true;
            this.lblActiveAlignment.Location = new System.Drawing.Point(561, 65);
            this.lblActiveAlignment.Name = "lblActiveAlignment";
            this.lblActiveAlignment.Size = new System.Drawing.Size(0, 13);
            this.lblActiveAlignment.TabIndex = 6;
            this.lblActiveAlignment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NotePadProcess
            // 
            this.NotePadProcess.StartInfo.Domain = "";
            this.NotePadProcess.StartInfo.FileName = "notepad.exe";
            this.NotePadProcess.StartInfo.LoadUserProfile = false;
            this.NotePadProcess.StartInfo.Password = null;
            this.NotePadProcess.StartInfo.StandardErrorEncoding = null;
            this.NotePadProcess.StartInfo.StandardOutputEncoding = null;
            this.NotePadProcess.StartInfo.UserName = "";
            this.NotePadProcess.SynchronizingObject = this;
            // 
            // grpCategories
            // 
            this.grpCategories.Controls.Add(this.chkAllCategories);
            this.grpCategories.Controls.Add(this.chlCategories);
            this.grpCategories.Location = new System.Drawing.Point(6, 19);
            this.grpCategories.Name = "grpCategories";
            this.grpCategories.Size = new System.Drawing.Size(181, 171);
            this.grpCategories.TabIndex = 0;
            this.grpCategories.TabStop = false;
            // 
            // chkAllCategories
            // 
            this.chkAllCategories.AutoSize = true;
            this.chkAllCategories.Location = new System.Drawing.Point(10, 0);
            this.chkAllCategories.Name = "chkAllCategories";
            this.chkAllCategories.Size = new System.Drawing.Size(117, 17);
            this.chkAllCategories.TabIndex = 0;
            this.chkAllCategories.Text = "All Point Categories";
            this.chkAllCategories.UseVisualStyleBackColor = true;
            this.chkAllCategories.CheckedChanged += new System.EventHandler(this.chkAllCategories_CheckedChanged);
            // 
            // chlCategories
            // 
            this.chlCategories.CheckOnClick = true;
            this.chlCategories.FormattingEnabled = true;
            this.chlCategories.Location = new System.Drawing.Point(10, 21);
            this.chlCategories.Name = "chlCategories";
            this.chlCategories.Size = new System.Drawing.Size(160, 139);
            this.chlCategories.Sorted = true;
            this.chlCategories.TabIndex = 1;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(762, 24);
            this.menuStrip1.TabIndex = 9;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.toolStripMenuItem1,
            this.runToolStripMenuItem,
            this.toolStripMenuItem2,
            this.exportToCSVToolStripMenuItem,
            this.toolStripMenuItem4,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.ShortcutKeyDisplayString = "F";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Alt)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(186, 6);
            // 
            // runToolStripMenuItem
            // 
            this.runToolStripMenuItem.Name = "runToolStripMenuItem";
            this.runToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Alt)));
            this.runToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.runToolStripMenuItem.Text = "Create Report";
            this.runToolStripMenuItem.Click += new System.EventHandler(this.runToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(186, 6);
            // 
            // exportToCSVToolStripMenuItem
            // 
            this.exportToCSVToolStripMenuItem.Name = "exportToCSVToolStripMenuItem";
            this.exportToCSVToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Alt)));
            this.exportToCSVToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.exportToCSVToolStripMenuItem.Text = "Export to CSV";
            this.exportToCSVToolStripMenuItem.Click += new System.EventHandler(this.exportToCSVToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(186, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ROWStakingReportHelpToolStripMenuItem,
            this.toolStripMenuItem3,
            this.aboutROWStakingReportToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // ROWStakingReportHelpToolStripMenuItem
            // 
            this.ROWStakingReportHelpToolStripMenuItem.Name = "ROWStakingReportHelpToolStripMenuItem";
            this.ROWStakingReportHelpToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.ROWStakingReportHelpToolStripMenuItem.Text = "ROW Staking Report Help";
            this.ROWStakingReportHelpToolStripMenuItem.Click += new System.EventHandler(this.ROWStakingReportHelpToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(213, 6);
            // 
            // aboutROWStakingReportToolStripMenuItem
            // 
            this.aboutROWStakingReportToolStripMenuItem.Name = "aboutROWStakingReportToolStripMenuItem";
            this.aboutROWStakingReportToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.aboutROWStakingReportToolStripMenuItem.Text = "About ROW Staking Report";
            this.aboutROWStakingReportToolStripMenuItem.Click += new System.EventHandler(this.aboutROWStakingReportToolStripMenuItem_Click);
            // 
            // hlpVCE
            // 
            this.hlpVCE.HelpNamespace = "VCEHelp.htm";
            // 
            // chlPointTypesE
            // 
            this.chlPointTypesE.CheckOnClick = true;
            this.chlPointTypesE.FormattingEnabled = true;
            this.chlPointTypesE.Location = new System.Drawing.Point(10, 21);
            this.chlPointTypesE.Name = "chlPointTypesE";
            this.chlPointTypesE.Size = new System.Drawing.Size(237, 169);
            this.chlPointTypesE.Sorted = true;
            this.chlPointTypesE.TabIndex = 1;
            // 
            // grpReportCriteria
            // 
            this.grpReportCriteria.Controls.Add(this.grpNew);
            this.grpReportCriteria.Controls.Add(this.grpExisting);
            this.grpReportCriteria.Controls.Add(this.label1);
            this.grpReportCriteria.Controls.Add(this.grpCategories);
            this.grpReportCriteria.Controls.Add(this.txtPageLength);
            this.grpReportCriteria.Location = new System.Drawing.Point(12, 88);
            this.grpReportCriteria.Name = "grpReportCriteria";
            this.grpReportCriteria.Size = new System.Drawing.Size(735, 231);
            this.grpReportCriteria.TabIndex = 4;
            this.grpReportCriteria.TabStop = false;
            this.grpReportCriteria.Text = "Report Criteria";
            // 
            // grpNew
            // 
            this.grpNew.Controls.Add(this.chkAllNew);
            this.grpNew.Controls.Add(this.chlPointTypesN);
            this.grpNew.Location = new System.Drawing.Point(469, 19);
            this.grpNew.Name = "grpNew";
            this.grpNew.Size = new System.Drawing.Size(257, 202);
            this.grpNew.TabIndex = 2;
            this.grpNew.TabStop = false;
            // 
            // chkAllNew
            // 
            this.chkAllNew.AutoSize = true;
            this.chkAllNew.Location = new System.Drawing.Point(10, 0);
            this.chkAllNew.Name = "chkAllNew";
            this.chkAllNew.Size = new System.Drawing.Size(94, 17);
            this.chkAllNew.TabIndex = 0;
            this.chkAllNew.Text = "All New Points";
            this.chkAllNew.UseVisualStyleBackColor = true;
            this.chkAllNew.CheckedChanged += new System.EventHandler(this.chkAllNew_CheckedChanged);
            // 
            // chlPointTypesN
            // 
            this.chlPointTypesN.CheckOnClick = true;
            this.chlPointTypesN.FormattingEnabled = true;
            this.chlPointTypesN.Location = new System.Drawing.Point(10, 21);
            this.chlPointTypesN.Name = "chlPointTypesN";
            this.chlPointTypesN.Size = new System.Drawing.Size(237, 169);
            this.chlPointTypesN.Sorted = true;
            this.chlPointTypesN.TabIndex = 1;
            // 
            // grpExisting
            // 
            this.grpExisting.Controls.Add(this.chkAllExisting);
            this.grpExisting.Controls.Add(this.chlPointTypesE);
            this.grpExisting.Location = new System.Drawing.Point(200, 19);
            this.grpExisting.Name = "grpExisting";
            this.grpExisting.Size = new System.Drawing.Size(257, 202);
            this.grpExisting.TabIndex = 1;
            this.grpExisting.TabStop = false;
            // 
            // chkAllExisting
            // 
            this.chkAllExisting.AutoSize = true;
            this.chkAllExisting.Location = new System.Drawing.Point(10, 0);
            this.chkAllExisting.Name = "chkAllExisting";
            this.chkAllExisting.Size = new System.Drawing.Size(108, 17);
            this.chkAllExisting.TabIndex = 0;
            this.chkAllExisting.Text = "All Existing Points";
            this.chkAllExisting.UseVisualStyleBackColor = true;
            this.chkAllExisting.CheckedChanged += new System.EventHandler(this.chkAllExisting_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 204);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Page Length:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPageLength
            // 
            this.txtPageLength.Location = new System.Drawing.Point(104, 201);
            this.txtPageLength.Name = "txtPageLength";
            this.txtPageLength.Size = new System.Drawing.Size(46, 20);
            this.txtPageLength.TabIndex = 3;
            this.txtPageLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPageLength_KeyPress);
            // 
            // frmROWStakingReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 332);
            this.Controls.Add(this.grpReportCriteria);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblActiveAlignment);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtOperatorName);
            this.Controls.Add(this.txtControlNumber);
            this.Controls.Add(this.txtProjectName);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "frmROWStakingReport";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Right-of-Way Staking Report - Untitled";
            this.grpCategories.ResumeLayout(false);
            this.grpCategories.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.grpReportCriteria.ResumeLayout(false);
            this.grpReportCriteria.PerformLayout();
            this.grpNew.ResumeLayout(false);
            this.grpNew.PerformLayout();
            this.grpExisting.ResumeLayout(false);
            this.grpExisting.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtProjectName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtControlNumber;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtOperatorName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblActiveAlignment;
        private System.Diagnostics.Process NotePadProcess;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem runToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ROWStakingReportHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem aboutROWStakingReportToolStripMenuItem;
        private System.Windows.Forms.HelpProvider hlpVCE;
        private System.Windows.Forms.CheckedListBox chlPointTypesE;
        private System.Windows.Forms.CheckedListBox chlCategories;
        private System.Windows.Forms.GroupBox grpReportCriteria;
        private System.Windows.Forms.GroupBox grpCategories;
        private System.Windows.Forms.CheckBox chkAllCategories;
        private System.Windows.Forms.GroupBox grpExisting;
        private System.Windows.Forms.GroupBox grpNew;
        private System.Windows.Forms.CheckBox chkAllNew;
        private System.Windows.Forms.CheckedListBox chlPointTypesN;
        private System.Windows.Forms.CheckBox chkAllExisting;
        private System.Windows.Forms.ToolStripMenuItem exportToCSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPageLength;
    }
}
