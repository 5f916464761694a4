namespace Restpos_winform.POS_Reports
{
    partial class ServingNow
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
            this.lbltokenNumber = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbltimenow = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblinfolbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbltokenNumber
            // 
            this.lbltokenNumber.AutoSize = true;
            this.lbltokenNumber.Font = new System.Drawing.Font("MicroSquare", 257F);
            this.lbltokenNumber.ForeColor = System.Drawing.Color.OliveDrab;
            this.lbltokenNumber.Location = new System.Drawing.Point(384, 215);
            this.lbltokenNumber.Name = "lbltokenNumber";
            this.lbltokenNumber.Size = new System.Drawing.Size(785, 369);
            this.lbltokenNumber.TabIndex = 1;
            this.lbltokenNumber.Text = "000";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 40.25F);
            this.label3.ForeColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label3.Location = new System.Drawing.Point(594, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(333, 63);
            this.label3.TabIndex = 2;
            this.label3.Text = "Now Serving";
            // 
            // lbltimenow
            // 
            this.lbltimenow.AutoSize = true;
            this.lbltimenow.Font = new System.Drawing.Font("Microsoft Sans Serif", 18.25F);
            this.lbltimenow.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lbltimenow.Location = new System.Drawing.Point(700, 64);
            this.lbltimenow.Name = "lbltimenow";
            this.lbltimenow.Size = new System.Drawing.Size(111, 29);
            this.lbltimenow.TabIndex = 3;
            this.lbltimenow.Text = "00:00:00";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblinfolbl
            // 
            this.lblinfolbl.AutoSize = true;
            this.lblinfolbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.lblinfolbl.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblinfolbl.Location = new System.Drawing.Point(4, 5);
            this.lblinfolbl.Name = "lblinfolbl";
            this.lblinfolbl.Size = new System.Drawing.Size(165, 17);
            this.lblinfolbl.TabIndex = 4;
            this.lblinfolbl.Text = "Press F11 =  Full screen.";
            // 
            // ServingNow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1270, 705);
            this.Controls.Add(this.lblinfolbl);
            this.Controls.Add(this.lbltimenow);
            this.Controls.Add(this.lbltokenNumber);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ServingNow";
            this.ShowIcon = false;
            this.Text = "ServingNow";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbltokenNumber;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbltimenow;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblinfolbl;
    }
}
