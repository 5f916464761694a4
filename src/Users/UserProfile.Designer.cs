namespace Restpos_winform.Users
{
    partial class UserProfile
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
            this.lblusername = new System.Windows.Forms.Label();
            this.txtusername = new System.Windows.Forms.TextBox();
            this.lblfullname = new System.Windows.Forms.Label();
            this.txtfullname = new System.Windows.Forms.TextBox();
            this.lblusertype = new System.Windows.Forms.Label();
            this.txtusertype = new System.Windows.Forms.TextBox();
            this.lblstatus = new System.Windows.Forms.Label();
            this.txtstatus = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblusername
            // 
            this.lblusername.AutoSize = true;
            this.lblusername.Location = new System.Drawing.Point(23, 23);
            this.lblusername.Name = "lblusername";
            this.lblusername.Size = new System.Drawing.Size(90, 13);
            this.lblusername.TabIndex = 0;
            this.lblusername.Text = "User Name:";
            // 
            // txtusername
            // 
            this.txtusername.BackColor = System.Drawing.Color.White;
            this.txtusername.Location = new System.Drawing.Point(133, 20);
            this.txtusername.Name = "txtusername";
            this.txtusername.ReadOnly = true;
            this.txtusername.Size = new System.Drawing.Size(220, 20);
            this.txtusername.TabIndex = 1;
            // 
            // lblfullname
            // 
            this.lblfullname.AutoSize = true;
            this.lblfullname.Location = new System.Drawing.Point(23, 53);
            this.lblfullname.Name = "lblfullname";
            this.lblfullname.Size = new System.Drawing.Size(90, 13);
            this.lblfullname.TabIndex = 2;
            this.lblfullname.Text = "Full Name:";
            // 
            // txtfullname
            // 
            this.txtfullname.BackColor = System.Drawing.Color.White;
            this.txtfullname.Location = new System.Drawing.Point(133, 50);
            this.txtfullname.Name = "txtfullname";
            this.txtfullname.ReadOnly = true;
            this.txtfullname.Size = new System.Drawing.Size(220, 20);
            this.txtfullname.TabIndex = 3;
            // 
            // lblusertype
            // 
            this.lblusertype.AutoSize = true;
            this.lblusertype.Location = new System.Drawing.Point(23, 83);
            this.lblusertype.Name = "lblusertype";
            this.lblusertype.Size = new System.Drawing.Size(90, 13);
            this.lblusertype.TabIndex = 4;
            this.lblusertype.Text = "User Type:";
            // 
            // txtusertype
            // 
            this.txtusertype.BackColor = System.Drawing.Color.White;
            this.txtusertype.Location = new System.Drawing.Point(133, 80);
            this.txtusertype.Name = "txtusertype";
            this.txtusertype.ReadOnly = true;
            this.txtusertype.Size = new System.Drawing.Size(220, 20);
            this.txtusertype.TabIndex = 5;
            // 
            // lblstatus
            // 
            this.lblstatus.AutoSize = true;
            this.lblstatus.Location = new System.Drawing.Point(23, 113);
            this.lblstatus.Name = "lblstatus";
            this.lblstatus.Size = new System.Drawing.Size(90, 13);
            this.lblstatus.TabIndex = 6;
            this.lblstatus.Text = "Status:";
            // 
            // txtstatus
            // 
            this.txtstatus.BackColor = System.Drawing.Color.White;
            this.txtstatus.Location = new System.Drawing.Point(133, 110);
            this.txtstatus.Name = "txtstatus";
            this.txtstatus.ReadOnly = true;
            this.txtstatus.Size = new System.Drawing.Size(220, 20);
            this.txtstatus.TabIndex = 7;
            // 
            // UserProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 160);
            this.Controls.Add(this.lblusername);
            this.Controls.Add(this.txtusername);
            this.Controls.Add(this.lblfullname);
            this.Controls.Add(this.txtfullname);
            this.Controls.Add(this.lblusertype);
            this.Controls.Add(this.txtusertype);
            this.Controls.Add(this.lblstatus);
            this.Controls.Add(this.txtstatus);
            this.MaximizeBox = false;
            this.Name = "UserProfile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Profile";
            this.Load += new System.EventHandler(this.UserProfile_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblusername;
        private System.Windows.Forms.TextBox txtusername;
        private System.Windows.Forms.Label lblfullname;
        private System.Windows.Forms.TextBox txtfullname;
        private System.Windows.Forms.Label lblusertype;
        private System.Windows.Forms.TextBox txtusertype;
        private System.Windows.Forms.Label lblstatus;
        private System.Windows.Forms.TextBox txtstatus;
    }
}
