namespace Restpos_winform.Employees
{
    partial class ApplyLeave
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplyLeave));
            this.dtgrdLeavesApplications = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtsearch = new MetroFramework.Controls.MetroTextBox();
            this.rdbtnunpaid = new System.Windows.Forms.RadioButton();
            this.rdbtnpaid = new System.Windows.Forms.RadioButton();
            this.rdbtnhalfday = new System.Windows.Forms.RadioButton();
            this.rdbtnfullday = new System.Windows.Forms.RadioButton();
            this.lbldaycount = new System.Windows.Forms.Label();
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.dtfromDate = new System.Windows.Forms.DateTimePicker();
            this.txtsubject = new MetroFramework.Controls.MetroTextBox();
            this.txtDescription = new MetroFramework.Controls.MetroTextBox();
            this.btnDelete = new MetroFramework.Controls.MetroButton();
            this.btnClear = new MetroFramework.Controls.MetroButton();
            this.splitContainerFullPage = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageLeaveApplication = new System.Windows.Forms.TabPage();
            this.tabPageNew = new System.Windows.Forms.TabPage();
            this.chksendemail = new MetroFramework.Controls.MetroCheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.label4 = new System.Windows.Forms.Label();
            this.btnAddnew = new MetroFramework.Controls.MetroButton();
            this.cmboleavetype = new System.Windows.Forms.ComboBox();
            this.lblID = new MetroFramework.Controls.MetroLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdLeavesApplications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFullPage)).BeginInit();
            this.splitContainerFullPage.Panel1.SuspendLayout();
            this.splitContainerFullPage.Panel2.SuspendLayout();
            this.splitContainerFullPage.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageLeaveApplication.SuspendLayout();
            this.tabPageNew.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgrdLeavesApplications
            // 
            this.dtgrdLeavesApplications.AllowUserToAddRows = false;
            this.dtgrdLeavesApplications.AllowUserToDeleteRows = false;
            this.dtgrdLeavesApplications.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgrdLeavesApplications.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dtgrdLeavesApplications.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgrdLeavesApplications.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgrdLeavesApplications.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgrdLeavesApplications.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgrdLeavesApplications.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgrdLeavesApplications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgrdLeavesApplications.Location = new System.Drawing.Point(0, 0);
            this.dtgrdLeavesApplications.Name = "dtgrdLeavesApplications";
            this.dtgrdLeavesApplications.ReadOnly = true;
            this.dtgrdLeavesApplications.RowHeadersVisible = false;
            this.dtgrdLeavesApplications.RowTemplate.Height = 30;
            this.dtgrdLeavesApplications.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgrdLeavesApplications.Size = new System.Drawing.Size(904, 296);
            this.dtgrdLeavesApplications.TabIndex = 1;
            this.toolTip1.SetToolTip(this.dtgrdLeavesApplications, "Click on the row to view details");
            this.dtgrdLeavesApplications.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgrdLeavesApplications_CellClick);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 8000;
            this.toolTip1.InitialDelay = 50;
            this.toolTip1.ReshowDelay = 10;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // txtsearch
            // 
            this.txtsearch.BackColor = System.Drawing.Color.White;
            this.txtsearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtsearch.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtsearch.Icon = ((System.Drawing.Image)(resources.GetObject("txtsearch.Icon")));
            this.txtsearch.Lines = new string[0];
            this.txtsearch.Location = new System.Drawing.Point(0, 0);
            this.txtsearch.MaxLength = 32767;
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.PasswordChar = '\0';
            this.txtsearch.PromptText = "Search";
            this.txtsearch.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtsearch.SelectedText = "";
            this.txtsearch.Size = new System.Drawing.Size(904, 25);
            this.txtsearch.Style = MetroFramework.MetroColorStyle.White;
            this.txtsearch.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtsearch, "Search by  employee  name ...");
            this.txtsearch.UseCustomBackColor = true;
            this.txtsearch.UseSelectable = true;
            this.txtsearch.TextChanged += new System.EventHandler(this.txtsearch_TextChanged);
            // 
            // rdbtnunpaid
            // 
            this.rdbtnunpaid.AutoSize = true;
            this.rdbtnunpaid.Location = new System.Drawing.Point(176, 3);
            this.rdbtnunpaid.Name = "rdbtnunpaid";
            this.rdbtnunpaid.Size = new System.Drawing.Size(60, 17);
            this.rdbtnunpaid.TabIndex = 8;
            this.rdbtnunpaid.Text = "UnPaid";
            this.toolTip1.SetToolTip(this.rdbtnunpaid, "Leave without Paid\r\n");
            this.rdbtnunpaid.UseVisualStyleBackColor = true;
            // 
            // rdbtnpaid
            // 
            this.rdbtnpaid.AutoSize = true;
            this.rdbtnpaid.Checked = true;
            this.rdbtnpaid.Location = new System.Drawing.Point(3, 3);
            this.rdbtnpaid.Name = "rdbtnpaid";
            this.rdbtnpaid.Size = new System.Drawing.Size(46, 17);
            this.rdbtnpaid.TabIndex = 7;
            this.rdbtnpaid.TabStop = true;
            this.rdbtnpaid.Text = "Paid";
            this.toolTip1.SetToolTip(this.rdbtnpaid, "Leave With Paid\r\nMeans: employees Annual Leave");
            this.rdbtnpaid.UseVisualStyleBackColor = true;
            // 
            // rdbtnhalfday
            // 
            this.rdbtnhalfday.AutoSize = true;
            this.rdbtnhalfday.Location = new System.Drawing.Point(711, 86);
            this.rdbtnhalfday.Name = "rdbtnhalfday";
            this.rdbtnhalfday.Size = new System.Drawing.Size(66, 17);
            this.rdbtnhalfday.TabIndex = 6;
            this.rdbtnhalfday.TabStop = true;
            this.rdbtnhalfday.Text = "Half Day";
            this.toolTip1.SetToolTip(this.rdbtnhalfday, "Leave type Half day");
            this.rdbtnhalfday.UseVisualStyleBackColor = true;
            // 
            // rdbtnfullday
            // 
            this.rdbtnfullday.AutoSize = true;
            this.rdbtnfullday.Checked = true;
            this.rdbtnfullday.Location = new System.Drawing.Point(535, 86);
            this.rdbtnfullday.Name = "rdbtnfullday";
            this.rdbtnfullday.Size = new System.Drawing.Size(63, 17);
            this.rdbtnfullday.TabIndex = 5;
            this.rdbtnfullday.TabStop = true;
            this.rdbtnfullday.Text = "Full Day";
            this.toolTip1.SetToolTip(this.rdbtnfullday, "Leave type Full day");
            this.rdbtnfullday.UseVisualStyleBackColor = true;
            // 
            // lbldaycount
            // 
            this.lbldaycount.AutoSize = true;
            this.lbldaycount.Location = new System.Drawing.Point(784, 18);
            this.lbldaycount.Name = "lbldaycount";
            this.lbldaycount.Size = new System.Drawing.Size(13, 13);
            this.lbldaycount.TabIndex = 152;
            this.lbldaycount.Text = "1";
            this.toolTip1.SetToolTip(this.lbldaycount, "Total Day of Leave");
            // 
            // dtToDate
            // 
            this.dtToDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.dtToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtToDate.Location = new System.Drawing.Point(711, 36);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(162, 23);
            this.dtToDate.TabIndex = 4;
            this.toolTip1.SetToolTip(this.dtToDate, "Select Date");
            this.dtToDate.ValueChanged += new System.EventHandler(this.dtfromDate_ValueChanged);
            // 
            // dtfromDate
            // 
            this.dtfromDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtfromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.dtfromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtfromDate.Location = new System.Drawing.Point(534, 36);
            this.dtfromDate.Name = "dtfromDate";
            this.dtfromDate.Size = new System.Drawing.Size(162, 23);
            this.dtfromDate.TabIndex = 3;
            this.toolTip1.SetToolTip(this.dtfromDate, "Select Date");
            this.dtfromDate.ValueChanged += new System.EventHandler(this.dtfromDate_ValueChanged);
            // 
            // txtsubject
            // 
            this.txtsubject.BackColor = System.Drawing.Color.White;
            this.txtsubject.Lines = new string[0];
            this.txtsubject.Location = new System.Drawing.Point(17, 34);
            this.txtsubject.MaxLength = 32767;
            this.txtsubject.Name = "txtsubject";
            this.txtsubject.PasswordChar = '\0';
            this.txtsubject.PromptText = "Subject";
            this.txtsubject.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtsubject.SelectedText = "";
            this.txtsubject.Size = new System.Drawing.Size(481, 25);
            this.txtsubject.Style = MetroFramework.MetroColorStyle.White;
            this.txtsubject.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtsubject, "Insert Leave application subject");
            this.txtsubject.UseCustomBackColor = true;
            this.txtsubject.UseSelectable = true;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.White;
            this.txtDescription.Lines = new string[0];
            this.txtDescription.Location = new System.Drawing.Point(17, 66);
            this.txtDescription.MaxLength = 32767;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.PromptText = "Leave reason ...";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.SelectedText = "";
            this.txtDescription.Size = new System.Drawing.Size(481, 232);
            this.txtDescription.Style = MetroFramework.MetroColorStyle.White;
            this.txtDescription.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtDescription, "Please insert \r\nLeave reason ");
            this.txtDescription.UseCustomBackColor = true;
            this.txtDescription.UseSelectable = true;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Silver;
            this.btnDelete.Enabled = false;
            this.btnDelete.ForeColor = System.Drawing.Color.Red;
            this.btnDelete.Location = new System.Drawing.Point(715, 275);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(159, 23);
            this.btnDelete.TabIndex = 14;
            this.btnDelete.Text = "Delete";
            this.toolTip1.SetToolTip(this.btnDelete, "Delete This Leave");
            this.btnDelete.UseSelectable = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnClear.Enabled = false;
            this.btnClear.Location = new System.Drawing.Point(535, 275);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(169, 23);
            this.btnClear.TabIndex = 13;
            this.btnClear.Text = "Clear";
            this.toolTip1.SetToolTip(this.btnClear, "Clear textbox records ");
            this.btnClear.UseSelectable = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // splitContainerFullPage
            // 
            this.splitContainerFullPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerFullPage.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerFullPage.Location = new System.Drawing.Point(3, 3);
            this.splitContainerFullPage.Name = "splitContainerFullPage";
            this.splitContainerFullPage.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerFullPage.Panel1
            // 
            this.splitContainerFullPage.Panel1.Controls.Add(this.txtsearch);
            // 
            // splitContainerFullPage.Panel2
            // 
            this.splitContainerFullPage.Panel2.Controls.Add(this.dtgrdLeavesApplications);
            this.splitContainerFullPage.Size = new System.Drawing.Size(904, 325);
            this.splitContainerFullPage.SplitterDistance = 25;
            this.splitContainerFullPage.TabIndex = 5;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageLeaveApplication);
            this.tabControl1.Controls.Add(this.tabPageNew);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(20, 60);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(918, 357);
            this.tabControl1.TabIndex = 6;
            // 
            // tabPageLeaveApplication
            // 
            this.tabPageLeaveApplication.Controls.Add(this.splitContainerFullPage);
            this.tabPageLeaveApplication.Location = new System.Drawing.Point(4, 22);
            this.tabPageLeaveApplication.Name = "tabPageLeaveApplication";
            this.tabPageLeaveApplication.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLeaveApplication.Size = new System.Drawing.Size(910, 331);
            this.tabPageLeaveApplication.TabIndex = 0;
            this.tabPageLeaveApplication.Text = "My Applications";
            this.tabPageLeaveApplication.UseVisualStyleBackColor = true;
            // 
            // tabPageNew
            // 
            this.tabPageNew.Controls.Add(this.chksendemail);
            this.tabPageNew.Controls.Add(this.label1);
            this.tabPageNew.Controls.Add(this.panel1);
            this.tabPageNew.Controls.Add(this.btnSave);
            this.tabPageNew.Controls.Add(this.label4);
            this.tabPageNew.Controls.Add(this.btnAddnew);
            this.tabPageNew.Controls.Add(this.cmboleavetype);
            this.tabPageNew.Controls.Add(this.btnClear);
            this.tabPageNew.Controls.Add(this.rdbtnhalfday);
            this.tabPageNew.Controls.Add(this.lblID);
            this.tabPageNew.Controls.Add(this.rdbtnfullday);
            this.tabPageNew.Controls.Add(this.btnDelete);
            this.tabPageNew.Controls.Add(this.lbldaycount);
            this.tabPageNew.Controls.Add(this.txtDescription);
            this.tabPageNew.Controls.Add(this.label3);
            this.tabPageNew.Controls.Add(this.txtsubject);
            this.tabPageNew.Controls.Add(this.dtToDate);
            this.tabPageNew.Controls.Add(this.dtfromDate);
            this.tabPageNew.Controls.Add(this.label8);
            this.tabPageNew.Location = new System.Drawing.Point(4, 22);
            this.tabPageNew.Name = "tabPageNew";
            this.tabPageNew.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNew.Size = new System.Drawing.Size(910, 331);
            this.tabPageNew.TabIndex = 1;
            this.tabPageNew.Text = "Apply New";
            this.tabPageNew.UseVisualStyleBackColor = true;
            // 
            // chksendemail
            // 
            this.chksendemail.AutoSize = true;
            this.chksendemail.Location = new System.Drawing.Point(534, 219);
            this.chksendemail.Name = "chksendemail";
            this.chksendemail.Size = new System.Drawing.Size(254, 15);
            this.chksendemail.TabIndex = 10;
            this.chksendemail.Text = "I want to send email to concern department";
            this.chksendemail.UseSelectable = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label1.Location = new System.Drawing.Point(14, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 17);
            this.label1.TabIndex = 149;
            this.label1.Text = "Subject:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdbtnunpaid);
            this.panel1.Controls.Add(this.rdbtnpaid);
            this.panel1.Location = new System.Drawing.Point(534, 123);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(339, 30);
            this.panel1.TabIndex = 7;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(535, 244);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(169, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Save";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label4.Location = new System.Drawing.Point(532, 167);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 17);
            this.label4.TabIndex = 156;
            this.label4.Text = "Leave Type:";
            // 
            // btnAddnew
            // 
            this.btnAddnew.Location = new System.Drawing.Point(715, 244);
            this.btnAddnew.Name = "btnAddnew";
            this.btnAddnew.Size = new System.Drawing.Size(159, 23);
            this.btnAddnew.TabIndex = 12;
            this.btnAddnew.Text = "Add new";
            this.btnAddnew.UseSelectable = true;
            this.btnAddnew.Click += new System.EventHandler(this.btnAddnew_Click);
            // 
            // cmboleavetype
            // 
            this.cmboleavetype.FormattingEnabled = true;
            this.cmboleavetype.Items.AddRange(new object[] {
            "Sick Leave",
            "Personal Leave",
            "Medical emergency",
            "Urgent matter",
            "Sick or Bereavement Leave",
            "Parental Leave",
            "Paternity Leave",
            "Maternity Leave",
            "Annual Leave",
            "Leave Fare Assistance (LFA)"});
            this.cmboleavetype.Location = new System.Drawing.Point(535, 192);
            this.cmboleavetype.Name = "cmboleavetype";
            this.cmboleavetype.Size = new System.Drawing.Size(339, 21);
            this.cmboleavetype.TabIndex = 9;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(94, 13);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(15, 19);
            this.lblID.TabIndex = 11;
            this.lblID.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label3.Location = new System.Drawing.Point(708, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 17);
            this.label3.TabIndex = 151;
            this.label3.Text = "Leave To: ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label8.Location = new System.Drawing.Point(531, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 17);
            this.label8.TabIndex = 144;
            this.label8.Text = "Leave From: ";
            // 
            // ApplyLeave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 437);
            this.Controls.Add(this.tabControl1);
            this.Name = "ApplyLeave";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Manage My Leave";
            this.TextAlign = MetroFramework.Forms.MetroFormTextAlign.Center;
            this.Load += new System.EventHandler(this.ApplyLeave_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdLeavesApplications)).EndInit();
            this.splitContainerFullPage.Panel1.ResumeLayout(false);
            this.splitContainerFullPage.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFullPage)).EndInit();
            this.splitContainerFullPage.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageLeaveApplication.ResumeLayout(false);
            this.tabPageNew.ResumeLayout(false);
            this.tabPageNew.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dtgrdLeavesApplications;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SplitContainer splitContainerFullPage;
        private MetroFramework.Controls.MetroTextBox txtsearch;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageLeaveApplication;
        private System.Windows.Forms.TabPage tabPageNew;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdbtnunpaid;
        private System.Windows.Forms.RadioButton rdbtnpaid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmboleavetype;
        private System.Windows.Forms.RadioButton rdbtnhalfday;
        private System.Windows.Forms.RadioButton rdbtnfullday;
        private System.Windows.Forms.Label lbldaycount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtToDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtfromDate;
        private MetroFramework.Controls.MetroTextBox txtsubject;
        private MetroFramework.Controls.MetroTextBox txtDescription;
        private MetroFramework.Controls.MetroButton btnDelete;
        private MetroFramework.Controls.MetroLabel lblID;
        private MetroFramework.Controls.MetroButton btnClear;
        private MetroFramework.Controls.MetroButton btnAddnew;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroCheckBox chksendemail;
    }
}
