namespace Restpos_winform.Settings
{
    partial class POS_terminal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POS_terminal));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabCtrlpanel = new System.Windows.Forms.TabControl();
            this.tabPagelist = new System.Windows.Forms.TabPage();
            this.splitContainerFullPage = new System.Windows.Forms.SplitContainer();
            this.txtsearch = new MetroFramework.Controls.MetroTextBox();
            this.dtgrdList = new System.Windows.Forms.DataGridView();
            this.tabPageNew = new System.Windows.Forms.TabPage();
            this.lblmsg = new System.Windows.Forms.Label();
            this.txtfootermsg = new System.Windows.Forms.TextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.txtdiscountrate = new System.Windows.Forms.TextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.txttaxrate = new System.Windows.Forms.TextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.txtregistrationno = new System.Windows.Forms.TextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtemailaddr = new System.Windows.Forms.TextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.txtTerminalAddress = new System.Windows.Forms.TextBox();
            this.lblID = new MetroFramework.Controls.MetroLabel();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.label4 = new System.Windows.Forms.Label();
            this.btnAddnew = new MetroFramework.Controls.MetroButton();
            this.btnClear = new MetroFramework.Controls.MetroButton();
            this.btnDelete = new MetroFramework.Controls.MetroButton();
            this.lblterminalid = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtterminalname = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtcurrencycode = new System.Windows.Forms.TextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.txtcurrencysign = new System.Windows.Forms.TextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.tabCtrlpanel.SuspendLayout();
            this.tabPagelist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFullPage)).BeginInit();
            this.splitContainerFullPage.Panel1.SuspendLayout();
            this.splitContainerFullPage.Panel2.SuspendLayout();
            this.splitContainerFullPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdList)).BeginInit();
            this.tabPageNew.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCtrlpanel
            // 
            this.tabCtrlpanel.Controls.Add(this.tabPagelist);
            this.tabCtrlpanel.Controls.Add(this.tabPageNew);
            this.tabCtrlpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrlpanel.Location = new System.Drawing.Point(20, 60);
            this.tabCtrlpanel.Name = "tabCtrlpanel";
            this.tabCtrlpanel.SelectedIndex = 0;
            this.tabCtrlpanel.Size = new System.Drawing.Size(759, 388);
            this.tabCtrlpanel.TabIndex = 7;
            // 
            // tabPagelist
            // 
            this.tabPagelist.Controls.Add(this.splitContainerFullPage);
            this.tabPagelist.Location = new System.Drawing.Point(4, 22);
            this.tabPagelist.Name = "tabPagelist";
            this.tabPagelist.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagelist.Size = new System.Drawing.Size(751, 362);
            this.tabPagelist.TabIndex = 0;
            this.tabPagelist.Text = "Terminals";
            this.tabPagelist.UseVisualStyleBackColor = true;
            // 
            // splitContainerFullPage
            // 
            this.splitContainerFullPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerFullPage.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerFullPage.Location = new System.Drawing.Point(3, 3);
            this.splitContainerFullPage.Name = "splitContainerFullPage";
            this.splitContainerFullPage.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerFullPage.Panel1.Controls.Add(this.txtsearch);
            this.splitContainerFullPage.Panel2.Controls.Add(this.dtgrdList);
            this.splitContainerFullPage.Size = new System.Drawing.Size(745, 356);
            this.splitContainerFullPage.SplitterDistance = 25;
            this.splitContainerFullPage.TabIndex = 5;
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
            this.txtsearch.Size = new System.Drawing.Size(745, 25);
            this.txtsearch.Style = MetroFramework.MetroColorStyle.White;
            this.txtsearch.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtsearch, "Search Terminal");
            this.txtsearch.UseCustomBackColor = true;
            this.txtsearch.UseSelectable = true;
            this.txtsearch.TextChanged += new System.EventHandler(this.txtsearch_TextChanged);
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
            this.dtgrdList.Size = new System.Drawing.Size(745, 327);
            this.dtgrdList.TabIndex = 1;
            this.dtgrdList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgrdList_CellClick);
            // 
            // tabPageNew
            // 
            this.tabPageNew.Controls.Add(this.metroLabel7);
            this.tabPageNew.Controls.Add(this.txtcurrencysign);
            this.tabPageNew.Controls.Add(this.txtcurrencycode);
            this.tabPageNew.Controls.Add(this.metroLabel6);
            this.tabPageNew.Controls.Add(this.lblmsg);
            this.tabPageNew.Controls.Add(this.txtfootermsg);
            this.tabPageNew.Controls.Add(this.metroLabel5);
            this.tabPageNew.Controls.Add(this.txtdiscountrate);
            this.tabPageNew.Controls.Add(this.metroLabel4);
            this.tabPageNew.Controls.Add(this.txttaxrate);
            this.tabPageNew.Controls.Add(this.metroLabel3);
            this.tabPageNew.Controls.Add(this.txtregistrationno);
            this.tabPageNew.Controls.Add(this.metroLabel2);
            this.tabPageNew.Controls.Add(this.txtemailaddr);
            this.tabPageNew.Controls.Add(this.metroLabel1);
            this.tabPageNew.Controls.Add(this.txtTerminalAddress);
            this.tabPageNew.Controls.Add(this.lblID);
            this.tabPageNew.Controls.Add(this.txtPhone);
            this.tabPageNew.Controls.Add(this.metroLabel10);
            this.tabPageNew.Controls.Add(this.btnSave);
            this.tabPageNew.Controls.Add(this.label4);
            this.tabPageNew.Controls.Add(this.btnAddnew);
            this.tabPageNew.Controls.Add(this.btnClear);
            this.tabPageNew.Controls.Add(this.btnDelete);
            this.tabPageNew.Controls.Add(this.lblterminalid);
            this.tabPageNew.Controls.Add(this.label2);
            this.tabPageNew.Controls.Add(this.txtterminalname);
            this.tabPageNew.Location = new System.Drawing.Point(4, 22);
            this.tabPageNew.Name = "tabPageNew";
            this.tabPageNew.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNew.Size = new System.Drawing.Size(751, 362);
            this.tabPageNew.TabIndex = 1;
            this.tabPageNew.Text = "Add New";
            this.tabPageNew.UseVisualStyleBackColor = true;
            // 
            // lblmsg
            // 
            this.lblmsg.AutoSize = true;
            this.lblmsg.ForeColor = System.Drawing.Color.Red;
            this.lblmsg.Location = new System.Drawing.Point(317, 341);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(10, 13);
            this.lblmsg.TabIndex = 177;
            this.lblmsg.Text = ".";
            // 
            // txtfootermsg
            // 
            this.txtfootermsg.Location = new System.Drawing.Point(317, 189);
            this.txtfootermsg.Multiline = true;
            this.txtfootermsg.Name = "txtfootermsg";
            this.txtfootermsg.Size = new System.Drawing.Size(265, 83);
            this.txtfootermsg.TabIndex = 9;
            this.toolTip1.SetToolTip(this.txtfootermsg, "Please add discount Rate\r\nif not add  Zero (00)\r\nEx: 13.00");
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(317, 166);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(106, 19);
            this.metroLabel5.TabIndex = 176;
            this.metroLabel5.Text = "Footer Message:";
            // 
            // txtdiscountrate
            // 
            this.txtdiscountrate.Location = new System.Drawing.Point(317, 137);
            this.txtdiscountrate.Name = "txtdiscountrate";
            this.txtdiscountrate.Size = new System.Drawing.Size(265, 20);
            this.txtdiscountrate.TabIndex = 8;
            this.toolTip1.SetToolTip(this.txtdiscountrate, "Please add discount Rate\r\nif not add  Zero (00)\r\nEx: 13.00");
            this.txtdiscountrate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdiscountrate_KeyPress);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(317, 114);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(107, 19);
            this.metroLabel4.TabIndex = 174;
            this.metroLabel4.Text = "Discount Rate(%)";
            // 
            // txttaxrate
            // 
            this.txttaxrate.Location = new System.Drawing.Point(317, 90);
            this.txttaxrate.Name = "txttaxrate";
            this.txttaxrate.Size = new System.Drawing.Size(265, 20);
            this.txttaxrate.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txttaxrate, "Please add TAX Rate\r\nif not add  Zero (00)\r\nEx: 13.00");
            this.txttaxrate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttaxrate_KeyPress);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(317, 67);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(80, 19);
            this.metroLabel3.TabIndex = 172;
            this.metroLabel3.Text = "TAX Rate(%)";
            // 
            // txtregistrationno
            // 
            this.txtregistrationno.Location = new System.Drawing.Point(317, 44);
            this.txtregistrationno.Name = "txtregistrationno";
            this.txtregistrationno.Size = new System.Drawing.Size(265, 20);
            this.txtregistrationno.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtregistrationno, "Please add TAX Registration no (optional)\r\nif not add  Zero (00)");
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(317, 21);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(126, 19);
            this.metroLabel2.TabIndex = 170;
            this.metroLabel2.Text = "TAX Registration no:";
            // 
            // txtemailaddr
            // 
            this.txtemailaddr.Location = new System.Drawing.Point(20, 252);
            this.txtemailaddr.Name = "txtemailaddr";
            this.txtemailaddr.Size = new System.Drawing.Size(265, 20);
            this.txtemailaddr.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtemailaddr, "Please insert Branch email address");
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(20, 226);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(44, 19);
            this.metroLabel1.TabIndex = 168;
            this.metroLabel1.Text = "Email:";
            // 
            // txtTerminalAddress
            // 
            this.txtTerminalAddress.Location = new System.Drawing.Point(20, 90);
            this.txtTerminalAddress.Multiline = true;
            this.txtTerminalAddress.Name = "txtTerminalAddress";
            this.txtTerminalAddress.Size = new System.Drawing.Size(265, 84);
            this.txtTerminalAddress.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtTerminalAddress, "Please add Branch address");
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(702, 338);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(15, 19);
            this.lblID.TabIndex = 165;
            this.lblID.Text = "-";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(20, 202);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(265, 20);
            this.txtPhone.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtPhone, "Please add terminal Phone Number");
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(20, 177);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(49, 19);
            this.metroLabel10.TabIndex = 157;
            this.metroLabel10.Text = "Phone:";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(317, 279);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(136, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label4.Location = new System.Drawing.Point(17, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(123, 17);
            this.label4.TabIndex = 156;
            this.label4.Text = "Terminal Address:";
            // 
            // btnAddnew
            // 
            this.btnAddnew.Location = new System.Drawing.Point(459, 279);
            this.btnAddnew.Name = "btnAddnew";
            this.btnAddnew.Size = new System.Drawing.Size(123, 23);
            this.btnAddnew.TabIndex = 11;
            this.btnAddnew.Text = "Add new";
            this.btnAddnew.UseSelectable = true;
            this.btnAddnew.Click += new System.EventHandler(this.btnAddnew_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnClear.Enabled = false;
            this.btnClear.Location = new System.Drawing.Point(317, 310);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(136, 23);
            this.btnClear.TabIndex = 12;
            this.btnClear.Text = "Clear";
            this.btnClear.UseSelectable = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Silver;
            this.btnDelete.Enabled = false;
            this.btnDelete.ForeColor = System.Drawing.Color.Red;
            this.btnDelete.Location = new System.Drawing.Point(459, 310);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(123, 23);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseSelectable = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblterminalid
            // 
            this.lblterminalid.AutoSize = true;
            this.lblterminalid.Location = new System.Drawing.Point(17, 11);
            this.lblterminalid.Name = "lblterminalid";
            this.lblterminalid.Size = new System.Drawing.Size(10, 13);
            this.lblterminalid.TabIndex = 148;
            this.lblterminalid.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 147;
            this.label2.Text = "Terminal name:";
            // 
            // txtterminalname
            // 
            this.txtterminalname.Location = new System.Drawing.Point(20, 44);
            this.txtterminalname.Name = "txtterminalname";
            this.txtterminalname.Size = new System.Drawing.Size(265, 20);
            this.txtterminalname.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtterminalname, "Please add Terminal Name");
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 8000;
            this.toolTip1.InitialDelay = 50;
            this.toolTip1.ReshowDelay = 10;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // txtcurrencycode
            // 
            this.txtcurrencycode.Location = new System.Drawing.Point(20, 313);
            this.txtcurrencycode.Name = "txtcurrencycode";
            this.txtcurrencycode.Size = new System.Drawing.Size(130, 20);
            this.txtcurrencycode.TabIndex = 4;
            this.toolTip1.SetToolTip(this.txtcurrencycode, "Please insert Branch Currency code\r\nExample:\r\nUSD\r\nCAD\r\nEURO\r\nGBP\r\nBDT\r\nINR\r\nAUD\r\nNZD");
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(20, 289);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(100, 19);
            this.metroLabel6.TabIndex = 179;
            this.metroLabel6.Text = "Currency Code:";
            // 
            // txtcurrencysign
            // 
            this.txtcurrencysign.Location = new System.Drawing.Point(155, 313);
            this.txtcurrencysign.Name = "txtcurrencysign";
            this.txtcurrencysign.Size = new System.Drawing.Size(130, 20);
            this.txtcurrencysign.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtcurrencysign, "Please insert Currency Sign:\r\n$");
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(155, 289);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(93, 19);
            this.metroLabel7.TabIndex = 181;
            this.metroLabel7.Text = "Currency Sign:";
            // 
            // POS_terminal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(799, 468);
            this.Controls.Add(this.tabCtrlpanel);
            this.Name = "POS_terminal";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "POS Terminal";
            this.Load += new System.EventHandler(this.POS_terminal_Load);
            this.tabCtrlpanel.ResumeLayout(false);
            this.tabPagelist.ResumeLayout(false);
            this.splitContainerFullPage.Panel1.ResumeLayout(false);
            this.splitContainerFullPage.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFullPage)).EndInit();
            this.splitContainerFullPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdList)).EndInit();
            this.tabPageNew.ResumeLayout(false);
            this.tabPageNew.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabCtrlpanel;
        private System.Windows.Forms.TabPage tabPagelist;
        private System.Windows.Forms.SplitContainer splitContainerFullPage;
        private MetroFramework.Controls.MetroTextBox txtsearch;
        private System.Windows.Forms.DataGridView dtgrdList;
        private System.Windows.Forms.TabPage tabPageNew;
        private MetroFramework.Controls.MetroLabel lblID;
        private System.Windows.Forms.TextBox txtPhone;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroButton btnSave;
        private System.Windows.Forms.Label label4;
        private MetroFramework.Controls.MetroButton btnAddnew;
        private MetroFramework.Controls.MetroButton btnClear;
        private MetroFramework.Controls.MetroButton btnDelete;
        private System.Windows.Forms.Label lblterminalid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtterminalname;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtTerminalAddress;
        private System.Windows.Forms.TextBox txtemailaddr;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private System.Windows.Forms.TextBox txtregistrationno;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private System.Windows.Forms.TextBox txttaxrate;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private System.Windows.Forms.TextBox txtdiscountrate;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private System.Windows.Forms.TextBox txtfootermsg;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private System.Windows.Forms.Label lblmsg;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private System.Windows.Forms.TextBox txtcurrencysign;
        private System.Windows.Forms.TextBox txtcurrencycode;
        private MetroFramework.Controls.MetroLabel metroLabel6;
    }
}
