namespace Restpos_winform.POS
{
    partial class Return_product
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtSalesID = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblSelected = new System.Windows.Forms.Label();
            this.dtgrdSalesItems = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.txtReturnQty = new System.Windows.Forms.TextBox();
            this.btnReturn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdSalesItems)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sales ID :";
            // 
            // txtSalesID
            // 
            this.txtSalesID.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txtSalesID.Location = new System.Drawing.Point(90, 15);
            this.txtSalesID.Name = "txtSalesID";
            this.txtSalesID.Size = new System.Drawing.Size(200, 23);
            this.txtSalesID.TabIndex = 1;
            this.txtSalesID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesID_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(300, 13);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 27);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblSelected
            // 
            this.lblSelected.AutoSize = true;
            this.lblSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.lblSelected.ForeColor = System.Drawing.Color.DimGray;
            this.lblSelected.Location = new System.Drawing.Point(410, 18);
            this.lblSelected.Name = "lblSelected";
            this.lblSelected.Size = new System.Drawing.Size(0, 17);
            this.lblSelected.TabIndex = 3;
            // 
            // dtgrdSalesItems
            // 
            this.dtgrdSalesItems.AllowUserToAddRows = false;
            this.dtgrdSalesItems.AllowUserToDeleteRows = false;
            this.dtgrdSalesItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgrdSalesItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgrdSalesItems.BackgroundColor = System.Drawing.Color.White;
            this.dtgrdSalesItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgrdSalesItems.Location = new System.Drawing.Point(12, 52);
            this.dtgrdSalesItems.MultiSelect = false;
            this.dtgrdSalesItems.Name = "dtgrdSalesItems";
            this.dtgrdSalesItems.ReadOnly = true;
            this.dtgrdSalesItems.RowHeadersVisible = false;
            this.dtgrdSalesItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgrdSalesItems.Size = new System.Drawing.Size(736, 360);
            this.dtgrdSalesItems.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label2.Location = new System.Drawing.Point(12, 430);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "Return quantity :";
            // 
            // txtReturnQty
            // 
            this.txtReturnQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtReturnQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txtReturnQty.Location = new System.Drawing.Point(140, 427);
            this.txtReturnQty.Name = "txtReturnQty";
            this.txtReturnQty.Size = new System.Drawing.Size(80, 23);
            this.txtReturnQty.TabIndex = 6;
            this.txtReturnQty.Text = "1";
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReturn.BackColor = System.Drawing.Color.IndianRed;
            this.btnReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReturn.ForeColor = System.Drawing.Color.White;
            this.btnReturn.Location = new System.Drawing.Point(232, 424);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(120, 29);
            this.btnReturn.TabIndex = 7;
            this.btnReturn.Text = "Return item";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // Return_product
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 470);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.txtReturnQty);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtgrdSalesItems);
            this.Controls.Add(this.lblSelected);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtSalesID);
            this.Controls.Add(this.label1);
            this.Name = "Return_product";
            this.ShowIcon = false;
            this.Text = "Return Items";
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdSalesItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSalesID;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblSelected;
        private System.Windows.Forms.DataGridView dtgrdSalesItems;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtReturnQty;
        private System.Windows.Forms.Button btnReturn;
    }
}
