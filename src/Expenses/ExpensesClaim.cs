/*
 * Collects an expense claim (date, type, title, amount, note and one attached file), stores it as
 * a row in tbl_expenses, and can send an email notice afterwards. On load the form fills the type
 * combo from tbl_Sourcename and points the hidden picture box at minus.png beside the executable.
 * Browsing replaces that path and records the file's extension and byte size in small labels.
 * Saving validates type, amount, title and size in that order, then reads the bytes at the picture
 * box's path as the attachment, so a claim saved without browsing carries minus.png. The amount
 * box filters keystrokes to a number with at most two decimals.
 */
using System;
using System.Windows.Forms;
using MetroFramework;
using System.Data;
using System.Text.RegularExpressions;
using System.IO;
using System.Linq;
using System.Xml;
using System.Data.SqlClient;

namespace Restpos_winform.Expenses
{
    public partial class ExpensesClaim : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Holds the last loaded email config document and is replaced on each
        /// emailconfiginfoDataload call.
        /// </summary>
        private XmlDocument doc;
        private string imgLoc = null;
      
        public ExpensesClaim()
        {
            InitializeComponent();
        }


        #region Escape
        /// <summary>
        /// Escape closes the form, and the key still goes on to base handling afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                this.Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region Load payment mod
        /// <summary>
        /// Lists distinct active expense sources in alphabetical order. Binding the DataTable makes
        /// the combo's Text the chosen Source, which btnSave_Click stores as expensetype.
        /// </summary>
        public void Expensetype()
        {
            String sql = " select   DISTINCT  Source   from tbl_Sourcename  where Accounttype = 'Expense' AND Status = 1 order by Source ";
            DataAccess.ExecuteSQL(sql);
            DataTable dt = DataAccess.GetDataTable(sql);
            cmbtype.DataSource = dt;
            cmbtype.DisplayMember = "Source";
        }
        #endregion

        #region Add New expns

