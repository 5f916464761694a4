/*
 * Lists provident fund records in a grid on the first tab and edits them on the second, all
 * through DataAccess queries against vw_providentfunds, tbl_providentfunds and tbl_employees.
 * Clicking a grid row loads that record, stores its key in lblID, switches tabs and enables Save,
 * Clear and Delete while disabling Add new. Typing an employee name looks up the matching empid
 * into lblempid, which both Save and Add new require to be non-empty. Save updates the row named
 * by lblID, Add new inserts a row, and Delete removes the lblID row. Each of these then calls
 * Dataload to refresh the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MetroFramework;
using System.Drawing.Imaging;
namespace Restpos_winform.Employees

{
    public partial class ManageProvidentFund : MetroFramework.Forms.MetroForm
    {
        public ManageProvidentFund()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escape closes the form, and the key is still handed to the base class so normal
        /// command-key handling continues.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape ))
            {
                this.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Shows only the 15 highest ids, newest first, and returns to the list tab. The column
        /// widths are set after binding because the grid's columns come from the bound DataTable.
        /// Column 3 is addressed by position.
        /// </summary>
        public void Dataload() //Display records from database
        {
            string strSQL = " select top 15 * FROM vw_providentfunds order by id desc";

            DataAccess.ExecuteSQL(strSQL);
            DataTable pdtble = DataAccess.GetDataTable(strSQL);
            this.dtgrdList.DataSource = pdtble;
            dtgrdList.Columns["ID"].Width = 40;
            dtgrdList.Columns[3].Width = 75;
            tabControlList.SelectedIndex = 0;


        }

        /// <summary>
        /// Fills the grid first, then loads the name autocomplete; an exception from either shows
        /// its message in a box.
        /// </summary>
        private void ManageProvidentFund_Load(object sender, EventArgs e)
        {
            try
            {  Dataload();
     
                searchappend();
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

                /// <summary>
                /// Takes the id from the row's first cell and queries the view again for the full
                /// record, reading columns by position: 1 empid, 2 employee name, 3 type, 4
                /// employee share, 5 org share and 6 status. A header click gives RowIndex -1 and
                /// an empty result has no Rows[0]; both throw into the empty catch, so the form is
                /// left unchanged.
                /// </summary>
                private void dtgrdList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewRow row = this.dtgrdList.Rows[e.RowIndex];

                lblID.Text = row.Cells[0].Value.ToString();

                string strSQL1 = " select * FROM vw_providentfunds  where id = '" + lblID.Text.Replace("'", "''")  + "' ";

                DataAccess.ExecuteSQL(strSQL1);
                DataTable pdtble = DataAccess.GetDataTable(strSQL1);

                lblempid.Text = pdtble.Rows[0].ItemArray[1].ToString();
                // When this changes the text, txtassignEmp_TextChanged runs at once, clears
                // lblempid and looks the id up again by name. So the empid set just above is
                // replaced by the result of that name lookup.
                txtassignEmp.Text = pdtble.Rows[0].ItemArray[2].ToString();          
                cmboPFtype.Text= pdtble.Rows[0].ItemArray[3].ToString();
                txtEmpShare.Text = pdtble.Rows[0].ItemArray[4].ToString();
                txtOrgShare.Text = pdtble.Rows[0].ItemArray[5].ToString();
                cmbostatus.Text = pdtble.Rows[0].ItemArray[6].ToString();
                tabControlList.SelectedIndex = 1;
                btnAddnew.Enabled = false;
                btnSave.Enabled = true;
                btnClear.Enabled = true;
                btnDelete.Enabled = true;

            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Checks the fields in order and warns about only the first empty one, putting focus on
        /// it. The shares are not checked as numbers here and the status may be empty. The UPDATE
        /// is keyed on lblID, so it targets whatever record was last clicked.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmboPFtype.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please Fill Type", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmboPFtype.Focus();
                }
                else if (txtassignEmp.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please fill employee name", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtassignEmp.Focus();
                }
                else if (txtEmpShare.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please fill employee Share percentage", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtEmpShare.Focus();
                }
                else if (txtOrgShare.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please fill Company Share percentage", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOrgShare.Focus();
                }
                
                else if (lblempid.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Selected Employee is not valid", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtassignEmp.Focus();
                }
                else
                {

                    // Every value has its single quotes doubled, so a name such as O'Neil is sent
                    // as O''Neil inside the quoted literal.
                    string updquery = " UPDATE tbl_providentfunds set   " +
                                      " empid                 = '" + lblempid.Text.Replace("'", "''") + "'," +
                                      " pftype                = '" + cmboPFtype.Text.Replace("'", "''") + "'," +
                                      " empsharepercentage    = '" + txtEmpShare.Text.Replace("'", "''") + "'," +
                                      " orgsharepercentage    = '" + txtOrgShare.Text.Replace("'", "''") + "'," +
                                      " status                = '" + cmbostatus.Text.Replace("'", "''") +"'" +
                                      " where  id             = '" + lblID.Text.Replace("'", "''") + "' ";
                    DataAccess.ExecuteSQL(updquery);

                    Dataload();
                }
              
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uses the same checks as Save, then inserts a row with no id, so the id comes from the
        /// database. The grid then reloads to show it.
        /// </summary>
        private void btnAddnew_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmboPFtype.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please Fill Type", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmboPFtype.Focus();
                }
                else if (txtassignEmp.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please fill employee name", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtassignEmp.Focus();
                }
                else if (txtEmpShare.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please fill employee Share percentage", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtEmpShare.Focus();
                }
                else if (txtOrgShare.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please fill Company Share percentage", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOrgShare.Focus();
                }                  
                else if (lblempid.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Selected Employee is not valid", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtassignEmp.Focus();
                }
                else
                {
                    string newquery = " INSERT INTO tbl_providentfunds  (empid, pftype, empsharepercentage, orgsharepercentage, status)  VALUES     ('" + lblempid.Text.Replace("'", "''") + "', '" + cmboPFtype.Text.Replace("'", "''") + "','" + txtEmpShare.Text.Replace("'", "''") +
                                         "',  '" + txtOrgShare.Text.Replace("'", "''") + "', '" + cmbostatus.Text.Replace("'", "''") +"' ) ";
                    DataAccess.ExecuteSQL(newquery);
                    Dataload();
                   
                }


            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads every employee's full name into the txtassignEmp suggestions; SuggestAppend both
        /// lists matches and completes the typed text.
        /// </summary>
        public void searchappend()
        {
            string readSQL = " SELECT  fullname   as empname  FROM tbl_employees";
            DataAccess.ExecuteSQL(readSQL);
            DataTable dt1 = DataAccess.GetDataTable(readSQL);
            AutoCompleteStringCollection coll = new AutoCompleteStringCollection();
            DataRow row;
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                row = dt1.Rows[i];
                coll.Add(row["empname"].ToString());
            }
            txtassignEmp.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtassignEmp.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtassignEmp.AutoCompleteCustomSource = coll;
        }

        /// <summary>
        /// Returns the form to new-entry mode. Clearing txtassignEmp also empties lblempid through
        /// its TextChanged handler when the text actually changes. The type and status combo boxes
        /// keep their values.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            lblID.Text = string.Empty;
            txtEmpShare.Text = string.Empty;
            txtOrgShare.Text = string.Empty;
            txtassignEmp.Text = string.Empty;
            txtassignEmp.Enabled = true;
            btnAddnew.Enabled = true;
            btnSave.Enabled = false;
            btnClear.Enabled = false;
            btnDelete.Enabled = false;
        }

        /// <summary>
        /// The confirmation defaults to No (Button2). After a delete only the employee share and
        /// the id are cleared, so the other fields still show the removed record.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult result = MetroFramework.MetroMessageBox.Show(this, "Do you want to Delete?", "Yes or No", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                string delquery = " Delete from tbl_providentfunds  where  id = '" + lblID.Text.Replace("'", "''") + "' ";
                DataAccess.ExecuteSQL(delquery);
                Dataload();
                txtEmpShare.Text = string.Empty;
                lblID.Text = String.Empty;
            }
        }

        /// <summary>
        /// lblempid is cleared before the lookup, so a name with no exact match leaves it empty:
        /// Rows[0] throws and the empty catch swallows it. If several employees share a name, the
        /// first returned row's empid is used.
        /// </summary>
        private void txtassignEmp_TextChanged(object sender, EventArgs e)
        {
            lblempid.Text = string.Empty;
            try
            {

            
            string query = " SELECT  empid FROM tbl_employees where fullname = '" + txtassignEmp.Text.Replace("'", "''") + "' ";
            DataAccess.ExecuteSQL(query);
            DataTable dt1 = DataAccess.GetDataTable(query);

            lblempid.Text = dt1.Rows[0].ItemArray[0].ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Matches rows whose Employee or Type begins with the typed text; for example "Ja" finds
        /// "James" but not "Ajay". Unlike Dataload there is no top-15 limit, so an empty box lists
        /// every row.
        /// </summary>
        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string strQuery = " select * FROM vw_providentfunds  where Employee like '" + txtsearch.Text.Replace("'", "''") + "%'  OR Type like '" + txtsearch.Text.Replace("'", "''") + "%' order by id desc";

                DataAccess.ExecuteSQL(strQuery);
                DataTable pdtble = DataAccess.GetDataTable(strQuery);

                this.dtgrdList.DataSource = pdtble;
            }
            catch
            {
            }
        }
    }
}
