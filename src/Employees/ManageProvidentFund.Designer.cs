namespace Restpos_winform.Employees
{
    partial class ManageProvidentFund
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageProvidentFund));
            this.dtgrdList = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtsearch = new MetroFramework.Controls.MetroTextBox();
            this.txtassignEmp = new System.Windows.Forms.TextBox();
            this.btnDelete = new MetroFramework.Controls.MetroButton();
            this.btnClear = new MetroFramework.Controls.MetroButton();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.txtEmpShare = new System.Windows.Forms.TextBox();
            this.txtOrgShare = new System.Windows.Forms.TextBox();
            this.splitContainerFullPage = new System.Windows.Forms.SplitContainer();
            this.tabControlList = new System.Windows.Forms.TabControl();
            this.tabPagelist = new System.Windows.Forms.TabPage();
            this.tabPageNew = new System.Windows.Forms.TabPage();
            this.lblID = new MetroFramework.Controls.MetroLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbostatus = new System.Windows.Forms.ComboBox();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.label4 = new System.Windows.Forms.Label();
            this.btnAddnew = new MetroFramework.Controls.MetroButton();
            this.cmboPFtype = new System.Windows.Forms.ComboBox();
            this.lblempid = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFullPage)).BeginInit();
            this.splitContainerFullPage.Panel1.SuspendLayout();
            this.splitContainerFullPage.Panel2.SuspendLayout();
            this.splitContainerFullPage.SuspendLayout();
            this.tabControlList.SuspendLayout();
            this.tabPagelist.SuspendLayout();
            this.tabPageNew.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgrdList
            // 
            this.dtgrdList.AllowUserToAddRows = false;
            this.dtgrdList.AllowUserToDeleteRows = false;
            this.dtgrdList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgrdList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dtgrdList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgrdList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgrdList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgrdList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgrdList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgrdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgrdList.Location = new System.Drawing.Point(0, 0);
            this.dtgrdList.Name = "dtgrdList";
            this.dtgrdList.ReadOnly = true;
            this.dtgrdList.RowHeadersVisible = false;
            this.dtgrdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgrdList.Size = new System.Drawing.Size(701, 472);
            this.dtgrdList.TabIndex = 1;
            this.toolTip1.SetToolTip(this.dtgrdList, "Click on the row to view details");
            this.dtgrdList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgrdList_CellClick);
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
            this.txtsearch.Size = new System.Drawing.Size(701, 25);
            this.txtsearch.Style = MetroFramework.MetroColorStyle.White;
            this.txtsearch.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtsearch, "Search by  employee  name");
            this.txtsearch.UseCustomBackColor = true;
            this.txtsearch.UseSelectable = true;
            this.txtsearch.TextChanged += new System.EventHandler(this.txtsearch_TextChanged);
            // 
            // txtassignEmp
            // 
            this.txtassignEmp.Location = new System.Drawing.Point(20, 44);
            this.txtassignEmp.Name = "txtassignEmp";
            this.txtassignEmp.Size = new System.Drawing.Size(265, 20);
            this.txtassignEmp.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtassignEmp, "Search by Employee name");
            this.txtassignEmp.TextChanged += new System.EventHandler(this.txtassignEmp_TextChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Silver;
            this.btnDelete.Enabled = false;
            this.btnDelete.ForeColor = System.Drawing.Color.Red;
            this.btnDelete.Location = new System.Drawing.Point(459, 128);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(123, 23);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Delete";
            this.toolTip1.SetToolTip(this.btnDelete, "Delete ");
            this.btnDelete.UseSelectable = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnClear.Enabled = false;
            this.btnClear.Location = new System.Drawing.Point(317, 128);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(136, 23);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "Clear";
            this.toolTip1.SetToolTip(this.btnClear, "Clear Update textbox records ");
            this.btnClear.UseSelectable = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // metroLabel11
            // 
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.Location = new System.Drawing.Point(20, 175);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(209, 19);
            this.metroLabel11.TabIndex = 158;
            this.metroLabel11.Text = "Provident Fund Org Share Cut % :";
            this.toolTip1.SetToolTip(this.metroLabel11, "Provident Fund Organizational Share Cut");
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(20, 124);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(212, 19);
            this.metroLabel10.TabIndex = 157;
            this.metroLabel10.Text = "Provident Fund emp Share Cut % :";
            this.toolTip1.SetToolTip(this.metroLabel10, "Provident Fund employee Share Cut");
            // 
            // txtEmpShare
            // 
            this.txtEmpShare.Location = new System.Drawing.Point(20, 149);
            this.txtEmpShare.Name = "txtEmpShare";
            this.txtEmpShare.Size = new System.Drawing.Size(265, 20);
            this.txtEmpShare.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtEmpShare, "Provident Fund employee Share Percentage\r\nEx: 5");
            // 
            // txtOrgShare
            // 
            this.txtOrgShare.Location = new System.Drawing.Point(20, 201);
            this.txtOrgShare.Name = "txtOrgShare";
            this.txtOrgShare.Size = new System.Drawing.Size(265, 20);
            this.txtOrgShare.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtOrgShare, "Provident Fund Organizational Share Percentage\r\nEx: 5");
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
            this.splitContainerFullPage.Panel2.Controls.Add(this.dtgrdList);
            this.splitContainerFullPage.Size = new System.Drawing.Size(701, 501);
            this.splitContainerFullPage.SplitterDistance = 25;
            this.splitContainerFullPage.TabIndex = 5;
            // 
            // tabControlList
            // 
            this.tabControlList.Controls.Add(this.tabPagelist);
            this.tabControlList.Controls.Add(this.tabPageNew);
            this.tabControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlList.Location = new System.Drawing.Point(20, 60);
            this.tabControlList.Name = "tabControlList";
            this.tabControlList.SelectedIndex = 0;
            this.tabControlList.Size = new System.Drawing.Size(715, 533);
            this.tabControlList.TabIndex = 6;
            // 
            // tabPagelist
            // 
            this.tabPagelist.Controls.Add(this.splitContainerFullPage);
            this.tabPagelist.Location = new System.Drawing.Point(4, 22);
            this.tabPagelist.Name = "tabPagelist";
            this.tabPagelist.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagelist.Size = new System.Drawing.Size(707, 507);
            this.tabPagelist.TabIndex = 0;
            this.tabPagelist.Text = "Apply list";
            this.tabPagelist.UseVisualStyleBackColor = true;
            // 
            // tabPageNew
            // 
            this.tabPageNew.Controls.Add(this.lblID);
            this.tabPageNew.Controls.Add(this.label5);
            this.tabPageNew.Controls.Add(this.cmbostatus);
            this.tabPageNew.Controls.Add(this.txtOrgShare);
            this.tabPageNew.Controls.Add(this.txtEmpShare);
            this.tabPageNew.Controls.Add(this.metroLabel11);
            this.tabPageNew.Controls.Add(this.metroLabel10);
            this.tabPageNew.Controls.Add(this.btnSave);
            this.tabPageNew.Controls.Add(this.label4);
            this.tabPageNew.Controls.Add(this.btnAddnew);
            this.tabPageNew.Controls.Add(this.cmboPFtype);
            this.tabPageNew.Controls.Add(this.btnClear);
            this.tabPageNew.Controls.Add(this.btnDelete);
            this.tabPageNew.Controls.Add(this.lblempid);
            this.tabPageNew.Controls.Add(this.label2);
            this.tabPageNew.Controls.Add(this.txtassignEmp);
            this.tabPageNew.Location = new System.Drawing.Point(4, 22);
            this.tabPageNew.Name = "tabPageNew";
            this.tabPageNew.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNew.Size = new System.Drawing.Size(707, 507);
            this.tabPageNew.TabIndex = 1;
            this.tabPageNew.Text = "Apply New";
            this.tabPageNew.UseVisualStyleBackColor = true;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(372, 21);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(15, 19);
            this.lblID.TabIndex = 165;
            this.lblID.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label5.Location = new System.Drawing.Point(314, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 17);
            this.label5.TabIndex = 164;
            this.label5.Text = "Status:";
            // 
            // cmbostatus
            // 
            this.cmbostatus.FormattingEnabled = true;
            this.cmbostatus.Items.AddRange(new object[] {
            "Pending",
            "Approved",
            "Rejected"});
            this.cmbostatus.Location = new System.Drawing.Point(317, 43);
            this.cmbostatus.Name = "cmbostatus";
            this.cmbostatus.Size = new System.Drawing.Size(265, 21);
            this.cmbostatus.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(317, 97);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(136, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label4.Location = new System.Drawing.Point(17, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(144, 17);
            this.label4.TabIndex = 156;
            this.label4.Text = "Provident Fund Type:";
            // 
            // btnAddnew
            // 
            this.btnAddnew.Location = new System.Drawing.Point(459, 97);
            this.btnAddnew.Name = "btnAddnew";
            this.btnAddnew.Size = new System.Drawing.Size(123, 23);
            this.btnAddnew.TabIndex = 6;
            this.btnAddnew.Text = "Add new";
            this.btnAddnew.UseSelectable = true;
            this.btnAddnew.Click += new System.EventHandler(this.btnAddnew_Click);
            // 
            // cmboPFtype
            // 
            this.cmboPFtype.FormattingEnabled = true;
            this.cmboPFtype.Items.AddRange(new object[] {
            "Percentage of Total Salary ",
            "Others"});
            this.cmboPFtype.Location = new System.Drawing.Point(20, 97);
            this.cmboPFtype.Name = "cmboPFtype";
            this.cmboPFtype.Size = new System.Drawing.Size(265, 21);
            this.cmboPFtype.TabIndex = 1;
            // 
            // lblempid
            // 
            this.lblempid.AutoSize = true;
            this.lblempid.Location = new System.Drawing.Point(80, 27);
            this.lblempid.Name = "lblempid";
            this.lblempid.Size = new System.Drawing.Size(10, 13);
            this.lblempid.TabIndex = 148;
            this.lblempid.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 147;
            this.label2.Text = "Employee";
            // 
            // ManageProvidentFund
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 613);
            this.Controls.Add(this.tabControlList);
            this.Name = "ManageProvidentFund";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Manage Provident Funds";
            this.TextAlign = MetroFramework.Forms.MetroFormTextAlign.Center;
            this.Load += new System.EventHandler(this.ManageProvidentFund_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdList)).EndInit();
            this.splitContainerFullPage.Panel1.ResumeLayout(false);
            this.splitContainerFullPage.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFullPage)).EndInit();
            this.splitContainerFullPage.ResumeLayout(false);
            this.tabControlList.ResumeLayout(false);
            this.tabPagelist.ResumeLayout(false);
            this.tabPageNew.ResumeLayout(false);
            this.tabPageNew.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dtgrdList;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SplitContainer splitContainerFullPage;
        private MetroFramework.Controls.MetroTextBox txtsearch;
        private System.Windows.Forms.TabControl tabControlList;
        private System.Windows.Forms.TabPage tabPagelist;
        private System.Windows.Forms.TabPage tabPageNew;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmboPFtype;
        private System.Windows.Forms.Label lblempid;
        private System.Windows.Forms.TextBox txtassignEmp;
        private System.Windows.Forms.Label label2;
        private MetroFramework.Controls.MetroButton btnDelete;
        private MetroFramework.Controls.MetroButton btnClear;
        private MetroFramework.Controls.MetroButton btnAddnew;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private System.Windows.Forms.TextBox txtOrgShare;
        private System.Windows.Forms.TextBox txtEmpShare;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbostatus;
        private MetroFramework.Controls.MetroLabel lblID;
    }
}
