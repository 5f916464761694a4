namespace Restpos_winform.Datamanager
{
    partial class Database_Setup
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Database_Setup));
            this.label1 = new System.Windows.Forms.Label();
            this.txtUserID = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtpassword = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btntestConnection = new System.Windows.Forms.Button();
            this.rdsqlsrvauthentication = new System.Windows.Forms.RadioButton();
            this.rdwindowsauthentication = new System.Windows.Forms.RadioButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.CmbServerName = new System.Windows.Forms.ComboBox();
            this.lnkGetDatasourcename = new System.Windows.Forms.LinkLabel();
            this.btnSetupstart = new System.Windows.Forms.Button();
            this.btnCreateDB = new System.Windows.Forms.Button();
            this.tabControlDBsetup = new System.Windows.Forms.TabControl();
            this.tabPageDBTest = new System.Windows.Forms.TabPage();
            this.tabPageCreateDB = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.txtdatabasename = new System.Windows.Forms.TextBox();
            this.tabPageStartSetup = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControlDBsetup.SuspendLayout();
            this.tabPageDBTest.SuspendLayout();
            this.tabPageCreateDB.SuspendLayout();
            this.tabPageStartSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(71, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Data Source:";
            // 
            // txtUserID
            // 
            this.txtUserID.Location = new System.Drawing.Point(312, 103);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new System.Drawing.Size(175, 20);
            this.txtUserID.TabIndex = 3;
            this.txtUserID.Text = "sa";
            this.toolTip1.SetToolTip(this.txtUserID, "Your SQL server  Username");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(309, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "User ID:";
            // 
            // txtpassword
            // 
            this.txtpassword.Location = new System.Drawing.Point(312, 146);
            this.txtpassword.Name = "txtpassword";
            this.txtpassword.Size = new System.Drawing.Size(175, 20);
            this.txtpassword.TabIndex = 4;
            this.txtpassword.Text = "<sa-password>";
            this.toolTip1.SetToolTip(this.txtpassword, "Your SQL server  Password");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(309, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Password:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(71, 156);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(185, 130);
            this.label5.TabIndex = 8;
            this.label5.Text = resources.GetString("label5.Text");
            // 
            // btntestConnection
            // 
            this.btntestConnection.Location = new System.Drawing.Point(312, 188);
            this.btntestConnection.Name = "btntestConnection";
            this.btntestConnection.Size = new System.Drawing.Size(175, 23);
            this.btntestConnection.TabIndex = 5;
            this.btntestConnection.Text = "Test Connection";
            this.btntestConnection.UseVisualStyleBackColor = true;
            this.btntestConnection.Click += new System.EventHandler(this.btntestConnection_Click);
            // 
            // rdsqlsrvauthentication
            // 
            this.rdsqlsrvauthentication.AutoSize = true;
            this.rdsqlsrvauthentication.Location = new System.Drawing.Point(74, 38);
            this.rdsqlsrvauthentication.Name = "rdsqlsrvauthentication";
            this.rdsqlsrvauthentication.Size = new System.Drawing.Size(151, 17);
            this.rdsqlsrvauthentication.TabIndex = 0;
            this.rdsqlsrvauthentication.Text = "SQL Server Authentication";
            this.rdsqlsrvauthentication.UseVisualStyleBackColor = true;
            // 
            // rdwindowsauthentication
            // 
            this.rdwindowsauthentication.AutoSize = true;
            this.rdwindowsauthentication.Checked = true;
            this.rdwindowsauthentication.Location = new System.Drawing.Point(250, 38);
            this.rdwindowsauthentication.Name = "rdwindowsauthentication";
            this.rdwindowsauthentication.Size = new System.Drawing.Size(140, 17);
            this.rdwindowsauthentication.TabIndex = 1;
            this.rdwindowsauthentication.TabStop = true;
            this.rdwindowsauthentication.Text = "Windows Authentication";
            this.rdwindowsauthentication.UseVisualStyleBackColor = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(312, 217);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(175, 14);
            this.progressBar1.TabIndex = 6;
            this.progressBar1.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // CmbServerName
            // 
            this.CmbServerName.FormattingEnabled = true;
            this.CmbServerName.Items.AddRange(new object[] {
            "127.0.0.1",
            ".\\SQLEXPRESS ",
            ".\\\\SQLEXPRESS ",
            "\\\\SQLEXPRESS",
            ".SQLEXPRESS",
            "(local)",
            "(.)",
            "."});
            this.CmbServerName.Location = new System.Drawing.Point(74, 103);
            this.CmbServerName.Name = "CmbServerName";
            this.CmbServerName.Size = new System.Drawing.Size(182, 21);
            this.CmbServerName.TabIndex = 2;
            this.CmbServerName.Text = "(local)";
            this.toolTip1.SetToolTip(this.CmbServerName, "Your SQL server  Name");
            // 
            // lnkGetDatasourcename
            // 
            this.lnkGetDatasourcename.AutoSize = true;
            this.lnkGetDatasourcename.Location = new System.Drawing.Point(71, 132);
            this.lnkGetDatasourcename.Name = "lnkGetDatasourcename";
            this.lnkGetDatasourcename.Size = new System.Drawing.Size(156, 13);
            this.lnkGetDatasourcename.TabIndex = 15;
            this.lnkGetDatasourcename.TabStop = true;
            this.lnkGetDatasourcename.Text = "Show My all Data Source name";
            this.lnkGetDatasourcename.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkGetDatasourcename_LinkClicked);
            // 
            // btnSetupstart
            // 
            this.btnSetupstart.Location = new System.Drawing.Point(74, 97);
            this.btnSetupstart.Name = "btnSetupstart";
            this.btnSetupstart.Size = new System.Drawing.Size(175, 23);
            this.btnSetupstart.TabIndex = 16;
            this.btnSetupstart.Text = "Start Setup";
            this.btnSetupstart.UseVisualStyleBackColor = true;
            this.btnSetupstart.Visible = false;
            this.btnSetupstart.Click += new System.EventHandler(this.btnSetupstart_Click);
            // 
            // btnCreateDB
            // 
            this.btnCreateDB.Location = new System.Drawing.Point(74, 110);
            this.btnCreateDB.Name = "btnCreateDB";
            this.btnCreateDB.Size = new System.Drawing.Size(175, 23);
            this.btnCreateDB.TabIndex = 17;
            this.btnCreateDB.Text = "Create Database ";
            this.btnCreateDB.UseVisualStyleBackColor = true;
            this.btnCreateDB.Click += new System.EventHandler(this.btnCreateDB_Click);
            // 
            // tabControlDBsetup
            // 
            this.tabControlDBsetup.Controls.Add(this.tabPageDBTest);
            this.tabControlDBsetup.Controls.Add(this.tabPageCreateDB);
            this.tabControlDBsetup.Controls.Add(this.tabPageStartSetup);
            this.tabControlDBsetup.Location = new System.Drawing.Point(57, 84);
            this.tabControlDBsetup.Name = "tabControlDBsetup";
            this.tabControlDBsetup.SelectedIndex = 0;
            this.tabControlDBsetup.Size = new System.Drawing.Size(645, 332);
            this.tabControlDBsetup.TabIndex = 18;
            // 
            // tabPageDBTest
            // 
            this.tabPageDBTest.Controls.Add(this.rdsqlsrvauthentication);
            this.tabPageDBTest.Controls.Add(this.label1);
            this.tabPageDBTest.Controls.Add(this.lnkGetDatasourcename);
            this.tabPageDBTest.Controls.Add(this.CmbServerName);
            this.tabPageDBTest.Controls.Add(this.label3);
            this.tabPageDBTest.Controls.Add(this.progressBar1);
            this.tabPageDBTest.Controls.Add(this.txtUserID);
            this.tabPageDBTest.Controls.Add(this.rdwindowsauthentication);
            this.tabPageDBTest.Controls.Add(this.label4);
            this.tabPageDBTest.Controls.Add(this.txtpassword);
            this.tabPageDBTest.Controls.Add(this.btntestConnection);
            this.tabPageDBTest.Controls.Add(this.label5);
            this.tabPageDBTest.Location = new System.Drawing.Point(4, 22);
            this.tabPageDBTest.Name = "tabPageDBTest";
            this.tabPageDBTest.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDBTest.Size = new System.Drawing.Size(637, 306);
            this.tabPageDBTest.TabIndex = 0;
            this.tabPageDBTest.Text = "Database info";
            this.tabPageDBTest.UseVisualStyleBackColor = true;
            // 
            // tabPageCreateDB
            // 
            this.tabPageCreateDB.Controls.Add(this.label2);
            this.tabPageCreateDB.Controls.Add(this.txtdatabasename);
            this.tabPageCreateDB.Controls.Add(this.btnCreateDB);
            this.tabPageCreateDB.Location = new System.Drawing.Point(4, 22);
            this.tabPageCreateDB.Name = "tabPageCreateDB";
            this.tabPageCreateDB.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCreateDB.Size = new System.Drawing.Size(637, 306);
            this.tabPageCreateDB.TabIndex = 1;
            this.tabPageCreateDB.Text = "Create Database";
            this.tabPageCreateDB.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(71, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Database Name:";
            // 
            // txtdatabasename
            // 
            this.txtdatabasename.Enabled = false;
            this.txtdatabasename.Location = new System.Drawing.Point(74, 71);
            this.txtdatabasename.Name = "txtdatabasename";
            this.txtdatabasename.Size = new System.Drawing.Size(175, 20);
            this.txtdatabasename.TabIndex = 19;
            this.txtdatabasename.Text = "RestposWinDB";
            // 
            // tabPageStartSetup
            // 
            this.tabPageStartSetup.Controls.Add(this.label6);
            this.tabPageStartSetup.Controls.Add(this.btnSetupstart);
            this.tabPageStartSetup.Location = new System.Drawing.Point(4, 22);
            this.tabPageStartSetup.Name = "tabPageStartSetup";
            this.tabPageStartSetup.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStartSetup.Size = new System.Drawing.Size(637, 306);
            this.tabPageStartSetup.TabIndex = 2;
            this.tabPageStartSetup.Text = "Start Setup";
            this.tabPageStartSetup.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(74, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 18);
            this.label6.TabIndex = 17;
            this.label6.Text = "Ready to GO!";
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 800;
            this.toolTip1.AutoPopDelay = 39000;
            this.toolTip1.InitialDelay = 9;
            this.toolTip1.ReshowDelay = 9;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // Database_Setup
            // 
            this.AcceptButton = this.btntestConnection;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 471);
            this.Controls.Add(this.tabControlDBsetup);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Database_Setup";
            this.Text = "Database Setup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Database_Setup_FormClosing);
            this.Load += new System.EventHandler(this.Database_Setup_Load);
            this.tabControlDBsetup.ResumeLayout(false);
            this.tabPageDBTest.ResumeLayout(false);
            this.tabPageDBTest.PerformLayout();
            this.tabPageCreateDB.ResumeLayout(false);
            this.tabPageCreateDB.PerformLayout();
            this.tabPageStartSetup.ResumeLayout(false);
            this.tabPageStartSetup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtUserID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtpassword;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btntestConnection;
        private System.Windows.Forms.RadioButton rdsqlsrvauthentication;
        private System.Windows.Forms.RadioButton rdwindowsauthentication;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ComboBox CmbServerName;
        private System.Windows.Forms.LinkLabel lnkGetDatasourcename;
        private System.Windows.Forms.Button btnSetupstart;
        private System.Windows.Forms.Button btnCreateDB;
        private System.Windows.Forms.TabControl tabControlDBsetup;
        private System.Windows.Forms.TabPage tabPageDBTest;
        private System.Windows.Forms.TabPage tabPageCreateDB;
        private System.Windows.Forms.TabPage tabPageStartSetup;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtdatabasename;
    }
}
