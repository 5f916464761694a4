namespace Restpos_winform.POS_Reports
{
    partial class KD_dialog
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
            this.lblTokencaption = new System.Windows.Forms.Label();
            this.lblToken = new System.Windows.Forms.Label();
            this.lblReceiptNo = new System.Windows.Forms.Label();
            this.dtgrdItems = new System.Windows.Forms.DataGridView();
            this.btnPreparing = new System.Windows.Forms.Button();
            this.btnServing = new System.Windows.Forms.Button();
            this.btnNowServing = new System.Windows.Forms.Button();
            this.btnCompleted = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdItems)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTokencaption
            // 
            this.lblTokencaption.AutoSize = true;
            this.lblTokencaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.lblTokencaption.Location = new System.Drawing.Point(12, 18);
            this.lblTokencaption.Name = "lblTokencaption";
            this.lblTokencaption.Size = new System.Drawing.Size(68, 24);
            this.lblTokencaption.TabIndex = 0;
            this.lblTokencaption.Text = "Token:";
            // 
            // lblToken
            // 
            this.lblToken.AutoSize = true;
            this.lblToken.Font = new System.Drawing.Font("Microsoft Sans Serif", 30.25F, System.Drawing.FontStyle.Bold);
            this.lblToken.ForeColor = System.Drawing.Color.OliveDrab;
            this.lblToken.Location = new System.Drawing.Point(86, 4);
            this.lblToken.Name = "lblToken";
            this.lblToken.Size = new System.Drawing.Size(77, 47);
            this.lblToken.TabIndex = 1;
            this.lblToken.Text = "_-_";
            // 
            // lblReceiptNo
            // 
            this.lblReceiptNo.AutoSize = true;
            this.lblReceiptNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.lblReceiptNo.Location = new System.Drawing.Point(300, 24);
            this.lblReceiptNo.Name = "lblReceiptNo";
            this.lblReceiptNo.Size = new System.Drawing.Size(63, 17);
            this.lblReceiptNo.TabIndex = 2;
            this.lblReceiptNo.Text = "Receipt: ";
            // 
            // dtgrdItems
            // 
            this.dtgrdItems.AllowUserToAddRows = false;
            this.dtgrdItems.AllowUserToDeleteRows = false;
            this.dtgrdItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgrdItems.BackgroundColor = System.Drawing.Color.White;
            this.dtgrdItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgrdItems.Location = new System.Drawing.Point(12, 60);
            this.dtgrdItems.Name = "dtgrdItems";
            this.dtgrdItems.ReadOnly = true;
            this.dtgrdItems.RowHeadersVisible = false;
            this.dtgrdItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgrdItems.Size = new System.Drawing.Size(496, 240);
            this.dtgrdItems.TabIndex = 3;
            // 
            // btnPreparing
            // 
            this.btnPreparing.BackColor = System.Drawing.Color.Khaki;
            this.btnPreparing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreparing.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnPreparing.Location = new System.Drawing.Point(12, 312);
            this.btnPreparing.Name = "btnPreparing";
            this.btnPreparing.Size = new System.Drawing.Size(118, 45);
            this.btnPreparing.TabIndex = 4;
            this.btnPreparing.Text = "Preparing";
            this.btnPreparing.UseVisualStyleBackColor = false;
            this.btnPreparing.Click += new System.EventHandler(this.btnPreparing_Click);
            // 
            // btnServing
            // 
            this.btnServing.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnServing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnServing.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnServing.Location = new System.Drawing.Point(138, 312);
            this.btnServing.Name = "btnServing";
            this.btnServing.Size = new System.Drawing.Size(118, 45);
            this.btnServing.TabIndex = 5;
            this.btnServing.Text = "Serving";
            this.btnServing.UseVisualStyleBackColor = false;
            this.btnServing.Click += new System.EventHandler(this.btnServing_Click);
            // 
            // btnNowServing
            // 
            this.btnNowServing.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.btnNowServing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNowServing.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNowServing.Location = new System.Drawing.Point(264, 312);
            this.btnNowServing.Name = "btnNowServing";
            this.btnNowServing.Size = new System.Drawing.Size(118, 45);
            this.btnNowServing.TabIndex = 6;
            this.btnNowServing.Text = "Now Serving";
            this.btnNowServing.UseVisualStyleBackColor = false;
            this.btnNowServing.Click += new System.EventHandler(this.btnNowServing_Click);
            // 
            // btnCompleted
            // 
            this.btnCompleted.BackColor = System.Drawing.Color.LightGray;
            this.btnCompleted.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCompleted.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnCompleted.Location = new System.Drawing.Point(390, 312);
            this.btnCompleted.Name = "btnCompleted";
            this.btnCompleted.Size = new System.Drawing.Size(118, 45);
            this.btnCompleted.TabIndex = 7;
            this.btnCompleted.Text = "Completed";
            this.btnCompleted.UseVisualStyleBackColor = false;
            this.btnCompleted.Click += new System.EventHandler(this.btnCompleted_Click);
            // 
            // KD_dialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 369);
            this.Controls.Add(this.btnCompleted);
            this.Controls.Add(this.btnNowServing);
            this.Controls.Add(this.btnServing);
            this.Controls.Add(this.btnPreparing);
            this.Controls.Add(this.dtgrdItems);
            this.Controls.Add(this.lblReceiptNo);
            this.Controls.Add(this.lblToken);
            this.Controls.Add(this.lblTokencaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KD_dialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kitchen Order";
            this.Load += new System.EventHandler(this.KD_dialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTokencaption;
        private System.Windows.Forms.Label lblToken;
        private System.Windows.Forms.Label lblReceiptNo;
        private System.Windows.Forms.DataGridView dtgrdItems;
        private System.Windows.Forms.Button btnPreparing;
        private System.Windows.Forms.Button btnServing;
        private System.Windows.Forms.Button btnNowServing;
        private System.Windows.Forms.Button btnCompleted;
    }
}