        private void ExpensesClaim_Load(object sender, EventArgs e)
        {

            try
            {

                // The custom yyyy-MM-dd format makes dtEntrydatetime.Text the string saved as
                // applydate, whatever the machine's short date format is.
                dtEntrydatetime.Format = DateTimePickerFormat.Custom;
                dtEntrydatetime.CustomFormat = "yyyy-MM-dd";

                // This is the default attachment path. Save reads its bytes from ImageLocation, so
                // if this file is missing, a save without browsing ends in the error box.
                picfile.ImageLocation = Application.StartupPath + @"\minus.png";



                Expensetype();
                txtAmount.Focus();
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion      
        #region email

        /// <summary>
        /// Reads the first /EmailConfig/Email node of EmailConfig.xml next to the executable into
        /// the shared emailconfiginfo settings. A missing file throws from Load, and with no
        /// matching node the settings keep whatever values they held before.
        /// </summary>
        public void emailconfiginfoDataload()
        {
            string filePath = Application.StartupPath + "\\EmailConfig.xml";
            doc = new XmlDocument();
            doc.Load(filePath);

            XmlNodeList nodelist = doc.SelectNodes("/EmailConfig/Email");
            if (nodelist.Count > 0)
            {
                LoadDetails(nodelist[0]);
            }
            else
            {
                MessageBox.Show("No such Email info found!");
            }
        }

        /// <summary>
        /// Each attribute is read by name, so a missing one makes Attributes[...] null and .Value
        /// throws. A non-numeric PORT throws in Convert.ToInt32, and the display name comes from
        /// the first child node's text.
        /// </summary>
        private void LoadDetails(XmlNode emailnode)
        {
            emailconfiginfo.smtp = emailnode.Attributes["SMTP"].Value;
            emailconfiginfo.portno = Convert.ToInt32(emailnode.Attributes["PORT"].Value);
            emailconfiginfo.sendermail = emailnode.Attributes["SEMAIL"].Value;
            emailconfiginfo.username = emailnode.Attributes["UID"].Value;
            emailconfiginfo.password = emailnode.Attributes["PASS"].Value;
            emailconfiginfo.expclaimemail = emailnode.Attributes["LEAVEMAIL"].Value;
            emailconfiginfo.displayname = emailnode.ChildNodes[0].InnerText;

        }


        #endregion
        #region Save Expense Button
        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
                return string.Empty;
            return value.Replace("'", "''");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            try
            {
                // The checks stop at the first failure, show one warning, focus that field and
                // save nothing.
                if (cmbtype.Text == string.Empty)
                {
                    MetroMessageBox.Show(this, "Please Select Expense type", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbtype.Focus();
                }

                else if (txtAmount.Text == string.Empty)
                {
                    MetroMessageBox.Show(this, "Please Fill Amount", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtAmount.Focus();

                }

                else if (txtexpensetitle.Text == string.Empty)
                {
                    MetroMessageBox.Show(this, "Please Fill Expense title", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtexpensetitle.Focus();

                }

                else if (Convert.ToDouble(lblsize.Text)>10000000 &&  Convert.ToDouble(lblsize.Text) != 179 )
                {
                    MessageBox.Show("File size excced.  \nFile size should be Less than 10 000 000 Bytes / 10MB ", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                }

                else
                {






                    // Only the attachment is passed as a parameter, and the other values are
                    // spliced in after EscapeSql. Both empid and logby take UserInfo.UserName.
                    string insertBlobSQL = " Insert into tbl_expenses  (attachment, empid, empname, applydate, expensetype, expensetitle, amount, note, logby, extension)" +
                        "  SELECT @attachment, '" + EscapeSql(UserInfo.UserName) + "', '" + EscapeSql(UserInfo.UserFullName) + "', '" + EscapeSql(dtEntrydatetime.Text) + "',   '" + EscapeSql(cmbtype.Text) + "', '" + EscapeSql(txtexpensetitle.Text) + "', '" + EscapeSql(txtAmount.Text) + "',  '" + EscapeSql(txtNote.Text) + "', '" + EscapeSql(UserInfo.UserName) + "', '" + EscapeSql(lblExtension.Text) + "'  ";



                    // The row is inserted before any email is tried, so an email failure reaches
                    // the catch and shows an error even though the claim is already stored.
                    DataAccess.ExecuteSQL(insertBlobSQL, new SqlParameter("@attachment", File.ReadAllBytes(picfile.ImageLocation)));

                    if (chksendemail.Checked)
                    {
                        emailconfiginfoDataload();
                        string to = emailconfiginfo.expclaimemail;
                        string cc = "";
                        string body = txtNote.Text;
                        string subjectemail = UserInfo.UserName + " - " + txtexpensetitle.Text;
                        int port = emailconfiginfo.portno;
                        sendEmail sendmail = new sendEmail();
                        string status = sendmail.send(emailconfiginfo.smtp, port, emailconfiginfo.username, emailconfiginfo.password, emailconfiginfo.sendermail, subjectemail, to, cc, body);

                    }


                    MetroMessageBox.Show(this, "Successfully Submitted!", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Only the amount is cleared; the type, title, note and attachment keep their
                    // values for the next claim.
                    txtAmount.Text = string.Empty;


                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion
        #region browse Btn

        /// <summary>
        /// Handles both the Browse button and a click in the file name box. Cancelling the dialog
        /// leaves the earlier path and labels unchanged.
        /// </summary>
        private void btnbrowse_Click(object sender, EventArgs e)
        {

            using OpenFileDialog open = new OpenFileDialog();

            open.CheckFileExists = true;
            open.CheckPathExists = true;
            open.Filter = "Pdf files (*.pdf)|*.pdf|jpg files (*.jpg)|*.jpg|PNG files (*.png)|*.png|All files (*.*)|*.*";
            open.FilterIndex = 1;
            open.RestoreDirectory = true;

            if (open.ShowDialog() == DialogResult.OK)
            {
                txtAttachmentFileName.Text = open.FileName;
                imgLoc = open.FileName;

                picfile.ImageLocation = imgLoc;

                FileInfo file = new FileInfo(open.FileName);
                lblExtension.Text = file.Extension;
                lblfilelength.Text =file.Length.ToString() + " Bytes";

                lblsize.Text = file.Length.ToString();
            }

        }
        #endregion
        #region key press Amt
        /// <summary>
        /// Setting e.Handled to true rejects a key, and the checks run in order. Backspace always
        /// passes. Next, if the text already holds a dot followed by two digits and nothing is
        /// selected, every other key is rejected. After that, anything that is not a control key,
        /// digit or dot is rejected, and then a second dot. For example, with "12.50" typing 3 is
        /// blocked, but selecting text first lets the key through. The two-decimal test looks at
        /// the whole text, not the caret, so digits typed before the dot are blocked as well.
        /// </summary>
        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                bool handleKeyPress = false;

                bool result = Regex.IsMatch(txtAmount.Text, @"\.\d\d");

                //check that input is a backspace key
                if (e.KeyChar == (char)8)
                {
                    handleKeyPress = false;
                }
                else if (result == true && txtAmount.SelectionLength == 0)
                {
                    handleKeyPress = true;
                }

                //check that input is not a control key, digit or decimal point
                else if ((!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar)) && (e.KeyChar != '.'))
                {
                    handleKeyPress = true;
                }

                //Check if value is a decimal point
                else if (e.KeyChar == '.')
                {
                    //check if decimal point already present
                    if (txtAmount.Text.IndexOf('.') > -1)
                    {
                        handleKeyPress = true;
                    }
                }

                e.Handled = handleKeyPress;
            }
            catch
            {
            }
        }
        #endregion
    }
}
