/*
 * Backs up the RestposWinDB database to a timestamped .bak file in a folder the user picks.
 * Browse, or a click on the path box, fills the folder path. Export builds a BACKUP DATABASE
 * statement from that path and hands it to DataAccess. Escape closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Restpos_winform.Datamanager
{
    public partial class Backup_Data : MetroFramework.Forms.MetroForm
    {

        public Backup_Data()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Escape closes the form, but every key, Escape included, is still passed on to the base
        /// handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
                this.Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                progressBar1.Visible = true;
                progressBar1.Increment(50);
                // Single quotes in the folder are doubled so the path stays inside the T-SQL
                // string literal, so C:\Bk'1 becomes C:\Bk''1. The name ends in
                // RestposWinDB_yyyy-MM-dd_hh-mm-ss-fff.bak, where hh is the 12-hour clock, so
                // 14:05:09.123 gives 02-05-09-123.
                string sql = " BACKUP DATABASE RestposWinDB   TO DISK = '"
                        + txtfilepath.Text.Replace("'", "''") + @"\RestposWinDB_" +
                        DateTime.Now.ToString("yyyy-MM-dd_hh-mm-ss-fff") + ".bak' ";
                DataAccess.ExecuteSQL(sql);
                DataAccess.GetDataTable(sql);
                // Increment clamps at Maximum, which keeps its default of 100, so 50 + 99 just
                // fills the bar.
                progressBar1.Increment(99);
                MetroFramework.MetroMessageBox.Show(this, "Successfully database backup has been Completed");
                // Nothing in this form turns Export back on after one success.
                btnExport.Enabled = false;
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }


        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
           

                FolderBrowserDialog fbd = new FolderBrowserDialog();
                if (fbd.ShowDialog() == DialogResult.OK)
                {

                txtfilepath.Text = fbd.SelectedPath;


            }
        }

     

       

      
    }
}
