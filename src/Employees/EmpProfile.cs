/*
 * Shows the signed-in employee's tbl_employees row, read only, in six text boxes and a picture box
 * when the form loads. The load handler runs one parameterized query through
 * DataAccess.GetDataTable and uses only the first row. With no matching row the boxes stay empty.
 * Any exception lands in the empty catch, which leaves the form as it stands. Escape closes the
 * form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Restpos_winform.Employees
{
    /// <summary>
    /// The signed-in employee's own tbl_employees row with its photo, read only. Opened for "EMP"
    /// logins, whose user name is the empid.
    /// </summary>
    public partial class EmpProfile : MetroFramework.Forms.MetroForm
    {
        public EmpProfile()
        {
            InitializeComponent();
        }
        /// <summary>
        /// ProcessCmdKey sees keys before the focused control does, so Escape closes the form even
        /// while a read-only box has focus. Other keys go on to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                this.Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void EmpProfile_Load(object sender, EventArgs e)
        {
            try
            {
                string query = " select imagefile, empid, fullname, contactno, designation, department, salaryamount from tbl_employees where empid = @empid ";
                // A null user name is sent as DBNull, and under standard SQL null comparison that
                // matches no row.
                DataTable dt = DataAccess.GetDataTable(query, new SqlParameter("@empid", (object)UserInfo.UserName ?? DBNull.Value));
                // If several rows share the empid, only the first is shown.
                if (dt.Rows.Count > 0)
                {
                    // ToString on DBNull gives an empty string, so null columns show as blank
                    // boxes.
                    txtempid.Text = dt.Rows[0]["empid"].ToString();
                    txtfullname.Text = dt.Rows[0]["fullname"].ToString();
                    txtcontactno.Text = dt.Rows[0]["contactno"].ToString();
                    txtdesignation.Text = dt.Rows[0]["designation"].ToString();
                    txtdepartment.Text = dt.Rows[0]["department"].ToString();
                    txtsalaryamount.Text = dt.Rows[0]["salaryamount"].ToString();
                    // The stream stays open because an Image loaded with FromStream needs it.
                    if (dt.Rows[0]["imagefile"] != DBNull.Value)
                        picemployee.Image = Image.FromStream(new MemoryStream((byte[])dt.Rows[0]["imagefile"]));
                }
            }
            catch
            {
            }
        }
    }
}
