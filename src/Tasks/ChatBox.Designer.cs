namespace Restpos_winform.Tasks
{
    partial class ChatBox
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChatBox));
            this.splitContainerRoommain = new System.Windows.Forms.SplitContainer();
            this.splitContainerchatlogsandtopname = new System.Windows.Forms.SplitContainer();
            this.lbluid = new System.Windows.Forms.Label();
            this.lstboxchatlogs = new System.Windows.Forms.ListBox();
            this.txtmessage = new MetroFramework.Controls.MetroTextBox();
            this.timerchatlogautoupdate = new System.Windows.Forms.Timer(this.components);
            this.splitContainerListmain = new System.Windows.Forms.SplitContainer();
            this.txtsearch = new MetroFramework.Controls.MetroTextBox();
            this.flowLayoutPanelchatlogs = new System.Windows.Forms.FlowLayoutPanel();
            this.splitContainerlistandroom = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerRoommain)).BeginInit();
            this.splitContainerRoommain.Panel1.SuspendLayout();
            this.splitContainerRoommain.Panel2.SuspendLayout();
            this.splitContainerRoommain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerchatlogsandtopname)).BeginInit();
            this.splitContainerchatlogsandtopname.Panel1.SuspendLayout();
            this.splitContainerchatlogsandtopname.Panel2.SuspendLayout();
            this.splitContainerchatlogsandtopname.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerListmain)).BeginInit();
            this.splitContainerListmain.Panel1.SuspendLayout();
            this.splitContainerListmain.Panel2.SuspendLayout();
            this.splitContainerListmain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerlistandroom)).BeginInit();
            this.splitContainerlistandroom.Panel1.SuspendLayout();
            this.splitContainerlistandroom.Panel2.SuspendLayout();
            this.splitContainerlistandroom.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerRoommain
            // 
            this.splitContainerRoommain.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerRoommain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerRoommain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerRoommain.Name = "splitContainerRoommain";
            this.splitContainerRoommain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerRoommain.Panel1
            // 
            this.splitContainerRoommain.Panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splitContainerRoommain.Panel1.Controls.Add(this.splitContainerchatlogsandtopname);
            // 
            // splitContainerRoommain.Panel2
            // 
            this.splitContainerRoommain.Panel2.Controls.Add(this.txtmessage);
            this.splitContainerRoommain.Size = new System.Drawing.Size(675, 547);
            this.splitContainerRoommain.SplitterDistance = 498;
            this.splitContainerRoommain.TabIndex = 2;
            // 
            // splitContainerchatlogsandtopname
            // 
            this.splitContainerchatlogsandtopname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerchatlogsandtopname.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerchatlogsandtopname.Location = new System.Drawing.Point(0, 0);
            this.splitContainerchatlogsandtopname.Name = "splitContainerchatlogsandtopname";
            this.splitContainerchatlogsandtopname.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerchatlogsandtopname.Panel1
            // 
            this.splitContainerchatlogsandtopname.Panel1.BackColor = System.Drawing.Color.Snow;
            this.splitContainerchatlogsandtopname.Panel1.Controls.Add(this.lbluid);
            // 
            // splitContainerchatlogsandtopname.Panel2
            // 
            this.splitContainerchatlogsandtopname.Panel2.Controls.Add(this.lstboxchatlogs);
            this.splitContainerchatlogsandtopname.Size = new System.Drawing.Size(675, 498);
            this.splitContainerchatlogsandtopname.SplitterDistance = 29;
            this.splitContainerchatlogsandtopname.TabIndex = 1;
            // 
            // lbluid
            // 
            this.lbluid.AutoSize = true;
            this.lbluid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbluid.Location = new System.Drawing.Point(12, 6);
            this.lbluid.Name = "lbluid";
            this.lbluid.Size = new System.Drawing.Size(12, 16);
            this.lbluid.TabIndex = 0;
            this.lbluid.Text = ".";
            // 
            // lstboxchatlogs
            // 
            this.lstboxchatlogs.BackColor = System.Drawing.Color.Snow;
            this.lstboxchatlogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstboxchatlogs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            this.lstboxchatlogs.FormattingEnabled = true;
            this.lstboxchatlogs.ItemHeight = 20;
            this.lstboxchatlogs.Location = new System.Drawing.Point(0, 0);
            this.lstboxchatlogs.Name = "lstboxchatlogs";
            this.lstboxchatlogs.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstboxchatlogs.Size = new System.Drawing.Size(675, 465);
            this.lstboxchatlogs.TabIndex = 0;
            // 
            // txtmessage
            // 
            this.txtmessage.BackColor = System.Drawing.Color.Azure;
            this.txtmessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtmessage.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtmessage.Lines = new string[0];
            this.txtmessage.Location = new System.Drawing.Point(0, 0);
            this.txtmessage.MaxLength = 32767;
            this.txtmessage.Name = "txtmessage";
            this.txtmessage.PasswordChar = '\0';
            this.txtmessage.PromptText = "Type a message";
            this.txtmessage.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtmessage.SelectedText = "";
            this.txtmessage.Size = new System.Drawing.Size(675, 45);
            this.txtmessage.Style = MetroFramework.MetroColorStyle.White;
            this.txtmessage.TabIndex = 3;
            this.txtmessage.UseCustomBackColor = true;
            this.txtmessage.UseSelectable = true;
            this.txtmessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmessage_KeyDown);
            // 
            // timerchatlogautoupdate
            // 
            this.timerchatlogautoupdate.Enabled = true;
            this.timerchatlogautoupdate.Interval = 3000;
            this.timerchatlogautoupdate.Tick += new System.EventHandler(this.timerchatlogautoupdate_Tick);
            // 
            // splitContainerListmain
            // 
            this.splitContainerListmain.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerListmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerListmain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerListmain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerListmain.Name = "splitContainerListmain";
            this.splitContainerListmain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerListmain.Panel1
            // 
            this.splitContainerListmain.Panel1.Controls.Add(this.txtsearch);
            // 
            // splitContainerListmain.Panel2
            // 
            this.splitContainerListmain.Panel2.Controls.Add(this.flowLayoutPanelchatlogs);
            this.splitContainerListmain.Size = new System.Drawing.Size(234, 547);
            this.splitContainerListmain.SplitterDistance = 29;
            this.splitContainerListmain.TabIndex = 3;
            // 
            // txtsearch
            // 
            this.txtsearch.BackColor = System.Drawing.Color.Snow;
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
            this.txtsearch.Size = new System.Drawing.Size(234, 29);
            this.txtsearch.Style = MetroFramework.MetroColorStyle.White;
            this.txtsearch.TabIndex = 2;
            this.txtsearch.UseCustomBackColor = true;
            this.txtsearch.UseSelectable = true;
            this.txtsearch.TextChanged += new System.EventHandler(this.txtsearch_TextChanged);
            // 
            // flowLayoutPanelchatlogs
            // 
            this.flowLayoutPanelchatlogs.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanelchatlogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelchatlogs.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelchatlogs.Name = "flowLayoutPanelchatlogs";
            this.flowLayoutPanelchatlogs.Size = new System.Drawing.Size(234, 514);
            this.flowLayoutPanelchatlogs.TabIndex = 1;
            // 
            // splitContainerlistandroom
            // 
            this.splitContainerlistandroom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerlistandroom.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerlistandroom.Location = new System.Drawing.Point(20, 60);
            this.splitContainerlistandroom.Name = "splitContainerlistandroom";
            // 
            // splitContainerlistandroom.Panel1
            // 
            this.splitContainerlistandroom.Panel1.Controls.Add(this.splitContainerListmain);
            // 
            // splitContainerlistandroom.Panel2
            // 
            this.splitContainerlistandroom.Panel2.Controls.Add(this.splitContainerRoommain);
            this.splitContainerlistandroom.Size = new System.Drawing.Size(913, 547);
            this.splitContainerlistandroom.SplitterDistance = 234;
            this.splitContainerlistandroom.TabIndex = 4;
            // 
            // ChatBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 627);
            this.Controls.Add(this.splitContainerlistandroom);
            this.MaximizeBox = false;
            this.Name = "ChatBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Style = MetroFramework.MetroColorStyle.Lime;
            this.Text = "ChatBox";
            this.TopMost = true;
            this.splitContainerRoommain.Panel1.ResumeLayout(false);
            this.splitContainerRoommain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerRoommain)).EndInit();
            this.splitContainerRoommain.ResumeLayout(false);
            this.splitContainerchatlogsandtopname.Panel1.ResumeLayout(false);
            this.splitContainerchatlogsandtopname.Panel1.PerformLayout();
            this.splitContainerchatlogsandtopname.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerchatlogsandtopname)).EndInit();
            this.splitContainerchatlogsandtopname.ResumeLayout(false);
            this.splitContainerListmain.Panel1.ResumeLayout(false);
            this.splitContainerListmain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerListmain)).EndInit();
            this.splitContainerListmain.ResumeLayout(false);
            this.splitContainerlistandroom.Panel1.ResumeLayout(false);
            this.splitContainerlistandroom.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerlistandroom)).EndInit();
            this.splitContainerlistandroom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainerRoommain;
        private MetroFramework.Controls.MetroTextBox txtmessage;
        private System.Windows.Forms.ListBox lstboxchatlogs;
        private System.Windows.Forms.Timer timerchatlogautoupdate;
        private System.Windows.Forms.SplitContainer splitContainerListmain;
        private MetroFramework.Controls.MetroTextBox txtsearch;
        private System.Windows.Forms.SplitContainer splitContainerlistandroom;
        private System.Windows.Forms.SplitContainer splitContainerchatlogsandtopname;
        private System.Windows.Forms.Label lbluid;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelchatlogs;
    }
}
