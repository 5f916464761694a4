namespace Restpos_winform.Inventory
{
    partial class Ingredients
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ingredients));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.btnAddnew = new MetroFramework.Controls.MetroButton();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPagelist = new System.Windows.Forms.TabPage();
            this.splitContainerFullPage = new System.Windows.Forms.SplitContainer();
            this.txtsearch = new MetroFramework.Controls.MetroTextBox();
            this.dtgrdList = new System.Windows.Forms.DataGridView();
            this.tabPageNew = new System.Windows.Forms.TabPage();
            this.cmbovendors = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtpurchasePrice = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txttotalQty = new System.Windows.Forms.TextBox();
            this.cmbounit = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtweights = new System.Windows.Forms.TextBox();
            this.btnClear = new MetroFramework.Controls.MetroButton();
            this.btnDelete = new MetroFramework.Controls.MetroButton();
            this.lblingredientsid = new System.Windows.Forms.Label();
            this.txtingredientname = new System.Windows.Forms.TextBox();
            this.tabControlList = new System.Windows.Forms.TabControl();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabPagelist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFullPage)).BeginInit();
            this.splitContainerFullPage.Panel1.SuspendLayout();
            this.splitContainerFullPage.Panel2.SuspendLayout();
            this.splitContainerFullPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdList)).BeginInit();
            this.tabPageNew.SuspendLayout();
            this.tabControlList.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(311, 142);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(136, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAddnew
            // 
            this.btnAddnew.Location = new System.Drawing.Point(453, 142);
            this.btnAddnew.Name = "btnAddnew";
            this.btnAddnew.Size = new System.Drawing.Size(123, 23);
            this.btnAddnew.TabIndex = 7;
            this.btnAddnew.Text = "Add new";
            this.btnAddnew.UseSelectable = true;
            this.btnAddnew.Click += new System.EventHandler(this.btnAddnew_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 13);
            this.label2.TabIndex = 147;
            this.label2.Text = "Ingredient's name:";
            // 
            // tabPagelist
            // 
            this.tabPagelist.Controls.Add(this.splitContainerFullPage);
            this.tabPagelist.Location = new System.Drawing.Point(4, 22);
            this.tabPagelist.Name = "tabPagelist";
            this.tabPagelist.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagelist.Size = new System.Drawing.Size(950, 382);
            this.tabPagelist.TabIndex = 0;
            this.tabPagelist.Text = "Ingredients";
            this.tabPagelist.UseVisualStyleBackColor = true;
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
            this.splitContainerFullPage.Size = new System.Drawing.Size(944, 376);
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
            this.txtsearch.Size = new System.Drawing.Size(944, 25);
            this.txtsearch.Style = MetroFramework.MetroColorStyle.White;
            this.txtsearch.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtsearch, "Search by  Vendor  name");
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
            this.dtgrdList.Size = new System.Drawing.Size(944, 347);
            this.dtgrdList.TabIndex = 1;
            this.toolTip1.SetToolTip(this.dtgrdList, "Click on the row to view details");
            this.dtgrdList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgrdList_CellClick);
            // 
            // tabPageNew
            // 
            this.tabPageNew.Controls.Add(this.cmbovendors);
            this.tabPageNew.Controls.Add(this.label7);
            this.tabPageNew.Controls.Add(this.txtpurchasePrice);
            this.tabPageNew.Controls.Add(this.label4);
            this.tabPageNew.Controls.Add(this.txttotalQty);
            this.tabPageNew.Controls.Add(this.cmbounit);
            this.tabPageNew.Controls.Add(this.label3);
            this.tabPageNew.Controls.Add(this.label6);
            this.tabPageNew.Controls.Add(this.label5);
            this.tabPageNew.Controls.Add(this.label1);
            this.tabPageNew.Controls.Add(this.txtweights);
            this.tabPageNew.Controls.Add(this.btnSave);
            this.tabPageNew.Controls.Add(this.btnAddnew);
            this.tabPageNew.Controls.Add(this.btnClear);
            this.tabPageNew.Controls.Add(this.btnDelete);
            this.tabPageNew.Controls.Add(this.lblingredientsid);
            this.tabPageNew.Controls.Add(this.label2);
            this.tabPageNew.Controls.Add(this.txtingredientname);
            this.tabPageNew.Location = new System.Drawing.Point(4, 22);
            this.tabPageNew.Name = "tabPageNew";
            this.tabPageNew.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNew.Size = new System.Drawing.Size(950, 382);
            this.tabPageNew.TabIndex = 1;
            this.tabPageNew.Text = "Add New";
            this.tabPageNew.UseVisualStyleBackColor = true;
            // 
            // cmbovendors
            // 
            this.cmbovendors.FormattingEnabled = true;
            this.cmbovendors.Items.AddRange(new object[] {
            "KG",
            "GM",
            "Litter",
            "Tonne",
            "Ton",
            "Milligram",
            "Pound",
            "Ounce",
            "Gallon",
            "Tea Spoon",
            "Table Spoon",
            "Piece",
            "Dozens"});
            this.cmbovendors.Location = new System.Drawing.Point(312, 87);
            this.cmbovendors.Name = "cmbovendors";
            this.cmbovendors.Size = new System.Drawing.Size(265, 21);
            this.cmbovendors.TabIndex = 5;
            this.toolTip1.SetToolTip(this.cmbovendors, "Please select Vendor");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(309, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 13);
            this.label7.TabIndex = 165;
            this.label7.Text = "Vendor *";
            this.toolTip1.SetToolTip(this.label7, "Select vendor");
            // 
            // txtpurchasePrice
            // 
            this.txtpurchasePrice.Location = new System.Drawing.Point(312, 44);
            this.txtpurchasePrice.Name = "txtpurchasePrice";
            this.txtpurchasePrice.Size = new System.Drawing.Size(265, 20);
            this.txtpurchasePrice.TabIndex = 4;
            this.toolTip1.SetToolTip(this.txtpurchasePrice, "Please add Purchase Price\r\n (Inventory price per package )");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(308, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 13);
            this.label4.TabIndex = 163;
            this.label4.Text = "Purchase Price:";
            // 
            // txttotalQty
            // 
            this.txttotalQty.Location = new System.Drawing.Point(21, 176);
            this.txttotalQty.Name = "txttotalQty";
            this.txttotalQty.Size = new System.Drawing.Size(265, 20);
            this.txttotalQty.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txttotalQty, "Please add total Qty");
            // 
            // cmbounit
            // 
            this.cmbounit.FormattingEnabled = true;
            this.cmbounit.Items.AddRange(new object[] {
            "KG",
            "GM",
            "Litter",
            "Tonne",
            "Ton",
            "Milligram",
            "Pound",
            "Ounce",
            "Gallon",
            "Tea Spoon",
            "Table Spoon",
            "Piece",
            "Dozens"});
            this.cmbounit.Location = new System.Drawing.Point(20, 131);
            this.cmbounit.Name = "cmbounit";
            this.cmbounit.Size = new System.Drawing.Size(265, 21);
            this.cmbounit.TabIndex = 2;
            this.toolTip1.SetToolTip(this.cmbounit, "Select Unit");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(63, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 12);
            this.label3.TabIndex = 160;
            this.label3.Text = "Recipe weight per package ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 114);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 159;
            this.label6.Text = "Unit: *";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 158);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 157;
            this.label5.Text = "Total Qty:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 150;
            this.label1.Text = "Weight:";
            // 
            // txtweights
            // 
            this.txtweights.Location = new System.Drawing.Point(20, 88);
            this.txtweights.Name = "txtweights";
            this.txtweights.Size = new System.Drawing.Size(265, 20);
            this.txtweights.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtweights, "Please add Recipe weight per package ");
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnClear.Enabled = false;
            this.btnClear.Location = new System.Drawing.Point(311, 173);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(136, 23);
            this.btnClear.TabIndex = 8;
            this.btnClear.Text = "Clear";
            this.toolTip1.SetToolTip(this.btnClear, "Clear Update textbox records ");
            this.btnClear.UseSelectable = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Silver;
            this.btnDelete.Enabled = false;
            this.btnDelete.ForeColor = System.Drawing.Color.Red;
            this.btnDelete.Location = new System.Drawing.Point(453, 173);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(123, 23);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "Delete";
            this.toolTip1.SetToolTip(this.btnDelete, "Delete ");
            this.btnDelete.UseSelectable = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblingredientsid
            // 
            this.lblingredientsid.AutoSize = true;
            this.lblingredientsid.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblingredientsid.Location = new System.Drawing.Point(19, 12);
            this.lblingredientsid.Name = "lblingredientsid";
            this.lblingredientsid.Size = new System.Drawing.Size(6, 7);
            this.lblingredientsid.TabIndex = 148;
            this.lblingredientsid.Text = "-";
            // 
            // txtingredientname
            // 
            this.txtingredientname.Location = new System.Drawing.Point(20, 44);
            this.txtingredientname.Name = "txtingredientname";
            this.txtingredientname.Size = new System.Drawing.Size(265, 20);
            this.txtingredientname.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtingredientname, "Please Ingredient name");
            // 
            // tabControlList
            // 
            this.tabControlList.Controls.Add(this.tabPagelist);
            this.tabControlList.Controls.Add(this.tabPageNew);
            this.tabControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlList.Location = new System.Drawing.Point(20, 60);
            this.tabControlList.Name = "tabControlList";
            this.tabControlList.SelectedIndex = 0;
            this.tabControlList.Size = new System.Drawing.Size(958, 408);
            this.tabControlList.TabIndex = 7;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 8000;
            this.toolTip1.InitialDelay = 50;
            this.toolTip1.ReshowDelay = 10;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // Ingredients
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 488);
            this.Controls.Add(this.tabControlList);
            this.Name = "Ingredients";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Ingredients";
            this.TextAlign = MetroFramework.Forms.MetroFormTextAlign.Center;
            this.Load += new System.EventHandler(this.Ingredients_Load);
            this.tabPagelist.ResumeLayout(false);
            this.splitContainerFullPage.Panel1.ResumeLayout(false);
            this.splitContainerFullPage.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFullPage)).EndInit();
            this.splitContainerFullPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdList)).EndInit();
            this.tabPageNew.ResumeLayout(false);
            this.tabPageNew.PerformLayout();
            this.tabControlList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroButton btnAddnew;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPagelist;
        private System.Windows.Forms.SplitContainer splitContainerFullPage;
        private MetroFramework.Controls.MetroTextBox txtsearch;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridView dtgrdList;
        private System.Windows.Forms.TabPage tabPageNew;
        private MetroFramework.Controls.MetroButton btnClear;
        private MetroFramework.Controls.MetroButton btnDelete;
        private System.Windows.Forms.Label lblingredientsid;
        private System.Windows.Forms.TextBox txtingredientname;
        private System.Windows.Forms.TabControl tabControlList;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtweights;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbounit;
        private System.Windows.Forms.TextBox txttotalQty;
        private System.Windows.Forms.ComboBox cmbovendors;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtpurchasePrice;
        private System.Windows.Forms.Label label4;
    }
}
