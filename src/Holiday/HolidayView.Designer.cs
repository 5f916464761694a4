namespace Restpos_winform.Holiday
{
    partial class HolidayView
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
            this.monthCalendarHolidays = new System.Windows.Forms.MonthCalendar();
            this.dtgrdHolidays = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdHolidays)).BeginInit();
            this.SuspendLayout();
            // 
            // monthCalendarHolidays
            // 
            this.monthCalendarHolidays.Location = new System.Drawing.Point(20, 20);
            this.monthCalendarHolidays.Name = "monthCalendarHolidays";
            this.monthCalendarHolidays.TabIndex = 0;
            // 
            // dtgrdHolidays
            // 
            this.dtgrdHolidays.AllowUserToAddRows = false;
            this.dtgrdHolidays.AllowUserToDeleteRows = false;
            this.dtgrdHolidays.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgrdHolidays.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgrdHolidays.BackgroundColor = System.Drawing.Color.White;
            this.dtgrdHolidays.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgrdHolidays.Location = new System.Drawing.Point(20, 200);
            this.dtgrdHolidays.Name = "dtgrdHolidays";
            this.dtgrdHolidays.ReadOnly = true;
            this.dtgrdHolidays.RowHeadersVisible = false;
            this.dtgrdHolidays.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgrdHolidays.Size = new System.Drawing.Size(460, 220);
            this.dtgrdHolidays.TabIndex = 1;
            // 
            // HolidayView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 440);
            this.Controls.Add(this.dtgrdHolidays);
            this.Controls.Add(this.monthCalendarHolidays);
            this.Name = "HolidayView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holidays";
            this.Load += new System.EventHandler(this.HolidayView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdHolidays)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MonthCalendar monthCalendarHolidays;
        private System.Windows.Forms.DataGridView dtgrdHolidays;
    }
}
