/*
 * Lists tasks from vw_tasklist_emp whose Assign equals UserInfo.UserName in a read-only grid, and
 * copies the selected row into the ID label and the title and description boxes. Loading shows the
 * newest 15 tasks; each search keystroke replaces the grid with all matching tasks of that user.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Restpos_winform.Tasks
{
    public partial class MyTasks : MetroFramework.Forms.MetroForm
    {
        public MyTasks()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escape closes the form, and the key is still passed to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        public void Dataload()
        {

            string sql = " select top 15 * FROM vw_tasklist_emp  where Assign = '" + SqlText(UserInfo.UserName) + "' order by id desc";
            DataAccess.ExecuteSQL(sql);
            DataTable dt = DataAccess.GetDataTable(sql);
            dtgrdTasklist.DataSource = dt;
            // Widths are set by position, so the view must return at least four columns, one named
            // ID.
            dtgrdTasklist.Columns["ID"].Width = 35;
            dtgrdTasklist.Columns[1].Width = 75;
            dtgrdTasklist.Columns[3].Width = 75;

        }

        private void MyTasks_Load(object sender, EventArgs e)
        {
            try
            {

                Dataload();

            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dtgrdTasklist_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Also runs on CellEnter; a header click gives row index -1, which throws into the
                // empty catch and leaves the fields unchanged.
                DataGridViewRow dtr = dtgrdTasklist.Rows[e.RowIndex];
                lblID.Text = dtr.Cells[0].Value.ToString();
                txttitle.Text = dtr.Cells[2].Value.ToString();
                txtDescription.Text = dtr.Cells[4].Value.ToString();

            }
            catch { }
        }



        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // "ab" becomes like 'ab%'; the parentheses keep the Assign = user test applied to
                // both alternatives, so an empty box lists all of the user's tasks.
                string sql = " select * FROM vw_tasklist_emp where (Title like '" + SqlText(txtsearch.Text) + "%'  OR Assign like '" + SqlText(txtsearch.Text) + "%') and  Assign = '" + SqlText(UserInfo.UserName) + "' order by id desc";
                DataAccess.ExecuteSQL(sql);
                DataTable dt = DataAccess.GetDataTable(sql);
                dtgrdTasklist.DataSource = dt;

            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
