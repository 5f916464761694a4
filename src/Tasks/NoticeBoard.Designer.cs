namespace Restpos_winform.Tasks
{
    partial class NoticeBoard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainerTasklist;
        private System.Windows.Forms.DataGridView dtgrdTasklist;
        private MetroFramework.Controls.MetroLabel lblID;

        private System.Windows.Forms.ToolTip toolTip1;

        private System.Windows.Forms.SplitContainer splitContainerFullPage;
        private System.Windows.Forms.Label label1;
        private MetroFramework.Controls.MetroTextBox txttitle;
        private MetroFramework.Controls.MetroTextBox txtDescription;
        private MetroFramework.Controls.MetroTextBox txtsearch;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoticeBoard));
            this.splitContainerTasklist = new System.Windows.Forms.SplitContainer();
            this.dtgrdTasklist = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.txttitle = new MetroFramework.Controls.MetroTextBox();
            this.txtDescription = new MetroFramework.Controls.MetroTextBox();
            this.lblID = new MetroFramework.Controls.MetroLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtsearch = new MetroFramework.Controls.MetroTextBox();
            this.splitContainerFullPage = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTasklist)).BeginInit();
            this.splitContainerTasklist.Panel1.SuspendLayout();
            this.splitContainerTasklist.Panel2.SuspendLayout();
            this.splitContainerTasklist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdTasklist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFullPage)).BeginInit();
            this.splitContainerFullPage.Panel1.SuspendLayout();
            this.splitContainerFullPage.Panel2.SuspendLayout();
            this.splitContainerFullPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerTasklist
            // 
            this.splitContainerTasklist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerTasklist.Location = new System.Drawing.Point(0, 0);
            this.splitContainerTasklist.Name = "splitContainerTasklist";
            this.splitContainerTasklist.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerTasklist.Panel1
            // 
            this.splitContainerTasklist.Panel1.Controls.Add(this.dtgrdTasklist);
            // 
            // splitContainerTasklist.Panel2
            // 
            this.splitContainerTasklist.Panel2.Controls.Add(this.label1);
            this.splitContainerTasklist.Panel2.Controls.Add(this.txttitle);
            this.splitContainerTasklist.Panel2.Controls.Add(this.txtDescription);
            this.splitContainerTasklist.Panel2.Controls.Add(this.lblID);
            this.splitContainerTasklist.Size = new System.Drawing.Size(942, 534);
            this.splitContainerTasklist.SplitterDistance = 299;
            this.splitContainerTasklist.TabIndex = 4;
            // 
            // dtgrdTasklist
            // 
            this.dtgrdTasklist.AllowUserToAddRows = false;
            this.dtgrdTasklist.AllowUserToDeleteRows = false;
            this.dtgrdTasklist.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgrdTasklist.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dtgrdTasklist.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgrdTasklist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgrdTasklist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgrdTasklist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgrdTasklist.Location = new System.Drawing.Point(0, 0);
            this.dtgrdTasklist.Name = "dtgrdTasklist";
            this.dtgrdTasklist.ReadOnly = true;
            this.dtgrdTasklist.RowHeadersVisible = false;
            this.dtgrdTasklist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgrdTasklist.Size = new System.Drawing.Size(942, 299);
            this.dtgrdTasklist.TabIndex = 1;
            this.dtgrdTasklist.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgrdTasklist_CellClick);
            this.dtgrdTasklist.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgrdTasklist_CellClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label1.Location = new System.Drawing.Point(4, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 17);
            this.label1.TabIndex = 149;
            this.label1.Text = "Notice Title:";
            // 
            // txttitle
            // 
            this.txttitle.BackColor = System.Drawing.Color.White;
            this.txttitle.Lines = new string[0];
            this.txttitle.Location = new System.Drawing.Point(7, 37);
            this.txttitle.MaxLength = 32767;
            this.txttitle.Name = "txttitle";
            this.txttitle.PasswordChar = '\0';
            this.txttitle.PromptText = "Title";
            this.txttitle.ReadOnly = true;
            this.txttitle.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txttitle.SelectedText = "";
            this.txttitle.Size = new System.Drawing.Size(925, 25);
            this.txttitle.Style = MetroFramework.MetroColorStyle.White;
            this.txttitle.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txttitle, "Insert Notice title");
            this.txttitle.UseCustomBackColor = true;
            this.txttitle.UseSelectable = true;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.White;
            this.txtDescription.Lines = new string[0];
            this.txtDescription.Location = new System.Drawing.Point(7, 69);
            this.txtDescription.MaxLength = 32767;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.PromptText = "Description ...";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDescription.SelectedText = "";
            this.txtDescription.Size = new System.Drawing.Size(925, 142);
            this.txtDescription.Style = MetroFramework.MetroColorStyle.White;
            this.txtDescription.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtDescription, "Please insert  description");
            this.txtDescription.UseCustomBackColor = true;
            this.txtDescription.UseSelectable = true;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(90, 15);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(15, 19);
            this.lblID.TabIndex = 11;
            this.lblID.Text = "-";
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
            this.txtsearch.Size = new System.Drawing.Size(942, 25);
            this.txtsearch.Style = MetroFramework.MetroColorStyle.White;
            this.txtsearch.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtsearch, "Search by Notice title  ");
            this.txtsearch.UseCustomBackColor = true;
            this.txtsearch.UseSelectable = true;
            this.txtsearch.TextChanged += new System.EventHandler(this.txtsearch_TextChanged);
            // 
            // splitContainerFullPage
            // 
            this.splitContainerFullPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerFullPage.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerFullPage.Location = new System.Drawing.Point(20, 60);
            this.splitContainerFullPage.Name = "splitContainerFullPage";
            this.splitContainerFullPage.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerFullPage.Panel1
            // 
            this.splitContainerFullPage.Panel1.Controls.Add(this.txtsearch);
            // 
            // splitContainerFullPage.Panel2
            // 
            this.splitContainerFullPage.Panel2.Controls.Add(this.splitContainerTasklist);
            this.splitContainerFullPage.Size = new System.Drawing.Size(942, 563);
            this.splitContainerFullPage.SplitterDistance = 25;
            this.splitContainerFullPage.TabIndex = 5;
            // 
            // NoticeBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 643);
            this.Controls.Add(this.splitContainerFullPage);
            this.Name = "NoticeBoard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Notice Board";
            this.TextAlign = MetroFramework.Forms.MetroFormTextAlign.Center;
            this.Load += new System.EventHandler(this.NoticeBoard_Load);
            this.splitContainerTasklist.Panel1.ResumeLayout(false);
            this.splitContainerTasklist.Panel2.ResumeLayout(false);
            this.splitContainerTasklist.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTasklist)).EndInit();
            this.splitContainerTasklist.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdTasklist)).EndInit();
            this.splitContainerFullPage.Panel1.ResumeLayout(false);
            this.splitContainerFullPage.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFullPage)).EndInit();
            this.splitContainerFullPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
