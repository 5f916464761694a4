/*
 * Lets the signed-in employee list, create, edit and delete their own leave applications, and
 * optionally email a new one. The "My Applications" tab shows rows from vw_leavelist_emp filtered
 * by UserInfo.UserName. Clicking a row loads that tbl_leave record into the "Apply New" tab and
 * puts the buttons in edit mode; Clear returns them to add mode. Every query is built as a string,
 * with user text passed through Esc, and run through DataAccess. The day count in lbldaycount is
 * computed by a database function whenever either date changes, and it is saved as shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using MetroFramework.Controls;
using System.Xml;
using System.Management;
namespace Restpos_winform.Employees
{
    public partial class ApplyLeave : MetroForm
    {
        /// <summary>
        /// Holds the email configuration document from the most recent emailconfiginfoDataload
        /// call; each call replaces it.
        /// </summary>
        XmlDocument doc;
        #region Constructors
        public ApplyLeave()
        {
            InitializeComponent();
            // The custom "yyyy-MM-dd" format makes each picker's Text a year-month-day string. The
            // queries below send that string directly as a date literal, and CellClick writes
            // stored dates back into Text.
            dtfromDate.Format = DateTimePickerFormat.Custom;
            dtfromDate.CustomFormat = "yyyy-MM-dd";

            dtToDate.Format = DateTimePickerFormat.Custom;
            dtToDate.CustomFormat = "yyyy-MM-dd";

          }
        #endregion

        #region  KeyPress Event Handler

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form from any focused control, and the key is still passed to the
            // base handler afterwards.
            if (keyData == Keys.Escape)
                this.Close();

            return base.ProcessCmdKey(ref msg, keyData);
        }
               #endregion

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, so O'Neil
        /// becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        public void Dataload()
        {
            // Shows only the 15 newest applications of the current user, highest id first.
            string strSQL0 = " select top 15 * FROM vw_leavelist_emp where empid =  '" + Esc(UserInfo.UserName) + "' order by id desc";
            // The same select is run by ExecuteSQL and then by GetDataTable; only the table from
            // the second call reaches the grid.
            DataAccess.ExecuteSQL(strSQL0);
            DataTable dt0 = DataAccess.GetDataTable(strSQL0);

            dtgrdLeavesApplications.DataSource = dt0;

            // The widths are set by column index, so they depend on the column order of
            // vw_leavelist_emp. A missing "ID" column throws, and the Load handler shows the
            // error.
            dtgrdLeavesApplications.Columns["ID"].Width = 40;
            dtgrdLeavesApplications.Columns[1].Width = 75;
            dtgrdLeavesApplications.Columns[3].Width = 360;
            dtgrdLeavesApplications.Columns[6].Width = 45;
            dtgrdLeavesApplications.Columns[7].Width = 85;

            // Returns to the list tab, so Save, Add new and Delete all leave the user looking at
            // the refreshed list.
            tabControl1.SelectedIndex = 0;
        }
        
       
          private void ApplyLeave_Load(object sender, EventArgs e)
        {
            try
            {
                // Any failure while loading, including a missing column in the width settings, is
                // shown in a message box and the form still opens.
                Dataload();
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          }

        private void dtgrdLeavesApplications_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicking the header row gives RowIndex -1, which throws here. The empty catch
                // below ignores that and any other failure, leaving the edit tab as it was.
                DataGridViewRow dgvr = dtgrdLeavesApplications.Rows[e.RowIndex];

                // The first grid column is taken as the tbl_leave id, and lblID keeps it for Save
                // and Delete.
                lblID.Text = dgvr.Cells[0].Value.ToString();

                string strSQL0 = " select * FROM tbl_leave where id = '" + Esc(lblID.Text) + "' ";
                DataAccess.ExecuteSQL(strSQL0);
                DataTable dt0 = DataAccess.GetDataTable(strSQL0);

                // Fields are read by position from tbl_leave: 4 subject, 5 type, 6 pay type, 7 day
                // type, 8 and 9 the dates, 10 the day count, 12 the remarks. Reordering the
                // table's columns changes what lands in each control.
                txtsubject.Text = dt0.Rows[0].ItemArray[4].ToString();
                cmboleavetype.Text = dt0.Rows[0].ItemArray[5].ToString();
                // Any stored value other than "Paid" selects UnPaid, and any value other than
                // "Full Day" selects Half Day. These strings match the radio button texts that
                // Save and Add new write.
                if (dt0.Rows[0].ItemArray[6].ToString() == "Paid")
                { rdbtnpaid.Checked = true; }
                else
                { rdbtnunpaid.Checked = true; } 
                if (dt0.Rows[0].ItemArray[7].ToString() == "Full Day")
                { rdbtnfullday.Checked = true; }
                else
                { rdbtnhalfday.Checked = true; }
                dtfromDate.Text = dt0.Rows[0].ItemArray[8].ToString();
                dtToDate.Text = dt0.Rows[0].ItemArray[9].ToString();
                lbldaycount.Text = dt0.Rows[0].ItemArray[10].ToString();
                txtDescription.Text = dt0.Rows[0].ItemArray[12].ToString();

                tabControl1.SelectedIndex = 1;
                    
                    // Edit mode: the loaded record can be saved, cleared or deleted, but not added
                    // again.
                    btnAddnew.Enabled = false;
                    btnSave.Enabled = true;
                    btnClear.Enabled = true;
                    btnDelete.Enabled = true;
               
            }
            catch
            {
            }
        }
        public void emailconfiginfoDataload()
        {

            string path = Application.StartupPath + "\\EmailConfig.xml";
            doc = new XmlDocument();
            doc.Load(path);
            XmlNodeList list;
            // Only the first Email element is used. If there is none the user is told, and the
            // caller's send still runs. A missing or malformed file makes doc.Load throw out to
            // the caller.
            list = doc.SelectNodes("/EmailConfig/Email");
            if (list.Count > 0)
            {
                LoadDetails(list[0]);
            }
            else
            {
                MessageBox.Show("No such Email info found!");
            }

        }
        private void LoadDetails(XmlNode emailnode)
        {
            //        SEmail      = sender's Email Address 
            //        UID         = Email id
            //        PASS        = PASSword for the email id

            //        EXPEMAIL    = Destination mail for the leave application

            emailconfiginfo.smtp = emailnode.Attributes["SMTP"].Value;
            // A missing attribute throws NullReferenceException and a non-numeric PORT throws
            // FormatException; both reach btnAddnew_Click's catch.
            emailconfiginfo.portno = Convert.ToInt32(emailnode.Attributes["PORT"].Value);
            emailconfiginfo.sendermail = emailnode.Attributes["SEMAIL"].Value;
            emailconfiginfo.username = emailnode.Attributes["UID"].Value;
            emailconfiginfo.password = emailnode.Attributes["PASS"].Value;
            emailconfiginfo.leaveemail = emailnode.Attributes["EXPEMAIL"].Value;
            // The display name comes from the inner text of the element's first child node, not
            // from an attribute.
            emailconfiginfo.displayname = emailnode.ChildNodes[0].InnerText;

        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only subject and description are checked; an empty leave type is stored as an
                // empty string.
                if (txtsubject.Text == string.Empty)
                {
                    MetroMessageBox.Show(this, "Please Fill Subject", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtsubject.Focus();
                }
                else if (txtDescription.Text == string.Empty)
                {
                    MetroMessageBox.Show(this, "Please Fill Description", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtDescription.Focus();
                }
                else
                {
                    string status;
                    // The radio buttons' own captions ("Paid"/"UnPaid", "Full Day"/"Half Day") are
                    // the stored values. Changing a caption changes what gets written and what
                    // CellClick recognises.
                    if (rdbtnpaid.Checked)
                    { status = rdbtnpaid.Text; }
                    else
                    { status = rdbtnunpaid.Text; }
                    string dayopt;
                    if (rdbtnfullday.Checked)
                    { dayopt = rdbtnfullday.Text; }
                    else
                    { dayopt = rdbtnhalfday.Text; }

                    // Overwrites the editable columns of the record whose id is in lblID; the
                    // applicant and status columns are not touched.
                    string strSQL0 = "UPDATE tbl_leave set "
                       + "   leavename     = '" + Esc(txtsubject.Text) + "',"
                       + "   leavetype     = '" + Esc(cmboleavetype.Text) + "',"
                       + "   Leavepaytype  = '" + status + "',"
                       + "   Leavedaytype  = '" + dayopt + "',"
                       + "   datefrom      = '" + dtfromDate.Text + "',"
                       + "   dateto        = '" + dtToDate.Text + "',"
                       + "   totalleave    = '" + lbldaycount.Text + "',"
                       + "   remarks       = '" + Esc(txtDescription.Text) + "'"
                       + "   where  id     = '" + Esc(lblID.Text) + "'";

                    DataAccess.ExecuteSQL(strSQL0);
                    Dataload();

                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          }

        private void btnAddnew_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtsubject.Text == string.Empty)
                {
                    MetroMessageBox.Show(this, "Please Fill Subject", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtsubject.Focus();
                }
                else if (txtDescription.Text == string.Empty)
                {
                    MetroMessageBox.Show(this, "Please Fill Description", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtDescription.Focus();
                }
                else
                {
                    string status;
                    if (rdbtnpaid.Checked)
                    { status = rdbtnpaid.Text; }
                    else
                    { status = rdbtnunpaid.Text; }
                    string dayopt;
                    if (rdbtnfullday.Checked)
                    { dayopt = rdbtnfullday.Text; }
                    else
                    { dayopt = rdbtnhalfday.Text; }

                    // The arguments are positional: today's date, user name, full name, subject,
                    // type, pay type, day type, from date, to date, day count, the fixed status
                    // 'Pending', and the description.
                    string strSQL0 = "  EXEC sp_Insert_leave    "
                        + "'" + DateTime.Now.ToString("yyyy-MM-dd") + "', "
                        + "'" + Esc(UserInfo.UserName) + "', "
                        + "'" + Esc(UserInfo.UserFullName) + "', "
                        + "'" + Esc(txtsubject.Text) + "',"
                        + "'" + Esc(cmboleavetype.Text) + "',  "
                        + "'" + status + "', '" + dayopt + "', "
                        + "'" + dtfromDate.Text + "', '" + dtToDate.Text + "', '" + lbldaycount.Text + "' , 'Pending' , "
                        + "'" + Esc(txtDescription.Text) + "' ";
                    DataAccess.ExecuteSQL(strSQL0);

                    // The email is sent only after the insert has run. If loading the config or
                    // sending fails, an error is shown while the record is already stored, and the
                    // Dataload below is skipped.
                    if (chksendemail.Checked)
                    {
                        emailconfiginfoDataload();
                        string email = emailconfiginfo.leaveemail;
                        string cc = "";
                        string message = txtDescription.Text;
                        // For example, user name "emp01" and subject "Flu" give the subject "emp01
                        // - Flu".
                        string subject = UserInfo.UserName + " - " + txtsubject.Text;
                        int smtpport = emailconfiginfo.portno;
                        sendEmail se = new sendEmail();
                        string status1 = se.send(
                            emailconfiginfo.smtp, smtpport,
                            emailconfiginfo.username, emailconfiginfo.password, emailconfiginfo.sendermail,
                            subject, email, cc, message);

                    }

                        Dataload();

                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only lblID, subject and description are reset; the dates, type, radio buttons and
            // day count keep their last values.
            lblID.Text = string.Empty;
            txtsubject.Text = string.Empty;
            txtDescription.Text = string.Empty;

            // Returns to add mode, the reverse of the state that CellClick sets.
            btnAddnew.Enabled = true;
            btnSave.Enabled = false;
            btnClear.Enabled = false;
            btnDelete.Enabled = false;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The second button, No, is the default, so pressing Enter cancels.
            DialogResult result = MetroMessageBox.Show(this, "Do you want to Delete?", "Yes or No", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Yes)
            {
                // This handler has no try/catch, so a failure from ExecuteSQL is not reported by
                // this form.
                string strSQL0 = " Delete from tbl_leave " 
                                 + " where  ID = '" + Esc(lblID.Text) + "' ";
                DataAccess.ExecuteSQL(strSQL0);
                Dataload();
                txtsubject.Text = string.Empty;
                lblID.Text = string.Empty;

            }
            else
            {
                return;
            }
        }

        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Matches the typed text as a prefix of Type or Applicant, still limited to the
                // current user, so "Si" matches "Sick Leave". Unlike Dataload there is no top-15
                // limit and the column widths are not set again. Errors are ignored, and the grid
                // keeps its previous rows.
                string strSQL0 = " select * FROM vw_leavelist_emp where (Type like '" + Esc(txtsearch.Text) + "%'  OR Applicant like '" + Esc(txtsearch.Text) + "%') and empid =  '" + Esc(UserInfo.UserName) + "' order by id desc";
                DataAccess.ExecuteSQL(strSQL0);
                DataTable dt0 = DataAccess.GetDataTable(strSQL0);

                dtgrdLeavesApplications.DataSource = dt0;
            }
            catch
            {
            }
         }

        /// <summary>
        /// Both pickers' ValueChanged events call this handler, so changing either date recomputes
        /// the count through the database function.
        /// </summary>
        private void dtfromDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                string strSQL0 = " select dbo.GetWorkingDays_NoWeekend_NoHoliday " 
                                + " ('" + dtfromDate.Text +"', '" + dtToDate.Text +"' ) ";
                DataAccess.ExecuteSQL(strSQL0);
                DataTable dt0 = DataAccess.GetDataTable(strSQL0);

                // The function's single result becomes the label text. On any error the previous
                // count stays, and that is the value Save and Add new store.
                lbldaycount.Text = dt0.Rows[0].ItemArray[0].ToString();
            }
            catch
            {
            }

        }

    }

}
