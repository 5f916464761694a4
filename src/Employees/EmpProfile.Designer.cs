namespace Restpos_winform.Employees
{
    partial class EmpProfile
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
            this.picemployee = new System.Windows.Forms.PictureBox();
            this.lblempid = new System.Windows.Forms.Label();
            this.txtempid = new System.Windows.Forms.TextBox();
            this.lblfullname = new System.Windows.Forms.Label();
            this.txtfullname = new System.Windows.Forms.TextBox();
            this.lblcontactno = new System.Windows.Forms.Label();
            this.txtcontactno = new System.Windows.Forms.TextBox();
            this.lbldesignation = new System.Windows.Forms.Label();
            this.txtdesignation = new System.Windows.Forms.TextBox();
            this.lbldepartment = new System.Windows.Forms.Label();
            this.txtdepartment = new System.Windows.Forms.TextBox();
            this.lblsalaryamount = new System.Windows.Forms.Label();
            this.txtsalaryamount = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picemployee)).BeginInit();
            this.SuspendLayout();
            // 
            // picemployee
            // 
            this.picemployee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picemployee.Location = new System.Drawing.Point(23, 20);
            this.picemployee.Name = "picemployee";
            this.picemployee.Size = new System.Drawing.Size(150, 170);
            this.picemployee.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picemployee.TabIndex = 0;
            this.picemployee.TabStop = false;
            // 
            // lblempid
            // 
            this.lblempid.AutoSize = true;
            this.lblempid.Location = new System.Drawing.Point(190, 23);
            this.lblempid.Name = "lblempid";
            this.lblempid.Size = new System.Drawing.Size(90, 13);
            this.lblempid.TabIndex = 1;
            this.lblempid.Text = "Employee ID:";
            // 
            // txtempid
            // 
            this.txtempid.BackColor = System.Drawing.Color.White;
            this.txtempid.Location = new System.Drawing.Point(290, 20);
            this.txtempid.Name = "txtempid";
            this.txtempid.ReadOnly = true;
            this.txtempid.Size = new System.Drawing.Size(220, 20);
            this.txtempid.TabIndex = 2;
            // 
            // lblfullname
            // 
            this.lblfullname.AutoSize = true;
            this.lblfullname.Location = new System.Drawing.Point(190, 53);
            this.lblfullname.Name = "lblfullname";
            this.lblfullname.Size = new System.Drawing.Size(90, 13);
            this.lblfullname.TabIndex = 3;
            this.lblfullname.Text = "Full Name:";
            // 
            // txtfullname
            // 
            this.txtfullname.BackColor = System.Drawing.Color.White;
            this.txtfullname.Location = new System.Drawing.Point(290, 50);
            this.txtfullname.Name = "txtfullname";
            this.txtfullname.ReadOnly = true;
            this.txtfullname.Size = new System.Drawing.Size(220, 20);
            this.txtfullname.TabIndex = 4;
            // 
            // lblcontactno
            // 
            this.lblcontactno.AutoSize = true;
            this.lblcontactno.Location = new System.Drawing.Point(190, 83);
            this.lblcontactno.Name = "lblcontactno";
            this.lblcontactno.Size = new System.Drawing.Size(90, 13);
            this.lblcontactno.TabIndex = 5;
            this.lblcontactno.Text = "Contact No:";
            // 
            // txtcontactno
            // 
            this.txtcontactno.BackColor = System.Drawing.Color.White;
            this.txtcontactno.Location = new System.Drawing.Point(290, 80);
            this.txtcontactno.Name = "txtcontactno";
            this.txtcontactno.ReadOnly = true;
            this.txtcontactno.Size = new System.Drawing.Size(220, 20);
            this.txtcontactno.TabIndex = 6;
            // 
            // lbldesignation
            // 
            this.lbldesignation.AutoSize = true;
            this.lbldesignation.Location = new System.Drawing.Point(190, 113);
            this.lbldesignation.Name = "lbldesignation";
            this.lbldesignation.Size = new System.Drawing.Size(90, 13);
            this.lbldesignation.TabIndex = 7;
            this.lbldesignation.Text = "Designation:";
            // 
            // txtdesignation
            // 
            this.txtdesignation.BackColor = System.Drawing.Color.White;
            this.txtdesignation.Location = new System.Drawing.Point(290, 110);
            this.txtdesignation.Name = "txtdesignation";
            this.txtdesignation.ReadOnly = true;
            this.txtdesignation.Size = new System.Drawing.Size(220, 20);
            this.txtdesignation.TabIndex = 8;
            // 
            // lbldepartment
            // 
            this.lbldepartment.AutoSize = true;
            this.lbldepartment.Location = new System.Drawing.Point(190, 143);
            this.lbldepartment.Name = "lbldepartment";
            this.lbldepartment.Size = new System.Drawing.Size(90, 13);
            this.lbldepartment.TabIndex = 9;
            this.lbldepartment.Text = "Department:";
            // 
            // txtdepartment
            // 
            this.txtdepartment.BackColor = System.Drawing.Color.White;
            this.txtdepartment.Location = new System.Drawing.Point(290, 140);
            this.txtdepartment.Name = "txtdepartment";
            this.txtdepartment.ReadOnly = true;
            this.txtdepartment.Size = new System.Drawing.Size(220, 20);
            this.txtdepartment.TabIndex = 10;
            // 
            // lblsalaryamount
            // 
            this.lblsalaryamount.AutoSize = true;
            this.lblsalaryamount.Location = new System.Drawing.Point(190, 173);
            this.lblsalaryamount.Name = "lblsalaryamount";
            this.lblsalaryamount.Size = new System.Drawing.Size(90, 13);
            this.lblsalaryamount.TabIndex = 11;
            this.lblsalaryamount.Text = "Salary:";
            // 
            // txtsalaryamount
            // 
            this.txtsalaryamount.BackColor = System.Drawing.Color.White;
            this.txtsalaryamount.Location = new System.Drawing.Point(290, 170);
            this.txtsalaryamount.Name = "txtsalaryamount";
            this.txtsalaryamount.ReadOnly = true;
            this.txtsalaryamount.Size = new System.Drawing.Size(220, 20);
            this.txtsalaryamount.TabIndex = 12;
            // 
            // EmpProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 220);
            this.Controls.Add(this.picemployee);
            this.Controls.Add(this.lblempid);
            this.Controls.Add(this.txtempid);
            this.Controls.Add(this.lblfullname);
            this.Controls.Add(this.txtfullname);
            this.Controls.Add(this.lblcontactno);
            this.Controls.Add(this.txtcontactno);
            this.Controls.Add(this.lbldesignation);
            this.Controls.Add(this.txtdesignation);
            this.Controls.Add(this.lbldepartment);
            this.Controls.Add(this.txtdepartment);
            this.Controls.Add(this.lblsalaryamount);
            this.Controls.Add(this.txtsalaryamount);
            this.MaximizeBox = false;
            this.Name = "EmpProfile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Employee Profile";
            this.Load += new System.EventHandler(this.EmpProfile_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picemployee)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picemployee;
        private System.Windows.Forms.Label lblempid;
        private System.Windows.Forms.TextBox txtempid;
        private System.Windows.Forms.Label lblfullname;
        private System.Windows.Forms.TextBox txtfullname;
        private System.Windows.Forms.Label lblcontactno;
        private System.Windows.Forms.TextBox txtcontactno;
        private System.Windows.Forms.Label lbldesignation;
        private System.Windows.Forms.TextBox txtdesignation;
        private System.Windows.Forms.Label lbldepartment;
        private System.Windows.Forms.TextBox txtdepartment;
        private System.Windows.Forms.Label lblsalaryamount;
        private System.Windows.Forms.TextBox txtsalaryamount;
    }
}
