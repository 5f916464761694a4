namespace Restpos_winform.Expenses
{
    partial class AddNewExpenses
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
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.txtAmount = new MetroFramework.Controls.MetroTextBox();
            this.txtNote = new MetroFramework.Controls.MetroTextBox();
            this.metroToolTip1 = new MetroFramework.Components.MetroToolTip();
            this.txtAttachmentFileName = new MetroFramework.Controls.MetroTextBox();
            this.txtexpensetitle = new MetroFramework.Controls.MetroTextBox();
            this.cmbtype = new MetroFramework.Controls.MetroComboBox();
            this.btnbrowse = new MetroFramework.Controls.MetroButton();
            this.lblfilelength = new System.Windows.Forms.Label();
            this.lblsize = new System.Windows.Forms.Label();
            this.picfile = new System.Windows.Forms.PictureBox();
            this.dtEntrydatetime = new System.Windows.Forms.DateTimePicker();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.lblempid = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtassignEmp = new System.Windows.Forms.TextBox();
            this.lblID = new System.Windows.Forms.Label();
            this.lblExtension = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picfile)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnSave.Location = new System.Drawing.Point(314, 309);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(380, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroLabel2.Location = new System.Drawing.Point(23, 140);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(100, 19);
            this.metroLabel2.TabIndex = 12;
            this.metroLabel2.Text = "Expense Type: *";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(23, 193);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(69, 19);
            this.metroLabel3.TabIndex = 17;
            this.metroLabel3.Text = "Amount: *";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(23, 87);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(39, 19);
            this.metroLabel4.TabIndex = 15;
            this.metroLabel4.Text = "Date:";
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(314, 140);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(41, 19);
            this.metroLabel8.TabIndex = 27;
            this.metroLabel8.Text = "Note:";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.White;
            this.txtAmount.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtAmount.Lines = new string[0];
            this.txtAmount.Location = new System.Drawing.Point(23, 215);
            this.txtAmount.MaxLength = 32767;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.PasswordChar = '\0';
            this.txtAmount.PromptText = "500";
            this.txtAmount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAmount.SelectedText = "";
            this.txtAmount.Size = new System.Drawing.Size(264, 29);
            this.txtAmount.Style = MetroFramework.MetroColorStyle.White;
            this.txtAmount.TabIndex = 2;
            this.metroToolTip1.SetToolTip(this.txtAmount, "Input Income Amount");
            this.txtAmount.UseCustomBackColor = true;
            this.txtAmount.UseSelectable = true;
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            // 
            // txtNote
            // 
            this.txtNote.BackColor = System.Drawing.Color.White;
            this.txtNote.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtNote.Lines = new string[0];
            this.txtNote.Location = new System.Drawing.Point(314, 162);
            this.txtNote.MaxLength = 32767;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.PasswordChar = '\0';
            this.txtNote.PromptText = "Note";
            this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNote.SelectedText = "";
            this.txtNote.Size = new System.Drawing.Size(380, 82);
            this.txtNote.Style = MetroFramework.MetroColorStyle.White;
            this.txtNote.TabIndex = 6;
            this.metroToolTip1.SetToolTip(this.txtNote, "Expense reason");
            this.txtNote.UseCustomBackColor = true;
            this.txtNote.UseSelectable = true;
            // 
            // metroToolTip1
            // 
            this.metroToolTip1.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroToolTip1.StyleManager = null;
            this.metroToolTip1.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // txtAttachmentFileName
            // 
            this.txtAttachmentFileName.BackColor = System.Drawing.Color.White;
            this.txtAttachmentFileName.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtAttachmentFileName.Lines = new string[0];
            this.txtAttachmentFileName.Location = new System.Drawing.Point(23, 263);
            this.txtAttachmentFileName.MaxLength = 32767;
            this.txtAttachmentFileName.Name = "txtAttachmentFileName";
            this.txtAttachmentFileName.PasswordChar = '\0';
            this.txtAttachmentFileName.PromptText = "Select file";
            this.txtAttachmentFileName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAttachmentFileName.SelectedText = "";
            this.txtAttachmentFileName.Size = new System.Drawing.Size(264, 29);
            this.txtAttachmentFileName.Style = MetroFramework.MetroColorStyle.White;
            this.txtAttachmentFileName.TabIndex = 3;
            this.metroToolTip1.SetToolTip(this.txtAttachmentFileName, "Select file");
            this.txtAttachmentFileName.UseCustomBackColor = true;
            this.txtAttachmentFileName.UseSelectable = true;
            this.txtAttachmentFileName.Click += new System.EventHandler(this.btnbrowse_Click);
            // 
            // txtexpensetitle
            // 
            this.txtexpensetitle.BackColor = System.Drawing.Color.White;
            this.txtexpensetitle.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtexpensetitle.Lines = new string[0];
            this.txtexpensetitle.Location = new System.Drawing.Point(314, 109);
            this.txtexpensetitle.MaxLength = 32767;
            this.txtexpensetitle.Name = "txtexpensetitle";
            this.txtexpensetitle.PasswordChar = '\0';
            this.txtexpensetitle.PromptText = "Title";
            this.txtexpensetitle.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtexpensetitle.SelectedText = "";
            this.txtexpensetitle.Size = new System.Drawing.Size(380, 29);
            this.txtexpensetitle.Style = MetroFramework.MetroColorStyle.White;
            this.txtexpensetitle.TabIndex = 5;
            this.metroToolTip1.SetToolTip(this.txtexpensetitle, "Expense title ");
            this.txtexpensetitle.UseCustomBackColor = true;
            this.txtexpensetitle.UseSelectable = true;
            // 
            // cmbtype
            // 
            this.cmbtype.FormattingEnabled = true;
            this.cmbtype.ItemHeight = 23;
            this.cmbtype.Items.AddRange(new object[] {
            " "});
            this.cmbtype.Location = new System.Drawing.Point(23, 162);
            this.cmbtype.Name = "cmbtype";
            this.cmbtype.PromptText = "Expense Type";
            this.cmbtype.Size = new System.Drawing.Size(264, 29);
            this.cmbtype.TabIndex = 1;
            this.cmbtype.UseSelectable = true;
            // 
            // btnbrowse
            // 
            this.btnbrowse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnbrowse.Location = new System.Drawing.Point(23, 309);
            this.btnbrowse.Name = "btnbrowse";
            this.btnbrowse.Size = new System.Drawing.Size(264, 23);
            this.btnbrowse.TabIndex = 4;
            this.btnbrowse.Text = "Browse";
            this.btnbrowse.UseSelectable = true;
            this.btnbrowse.Click += new System.EventHandler(this.btnbrowse_Click);
            // 
            // lblfilelength
            // 
            this.lblfilelength.AutoSize = true;
            this.lblfilelength.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.25F);
            this.lblfilelength.Location = new System.Drawing.Point(21, 339);
            this.lblfilelength.Name = "lblfilelength";
            this.lblfilelength.Size = new System.Drawing.Size(13, 7);
            this.lblfilelength.TabIndex = 33;
            this.lblfilelength.Text = "000";
            // 
            // lblsize
            // 
            this.lblsize.AutoSize = true;
            this.lblsize.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.25F);
            this.lblsize.Location = new System.Drawing.Point(274, 339);
            this.lblsize.Name = "lblsize";
            this.lblsize.Size = new System.Drawing.Size(13, 7);
            this.lblsize.TabIndex = 34;
            this.lblsize.Text = "179";
            // 
            // picfile
            // 
            this.picfile.Location = new System.Drawing.Point(314, 336);
            this.picfile.Name = "picfile";
            this.picfile.Size = new System.Drawing.Size(380, 10);
            this.picfile.TabIndex = 35;
            this.picfile.TabStop = false;
            this.picfile.Visible = false;
            // 
            // dtEntrydatetime
            // 
            this.dtEntrydatetime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtEntrydatetime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.dtEntrydatetime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEntrydatetime.Location = new System.Drawing.Point(23, 109);
            this.dtEntrydatetime.Name = "dtEntrydatetime";
            this.dtEntrydatetime.Size = new System.Drawing.Size(264, 23);
            this.dtEntrydatetime.TabIndex = 0;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(314, 87);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(97, 19);
            this.metroLabel1.TabIndex = 38;
            this.metroLabel1.Text = "Expense Title: *";
            // 
            // lblempid
            // 
            this.lblempid.AutoSize = true;
            this.lblempid.Location = new System.Drawing.Point(374, 249);
            this.lblempid.Name = "lblempid";
            this.lblempid.Size = new System.Drawing.Size(10, 13);
            this.lblempid.TabIndex = 151;
            this.lblempid.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(311, 249);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 150;
            this.label2.Text = "Employee";
            // 
            // txtassignEmp
            // 
            this.txtassignEmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtassignEmp.Location = new System.Drawing.Point(314, 268);
            this.txtassignEmp.Name = "txtassignEmp";
            this.txtassignEmp.Size = new System.Drawing.Size(380, 24);
            this.txtassignEmp.TabIndex = 149;
            this.txtassignEmp.TextChanged += new System.EventHandler(this.txtassignEmp_TextChanged);
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F);
            this.lblID.Location = new System.Drawing.Point(23, 70);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(8, 12);
            this.lblID.TabIndex = 153;
            this.lblID.Text = "-";
            // 
            // lblExtension
            // 
            this.lblExtension.AutoSize = true;
            this.lblExtension.BackColor = System.Drawing.Color.Transparent;
            this.lblExtension.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.25F);
            this.lblExtension.Location = new System.Drawing.Point(131, 339);
            this.lblExtension.Name = "lblExtension";
            this.lblExtension.Size = new System.Drawing.Size(13, 7);
            this.lblExtension.TabIndex = 154;
            this.lblExtension.Text = "000";
            // 
            // AddNewExpenses
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 384);
            this.Controls.Add(this.lblExtension);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.lblempid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtassignEmp);
            this.Controls.Add(this.txtexpensetitle);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.dtEntrydatetime);
            this.Controls.Add(this.picfile);
            this.Controls.Add(this.lblsize);
            this.Controls.Add(this.lblfilelength);
            this.Controls.Add(this.txtAttachmentFileName);
            this.Controls.Add(this.btnbrowse);
            this.Controls.Add(this.cmbtype);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.metroLabel2);
            this.MaximizeBox = false;
            this.Name = "AddNewExpenses";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Apply New Expense";
            this.Load += new System.EventHandler(this.AddNewExpenses_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picfile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroTextBox txtAmount;
        private MetroFramework.Controls.MetroTextBox txtNote;
        private MetroFramework.Components.MetroToolTip metroToolTip1;
        private MetroFramework.Controls.MetroComboBox cmbtype;
        private MetroFramework.Controls.MetroButton btnbrowse;
        private MetroFramework.Controls.MetroTextBox txtAttachmentFileName;
        private System.Windows.Forms.Label lblfilelength;
        private System.Windows.Forms.Label lblsize;
        private System.Windows.Forms.PictureBox picfile;
        private System.Windows.Forms.DateTimePicker dtEntrydatetime;
        private MetroFramework.Controls.MetroTextBox txtexpensetitle;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private System.Windows.Forms.Label lblempid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtassignEmp;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblExtension;
    }
}
