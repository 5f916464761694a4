namespace Restpos_winform.Datamanager
{
    partial class Backup_Data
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Backup_Data));
            this.btnExport = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtfilepath = new MetroFramework.Controls.MetroTextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(91, 146);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(314, 23);
            this.btnExport.TabIndex = 0;
            this.btnExport.Text = "Export Data";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(91, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(314, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "Select your folder destination where you want to save backup file";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(423, 97);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(82, 29);
            this.btnBrowse.TabIndex = 41;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtfilepath
            // 
            this.txtfilepath.BackColor = System.Drawing.Color.White;
            this.txtfilepath.Lines = new string[0];
            this.txtfilepath.Location = new System.Drawing.Point(91, 97);
            this.txtfilepath.MaxLength = 32767;
            this.txtfilepath.Name = "txtfilepath";
            this.txtfilepath.PasswordChar = '\0';
            this.txtfilepath.PromptText = "Select folder location";
            this.txtfilepath.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtfilepath.SelectedText = "";
            this.txtfilepath.Size = new System.Drawing.Size(314, 29);
            this.txtfilepath.Style = MetroFramework.MetroColorStyle.White;
            this.txtfilepath.TabIndex = 40;
            this.txtfilepath.UseCustomBackColor = true;
            this.txtfilepath.UseSelectable = true;
            this.txtfilepath.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(91, 175);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(314, 21);
            this.progressBar1.TabIndex = 43;
            this.progressBar1.Visible = false;
            // 
            // Backup_Data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 237);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtfilepath);
            this.Controls.Add(this.btnExport);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Backup_Data";
            this.Text = "Backup Data";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnBrowse;
        private MetroFramework.Controls.MetroTextBox txtfilepath;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
