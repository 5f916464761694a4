/*
 * Lists notices from tbl_noticeboard in a read-only grid, renaming noticedate and noticetitle to
 * Date and Title, and copies the selected row into the ID label and the title and description
 * boxes. Loading shows the newest 15 notices; each search keystroke replaces the grid with every
 * notice whose title or description starts with the typed text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Restpos_winform.Tasks
{
    public partial class NoticeBoard : MetroFramework.Forms.MetroForm
    {
        public NoticeBoard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escape closes the form before the key is passed on to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Doubles single quotes so the text stays within its SQL literal, e.g. it's becomes it''s;
        /// null gives an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        public void Dataload()
        {

            string sql = " select top 15 ID, noticedate as Date, noticetitle as Title, Description  FROM tbl_noticeboard order by id desc";
            DataAccess.ExecuteSQL(sql);
            DataTable dt = DataAccess.GetDataTable(sql);
            dtgrdTasklist.DataSource = dt;
            dtgrdTasklist.Columns["ID"].Width = 35;
            // Column 1 is the Date alias from the select list above.
            dtgrdTasklist.Columns[1].Width = 65;

        }

        private void NoticeBoard_Load(object sender, EventArgs e)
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
                DataGridViewRow dtr = dtgrdTasklist.Rows[e.RowIndex];
                lblID.Text = dtr.Cells[0].Value.ToString();
                txttitle.Text = dtr.Cells[2].Value.ToString();
                // Indexes 0, 2 and 3 follow the select order ID, Date, Title, Description; a
                // header click (row -1) throws into the empty catch.
                txtDescription.Text = dtr.Cells[3].Value.ToString();

            }
            catch { }
        }



        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // There is no user filter here; "x" becomes like 'x%' on both columns, so an empty
                // box matches every notice with a non-null title or description.
                string sql = " select ID, noticedate as Date, noticetitle as Title, Description  FROM tbl_noticeboard where noticetitle like '" + SqlText(txtsearch.Text) + "%'  OR Description like '" + SqlText(txtsearch.Text) + "%' order by id desc";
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
