using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Restpos_winform.POS_Reports
{
    /// <summary>
    /// One kitchen order: its lines still in the kitchen (kditem 4, 5 or 6) and its token. Each
    /// button moves all those lines to one state and closes the dialog: 4 preparing, 5 serving,
    /// 6 now serving, 7 completed (no board lists 7).
    /// </summary>
    public partial class KD_dialog : Form
    {
        private string receiptNo;

        public KD_dialog(string receiptNo)
        {
            InitializeComponent();
            this.receiptNo = receiptNo;
        }

        private void KD_dialog_Load(object sender, EventArgs e)
        {
            try
            {
                lblReceiptNo.Text = "Receipt: " + receiptNo;

                string sql = " select itemname as 'Item', qty as 'Qty', case kditem when 4 then 'Preparing' when 5 then 'Serving' when 6 then 'Now serving' end as 'State' from tbl_rpw_sales where salesid = @salesid and kditem in (4, 5, 6) order by id asc ";
                DataTable dt = DataAccess.GetDataTable(sql, new SqlParameter("@salesid", (object)receiptNo ?? DBNull.Value));
                dtgrdItems.DataSource = dt;

                string sqltoken = " select tokenno from tbl_tokenno where salesid = @salesid ";
                DataTable dtt = DataAccess.GetDataTable(sqltoken, new SqlParameter("@salesid", (object)receiptNo ?? DBNull.Value));
                if (dtt.Rows.Count > 0)
                    lblToken.Text = dtt.Rows[0]["tokenno"].ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only lines still in the kitchen move; lines not for the kitchen (0) or completed (7)
        /// stay as they are.
        /// </summary>
        private void Setstate(int kditem)
        {
            try
            {
                DataAccess.ExecuteSQL(" update tbl_rpw_sales set kditem = @kditem where salesid = @salesid and kditem in (4, 5, 6) ",
                    new SqlParameter("@kditem", kditem), new SqlParameter("@salesid", (object)receiptNo ?? DBNull.Value));
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPreparing_Click(object sender, EventArgs e)
        {
            Setstate(4);
        }

        private void btnServing_Click(object sender, EventArgs e)
        {
            Setstate(5);
        }

        private void btnNowServing_Click(object sender, EventArgs e)
        {
            Setstate(6);
        }

        private void btnCompleted_Click(object sender, EventArgs e)
        {
            Setstate(7);
        }
    }
}
