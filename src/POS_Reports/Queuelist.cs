/*
 * Shows a kitchen queue board with two lists of order tokens for the current terminal: Now Serving
 * (kditem 5 or 6) and Now Preparing (kditem 4). Both lists come from vw_kitchendisplayorders,
 * keeping only rows with nonzero qty, ordered by id. The lists are built on Load and rebuilt every
 * six seconds by timer1, serving first and then preparing. A second timer updates a clock label
 * every second. Clicking a token opens KD_dialog for that receipt, and Escape and F11 switch
 * between full screen and a windowed view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Restpos_winform.POS_Reports
{
    public class Queuelist : Form
    {
        public Queuelist()
        {
            InitializeComponent();
        }

        private Timer timer1;
        private FlowLayoutPanel flowLayoutPanelNowServing;
        private ToolTip toolTip1;
        private ContextMenuStrip contextMenuStrip1;
        private SplitContainer splitContainerMain;
        private SplitContainer splitContainer2child;
        private SplitContainer splitContainerNowserving;
        private Label label1;
        private SplitContainer splitContainernowpreparing;
        private Label label2;
        private FlowLayoutPanel flowLayoutPanelNowPreparing;
        private PictureBox pictureBox1;
        private Label lbltimenow;
        private Timer timerrightnow;
        private Label lblinfolbl;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the Normal and Maximized states are handled. Escape in Normal maximizes the form
        /// and then closes it. Escape or F11 in Maximized restores a bordered window and shows the
        /// hint. F11 in Normal goes to borderless full screen. The form starts Maximized with a
        /// FixedToolWindow border, so the first F11 press restores the window. The key is always
        /// passed on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                if (this.WindowState == FormWindowState.Normal)
                {
                    lblinfolbl.Text = "";
                    this.WindowState = FormWindowState.Maximized;
                    this.Close();
                }
                else if (this.WindowState == FormWindowState.Maximized)
                {
                    lblinfolbl.Text = "Press F11 =  Full screen.";
                   this.WindowState = FormWindowState.Normal;
                    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
                }

            }
            else if (keyData == Keys.F11)
            {
                if (this.WindowState == FormWindowState.Normal)
                {
                    lblinfolbl.Text = "";
                    this.WindowState = FormWindowState.Maximized;
                    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;

                }
                else if (this.WindowState == FormWindowState.Maximized)
                {
                    lblinfolbl.Text = "Press F11 =  Full screen.";
                    this.WindowState = FormWindowState.Normal;
                    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }


        public void queuelistserving()
        {
            // The panel is rebuilt on every call. Clearing happens before the try block, so a
            // failed query leaves this list empty until the next refresh. The old buttons and
            // their fonts are disposed as they are removed.
            foreach (Control c in this.flowLayoutPanelNowServing.Controls.Cast<Control>().ToArray()) { Font f = c.Font; c.Dispose(); f.Dispose(); }
            this.flowLayoutPanelNowServing.Controls.Clear();
            try
            {
                // Any single quote in the terminal id is doubled so it cannot end the literal
                // early, and appending "" turns a null id into an empty string.
                string sql = " SELECT  * from vw_kitchendisplayorders  where shopid = '" + (UserInfo.TerminalID + "").Replace("'", "''") + "' and (( kditem = 5    and   qty != 0 )  OR ( kditem = 6    and   qty != 0 ))  order by id asc ";
                DataAccess.ExecuteSQL(sql);
                System.Data.DataTable dt = DataAccess.GetDataTable(sql);
                for (int x = 0; x < dt.Rows.Count; x++)
                    {
                        DataRow dr1 = dt.Rows[x];
                        Button btn = new Button();
                        // b_Click reads the receipt number stored here to open the order.
                        btn.Tag = dr1["ReceiptNo"];
                        btn.Click += new System.EventHandler(this.b_Click);
                        // ToolTipTitle belongs to the shared toolTip1 rather than to each button.
                        // Because the preparing list is rebuilt after this one, the preparing
                        // title ends up shown for both lists.
                        toolTip1.ToolTipTitle = "Click to Order Now Serving";
                        toolTip1.SetToolTip(btn, "Press click to serve complete");
                        btn.Size = new Size(300, 120);
                        btn.Text.PadRight(1);
                        // A new button's Text is empty, so the caption is a newline followed by
                        // the token, for example "\n17", which puts the number on the second line.
                        btn.Text = btn.Text + "\n" + dr1["tokenno"];
                        // Each button owns its own Font, which the disposal loop at the top of the
                        // next rebuild frees.
                        btn.Font = new Font("Digital-7", 35, FontStyle.Bold, GraphicsUnit.Point);
                        btn.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                        btn.TextImageRelation = TextImageRelation.ImageAboveText;
                        btn.FlatStyle = FlatStyle.Flat;
                        btn.FlatAppearance.BorderSize = 0;
                        this.flowLayoutPanelNowServing.Controls.Add(btn);
                    }

            }
            catch { }
        }
        public void queuelistPreparing()
        {
            // Clears the list the same way as queuelistserving, so a failed query also leaves this
            // list empty until the next refresh.
            foreach (Control c in this.flowLayoutPanelNowPreparing.Controls.Cast<Control>().ToArray()) { Font f = c.Font; c.Dispose(); f.Dispose(); }
            this.flowLayoutPanelNowPreparing.Controls.Clear();
            try
            {
                // Selects items with kditem 4, one stage before the serving list.
                string sql = " SELECT  * from vw_kitchendisplayorders  where shopid = '" + (UserInfo.TerminalID + "").Replace("'", "''") + "' and  kditem = 4    and   qty != 0   order by id asc ";
                DataAccess.ExecuteSQL(sql);
                System.Data.DataTable dt = DataAccess.GetDataTable(sql);

                for (int x = 0; x < dt.Rows.Count; x++)
                {
                        DataRow dr1 = dt.Rows[x];
                        Button btn = new Button();
                        btn.Tag = dr1["ReceiptNo"];
                        btn.Click += new System.EventHandler(this.b_Click);
                        toolTip1.ToolTipTitle = "Click to Order Now Preparing";
                        toolTip1.SetToolTip(btn, "Press click to Prepare and move to serve");
                        btn.Size = new Size(300, 120);
                        btn.Text.PadRight(5);
                        btn.Text = btn.Text + "\n" + dr1["tokenno"];
                        btn.Font = new Font("Arial", 25, FontStyle.Bold, GraphicsUnit.Point);
                        btn.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                        btn.TextImageRelation = TextImageRelation.ImageAboveText;
                        btn.FlatStyle = FlatStyle.Flat;
                        btn.FlatAppearance.BorderSize = 0;
                        this.flowLayoutPanelNowPreparing.Controls.Add(btn);
                    }

            }
            catch { }
        }


    

        /// <summary>
        /// The tag holds the ReceiptNo from the row. The dialog is shown modally and disposed when
        /// the using block ends.
        /// </summary>
        protected void b_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            using (KD_dialog k = new KD_dialog(btn.Tag.ToString()))
                k.ShowDialog();

        }
       
        /// <summary>
        /// Both refresh methods already catch their own errors, so this catch only covers failures
        /// outside their try blocks.
        /// </summary>
        private void Queuelist_Load(object sender, EventArgs e)
        {
            try
            {
                queuelistserving();
                queuelistPreparing();
            }
            catch { }
        }

        /// <summary>
        /// Fires every 6000 ms because timer1 is enabled in InitializeComponent. It repeats the
        /// same two refreshes as Load.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                queuelistserving();
                queuelistPreparing();
            }
            catch { }
        }

        private void timerrightnow_Tick(object sender, EventArgs e)
        {
            // Uses a 12-hour clock with an AM/PM marker, so 13:05:09 is shown as "01:05:09 PM".
            lbltimenow.Text =  DateTime.Now.ToString("hh:mm:ss tt");
        }

        /// <summary>
        /// The components container holds both timers, the tooltip and the context menu, so
        /// disposing it also stops the timers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Splits the form into a fixed 403-pixel Now Serving column on the left, then a 347-pixel
        /// Now Preparing column, then a panel holding the picture, clock and hint label. Each list
        /// column has a heading above a scrolling flow panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Queuelist));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.flowLayoutPanelNowServing = new System.Windows.Forms.FlowLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.splitContainerNowserving = new System.Windows.Forms.SplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer2child = new System.Windows.Forms.SplitContainer();
            this.splitContainernowpreparing = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.flowLayoutPanelNowPreparing = new System.Windows.Forms.FlowLayoutPanel();
            this.lbltimenow = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timerrightnow = new System.Windows.Forms.Timer(this.components);
            this.lblinfolbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerNowserving)).BeginInit();
            this.splitContainerNowserving.Panel1.SuspendLayout();
            this.splitContainerNowserving.Panel2.SuspendLayout();
            this.splitContainerNowserving.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2child)).BeginInit();
            this.splitContainer2child.Panel1.SuspendLayout();
            this.splitContainer2child.Panel2.SuspendLayout();
            this.splitContainer2child.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainernowpreparing)).BeginInit();
            this.splitContainernowpreparing.Panel1.SuspendLayout();
            this.splitContainernowpreparing.Panel2.SuspendLayout();
            this.splitContainernowpreparing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 6000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // flowLayoutPanelNowServing
            // 
            this.flowLayoutPanelNowServing.AutoScroll = true;
            this.flowLayoutPanelNowServing.BackColor = System.Drawing.Color.Black;
            this.flowLayoutPanelNowServing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelNowServing.ForeColor = System.Drawing.Color.Orange;
            this.flowLayoutPanelNowServing.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelNowServing.Name = "flowLayoutPanelNowServing";
            this.flowLayoutPanelNowServing.Size = new System.Drawing.Size(403, 573);
            this.flowLayoutPanelNowServing.TabIndex = 6;
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 800;
            this.toolTip1.AutoPopDelay = 29000;
            this.toolTip1.BackColor = System.Drawing.Color.OliveDrab;
            this.toolTip1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.toolTip1.InitialDelay = 1;
            this.toolTip1.ReshowDelay = 1;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Panel1.Controls.Add(this.splitContainerNowserving);
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainer2child);
            this.splitContainerMain.Size = new System.Drawing.Size(1006, 634);
            this.splitContainerMain.SplitterDistance = 403;
            this.splitContainerMain.TabIndex = 7;
            // 
            // splitContainerNowserving
            // 
            this.splitContainerNowserving.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerNowserving.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerNowserving.Location = new System.Drawing.Point(0, 0);
            this.splitContainerNowserving.Name = "splitContainerNowserving";
            this.splitContainerNowserving.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerNowserving.Panel1.Controls.Add(this.label1);
            this.splitContainerNowserving.Panel2.Controls.Add(this.flowLayoutPanelNowServing);
            this.splitContainerNowserving.Size = new System.Drawing.Size(403, 634);
            this.splitContainerNowserving.SplitterDistance = 57;
            this.splitContainerNowserving.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 30.25F);
            this.label1.Location = new System.Drawing.Point(12, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(255, 47);
            this.label1.TabIndex = 0;
            this.label1.Text = "Now Serving";
            // 
            // splitContainer2child
            // 
            this.splitContainer2child.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2child.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2child.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2child.Name = "splitContainer2child";
            this.splitContainer2child.Panel1.Controls.Add(this.splitContainernowpreparing);
            this.splitContainer2child.Panel2.Controls.Add(this.lblinfolbl);
            this.splitContainer2child.Panel2.Controls.Add(this.lbltimenow);
            this.splitContainer2child.Panel2.Controls.Add(this.pictureBox1);
            this.splitContainer2child.Size = new System.Drawing.Size(599, 634);
            this.splitContainer2child.SplitterDistance = 347;
            this.splitContainer2child.TabIndex = 0;
            // 
            // splitContainernowpreparing
            // 
            this.splitContainernowpreparing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainernowpreparing.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainernowpreparing.Location = new System.Drawing.Point(0, 0);
            this.splitContainernowpreparing.Name = "splitContainernowpreparing";
            this.splitContainernowpreparing.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainernowpreparing.Panel1.Controls.Add(this.label2);
            this.splitContainernowpreparing.Panel2.Controls.Add(this.flowLayoutPanelNowPreparing);
            this.splitContainernowpreparing.Size = new System.Drawing.Size(347, 634);
            this.splitContainernowpreparing.SplitterDistance = 56;
            this.splitContainernowpreparing.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 30.25F);
            this.label2.Location = new System.Drawing.Point(3, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(294, 47);
            this.label2.TabIndex = 1;
            this.label2.Text = "Now Preparing";
            // 
            // flowLayoutPanelNowPreparing
            // 
            this.flowLayoutPanelNowPreparing.AutoScroll = true;
            this.flowLayoutPanelNowPreparing.BackColor = System.Drawing.Color.Black;
            this.flowLayoutPanelNowPreparing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelNowPreparing.ForeColor = System.Drawing.Color.Orange;
            this.flowLayoutPanelNowPreparing.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelNowPreparing.Name = "flowLayoutPanelNowPreparing";
            this.flowLayoutPanelNowPreparing.Size = new System.Drawing.Size(347, 574);
            this.flowLayoutPanelNowPreparing.TabIndex = 7;
            // 
            // lbltimenow
            // 
            this.lbltimenow.AutoSize = true;
            this.lbltimenow.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.25F);
            this.lbltimenow.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.lbltimenow.Location = new System.Drawing.Point(3, 6);
            this.lbltimenow.Name = "lbltimenow";
            this.lbltimenow.Size = new System.Drawing.Size(96, 26);
            this.lbltimenow.TabIndex = 8;
            this.lbltimenow.Text = "00:00:00";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(248, 634);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // timerrightnow
            // 
            this.timerrightnow.Enabled = true;
            this.timerrightnow.Interval = 1000;
            this.timerrightnow.Tick += new System.EventHandler(this.timerrightnow_Tick);
            // 
            // lblinfolbl
            // 
            this.lblinfolbl.AutoSize = true;
            this.lblinfolbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.lblinfolbl.ForeColor = System.Drawing.Color.CadetBlue;
            this.lblinfolbl.Location = new System.Drawing.Point(5, 608);
            this.lblinfolbl.Name = "lblinfolbl";
            this.lblinfolbl.Size = new System.Drawing.Size(165, 17);
            this.lblinfolbl.TabIndex = 8;
            this.lblinfolbl.Text = "Press F11 =  Full screen.";
            // 
            // Queuelist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 634);
            this.Controls.Add(this.splitContainerMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Queuelist";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Queue List";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Queuelist_Load);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.splitContainerNowserving.Panel1.ResumeLayout(false);
            this.splitContainerNowserving.Panel1.PerformLayout();
            this.splitContainerNowserving.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerNowserving)).EndInit();
            this.splitContainerNowserving.ResumeLayout(false);
            this.splitContainer2child.Panel1.ResumeLayout(false);
            this.splitContainer2child.Panel2.ResumeLayout(false);
            this.splitContainer2child.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2child)).EndInit();
            this.splitContainer2child.ResumeLayout(false);
            this.splitContainernowpreparing.Panel1.ResumeLayout(false);
            this.splitContainernowpreparing.Panel1.PerformLayout();
            this.splitContainernowpreparing.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainernowpreparing)).EndInit();
            this.splitContainernowpreparing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
