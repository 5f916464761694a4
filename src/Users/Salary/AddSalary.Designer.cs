namespace Restpos_winform.Users.Salary
{
    partial class AddSalary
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddSalary));
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtNote = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.txtAmount = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.cmbtype = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.nmyear = new System.Windows.Forms.NumericUpDown();
            this.dtDate = new System.Windows.Forms.DateTimePicker();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.cmbomonth = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.cmboemployee = new System.Windows.Forms.ComboBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmboPaytype = new MetroFramework.Controls.MetroComboBox();
            this.txtTAXRate = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.lblpfempshare = new System.Windows.Forms.Label();
            this.lblpforgshare = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nmyear)).BeginInit();
            this.SuspendLayout();
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(324, 85);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(45, 19);
            this.metroLabel6.TabIndex = 42;
            this.metroLabel6.Text = "Date:*";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(324, 411);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(264, 29);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtNote
            // 
            this.txtNote.BackColor = System.Drawing.Color.White;
            this.txtNote.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtNote.Lines = new string[0];
            this.txtNote.Location = new System.Drawing.Point(324, 275);
            this.txtNote.MaxLength = 32767;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.PasswordChar = '\0';
            this.txtNote.PromptText = "Insert Note";
            this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNote.SelectedText = "";
            this.txtNote.Size = new System.Drawing.Size(264, 125);
            this.txtNote.Style = MetroFramework.MetroColorStyle.White;
            this.txtNote.TabIndex = 8;
            this.txtNote.UseCustomBackColor = true;
            this.txtNote.UseSelectable = true;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(324, 252);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(41, 19);
            this.metroLabel5.TabIndex = 41;
            this.metroLabel5.Text = "Note:";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.White;
            this.txtAmount.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtAmount.Lines = new string[0];
            this.txtAmount.Location = new System.Drawing.Point(30, 268);
            this.txtAmount.MaxLength = 32767;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.PasswordChar = '\0';
            this.txtAmount.PromptText = "500";
            this.txtAmount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAmount.SelectedText = "";
            this.txtAmount.Size = new System.Drawing.Size(264, 29);
            this.txtAmount.Style = MetroFramework.MetroColorStyle.White;
            this.txtAmount.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtAmount, "Insert salary amount");
            this.txtAmount.UseCustomBackColor = true;
            this.txtAmount.UseSelectable = true;
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(30, 245);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(69, 19);
            this.metroLabel2.TabIndex = 39;
            this.metroLabel2.Text = "Amount: *";
            // 
            // cmbtype
            // 
            this.cmbtype.FormattingEnabled = true;
            this.cmbtype.ItemHeight = 23;
            this.cmbtype.Items.AddRange(new object[] {
            "Daily",
            "Weekly",
            "Biweekly",
            "Monthly",
            "Festival Bonus",
            "Yearly profit share",
            "Bonus",
            "Vacational",
            "Advance",
            "Others"});
            this.cmbtype.Location = new System.Drawing.Point(30, 107);
            this.cmbtype.Name = "cmbtype";
            this.cmbtype.PromptText = "Select salary Types";
            this.cmbtype.Size = new System.Drawing.Size(264, 29);
            this.cmbtype.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cmbtype, "Select Salary type");
            this.cmbtype.UseSelectable = true;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(30, 85);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(45, 19);
            this.metroLabel1.TabIndex = 37;
            this.metroLabel1.Text = "Type:*";
            // 
            // nmyear
            // 
            this.nmyear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nmyear.Location = new System.Drawing.Point(324, 219);
            this.nmyear.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nmyear.Minimum = new decimal(new int[] {
            2018,
            0,
            0,
            0});
            this.nmyear.Name = "nmyear";
            this.nmyear.Size = new System.Drawing.Size(264, 22);
            this.nmyear.TabIndex = 7;
            this.nmyear.Value = new decimal(new int[] {
            2021,
            0,
            0,
            0});
            // 
            // dtDate
            // 
            this.dtDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDate.Location = new System.Drawing.Point(324, 107);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(264, 24);
            this.dtDate.TabIndex = 5;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(324, 196);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(48, 19);
            this.metroLabel3.TabIndex = 46;
            this.metroLabel3.Text = "Year: *";
            // 
            // cmbomonth
            // 
            this.cmbomonth.FormattingEnabled = true;
            this.cmbomonth.ItemHeight = 23;
            this.cmbomonth.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.cmbomonth.Location = new System.Drawing.Point(324, 163);
            this.cmbomonth.Name = "cmbomonth";
            this.cmbomonth.PromptText = "Select Month";
            this.cmbomonth.Size = new System.Drawing.Size(264, 29);
            this.cmbomonth.TabIndex = 6;
            this.cmbomonth.UseSelectable = true;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(324, 140);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(60, 19);
            this.metroLabel4.TabIndex = 48;
            this.metroLabel4.Text = "Month: *";
            // 
            // cmboemployee
            // 
            this.cmboemployee.FormattingEnabled = true;
            this.cmboemployee.Location = new System.Drawing.Point(30, 163);
            this.cmboemployee.Name = "cmboemployee";
            this.cmboemployee.Size = new System.Drawing.Size(264, 21);
            this.cmboemployee.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmboemployee, "Search Employee");
            this.cmboemployee.SelectedIndexChanged += new System.EventHandler(this.cmboemployee_SelectedIndexChanged);
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(30, 140);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(105, 19);
            this.metroLabel7.TabIndex = 50;
            this.metroLabel7.Text = "Select Employee";
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 800;
            this.toolTip1.AutoPopDelay = 8000;
            this.toolTip1.InitialDelay = 9;
            this.toolTip1.ReshowDelay = 9;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // cmboPaytype
            // 
            this.cmboPaytype.FormattingEnabled = true;
            this.cmboPaytype.ItemHeight = 23;
            this.cmboPaytype.Items.AddRange(new object[] {
            "Direct Bank Deposit",
            "Cash",
            "Check",
            "Other"});
            this.cmboPaytype.Location = new System.Drawing.Point(30, 212);
            this.cmboPaytype.Name = "cmboPaytype";
            this.cmboPaytype.PromptText = "Select Payment Type";
            this.cmboPaytype.Size = new System.Drawing.Size(264, 29);
            this.cmboPaytype.TabIndex = 2;
            this.toolTip1.SetToolTip(this.cmboPaytype, "Select Payment Type");
            this.cmboPaytype.UseSelectable = true;
            // 
            // txtTAXRate
            // 
            this.txtTAXRate.BackColor = System.Drawing.Color.White;
            this.txtTAXRate.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtTAXRate.Lines = new string[] {
            "0"};
            this.txtTAXRate.Location = new System.Drawing.Point(30, 324);
            this.txtTAXRate.MaxLength = 32767;
            this.txtTAXRate.Name = "txtTAXRate";
            this.txtTAXRate.PasswordChar = '\0';
            this.txtTAXRate.PromptText = "5";
            this.txtTAXRate.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTAXRate.SelectedText = "";
            this.txtTAXRate.Size = new System.Drawing.Size(264, 29);
            this.txtTAXRate.Style = MetroFramework.MetroColorStyle.White;
            this.txtTAXRate.TabIndex = 4;
            this.txtTAXRate.Text = "0";
            this.toolTip1.SetToolTip(this.txtTAXRate, "Insert TAX Rate (Percentage %) \r\nEX:5");
            this.txtTAXRate.UseCustomBackColor = true;
            this.txtTAXRate.UseSelectable = true;
            this.txtTAXRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTAXRate_KeyPress);
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(30, 358);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(212, 19);
            this.metroLabel10.TabIndex = 56;
            this.metroLabel10.Text = "Provident Fund emp Share Cut % :";
            this.toolTip1.SetToolTip(this.metroLabel10, "Provident Fund employee Share Cut");
            // 
            // metroLabel11
            // 
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.Location = new System.Drawing.Point(30, 384);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(209, 19);
            this.metroLabel11.TabIndex = 60;
            this.metroLabel11.Text = "Provident Fund Org Share Cut % :";
            this.toolTip1.SetToolTip(this.metroLabel11, "Provident Fund Organizational Share Cut");
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(30, 189);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(103, 19);
            this.metroLabel8.TabIndex = 52;
            this.metroLabel8.Text = "Payment Type: *";
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(30, 301);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(68, 19);
            this.metroLabel9.TabIndex = 54;
            this.metroLabel9.Text = "TAX Rate: ";
            // 
            // lblpfempshare
            // 
            this.lblpfempshare.AutoSize = true;
            this.lblpfempshare.Location = new System.Drawing.Point(243, 362);
            this.lblpfempshare.Name = "lblpfempshare";
            this.lblpfempshare.Size = new System.Drawing.Size(13, 13);
            this.lblpfempshare.TabIndex = 63;
            this.lblpfempshare.Text = "0";
            // 
            // lblpforgshare
            // 
            this.lblpforgshare.AutoSize = true;
            this.lblpforgshare.Location = new System.Drawing.Point(242, 387);
            this.lblpforgshare.Name = "lblpforgshare";
            this.lblpforgshare.Size = new System.Drawing.Size(13, 13);
            this.lblpforgshare.TabIndex = 64;
            this.lblpforgshare.Text = "0";
            // 
            // AddSalary
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 472);
            this.Controls.Add(this.lblpforgshare);
            this.Controls.Add(this.lblpfempshare);
            this.Controls.Add(this.metroLabel11);
            this.Controls.Add(this.metroLabel10);
            this.Controls.Add(this.txtTAXRate);
            this.Controls.Add(this.metroLabel9);
            this.Controls.Add(this.cmboPaytype);
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.cmboemployee);
            this.Controls.Add(this.cmbomonth);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.dtDate);
            this.Controls.Add(this.nmyear);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.cmbtype);
            this.Controls.Add(this.metroLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AddSalary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Add Salary";
            this.Load += new System.EventHandler(this.AddSalary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nmyear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MetroFramework.Controls.MetroLabel metroLabel6;
        private System.Windows.Forms.Button btnSave;
        private MetroFramework.Controls.MetroTextBox txtNote;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox txtAmount;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroComboBox cmbtype;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private System.Windows.Forms.NumericUpDown nmyear;
        private System.Windows.Forms.DateTimePicker dtDate;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroComboBox cmbomonth;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private System.Windows.Forms.ComboBox cmboemployee;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private System.Windows.Forms.ToolTip toolTip1;
        private MetroFramework.Controls.MetroComboBox cmboPaytype;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroTextBox txtTAXRate;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private System.Windows.Forms.Label lblpfempshare;
        private System.Windows.Forms.Label lblpforgshare;
    }
}
