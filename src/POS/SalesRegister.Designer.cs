using System.ComponentModel;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Restpos_winform.POS
{
    partial class SalesRegister
    {
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesRegister));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainerBody = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanelTopheader = new System.Windows.Forms.TableLayoutPanel();
            this.txtBarcodeReaderBox = new MetroFramework.Controls.MetroTextBox();
            this.ComboCustID = new System.Windows.Forms.ComboBox();
            this.cmbotableno = new System.Windows.Forms.ComboBox();
            this.txtChangeAmount = new System.Windows.Forms.Label();
            this.txtDueAmount = new System.Windows.Forms.Label();
            this.splitContainerposmain = new System.Windows.Forms.SplitContainer();
            this.splitContainerCategory = new System.Windows.Forms.SplitContainer();
            this.flwLyoutCategoryPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.splitContaineritems = new System.Windows.Forms.SplitContainer();
            this.tabControlitems = new System.Windows.Forms.TabControl();
            this.tabPageitems = new System.Windows.Forms.TabPage();
            this.flowLayoutPanelItemList = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPageSauceitem = new System.Windows.Forms.TabPage();
            this.splitContainerSaucesbody = new System.Windows.Forms.SplitContainer();
            this.dgrdsaucesitems = new System.Windows.Forms.DataGridView();
            this.dgrdsaucesitemsadded = new System.Windows.Forms.DataGridView();
            this.tabPageHoldorder = new System.Windows.Forms.TabPage();
            this.dtgrdHolditemList = new System.Windows.Forms.DataGridView();
            this.dgrvSalesItemList = new System.Windows.Forms.DataGridView();
            this.splitContainerPayment = new System.Windows.Forms.SplitContainer();
            this.txttokenno = new System.Windows.Forms.TextBox();
            this.btnsplitpaidamount = new System.Windows.Forms.Button();
            this.lbloveralldiscount = new System.Windows.Forms.Label();
            this.txtpayment2 = new System.Windows.Forms.TextBox();
            this.txtpayment1 = new System.Windows.Forms.TextBox();
            this.CombPayby2 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnhold = new System.Windows.Forms.Button();
            this.btnPrintDirect = new System.Windows.Forms.Button();
            this.btnSaveOnly = new System.Windows.Forms.Button();
            this.btnSendtokitchen = new System.Windows.Forms.Button();
            this.btnPayment = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.btnSuspend = new System.Windows.Forms.Button();
            this.CombPayby = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtDiscountRate = new System.Windows.Forms.TextBox();
            this.txtPaidAmount = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.currency_Shortcuts1 = new Restpos_winform.POS.Currency_Shortcuts();
            this.panelPaymentInfo = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTotalItems = new System.Windows.Forms.Label();
            this.lblCustID = new System.Windows.Forms.Label();
            this.lblsubtotal = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lblTotalPayable = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblTotalVAT = new System.Windows.Forms.Label();
            this.lblTotalDisCount = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBody)).BeginInit();
            this.splitContainerBody.Panel1.SuspendLayout();
            this.splitContainerBody.Panel2.SuspendLayout();
            this.splitContainerBody.SuspendLayout();
            this.tableLayoutPanelTopheader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerposmain)).BeginInit();
            this.splitContainerposmain.Panel1.SuspendLayout();
            this.splitContainerposmain.Panel2.SuspendLayout();
            this.splitContainerposmain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerCategory)).BeginInit();
            this.splitContainerCategory.Panel1.SuspendLayout();
            this.splitContainerCategory.Panel2.SuspendLayout();
            this.splitContainerCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContaineritems)).BeginInit();
            this.splitContaineritems.Panel1.SuspendLayout();
            this.splitContaineritems.Panel2.SuspendLayout();
            this.splitContaineritems.SuspendLayout();
            this.tabControlitems.SuspendLayout();
            this.tabPageitems.SuspendLayout();
            this.tabPageSauceitem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSaucesbody)).BeginInit();
            this.splitContainerSaucesbody.Panel1.SuspendLayout();
            this.splitContainerSaucesbody.Panel2.SuspendLayout();
            this.splitContainerSaucesbody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrdsaucesitems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrdsaucesitemsadded)).BeginInit();
            this.tabPageHoldorder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdHolditemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrvSalesItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPayment)).BeginInit();
            this.splitContainerPayment.Panel1.SuspendLayout();
            this.splitContainerPayment.Panel2.SuspendLayout();
            this.splitContainerPayment.SuspendLayout();
            this.panelPaymentInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerBody
            // 
            this.splitContainerBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerBody.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerBody.Location = new System.Drawing.Point(0, 0);
            this.splitContainerBody.Name = "splitContainerBody";
            this.splitContainerBody.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerBody.Panel1
            // 
            this.splitContainerBody.Panel1.Controls.Add(this.tableLayoutPanelTopheader);
            // 
            // splitContainerBody.Panel2
            // 
            this.splitContainerBody.Panel2.Controls.Add(this.splitContainerposmain);
            this.splitContainerBody.Size = new System.Drawing.Size(998, 716);
            this.splitContainerBody.SplitterDistance = 30;
            this.splitContainerBody.TabIndex = 0;
            // 
            // tableLayoutPanelTopheader
            // 
            this.tableLayoutPanelTopheader.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelTopheader.ColumnCount = 5;
            this.tableLayoutPanelTopheader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 148F));
            this.tableLayoutPanelTopheader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 179F));
            this.tableLayoutPanelTopheader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tableLayoutPanelTopheader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.61597F));
            this.tableLayoutPanelTopheader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 73.38403F));
            this.tableLayoutPanelTopheader.Controls.Add(this.txtBarcodeReaderBox, 4, 0);
            this.tableLayoutPanelTopheader.Controls.Add(this.ComboCustID, 3, 0);
            this.tableLayoutPanelTopheader.Controls.Add(this.cmbotableno, 2, 0);
            this.tableLayoutPanelTopheader.Controls.Add(this.txtChangeAmount, 0, 0);
            this.tableLayoutPanelTopheader.Controls.Add(this.txtDueAmount, 1, 0);
            this.tableLayoutPanelTopheader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTopheader.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelTopheader.Name = "tableLayoutPanelTopheader";
            this.tableLayoutPanelTopheader.RowCount = 1;
            this.tableLayoutPanelTopheader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTopheader.Size = new System.Drawing.Size(998, 30);
            this.tableLayoutPanelTopheader.TabIndex = 0;
            // 
            // txtBarcodeReaderBox
            // 
            this.txtBarcodeReaderBox.BackColor = System.Drawing.Color.White;
            this.txtBarcodeReaderBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBarcodeReaderBox.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtBarcodeReaderBox.Icon = ((System.Drawing.Image)(resources.GetObject("txtBarcodeReaderBox.Icon")));
            this.txtBarcodeReaderBox.Lines = new string[0];
            this.txtBarcodeReaderBox.Location = new System.Drawing.Point(615, 3);
            this.txtBarcodeReaderBox.MaxLength = 32767;
            this.txtBarcodeReaderBox.Name = "txtBarcodeReaderBox";
            this.txtBarcodeReaderBox.PasswordChar = '\0';
            this.txtBarcodeReaderBox.PromptText = "Scan item";
            this.txtBarcodeReaderBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBarcodeReaderBox.SelectedText = "";
            this.txtBarcodeReaderBox.Size = new System.Drawing.Size(380, 24);
            this.txtBarcodeReaderBox.Style = MetroFramework.MetroColorStyle.White;
            this.txtBarcodeReaderBox.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtBarcodeReaderBox, "Search by  Vendor  name\r\nShift + B");
            this.txtBarcodeReaderBox.UseCustomBackColor = true;
            this.txtBarcodeReaderBox.UseSelectable = true;
            this.txtBarcodeReaderBox.TextChanged += new System.EventHandler(this.txtBarcodeReaderBox_TextChanged);
            // 
            // ComboCustID
            // 
            this.ComboCustID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboCustID.FormattingEnabled = true;
            this.ComboCustID.Location = new System.Drawing.Point(475, 3);
            this.ComboCustID.Name = "ComboCustID";
            this.ComboCustID.Size = new System.Drawing.Size(133, 23);
            this.ComboCustID.TabIndex = 173;
            this.ComboCustID.Text = "Guest";
            this.toolTip1.SetToolTip(this.ComboCustID, "Select Register Customer. \r\nIf not leave it as a guest\r\n");
            this.ComboCustID.SelectedIndexChanged += new System.EventHandler(this.ComboCustID_SelectedIndexChanged);
            // 
            // cmbotableno
            // 
            this.cmbotableno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbotableno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbotableno.FormattingEnabled = true;
            this.cmbotableno.Items.AddRange(new object[] {
            "Takeout",
            "Delivery",
            "Drive-Thru",
            "Uber Eats",
            "SkipTheDishes",
            "Grub Hub",
            "Door Dash",
            "Seamless",
            "Postmates",
            "ChowNow",
            "Catering",
            "Dine-In",
            "Table-1",
            "Table-2",
            "Table-3",
            "Table-4",
            "Table-5",
            "Table-6",
            "Table-7",
            "Table-8",
            "Table-9",
            "Table-10",
            "Table-11",
            "Table-12"});
            this.cmbotableno.Location = new System.Drawing.Point(330, 3);
            this.cmbotableno.Name = "cmbotableno";
            this.cmbotableno.Size = new System.Drawing.Size(139, 23);
            this.cmbotableno.TabIndex = 177;
            this.toolTip1.SetToolTip(this.cmbotableno, "Select a Table\r\n");
            // 
            // txtChangeAmount
            // 
            this.txtChangeAmount.AutoSize = true;
            this.txtChangeAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChangeAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChangeAmount.Location = new System.Drawing.Point(3, 0);
            this.txtChangeAmount.Name = "txtChangeAmount";
            this.txtChangeAmount.Size = new System.Drawing.Size(142, 30);
            this.txtChangeAmount.TabIndex = 171;
            this.txtChangeAmount.Text = "0";
            this.toolTip1.SetToolTip(this.txtChangeAmount, "Change Amount :");
            // 
            // txtDueAmount
            // 
            this.txtDueAmount.AutoSize = true;
            this.txtDueAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDueAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDueAmount.Location = new System.Drawing.Point(151, 0);
            this.txtDueAmount.Name = "txtDueAmount";
            this.txtDueAmount.Size = new System.Drawing.Size(173, 30);
            this.txtDueAmount.TabIndex = 172;
            this.txtDueAmount.Text = "0";
            this.toolTip1.SetToolTip(this.txtDueAmount, "Balance Due :");
            // 
            // splitContainerposmain
            // 
            this.splitContainerposmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerposmain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerposmain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerposmain.Name = "splitContainerposmain";
            this.splitContainerposmain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerposmain.Panel1
            // 
            this.splitContainerposmain.Panel1.Controls.Add(this.splitContainerCategory);
            // 
            // splitContainerposmain.Panel2
            // 
            this.splitContainerposmain.Panel2.Controls.Add(this.splitContainerPayment);
            this.splitContainerposmain.Size = new System.Drawing.Size(998, 682);
            this.splitContainerposmain.SplitterDistance = 459;
            this.splitContainerposmain.TabIndex = 0;
            // 
            // splitContainerCategory
            // 
            this.splitContainerCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerCategory.Location = new System.Drawing.Point(0, 0);
            this.splitContainerCategory.Name = "splitContainerCategory";
            // 
            // splitContainerCategory.Panel1
            // 
            this.splitContainerCategory.Panel1.Controls.Add(this.flwLyoutCategoryPanel);
            // 
            // splitContainerCategory.Panel2
            // 
            this.splitContainerCategory.Panel2.Controls.Add(this.splitContaineritems);
            this.splitContainerCategory.Size = new System.Drawing.Size(998, 459);
            this.splitContainerCategory.SplitterDistance = 148;
            this.splitContainerCategory.TabIndex = 0;
            // 
            // flwLyoutCategoryPanel
            // 
            this.flwLyoutCategoryPanel.AutoScroll = true;
            this.flwLyoutCategoryPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flwLyoutCategoryPanel.Location = new System.Drawing.Point(0, 0);
            this.flwLyoutCategoryPanel.Name = "flwLyoutCategoryPanel";
            this.flwLyoutCategoryPanel.Size = new System.Drawing.Size(148, 459);
            this.flwLyoutCategoryPanel.TabIndex = 0;
            // 
            // splitContaineritems
            // 
            this.splitContaineritems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContaineritems.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContaineritems.Location = new System.Drawing.Point(0, 0);
            this.splitContaineritems.Name = "splitContaineritems";
            // 
            // splitContaineritems.Panel1
            // 
            this.splitContaineritems.Panel1.Controls.Add(this.tabControlitems);
            // 
            // splitContaineritems.Panel2
            // 
            this.splitContaineritems.Panel2.Controls.Add(this.dgrvSalesItemList);
            this.splitContaineritems.Size = new System.Drawing.Size(846, 459);
            this.splitContaineritems.SplitterDistance = 463;
            this.splitContaineritems.TabIndex = 2;
            // 
            // tabControlitems
            // 
            this.tabControlitems.Controls.Add(this.tabPageitems);
            this.tabControlitems.Controls.Add(this.tabPageSauceitem);
            this.tabControlitems.Controls.Add(this.tabPageHoldorder);
            this.tabControlitems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlitems.Location = new System.Drawing.Point(0, 0);
            this.tabControlitems.Name = "tabControlitems";
            this.tabControlitems.SelectedIndex = 0;
            this.tabControlitems.Size = new System.Drawing.Size(463, 459);
            this.tabControlitems.TabIndex = 2;
            // 
            // tabPageitems
            // 
            this.tabPageitems.Controls.Add(this.flowLayoutPanelItemList);
            this.tabPageitems.Location = new System.Drawing.Point(4, 22);
            this.tabPageitems.Name = "tabPageitems";
            this.tabPageitems.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageitems.Size = new System.Drawing.Size(455, 433);
            this.tabPageitems.TabIndex = 0;
            this.tabPageitems.Text = "Items";
            this.tabPageitems.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanelItemList
            // 
            this.flowLayoutPanelItemList.AutoScroll = true;
            this.flowLayoutPanelItemList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanelItemList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelItemList.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanelItemList.Name = "flowLayoutPanelItemList";
            this.flowLayoutPanelItemList.Size = new System.Drawing.Size(449, 427);
            this.flowLayoutPanelItemList.TabIndex = 1;
            // 
            // tabPageSauceitem
            // 
            this.tabPageSauceitem.Controls.Add(this.splitContainerSaucesbody);
            this.tabPageSauceitem.Location = new System.Drawing.Point(4, 22);
            this.tabPageSauceitem.Name = "tabPageSauceitem";
            this.tabPageSauceitem.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSauceitem.Size = new System.Drawing.Size(455, 433);
            this.tabPageSauceitem.TabIndex = 1;
            this.tabPageSauceitem.Text = "Sauces";
            this.tabPageSauceitem.UseVisualStyleBackColor = true;
            // 
            // splitContainerSaucesbody
            // 
            this.splitContainerSaucesbody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerSaucesbody.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerSaucesbody.Location = new System.Drawing.Point(3, 3);
            this.splitContainerSaucesbody.Name = "splitContainerSaucesbody";
            this.splitContainerSaucesbody.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerSaucesbody.Panel1
            // 
            this.splitContainerSaucesbody.Panel1.AutoScroll = true;
            this.splitContainerSaucesbody.Panel1.Controls.Add(this.dgrdsaucesitems);
            // 
            // splitContainerSaucesbody.Panel2
            // 
            this.splitContainerSaucesbody.Panel2.AutoScroll = true;
            this.splitContainerSaucesbody.Panel2.Controls.Add(this.dgrdsaucesitemsadded);
            this.splitContainerSaucesbody.Size = new System.Drawing.Size(449, 427);
            this.splitContainerSaucesbody.SplitterDistance = 216;
            this.splitContainerSaucesbody.TabIndex = 0;
            // 
            // dgrdsaucesitems
            // 
            this.dgrdsaucesitems.AllowUserToAddRows = false;
            this.dgrdsaucesitems.AllowUserToDeleteRows = false;
            this.dgrdsaucesitems.AllowUserToResizeRows = false;
            this.dgrdsaucesitems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrdsaucesitems.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgrdsaucesitems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Constantia", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrdsaucesitems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgrdsaucesitems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrdsaucesitems.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgrdsaucesitems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrdsaucesitems.GridColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgrdsaucesitems.Location = new System.Drawing.Point(0, 0);
            this.dgrdsaucesitems.Name = "dgrdsaucesitems";
            this.dgrdsaucesitems.RowHeadersVisible = false;
            this.dgrdsaucesitems.RowTemplate.Height = 30;
            this.dgrdsaucesitems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrdsaucesitems.Size = new System.Drawing.Size(449, 216);
            this.dgrdsaucesitems.TabIndex = 96;
            this.dgrdsaucesitems.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrdsaucesitems_CellClick);
            // 
            // dgrdsaucesitemsadded
            // 
            this.dgrdsaucesitemsadded.AllowUserToAddRows = false;
            this.dgrdsaucesitemsadded.AllowUserToResizeRows = false;
            this.dgrdsaucesitemsadded.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrdsaucesitemsadded.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgrdsaucesitemsadded.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Constantia", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrdsaucesitemsadded.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dgrdsaucesitemsadded.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrdsaucesitemsadded.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgrdsaucesitemsadded.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrdsaucesitemsadded.GridColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgrdsaucesitemsadded.Location = new System.Drawing.Point(0, 0);
            this.dgrdsaucesitemsadded.Name = "dgrdsaucesitemsadded";
            this.dgrdsaucesitemsadded.RowHeadersVisible = false;
            this.dgrdsaucesitemsadded.RowTemplate.Height = 30;
            this.dgrdsaucesitemsadded.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrdsaucesitemsadded.Size = new System.Drawing.Size(449, 207);
            this.dgrdsaucesitemsadded.TabIndex = 97;
            this.dgrdsaucesitemsadded.Visible = false;
            // 
            // tabPageHoldorder
            // 
            this.tabPageHoldorder.Controls.Add(this.dtgrdHolditemList);
            this.tabPageHoldorder.Location = new System.Drawing.Point(4, 22);
            this.tabPageHoldorder.Name = "tabPageHoldorder";
            this.tabPageHoldorder.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHoldorder.Size = new System.Drawing.Size(455, 433);
            this.tabPageHoldorder.TabIndex = 2;
            this.tabPageHoldorder.Text = "Hold";
            this.toolTip1.SetToolTip(this.tabPageHoldorder, "Hold and Resume Orders");
            this.tabPageHoldorder.UseVisualStyleBackColor = true;
            // 
            // dtgrdHolditemList
            // 
            this.dtgrdHolditemList.AllowUserToAddRows = false;
            this.dtgrdHolditemList.AllowUserToDeleteRows = false;
            this.dtgrdHolditemList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgrdHolditemList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dtgrdHolditemList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgrdHolditemList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgrdHolditemList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dtgrdHolditemList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgrdHolditemList.DefaultCellStyle = dataGridViewCellStyle26;
            this.dtgrdHolditemList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgrdHolditemList.Location = new System.Drawing.Point(3, 3);
            this.dtgrdHolditemList.Name = "dtgrdHolditemList";
            this.dtgrdHolditemList.ReadOnly = true;
            this.dtgrdHolditemList.RowHeadersVisible = false;
            this.dtgrdHolditemList.RowTemplate.Height = 30;
            this.dtgrdHolditemList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgrdHolditemList.Size = new System.Drawing.Size(449, 427);
            this.dtgrdHolditemList.TabIndex = 2;
            this.toolTip1.SetToolTip(this.dtgrdHolditemList, "Click on the row to view details");
            this.dtgrdHolditemList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgrdHolditemList_CellClick);
            // 
            // dgrvSalesItemList
            // 
            this.dgrvSalesItemList.AllowUserToAddRows = false;
            this.dgrvSalesItemList.AllowUserToResizeRows = false;
            this.dgrvSalesItemList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrvSalesItemList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgrvSalesItemList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Constantia", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrvSalesItemList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.dgrvSalesItemList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            dataGridViewCellStyle28.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrvSalesItemList.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgrvSalesItemList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrvSalesItemList.GridColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgrvSalesItemList.Location = new System.Drawing.Point(0, 0);
            this.dgrvSalesItemList.Name = "dgrvSalesItemList";
            this.dgrvSalesItemList.RowHeadersVisible = false;
            this.dgrvSalesItemList.RowTemplate.Height = 30;
            this.dgrvSalesItemList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrvSalesItemList.Size = new System.Drawing.Size(379, 459);
            this.dgrvSalesItemList.TabIndex = 95;
            this.dgrvSalesItemList.Visible = false;
            this.dgrvSalesItemList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrvSalesItemList_CellClick);
            this.dgrvSalesItemList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrvSalesItemList_CellEndEdit);
            // 
            // splitContainerPayment
            // 
            this.splitContainerPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerPayment.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerPayment.Location = new System.Drawing.Point(0, 0);
            this.splitContainerPayment.Name = "splitContainerPayment";
            // 
            // splitContainerPayment.Panel1
            // 
            this.splitContainerPayment.Panel1.Controls.Add(this.txttokenno);
            this.splitContainerPayment.Panel1.Controls.Add(this.btnsplitpaidamount);
            this.splitContainerPayment.Panel1.Controls.Add(this.lbloveralldiscount);
            this.splitContainerPayment.Panel1.Controls.Add(this.txtpayment2);
            this.splitContainerPayment.Panel1.Controls.Add(this.txtpayment1);
            this.splitContainerPayment.Panel1.Controls.Add(this.CombPayby2);
            this.splitContainerPayment.Panel1.Controls.Add(this.label3);
            this.splitContainerPayment.Panel1.Controls.Add(this.btnhold);
            this.splitContainerPayment.Panel1.Controls.Add(this.btnPrintDirect);
            this.splitContainerPayment.Panel1.Controls.Add(this.btnSaveOnly);
            this.splitContainerPayment.Panel1.Controls.Add(this.btnSendtokitchen);
            this.splitContainerPayment.Panel1.Controls.Add(this.btnPayment);
            this.splitContainerPayment.Panel1.Controls.Add(this.label18);
            this.splitContainerPayment.Panel1.Controls.Add(this.btnSuspend);
            this.splitContainerPayment.Panel1.Controls.Add(this.CombPayby);
            this.splitContainerPayment.Panel1.Controls.Add(this.label13);
            this.splitContainerPayment.Panel1.Controls.Add(this.txtDiscountRate);
            this.splitContainerPayment.Panel1.Controls.Add(this.txtPaidAmount);
            this.splitContainerPayment.Panel1.Controls.Add(this.label19);
            this.splitContainerPayment.Panel1.Controls.Add(this.currency_Shortcuts1);
            // 
            // splitContainerPayment.Panel2
            // 
            this.splitContainerPayment.Panel2.Controls.Add(this.panelPaymentInfo);
            this.splitContainerPayment.Size = new System.Drawing.Size(998, 219);
            this.splitContainerPayment.SplitterDistance = 613;
            this.splitContainerPayment.TabIndex = 151;
            // 
            // txttokenno
            // 
            this.txttokenno.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttokenno.Location = new System.Drawing.Point(124, 118);
            this.txttokenno.Name = "txttokenno";
            this.txttokenno.Size = new System.Drawing.Size(212, 26);
            this.txttokenno.TabIndex = 208;
            this.txttokenno.Text = "101";
            this.toolTip1.SetToolTip(this.txttokenno, "Token Number");
            // 
            // btnsplitpaidamount
            // 
            this.btnsplitpaidamount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnsplitpaidamount.Enabled = false;
            this.btnsplitpaidamount.FlatAppearance.BorderSize = 0;
            this.btnsplitpaidamount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnsplitpaidamount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsplitpaidamount.ForeColor = System.Drawing.Color.White;
            this.btnsplitpaidamount.Location = new System.Drawing.Point(7, 171);
            this.btnsplitpaidamount.Name = "btnsplitpaidamount";
            this.btnsplitpaidamount.Size = new System.Drawing.Size(87, 42);
            this.btnsplitpaidamount.TabIndex = 207;
            this.btnsplitpaidamount.Text = "Split";
            this.btnsplitpaidamount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btnsplitpaidamount, "Split Paid amount\r\nShift + Q");
            this.btnsplitpaidamount.UseVisualStyleBackColor = false;
            this.btnsplitpaidamount.Click += new System.EventHandler(this.btnsplitpaidamount_Click);
            // 
            // lbloveralldiscount
            // 
            this.lbloveralldiscount.AutoSize = true;
            this.lbloveralldiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F);
            this.lbloveralldiscount.Location = new System.Drawing.Point(125, 41);
            this.lbloveralldiscount.Name = "lbloveralldiscount";
            this.lbloveralldiscount.Size = new System.Drawing.Size(10, 12);
            this.lbloveralldiscount.TabIndex = 161;
            this.lbloveralldiscount.Text = "0";
            this.toolTip1.SetToolTip(this.lbloveralldiscount, "Over all Total Discount ");
            // 
            // txtpayment2
            // 
            this.txtpayment2.Location = new System.Drawing.Point(233, 92);
            this.txtpayment2.Name = "txtpayment2";
            this.txtpayment2.Size = new System.Drawing.Size(103, 20);
            this.txtpayment2.TabIndex = 206;
            this.txtpayment2.Text = "0";
            // 
            // txtpayment1
            // 
            this.txtpayment1.Location = new System.Drawing.Point(124, 92);
            this.txtpayment1.Name = "txtpayment1";
            this.txtpayment1.Size = new System.Drawing.Size(103, 20);
            this.txtpayment1.TabIndex = 205;
            this.txtpayment1.Text = "0";
            // 
            // CombPayby2
            // 
            this.CombPayby2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CombPayby2.FormattingEnabled = true;
            this.CombPayby2.Items.AddRange(new object[] {
            "Debit Card",
            "Credit Card",
            "Interac",
            "Check ",
            "Gift Card",
            "PayPal",
            "Skrill/MoneyBrooker",
            "Payza",
            "ApplePay",
            "PayTM",
            "MasterCard",
            "Bank TT",
            "Bkash",
            "Rocket",
            "Mobile Money Transfer",
            "Other[    ]"});
            this.CombPayby2.Location = new System.Drawing.Point(233, 65);
            this.CombPayby2.Name = "CombPayby2";
            this.CombPayby2.Size = new System.Drawing.Size(103, 21);
            this.CombPayby2.TabIndex = 204;
            this.toolTip1.SetToolTip(this.CombPayby2, "Select a Payment Type");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F);
            this.label3.Location = new System.Drawing.Point(41, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 160;
            this.label3.Text = "Overall Discount:";
            // 
            // btnhold
            // 
            this.btnhold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnhold.Enabled = false;
            this.btnhold.FlatAppearance.BorderSize = 0;
            this.btnhold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnhold.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnhold.ForeColor = System.Drawing.Color.White;
            this.btnhold.Location = new System.Drawing.Point(98, 171);
            this.btnhold.Name = "btnhold";
            this.btnhold.Size = new System.Drawing.Size(74, 42);
            this.btnhold.TabIndex = 203;
            this.btnhold.Text = "Hold";
            this.btnhold.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btnhold, "Hold the order\r\nPress \r\nShift + H\r\n ");
            this.btnhold.UseVisualStyleBackColor = false;
            this.btnhold.Click += new System.EventHandler(this.btnhold_Click);
            // 
            // btnPrintDirect
            // 
            this.btnPrintDirect.BackColor = System.Drawing.Color.Silver;
            this.btnPrintDirect.Enabled = false;
            this.btnPrintDirect.FlatAppearance.BorderSize = 0;
            this.btnPrintDirect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintDirect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintDirect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPrintDirect.Location = new System.Drawing.Point(521, 171);
            this.btnPrintDirect.Name = "btnPrintDirect";
            this.btnPrintDirect.Size = new System.Drawing.Size(87, 42);
            this.btnPrintDirect.TabIndex = 202;
            this.btnPrintDirect.Text = "Print\r\nCtrl + Enter";
            this.btnPrintDirect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btnPrintDirect, "Complete Sale and Print\r\nCtrl + Enter\r\n[ENTER]  Press ENTER to Finish");
            this.btnPrintDirect.UseVisualStyleBackColor = false;
            this.btnPrintDirect.Click += new System.EventHandler(this.btnPrintDirect_Click);
            // 
            // btnSaveOnly
            // 
            this.btnSaveOnly.BackColor = System.Drawing.Color.DarkGray;
            this.btnSaveOnly.Enabled = false;
            this.btnSaveOnly.FlatAppearance.BorderSize = 0;
            this.btnSaveOnly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F, System.Drawing.FontStyle.Bold);
            this.btnSaveOnly.ForeColor = System.Drawing.Color.Black;
            this.btnSaveOnly.Location = new System.Drawing.Point(275, 171);
            this.btnSaveOnly.Name = "btnSaveOnly";
            this.btnSaveOnly.Size = new System.Drawing.Size(67, 42);
            this.btnSaveOnly.TabIndex = 201;
            this.btnSaveOnly.Text = "Only Save";
            this.btnSaveOnly.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btnSaveOnly, "Only Save to database\r\nit will not print receipt\r\n(Shift + S )");
            this.btnSaveOnly.UseVisualStyleBackColor = false;
            this.btnSaveOnly.Click += new System.EventHandler(this.btnSaveOnly_Click);
            // 
            // btnSendtokitchen
            // 
            this.btnSendtokitchen.BackColor = System.Drawing.Color.Cyan;
            this.btnSendtokitchen.Enabled = false;
            this.btnSendtokitchen.FlatAppearance.BorderSize = 0;
            this.btnSendtokitchen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendtokitchen.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F, System.Drawing.FontStyle.Bold);
            this.btnSendtokitchen.ForeColor = System.Drawing.Color.OrangeRed;
            this.helpProvider1.SetHelpString(this.btnSendtokitchen, "Send  to Kitchen  Press Shift + K");
            this.btnSendtokitchen.Location = new System.Drawing.Point(348, 171);
            this.btnSendtokitchen.Name = "btnSendtokitchen";
            this.helpProvider1.SetShowHelp(this.btnSendtokitchen, true);
            this.btnSendtokitchen.Size = new System.Drawing.Size(93, 42);
            this.btnSendtokitchen.TabIndex = 200;
            this.btnSendtokitchen.Text = "Send to Kitchen";
            this.btnSendtokitchen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btnSendtokitchen, "Send  to Kitchen\r\nPress Shift + K");
            this.btnSendtokitchen.UseVisualStyleBackColor = false;
            this.btnSendtokitchen.Click += new System.EventHandler(this.btnSendtokitchen_Click);
            // 
            // btnPayment
            // 
            this.btnPayment.BackColor = System.Drawing.Color.Goldenrod;
            this.btnPayment.Enabled = false;
            this.btnPayment.FlatAppearance.BorderSize = 0;
            this.btnPayment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPayment.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPayment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnPayment.Location = new System.Drawing.Point(447, 171);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(68, 42);
            this.btnPayment.TabIndex = 175;
            this.btnPayment.Text = "Cash";
            this.toolTip1.SetToolTip(this.btnPayment, "Press Shift + C to direct sales with full cash amount\r\nCash and Print");
            this.btnPayment.UseVisualStyleBackColor = false;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Times New Roman", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(71, 66);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 15);
            this.label18.TabIndex = 174;
            this.label18.Text = "Pay by :";
            // 
            // btnSuspend
            // 
            this.btnSuspend.BackColor = System.Drawing.Color.OrangeRed;
            this.btnSuspend.Enabled = false;
            this.btnSuspend.FlatAppearance.BorderSize = 0;
            this.btnSuspend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSuspend.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSuspend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSuspend.Location = new System.Drawing.Point(176, 171);
            this.btnSuspend.Name = "btnSuspend";
            this.btnSuspend.Size = new System.Drawing.Size(93, 42);
            this.btnSuspend.TabIndex = 176;
            this.btnSuspend.Text = "Clear";
            this.btnSuspend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnSuspend, "Clear Shopping Cart\r\nShift+ Delete");
            this.btnSuspend.UseVisualStyleBackColor = false;
            this.btnSuspend.Click += new System.EventHandler(this.btnSuspend_Click);
            // 
            // CombPayby
            // 
            this.CombPayby.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CombPayby.FormattingEnabled = true;
            this.CombPayby.Items.AddRange(new object[] {
            "Cash",
            "Debit Card",
            "Credit Card",
            "Interac",
            "Check ",
            "Gift Card",
            "PayPal",
            "Skrill/MoneyBrooker",
            "Payza",
            "ApplePay",
            "PayTM",
            "MasterCard",
            "Bank TT",
            "Bkash",
            "Rocket",
            "Mobile Money Transfer",
            "Other[    ]"});
            this.CombPayby.Location = new System.Drawing.Point(124, 65);
            this.CombPayby.Name = "CombPayby";
            this.CombPayby.Size = new System.Drawing.Size(103, 21);
            this.CombPayby.TabIndex = 173;
            this.CombPayby.Text = "Cash";
            this.toolTip1.SetToolTip(this.CombPayby, "Select a Payment Type");
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(321, 41);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(15, 13);
            this.label13.TabIndex = 102;
            this.label13.Text = "%";
            // 
            // txtDiscountRate
            // 
            this.txtDiscountRate.BackColor = System.Drawing.SystemColors.Control;
            this.txtDiscountRate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDiscountRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.txtDiscountRate.Location = new System.Drawing.Point(235, 41);
            this.txtDiscountRate.Name = "txtDiscountRate";
            this.txtDiscountRate.Size = new System.Drawing.Size(80, 14);
            this.txtDiscountRate.TabIndex = 2;
            this.txtDiscountRate.Text = "0";
            this.toolTip1.SetToolTip(this.txtDiscountRate, "Insert Over all Discount Rate.\r\nDiscount Rate Apply with Sub total");
            this.txtDiscountRate.TextChanged += new System.EventHandler(this.txtDiscountRate_TextChanged);
            // 
            // txtPaidAmount
            // 
            this.txtPaidAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.helpProvider1.SetHelpKeyword(this.txtPaidAmount, "");
            this.helpProvider1.SetHelpString(this.txtPaidAmount, "Insert Customer amount Press Shift + P");
            this.txtPaidAmount.Location = new System.Drawing.Point(128, 10);
            this.txtPaidAmount.Name = "txtPaidAmount";
            this.helpProvider1.SetShowHelp(this.txtPaidAmount, true);
            this.txtPaidAmount.Size = new System.Drawing.Size(208, 23);
            this.txtPaidAmount.TabIndex = 164;
            this.txtPaidAmount.Text = "00";
            this.toolTip1.SetToolTip(this.txtPaidAmount, "Insert Customer amount\r\nPress Shift + P");
            this.txtPaidAmount.TextChanged += new System.EventHandler(this.txtPaidAmount_TextChanged);
            this.txtPaidAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPaidAmount_KeyPress);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.75F);
            this.label19.Location = new System.Drawing.Point(22, 10);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 18);
            this.label19.TabIndex = 165;
            this.label19.Text = "Paid Amount :";
            // 
            // currency_Shortcuts1
            // 
            this.currency_Shortcuts1.BackColor = System.Drawing.Color.Transparent;
            this.currency_Shortcuts1.Location = new System.Drawing.Point(360, -1);
            this.currency_Shortcuts1.Name = "currency_Shortcuts1";
            this.currency_Shortcuts1.Size = new System.Drawing.Size(251, 166);
            this.currency_Shortcuts1.TabIndex = 0;
            // 
            // panelPaymentInfo
            // 
            this.panelPaymentInfo.BackColor = System.Drawing.SystemColors.Info;
            this.panelPaymentInfo.Controls.Add(this.label2);
            this.panelPaymentInfo.Controls.Add(this.lblTotalItems);
            this.panelPaymentInfo.Controls.Add(this.lblCustID);
            this.panelPaymentInfo.Controls.Add(this.lblsubtotal);
            this.panelPaymentInfo.Controls.Add(this.label10);
            this.panelPaymentInfo.Controls.Add(this.label32);
            this.panelPaymentInfo.Controls.Add(this.lblTotalPayable);
            this.panelPaymentInfo.Controls.Add(this.label29);
            this.panelPaymentInfo.Controls.Add(this.label30);
            this.panelPaymentInfo.Controls.Add(this.lblTotal);
            this.panelPaymentInfo.Controls.Add(this.label11);
            this.panelPaymentInfo.Controls.Add(this.label28);
            this.panelPaymentInfo.Controls.Add(this.lblTotalVAT);
            this.panelPaymentInfo.Controls.Add(this.lblTotalDisCount);
            this.panelPaymentInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPaymentInfo.Location = new System.Drawing.Point(0, 0);
            this.panelPaymentInfo.Name = "panelPaymentInfo";
            this.panelPaymentInfo.Size = new System.Drawing.Size(381, 219);
            this.panelPaymentInfo.TabIndex = 150;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.label2.Location = new System.Drawing.Point(11, 159);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 159;
            this.label2.Text = "Total Items Type:";
            // 
            // lblTotalItems
            // 
            this.lblTotalItems.AutoSize = true;
            this.lblTotalItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.lblTotalItems.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.lblTotalItems.Location = new System.Drawing.Point(129, 158);
            this.lblTotalItems.Name = "lblTotalItems";
            this.lblTotalItems.Size = new System.Drawing.Size(34, 13);
            this.lblTotalItems.TabIndex = 158;
            this.lblTotalItems.Text = "00.00";
            // 
            // lblCustID
            // 
            this.lblCustID.AutoSize = true;
            this.lblCustID.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.75F);
            this.lblCustID.Location = new System.Drawing.Point(13, 182);
            this.lblCustID.Name = "lblCustID";
            this.lblCustID.Size = new System.Drawing.Size(25, 9);
            this.lblCustID.TabIndex = 176;
            this.lblCustID.Text = "81004";
            // 
            // lblsubtotal
            // 
            this.lblsubtotal.AutoSize = true;
            this.lblsubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.lblsubtotal.Location = new System.Drawing.Point(125, 60);
            this.lblsubtotal.Name = "lblsubtotal";
            this.lblsubtotal.Size = new System.Drawing.Size(49, 20);
            this.lblsubtotal.TabIndex = 141;
            this.lblsubtotal.Text = "00.00";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(11, 62);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(64, 18);
            this.label10.TabIndex = 140;
            this.label10.Text = "Sub Total";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(5, 109);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(372, 20);
            this.label32.TabIndex = 135;
            this.label32.Text = "=================================";
            // 
            // lblTotalPayable
            // 
            this.lblTotalPayable.AutoSize = true;
            this.lblTotalPayable.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPayable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTotalPayable.Location = new System.Drawing.Point(125, 129);
            this.lblTotalPayable.Name = "lblTotalPayable";
            this.lblTotalPayable.Size = new System.Drawing.Size(55, 23);
            this.lblTotalPayable.TabIndex = 134;
            this.lblTotalPayable.Text = "00.00";
            this.lblTotalPayable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Trebuchet MS", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(5, 7);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(54, 23);
            this.label29.TabIndex = 123;
            this.label29.Text = "Total:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Trebuchet MS", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Red;
            this.label30.Location = new System.Drawing.Point(3, 130);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(116, 23);
            this.label30.TabIndex = 125;
            this.label30.Text = "Total Payable:";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(125, 7);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(54, 20);
            this.lblTotal.TabIndex = 133;
            this.lblTotal.Text = "00.00";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(12, 90);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(33, 16);
            this.label11.TabIndex = 131;
            this.label11.Text = "Tax:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(9, 36);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(58, 15);
            this.label28.TabIndex = 132;
            this.label28.Text = "Discount:";
            // 
            // lblTotalVAT
            // 
            this.lblTotalVAT.AutoSize = true;
            this.lblTotalVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.75F);
            this.lblTotalVAT.Location = new System.Drawing.Point(125, 86);
            this.lblTotalVAT.Name = "lblTotalVAT";
            this.lblTotalVAT.Size = new System.Drawing.Size(49, 20);
            this.lblTotalVAT.TabIndex = 49;
            this.lblTotalVAT.Text = "00.00";
            this.toolTip1.SetToolTip(this.lblTotalVAT, "Total Tax");
            // 
            // lblTotalDisCount
            // 
            this.lblTotalDisCount.AutoSize = true;
            this.lblTotalDisCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.75F);
            this.lblTotalDisCount.Location = new System.Drawing.Point(125, 36);
            this.lblTotalDisCount.Name = "lblTotalDisCount";
            this.lblTotalDisCount.Size = new System.Drawing.Size(49, 20);
            this.lblTotalDisCount.TabIndex = 51;
            this.lblTotalDisCount.Text = "00.00";
            this.toolTip1.SetToolTip(this.lblTotalDisCount, "Total Discount ");
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 8000;
            this.toolTip1.InitialDelay = 50;
            this.toolTip1.ReshowDelay = 10;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // SalesRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 716);
            this.Controls.Add(this.splitContainerBody);
            this.Name = "SalesRegister";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Sales Register";
            this.Load += new System.EventHandler(this.SalesRegister_Load);
            this.splitContainerBody.Panel1.ResumeLayout(false);
            this.splitContainerBody.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBody)).EndInit();
            this.splitContainerBody.ResumeLayout(false);
            this.tableLayoutPanelTopheader.ResumeLayout(false);
            this.tableLayoutPanelTopheader.PerformLayout();
            this.splitContainerposmain.Panel1.ResumeLayout(false);
            this.splitContainerposmain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerposmain)).EndInit();
            this.splitContainerposmain.ResumeLayout(false);
            this.splitContainerCategory.Panel1.ResumeLayout(false);
            this.splitContainerCategory.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerCategory)).EndInit();
            this.splitContainerCategory.ResumeLayout(false);
            this.splitContaineritems.Panel1.ResumeLayout(false);
            this.splitContaineritems.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContaineritems)).EndInit();
            this.splitContaineritems.ResumeLayout(false);
            this.tabControlitems.ResumeLayout(false);
            this.tabPageitems.ResumeLayout(false);
            this.tabPageSauceitem.ResumeLayout(false);
            this.splitContainerSaucesbody.Panel1.ResumeLayout(false);
            this.splitContainerSaucesbody.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSaucesbody)).EndInit();
            this.splitContainerSaucesbody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrdsaucesitems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrdsaucesitemsadded)).EndInit();
            this.tabPageHoldorder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdHolditemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrvSalesItemList)).EndInit();
            this.splitContainerPayment.Panel1.ResumeLayout(false);
            this.splitContainerPayment.Panel1.PerformLayout();
            this.splitContainerPayment.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPayment)).EndInit();
            this.splitContainerPayment.ResumeLayout(false);
            this.panelPaymentInfo.ResumeLayout(false);
            this.panelPaymentInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainerBody;
        private System.Windows.Forms.SplitContainer splitContainerposmain;
        private System.Windows.Forms.SplitContainer splitContainerCategory;
        private System.Windows.Forms.FlowLayoutPanel flwLyoutCategoryPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelItemList;
        private System.Windows.Forms.SplitContainer splitContaineritems;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabControl tabControlitems;
        private System.Windows.Forms.TabPage tabPageitems;
        private System.Windows.Forms.TabPage tabPageSauceitem;
        private System.Windows.Forms.DataGridView dgrvSalesItemList;
        private MetroFramework.Controls.MetroTextBox txtBarcodeReaderBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTopheader;
        private System.Windows.Forms.Panel panelPaymentInfo;
        private System.Windows.Forms.Label lbloveralldiscount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTotalItems;
        private System.Windows.Forms.Label lblsubtotal;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lblTotalPayable;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblTotalVAT;
        private System.Windows.Forms.Label lblTotalDisCount;
        private System.Windows.Forms.TextBox txtDiscountRate;
        private System.Windows.Forms.SplitContainer splitContainerPayment;
        private Currency_Shortcuts currency_Shortcuts1;
        private System.Windows.Forms.TextBox txtPaidAmount;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label txtChangeAmount;
        private System.Windows.Forms.Label txtDueAmount;
        private System.Windows.Forms.ComboBox ComboCustID;
        private System.Windows.Forms.Label lblCustID;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox CombPayby;
        private System.Windows.Forms.Button btnPayment;
        private System.Windows.Forms.Button btnSuspend;
        private System.Windows.Forms.Button btnPrintDirect;
        private System.Windows.Forms.Button btnSaveOnly;
        private System.Windows.Forms.Button btnSendtokitchen;
        private System.Windows.Forms.Button btnhold;
        private System.Windows.Forms.ComboBox CombPayby2;
        private System.Windows.Forms.TextBox txtpayment2;
        private System.Windows.Forms.TextBox txtpayment1;
        private System.Windows.Forms.Button btnsplitpaidamount;
        private System.Windows.Forms.ComboBox cmbotableno;
        private System.Windows.Forms.TabPage tabPageHoldorder;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.DataGridView dtgrdHolditemList;
        private System.Windows.Forms.SplitContainer splitContainerSaucesbody;
        private System.Windows.Forms.DataGridView dgrdsaucesitems;
        private System.Windows.Forms.DataGridView dgrdsaucesitemsadded;
        private System.Windows.Forms.TextBox txttokenno;

        public delegate void functioncall(string currencyvalue);
        public delegate void numvaluefunctioncall(string Numvalue);
    }
}
