namespace Restpos_winform.Dashboard_Folder
{
    partial class Dashboard_Users
    {
        private System.Data.SqlClient.SqlConnection conn;
        private System.Windows.Forms.MenuStrip MnuStrip;
        private System.Windows.Forms.ToolStripMenuItem MnuStripItem;
        private System.Windows.Forms.StatusStrip statusStripSideMenu;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatuslblUserFullName;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusUsername;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusMyTask;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLogout;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusApplyLeave;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusHolidayCalendarview;
        private System.Windows.Forms.TabControl tabForms;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusNotices;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ContextMenuStrip cntMnuStrpdashboard;
        private System.Windows.Forms.ToolStripMenuItem showSideBarMenuToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripMenuToggle;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem addExpenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem myTasksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noticeBoardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem holidayViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusExpenseClaim;
        private System.Windows.Forms.ToolStripMenuItem applyLeaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusHelp;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusChatbox;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusKD;
        private System.Windows.Forms.ToolStripMenuItem lockScreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem salesRegisterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem returnItemsToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusSalesRegister;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusQueuelist;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dashboard_Users));
            this.statusStripSideMenu = new System.Windows.Forms.StatusStrip();
            this.toolStripStatuslblUserFullName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusUsername = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripMenuToggle = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusSalesRegister = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusKD = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusQueuelist = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusHelp = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusChatbox = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusMyTask = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusNotices = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusHolidayCalendarview = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusApplyLeave = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusExpenseClaim = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLogout = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabForms = new System.Windows.Forms.TabControl();
            this.cntMnuStrpdashboard = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showSideBarMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.salesRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.returnItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.kitchenDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.queueListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightNowServingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.myTasksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noticeBoardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.holidayViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.applyLeaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addExpenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.lockScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.updateSoftwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStripSideMenu.SuspendLayout();
            this.cntMnuStrpdashboard.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStripSideMenu
            // 
            this.statusStripSideMenu.BackColor = System.Drawing.Color.DarkSlateGray;
            this.statusStripSideMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.statusStripSideMenu.GripMargin = new System.Windows.Forms.Padding(20, 2, 2, 2);
            this.statusStripSideMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatuslblUserFullName,
            this.toolStripStatusUsername,
            this.toolStripMenuToggle,
            this.toolStripStatusLabel7,
            this.toolStripStatusSalesRegister,
            this.toolStripStatusKD,
            this.toolStripStatusQueuelist,
            this.toolStripStatusLabel4,
            this.toolStripStatusHelp,
            this.toolStripStatusChatbox,
            this.toolStripStatusLabel5,
            this.toolStripStatusMyTask,
            this.toolStripStatusNotices,
            this.toolStripStatusLabel2,
            this.toolStripStatusHolidayCalendarview,
            this.toolStripStatusLabel1,
            this.toolStripStatusApplyLeave,
            this.toolStripStatusExpenseClaim,
            this.toolStripStatusLabel3,
            this.toolStripStatusLogout});
            this.statusStripSideMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.statusStripSideMenu.Location = new System.Drawing.Point(0, 0);
            this.statusStripSideMenu.Name = "statusStripSideMenu";
            this.statusStripSideMenu.Size = new System.Drawing.Size(139, 702);
            this.statusStripSideMenu.TabIndex = 0;
            this.statusStripSideMenu.Text = "statusStrip1";
            // 
            // toolStripStatuslblUserFullName
            // 
            this.toolStripStatuslblUserFullName.Font = new System.Drawing.Font("Berlin Sans FB", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatuslblUserFullName.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripStatuslblUserFullName.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatuslblUserFullName.IsLink = true;
            this.toolStripStatuslblUserFullName.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.toolStripStatuslblUserFullName.LinkColor = System.Drawing.Color.White;
            this.toolStripStatuslblUserFullName.Name = "toolStripStatuslblUserFullName";
            this.toolStripStatuslblUserFullName.Size = new System.Drawing.Size(134, 18);
            this.toolStripStatuslblUserFullName.Text = "Sample User";
            this.toolStripStatuslblUserFullName.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripStatuslblUserFullName.Click += new System.EventHandler(this.toolStripStatuslblUserFullName_Click);
            // 
            // toolStripStatusUsername
            // 
            this.toolStripStatusUsername.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.toolStripStatusUsername.Name = "toolStripStatusUsername";
            this.toolStripStatusUsername.Size = new System.Drawing.Size(134, 15);
            this.toolStripStatusUsername.Text = "Admin";
            this.toolStripStatusUsername.Click += new System.EventHandler(this.toolStripStatuslblUserFullName_Click);
            // 
            // toolStripMenuToggle
            // 
            this.toolStripMenuToggle.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.toolStripMenuToggle.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuToggle.Image")));
            this.toolStripMenuToggle.Name = "toolStripMenuToggle";
            this.toolStripMenuToggle.Size = new System.Drawing.Size(134, 16);
            this.toolStripMenuToggle.Click += new System.EventHandler(this.toolStripMenuToggle_Click);
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(134, 15);
            this.toolStripStatusLabel7.Text = "_________________________";
            // 
            // toolStripStatusSalesRegister
            // 
            this.toolStripStatusSalesRegister.ActiveLinkColor = System.Drawing.Color.Peru;
            this.toolStripStatusSalesRegister.Font = new System.Drawing.Font("Berlin Sans FB", 11F);
            this.toolStripStatusSalesRegister.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripStatusSalesRegister.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusSalesRegister.Image")));
            this.toolStripStatusSalesRegister.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusSalesRegister.IsLink = true;
            this.toolStripStatusSalesRegister.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.toolStripStatusSalesRegister.LinkColor = System.Drawing.Color.White;
            this.toolStripStatusSalesRegister.Name = "toolStripStatusSalesRegister";
            this.toolStripStatusSalesRegister.Size = new System.Drawing.Size(134, 48);
            this.toolStripStatusSalesRegister.Text = "Sales Register";
            this.toolStripStatusSalesRegister.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusSalesRegister.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.toolStripStatusSalesRegister.Click += new System.EventHandler(this.salesRegisterToolStripMenuItem_Click);
            // 
            // toolStripStatusKD
            // 
            this.toolStripStatusKD.Font = new System.Drawing.Font("Berlin Sans FB", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusKD.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripStatusKD.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusKD.Image")));
            this.toolStripStatusKD.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusKD.IsLink = true;
            this.toolStripStatusKD.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.toolStripStatusKD.LinkColor = System.Drawing.Color.White;
            this.toolStripStatusKD.Name = "toolStripStatusKD";
            this.toolStripStatusKD.Size = new System.Drawing.Size(134, 32);
            this.toolStripStatusKD.Text = "Kitchen Display";
            this.toolStripStatusKD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusKD.ToolTipText = "Print Receipt";
            this.toolStripStatusKD.VisitedLinkColor = System.Drawing.Color.Yellow;
            this.toolStripStatusKD.Click += new System.EventHandler(this.toolStripStatusKD_Click);
            // 
            // toolStripStatusQueuelist
            // 
            this.toolStripStatusQueuelist.Font = new System.Drawing.Font("Berlin Sans FB", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusQueuelist.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripStatusQueuelist.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusQueuelist.Image")));
            this.toolStripStatusQueuelist.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusQueuelist.IsLink = true;
            this.toolStripStatusQueuelist.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.toolStripStatusQueuelist.LinkColor = System.Drawing.Color.White;
            this.toolStripStatusQueuelist.Name = "toolStripStatusQueuelist";
            this.toolStripStatusQueuelist.Size = new System.Drawing.Size(134, 32);
            this.toolStripStatusQueuelist.Text = "Queue List";
            this.toolStripStatusQueuelist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusQueuelist.ToolTipText = "Print Receipt";
            this.toolStripStatusQueuelist.VisitedLinkColor = System.Drawing.Color.Yellow;
            this.toolStripStatusQueuelist.Click += new System.EventHandler(this.toolStripStatusQueuelist_Click);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(134, 15);
            this.toolStripStatusLabel4.Text = "_________________________";
            // 
            // toolStripStatusHelp
            // 
            this.toolStripStatusHelp.Font = new System.Drawing.Font("Berlin Sans FB", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusHelp.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripStatusHelp.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusHelp.Image")));
            this.toolStripStatusHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusHelp.IsLink = true;
            this.toolStripStatusHelp.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.toolStripStatusHelp.LinkColor = System.Drawing.Color.White;
            this.toolStripStatusHelp.Name = "toolStripStatusHelp";
            this.toolStripStatusHelp.Size = new System.Drawing.Size(134, 24);
            this.toolStripStatusHelp.Text = "   Help     ";
            this.toolStripStatusHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusHelp.VisitedLinkColor = System.Drawing.Color.Yellow;
            this.toolStripStatusHelp.Click += new System.EventHandler(this.toolStripStatusHelp_Click);
            // 
            // toolStripStatusChatbox
            // 
            this.toolStripStatusChatbox.Font = new System.Drawing.Font("Berlin Sans FB", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusChatbox.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripStatusChatbox.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusChatbox.Image")));
            this.toolStripStatusChatbox.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusChatbox.IsLink = true;
            this.toolStripStatusChatbox.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.toolStripStatusChatbox.LinkColor = System.Drawing.Color.White;
            this.toolStripStatusChatbox.Name = "toolStripStatusChatbox";
            this.toolStripStatusChatbox.Size = new System.Drawing.Size(134, 24);
            this.toolStripStatusChatbox.Text = "   Chat     ";
            this.toolStripStatusChatbox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusChatbox.VisitedLinkColor = System.Drawing.Color.Yellow;
            this.toolStripStatusChatbox.Click += new System.EventHandler(this.toolStripStatusChatbox_Click);
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(134, 15);
            this.toolStripStatusLabel5.Text = "_________________________";
            // 
            // toolStripStatusMyTask
            // 
            this.toolStripStatusMyTask.ActiveLinkColor = System.Drawing.Color.Peru;
            this.toolStripStatusMyTask.Font = new System.Drawing.Font("Berlin Sans FB", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusMyTask.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripStatusMyTask.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusMyTask.Image")));
            this.toolStripStatusMyTask.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusMyTask.IsLink = true;
            this.toolStripStatusMyTask.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.toolStripStatusMyTask.LinkColor = System.Drawing.Color.White;
            this.toolStripStatusMyTask.Name = "toolStripStatusMyTask";
            this.toolStripStatusMyTask.Size = new System.Drawing.Size(134, 48);
            this.toolStripStatusMyTask.Text = "My Task      ";
            this.toolStripStatusMyTask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusMyTask.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.toolStripStatusMyTask.Click += new System.EventHandler(this.toolStripStatusMyTask_Click);
            // 
            // toolStripStatusNotices
            // 
            this.toolStripStatusNotices.ActiveLinkColor = System.Drawing.Color.Peru;
            this.toolStripStatusNotices.Font = new System.Drawing.Font("Berlin Sans FB", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusNotices.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripStatusNotices.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusNotices.Image")));
            this.toolStripStatusNotices.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusNotices.IsLink = true;
            this.toolStripStatusNotices.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.toolStripStatusNotices.LinkColor = System.Drawing.Color.White;
            this.toolStripStatusNotices.Name = "toolStripStatusNotices";
            this.toolStripStatusNotices.Size = new System.Drawing.Size(134, 48);
            this.toolStripStatusNotices.Text = "Notice     ";
            this.toolStripStatusNotices.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusNotices.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.toolStripStatusNotices.Click += new System.EventHandler(this.toolStripStatusNotices_Click);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(134, 15);
            this.toolStripStatusLabel2.Text = "_________________________";
            // 
            // toolStripStatusHolidayCalendarview
            // 
            this.toolStripStatusHolidayCalendarview.Font = new System.Drawing.Font("Berlin Sans FB", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusHolidayCalendarview.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripStatusHolidayCalendarview.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusHolidayCalendarview.Image")));
            this.toolStripStatusHolidayCalendarview.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusHolidayCalendarview.IsLink = true;
            this.toolStripStatusHolidayCalendarview.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.toolStripStatusHolidayCalendarview.LinkColor = System.Drawing.Color.White;
            this.toolStripStatusHolidayCalendarview.Name = "toolStripStatusHolidayCalendarview";
            this.toolStripStatusHolidayCalendarview.Size = new System.Drawing.Size(134, 48);
            this.toolStripStatusHolidayCalendarview.Text = "Holidays ";
            this.toolStripStatusHolidayCalendarview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusHolidayCalendarview.ToolTipText = "Print Receipt";
            this.toolStripStatusHolidayCalendarview.VisitedLinkColor = System.Drawing.Color.Yellow;
            this.toolStripStatusHolidayCalendarview.Click += new System.EventHandler(this.toolStripStatusHolidayCalendarview_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(134, 15);
            this.toolStripStatusLabel1.Text = "_________________________";
            // 
            // toolStripStatusApplyLeave
            // 
            this.toolStripStatusApplyLeave.Font = new System.Drawing.Font("Berlin Sans FB", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusApplyLeave.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripStatusApplyLeave.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusApplyLeave.Image")));
            this.toolStripStatusApplyLeave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusApplyLeave.IsLink = true;
            this.toolStripStatusApplyLeave.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.toolStripStatusApplyLeave.LinkColor = System.Drawing.Color.White;
            this.toolStripStatusApplyLeave.Name = "toolStripStatusApplyLeave";
            this.toolStripStatusApplyLeave.Size = new System.Drawing.Size(134, 32);
            this.toolStripStatusApplyLeave.Text = "Apply Leave  ";
            this.toolStripStatusApplyLeave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusApplyLeave.VisitedLinkColor = System.Drawing.Color.Yellow;
            this.toolStripStatusApplyLeave.Click += new System.EventHandler(this.toolStripStatusApplyLeave_Click);
            // 
            // toolStripStatusExpenseClaim
            // 
            this.toolStripStatusExpenseClaim.Font = new System.Drawing.Font("Berlin Sans FB", 12F);
            this.toolStripStatusExpenseClaim.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripStatusExpenseClaim.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusExpenseClaim.Image")));
            this.toolStripStatusExpenseClaim.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusExpenseClaim.IsLink = true;
            this.toolStripStatusExpenseClaim.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.toolStripStatusExpenseClaim.LinkColor = System.Drawing.Color.White;
            this.toolStripStatusExpenseClaim.Name = "toolStripStatusExpenseClaim";
            this.toolStripStatusExpenseClaim.Size = new System.Drawing.Size(134, 24);
            this.toolStripStatusExpenseClaim.Text = "Expense Claim";
            this.toolStripStatusExpenseClaim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusExpenseClaim.VisitedLinkColor = System.Drawing.Color.Yellow;
            this.toolStripStatusExpenseClaim.Click += new System.EventHandler(this.toolStripStatusExpenseClaim_Click);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(134, 15);
            this.toolStripStatusLabel3.Text = "_________________________";
            // 
            // toolStripStatusLogout
            // 
            this.toolStripStatusLogout.Font = new System.Drawing.Font("Berlin Sans FB", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLogout.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripStatusLogout.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLogout.Image")));
            this.toolStripStatusLogout.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusLogout.IsLink = true;
            this.toolStripStatusLogout.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.toolStripStatusLogout.LinkColor = System.Drawing.Color.White;
            this.toolStripStatusLogout.Name = "toolStripStatusLogout";
            this.toolStripStatusLogout.Size = new System.Drawing.Size(134, 24);
            this.toolStripStatusLogout.Text = "Log Out       ";
            this.toolStripStatusLogout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusLogout.VisitedLinkColor = System.Drawing.Color.Yellow;
            this.toolStripStatusLogout.Click += new System.EventHandler(this.toolStripStatusLogout_Click);
            // 
            // tabForms
            // 
            this.tabForms.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabForms.Location = new System.Drawing.Point(139, 0);
            this.tabForms.Name = "tabForms";
            this.tabForms.SelectedIndex = 0;
            this.tabForms.Size = new System.Drawing.Size(1016, 24);
            this.tabForms.TabIndex = 3;
            this.tabForms.Tag = "";
            this.tabForms.Visible = false;
            this.tabForms.SelectedIndexChanged += new System.EventHandler(this.tabForms_SelectedIndexChanged);
            // 
            // cntMnuStrpdashboard
            // 
            this.cntMnuStrpdashboard.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showSideBarMenuToolStripMenuItem,
            this.toolStripSeparator6,
            this.salesRegisterToolStripMenuItem,
            this.returnItemsToolStripMenuItem,
            this.toolStripSeparator1,
            this.helpToolStripMenuItem,
            this.updateSoftwareToolStripMenuItem,
            this.toolStripSeparator2,
            this.kitchenDisplayToolStripMenuItem,
            this.queueListToolStripMenuItem,
            this.rightNowServingToolStripMenuItem,
            this.toolStripSeparator7,
            this.myTasksToolStripMenuItem,
            this.noticeBoardToolStripMenuItem,
            this.toolStripSeparator3,
            this.holidayViewToolStripMenuItem,
            this.toolStripSeparator5,
            this.applyLeaveToolStripMenuItem,
            this.addExpenseToolStripMenuItem,
            this.toolStripSeparator4,
            this.lockScreenToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.cntMnuStrpdashboard.Name = "cntMnuStrpdashboard";
            this.cntMnuStrpdashboard.Size = new System.Drawing.Size(181, 398);
            // 
            // showSideBarMenuToolStripMenuItem
            // 
            this.showSideBarMenuToolStripMenuItem.Checked = true;
            this.showSideBarMenuToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showSideBarMenuToolStripMenuItem.Name = "showSideBarMenuToolStripMenuItem";
            this.showSideBarMenuToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.showSideBarMenuToolStripMenuItem.Text = "Show sidebar menu";
            this.showSideBarMenuToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuToggle_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(177, 6);
            // 
            // salesRegisterToolStripMenuItem
            // 
            this.salesRegisterToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("salesRegisterToolStripMenuItem.Image")));
            this.salesRegisterToolStripMenuItem.Name = "salesRegisterToolStripMenuItem";
            this.salesRegisterToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.salesRegisterToolStripMenuItem.Text = "Sales Register";
            this.salesRegisterToolStripMenuItem.Click += new System.EventHandler(this.salesRegisterToolStripMenuItem_Click);
            // 
            // returnItemsToolStripMenuItem
            // 
            this.returnItemsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("returnItemsToolStripMenuItem.Image")));
            this.returnItemsToolStripMenuItem.Name = "returnItemsToolStripMenuItem";
            this.returnItemsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.returnItemsToolStripMenuItem.Text = "Return items";
            this.returnItemsToolStripMenuItem.Click += new System.EventHandler(this.returnItemsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripMenuItem.Image")));
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Shift)));
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.toolStripStatusHelp_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // kitchenDisplayToolStripMenuItem
            // 
            this.kitchenDisplayToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("kitchenDisplayToolStripMenuItem.Image")));
            this.kitchenDisplayToolStripMenuItem.Name = "kitchenDisplayToolStripMenuItem";
            this.kitchenDisplayToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.kitchenDisplayToolStripMenuItem.Text = "Kitchen Display";
            this.kitchenDisplayToolStripMenuItem.Click += new System.EventHandler(this.toolStripStatusKD_Click);
            // 
            // queueListToolStripMenuItem
            // 
            this.queueListToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("queueListToolStripMenuItem.Image")));
            this.queueListToolStripMenuItem.Name = "queueListToolStripMenuItem";
            this.queueListToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.queueListToolStripMenuItem.Text = "Queue List";
            this.queueListToolStripMenuItem.Click += new System.EventHandler(this.toolStripStatusQueuelist_Click);
            // 
            // rightNowServingToolStripMenuItem
            // 
            this.rightNowServingToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("rightNowServingToolStripMenuItem.Image")));
            this.rightNowServingToolStripMenuItem.Name = "rightNowServingToolStripMenuItem";
            this.rightNowServingToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.rightNowServingToolStripMenuItem.Text = "Right Now serving";
            this.rightNowServingToolStripMenuItem.Click += new System.EventHandler(this.rightNowServingToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(177, 6);
            // 
            // myTasksToolStripMenuItem
            // 
            this.myTasksToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("myTasksToolStripMenuItem.Image")));
            this.myTasksToolStripMenuItem.Name = "myTasksToolStripMenuItem";
            this.myTasksToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.myTasksToolStripMenuItem.Text = "My Tasks";
            this.myTasksToolStripMenuItem.Click += new System.EventHandler(this.toolStripStatusMyTask_Click);
            // 
            // noticeBoardToolStripMenuItem
            // 
            this.noticeBoardToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("noticeBoardToolStripMenuItem.Image")));
            this.noticeBoardToolStripMenuItem.Name = "noticeBoardToolStripMenuItem";
            this.noticeBoardToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.noticeBoardToolStripMenuItem.Text = "Notice Board";
            this.noticeBoardToolStripMenuItem.Click += new System.EventHandler(this.toolStripStatusNotices_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
            // 
            // holidayViewToolStripMenuItem
            // 
            this.holidayViewToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("holidayViewToolStripMenuItem.Image")));
            this.holidayViewToolStripMenuItem.Name = "holidayViewToolStripMenuItem";
            this.holidayViewToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.holidayViewToolStripMenuItem.Text = "Holiday View";
            this.holidayViewToolStripMenuItem.Click += new System.EventHandler(this.toolStripStatusHolidayCalendarview_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(177, 6);
            // 
            // applyLeaveToolStripMenuItem
            // 
            this.applyLeaveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("applyLeaveToolStripMenuItem.Image")));
            this.applyLeaveToolStripMenuItem.Name = "applyLeaveToolStripMenuItem";
            this.applyLeaveToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.applyLeaveToolStripMenuItem.Text = "Apply Leave";
            this.applyLeaveToolStripMenuItem.Click += new System.EventHandler(this.toolStripStatusApplyLeave_Click);
            // 
            // addExpenseToolStripMenuItem
            // 
            this.addExpenseToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addExpenseToolStripMenuItem.Image")));
            this.addExpenseToolStripMenuItem.Name = "addExpenseToolStripMenuItem";
            this.addExpenseToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.addExpenseToolStripMenuItem.Text = "Expense Claim";
            this.addExpenseToolStripMenuItem.Click += new System.EventHandler(this.toolStripStatusExpenseClaim_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(177, 6);
            // 
            // lockScreenToolStripMenuItem
            // 
            this.lockScreenToolStripMenuItem.Name = "lockScreenToolStripMenuItem";
            this.lockScreenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Alt)));
            this.lockScreenToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.lockScreenToolStripMenuItem.Text = "Lock Screen";
            this.lockScreenToolStripMenuItem.Click += new System.EventHandler(this.lockScreenToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.toolStripStatusLogout_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.BalloonTipText = "yu";
            this.notifyIcon1.BalloonTipTitle = "tyu";
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // updateSoftwareToolStripMenuItem
            // 
            this.updateSoftwareToolStripMenuItem.Name = "updateSoftwareToolStripMenuItem";
            this.updateSoftwareToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.updateSoftwareToolStripMenuItem.Text = "Update Software";
            this.updateSoftwareToolStripMenuItem.Click += new System.EventHandler(this.updateSoftwareToolStripMenuItem_Click);
            // 
            // Dashboard_Users
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1155, 702);
            this.ContextMenuStrip = this.cntMnuStrpdashboard;
            this.Controls.Add(this.tabForms);
            this.Controls.Add(this.statusStripSideMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Dashboard_Users";
            this.Text = "Dashboard Users";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Dashboard_Users_FormClosing);
            this.Load += new System.EventHandler(this.Dashboard_Users_Load);
            this.MdiChildActivate += new System.EventHandler(this.Dashboard_Users_MdiChildActivate);
            this.statusStripSideMenu.ResumeLayout(false);
            this.statusStripSideMenu.PerformLayout();
            this.cntMnuStrpdashboard.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.ToolStripMenuItem queueListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rightNowServingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kitchenDisplayToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem updateSoftwareToolStripMenuItem;
    }
}
