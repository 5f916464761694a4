/*
 * Lists leave applications and edits them, all in one WinForms form that reads and writes the
 * database through DataAccess with SQL text built by concatenation. The first tab shows rows from
 * vw_leavelist in a grid. Clicking a row loads the matching tbl_leave record into the second tab's
 * controls and remembers its id in lblID. Save updates that id, Add new runs sp_Insert_leave, and
 * Delete removes that id; each then reloads the grid through Dataload. Typing an employee name
 * resolves it to an id in lblempid, and both Save and Add new refuse to run while lblempid is
 * empty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Restpos_winform.Holiday
{
    public class ManageLeave : MetroFramework.Forms.MetroForm
    {
        private DataGridView dtgrdLeavesApplications;
        private ToolTip toolTip1;
        private MetroFramework.Controls.MetroTextBox txtsearch;
        private SplitContainer splitContainerFullPage;
        private TabControl tabControl1;
        private TabPage tabPageLeaveApplication;
        private TabPage tabPageNew;
        private Label label5;
        private ComboBox cmbostatus;
        private Label label1;
        private Panel panel1;
        private RadioButton rdbtnunpaid;
        private RadioButton rdbtnpaid;
        private RadioButton rdbtnhalfday;
        private RadioButton rdbtnfullday;
        private Label label4;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroButton btnAddnew;
        private ComboBox cmboleavetype;
        private MetroFramework.Controls.MetroButton btnDelete;
        private Label lbldaycount;
        private MetroFramework.Controls.MetroTextBox txtDescription;
        private Label label3;
        private MetroFramework.Controls.MetroTextBox txtsubject;
        private DateTimePicker dtToDate;
        private DateTimePicker dtfromDate;
        private Label label8;
        private Label lblempid;
        private TextBox txtassignEmp;
        private MetroFramework.Controls.MetroButton btnClear;
        private Label label2;
        /// <summary>
        /// Holds the id of the record loaded by a grid click; Save and Delete use it as their WHERE
        /// key, and Clear and Delete reset it to empty.
        /// </summary>
        private MetroFramework.Controls.MetroLabel lblID;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Both pickers are switched to yyyy-MM-dd after InitializeComponent, which first sets them
        /// to Short. Their Text is pasted straight into SQL, so this format is the one the queries
        /// rely on.
        /// </summary>
        public ManageLeave()
        {
            InitializeComponent();
            dtfromDate.Format = DateTimePickerFormat.Custom;
            dtfromDate.CustomFormat = "yyyy-MM-dd";
            dtToDate.Format = DateTimePickerFormat.Custom;
            dtToDate.CustomFormat = "yyyy-MM-dd";
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, and turns
        /// null into an empty string. For example, O'Neil becomes O''Neil, which the server reads
        /// back as O'Neil.
        /// </summary>
        private static string Sql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Escape closes the form, but the key is still passed to the base handler, so every other
        /// key keeps its normal processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Shows only the 15 rows with the highest id, newest first. The column widths are set by
        /// position, so they assume the view's column order. The indexer throws if the view has no
        /// ID column or fewer than eight columns. It finishes by selecting the list tab, so after a
        /// save, add or delete the user is returned to the refreshed list.
        /// </summary>
        public void Dataload()
        {
            string sql = " select top 15 * FROM vw_leavelist order by id desc";
            DataAccess.ExecuteSQL(sql);
            DataTable dtData = DataAccess.GetDataTable(sql);
            dtgrdLeavesApplications.DataSource = dtData;

            dtgrdLeavesApplications.Columns["ID"].Width = 40;
            dtgrdLeavesApplications.Columns[1].Width = 75;
            dtgrdLeavesApplications.Columns[3].Width = 360;
            dtgrdLeavesApplications.Columns[6].Width = 45;
            dtgrdLeavesApplications.Columns[7].Width = 85;

            tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads the grid first, then the employee autocomplete list. If Dataload throws,
        /// searchappend never runs and the employee box gets no suggestions. The error text is
        /// shown instead.
        /// </summary>
        private void ManageLeave_Load(object sender, EventArgs e)
        {
            try
            {
                Dataload();
                searchappend();
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A header click gives RowIndex -1, and an id with no tbl_leave row leaves dtData empty.
        /// In both cases the indexer throws and the empty catch ignores the click. Fields are read
        /// from tbl_leave by column position 3 to 12, so that table's column order must not change.
        /// </summary>
        private void dtgrdLeavesApplications_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                DataGridViewRow row = dtgrdLeavesApplications.Rows[e.RowIndex];

                lblID.Text = row.Cells[0].Value.ToString();

                string sql = " select * FROM tbl_leave where id = '" + Sql(lblID.Text) + "' ";
                DataAccess.ExecuteSQL(sql);
                DataTable dtData = DataAccess.GetDataTable(sql);

                // Setting the name raises txtassignEmp_TextChanged, which looks up the employee
                // and fills lblempid. Save needs that id to be non-empty.
                txtassignEmp.Text = dtData.Rows[0].ItemArray[3].ToString();
                txtsubject.Text = dtData.Rows[0].ItemArray[4].ToString();
                cmboleavetype.Text = dtData.Rows[0].ItemArray[5].ToString();
                // Only the exact strings "Paid" and "Full Day" select those options; any other
                // stored value, including null, falls to UnPaid or Half Day.
                if (dtData.Rows[0].ItemArray[6].ToString() == "Paid")
                {
                    rdbtnpaid.Checked = true;
                }
                else
                {
                    rdbtnunpaid.Checked = true;
                }
                if (dtData.Rows[0].ItemArray[7].ToString() == "Full Day")
                {
                    rdbtnfullday.Checked = true;
                }
                else
                {
                    rdbtnhalfday.Checked = true;
                }
                // Setting either date raises ValueChanged, which recalculates lbldaycount. The
                // stored total is set afterwards, so it wins.
                dtfromDate.Text = dtData.Rows[0].ItemArray[8].ToString();
                dtToDate.Text = dtData.Rows[0].ItemArray[9].ToString();
                lbldaycount.Text = dtData.Rows[0].ItemArray[10].ToString();
                cmbostatus.Text = dtData.Rows[0].ItemArray[11].ToString();
                txtDescription.Text = dtData.Rows[0].ItemArray[12].ToString();

                tabControl1.SelectedIndex = 1;

                // Switches the tab into edit mode. The employee can't be changed, Add new is off,
                // and Save, Clear and Delete are on.
                txtassignEmp.Enabled = false;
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
        /// The checks run in order and stop at the first empty field, which gets the focus.
        /// lblempid is empty whenever the typed name matched no employee.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {

                if (txtsubject.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please Fill Subject", "Warning",
                                         MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtsubject.Focus();
                }
                else if (txtDescription.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please Fill Description", "Warning",
                                         MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtDescription.Focus();
                }
                else if (txtassignEmp.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please fill employee name", "Warning",
                                                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtassignEmp.Focus();
                }
                else if (lblempid.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Selected Employee is not valid", "Warning",
                                                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtassignEmp.Focus();
                }
                else
                {
                    string payType;
                    // The stored pay and day types are the radio buttons' captions ("Paid",
                    // "UnPaid", "Full Day", "Half Day"). These are the same strings the CellClick
                    // handler compares against when it reads a record back.
                    if (rdbtnpaid.Checked)
                    {
                        payType = rdbtnpaid.Text;
                    }
                    else
                    {
                        payType = rdbtnunpaid.Text;
                    }
                    string dayType;
                    if (rdbtnfullday.Checked)
                    {
                        dayType = rdbtnfullday.Text;
                    }
                    else
                    {
                        dayType = rdbtnhalfday.Text;
                    }

                    // Employee columns are not in the SET list, matching the disabled employee box
                    // in edit mode.
                    string sql = " UPDATE tbl_leave set " +
                                 "   leavename     = '" + Sql(txtsubject.Text) + "', " +
                                 "   leavetype     = '" + Sql(cmboleavetype.Text) + "', " +
                                 "   Leavepaytype  = '" + Sql(payType) + "', " +
                                 "   Leavedaytype  = '" + Sql(dayType) + "', " +
                                 "   datefrom      = '" + Sql(dtfromDate.Text) + "', " +
                                 "   dateto        = '" + Sql(dtToDate.Text) + "', " +
                                 "   totalleave    = '" + Sql(lbldaycount.Text) + "', " +
                                 "   leavestatus   = '" + Sql(cmbostatus.Text) + "', " +
                                 "   remarks       = '" + Sql(txtDescription.Text) + "' " +
                                 "   where  id     = '" + Sql(lblID.Text) + "'";
                    DataAccess.ExecuteSQL(sql);

                    Dataload();
                }
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the same validation as Save, then inserts a new record instead of updating lblID.
        /// </summary>
        private void btnAddnew_Click(object sender, EventArgs e)
        {
            try
            {

                if (txtsubject.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please Fill Subject", "Warning",
                                         MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtsubject.Focus();
                }
                else if (txtDescription.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please Fill Description", "Warning",
                                         MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtDescription.Focus();
                }
                else if (txtassignEmp.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please fill employee name", "Warning",
                                                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtassignEmp.Focus();
                }
                else if (lblempid.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Selected Employee is not valid", "Warning",
                                                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtassignEmp.Focus();
                }
                else
                {
                    string payType;
                    if (rdbtnpaid.Checked)
                    {
                        payType = rdbtnpaid.Text;
                    }
                    else
                    {
                        payType = rdbtnunpaid.Text;
                    }
                    string dayType;
                    if (rdbtnfullday.Checked)
                    {
                        dayType = rdbtnfullday.Text;
                    }
                    else
                    {
                        dayType = rdbtnhalfday.Text;
                    }

                    // The first argument is today's date in yyyy-MM-dd, and the rest follow in a
                    // fixed order. This order must match the parameter order of sp_Insert_leave.
                    // Only here are the employee id and name sent.
                    string sql = "  EXEC sp_Insert_leave    '" + DateTime.Now.ToString("yyyy-MM-dd") + "', " +
                                 "                          '" + Sql(lblempid.Text) + "'," +
                                 "                          '" + Sql(txtassignEmp.Text) + "', " +
                                 "                          '" + Sql(txtsubject.Text) + "'," +
                                 "                          '" + Sql(cmboleavetype.Text) + "',  " +
                                 "                          '" + Sql(payType) + "', " +
                                 "                          '" + Sql(dayType) + "', " +
                                 "                          '" + Sql(dtfromDate.Text) + "', " +
                                 "                          '" + Sql(dtToDate.Text) + "', " +
                                 "                          '" + Sql(lbldaycount.Text) + "' , " +
                                 "                          '" + Sql(cmbostatus.Text) + "' , " +
                                 "                          '" + Sql(txtDescription.Text) + "' ";
                    DataAccess.ExecuteSQL(sql);

                    Dataload();
                }
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds every employee full name, in query order, to the employee box's custom suggestion
        /// list. SuggestAppend both shows a drop-down and completes the typed text inline.
        /// </summary>
        public void searchappend()
        {
            string sql = " SELECT  fullname   as empname  FROM tbl_employees";
            DataAccess.ExecuteSQL(sql);
            DataTable dtData = DataAccess.GetDataTable(sql);
            AutoCompleteStringCollection allowedTextCollection = new AutoCompleteStringCollection();
            DataRow myDataRow;
            for (int i = 0; i < dtData.Rows.Count; i++)
            {
                myDataRow = dtData.Rows[i];
                allowedTextCollection.Add(myDataRow["empname"].ToString());
            }

            txtassignEmp.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtassignEmp.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtassignEmp.AutoCompleteCustomSource = allowedTextCollection;
        }

        /// <summary>
        /// Resets only the id, subject, description and employee. Dates, radio choices, leave type,
        /// status and day count keep their current values. Emptying txtassignEmp also clears
        /// lblempid through its TextChanged handler. The buttons return to add mode.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            lblID.Text = string.Empty;
            txtsubject.Text = string.Empty;
            txtDescription.Text = string.Empty;
            txtassignEmp.Text = string.Empty;

            txtassignEmp.Enabled = true;
            btnAddnew.Enabled = true;
            btnSave.Enabled = false;
            btnClear.Enabled = false;
            btnDelete.Enabled = false;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {

            // Button2 makes No the default, so pressing Enter does not delete.
            DialogResult result = MetroFramework.MetroMessageBox.Show(this,
                                           "Do you want to Delete?", "Yes or No", MessageBoxButtons.YesNo,
                                           MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {

                string sql = " Delete from tbl_leave  where  ID = '" + Sql(lblID.Text) + "' ";
                DataAccess.ExecuteSQL(sql);

                // Dataload switches back to the list tab. Only the subject and id are cleared
                // here.
                Dataload();
                txtsubject.Text = string.Empty;
                lblID.Text = string.Empty;
            }
        }

        /// <summary>
        /// lblempid is emptied before the lookup. If the name matches no employee, Rows[0] throws,
        /// the catch swallows it, and the label stays empty, which blocks Save and Add new. This
        /// runs a query on every keystroke. On an exact full-name match with several rows, the
        /// first row's empid is used.
        /// </summary>
        private void txtassignEmp_TextChanged(object sender, EventArgs e)
        {
            try
            {
                lblempid.Text = string.Empty;
                string sql = " SELECT  empid FROM tbl_employees where fullname = '" + Sql(txtassignEmp.Text) + "' ";
                DataAccess.ExecuteSQL(sql);
                DataTable dtData = DataAccess.GetDataTable(sql);

                lblempid.Text = dtData.Rows[0].ItemArray[0].ToString();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Does a prefix match on Type or Applicant, so "Ma" matches "Maternity Leave" or any
        /// applicant whose name starts with Ma. An empty box becomes LIKE '%'. Unlike Dataload
        /// there is no top-15 limit, and the column widths are not set again.
        /// </summary>
        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            try
            {

                string sql = " select * FROM vw_leavelist where Type like '" + Sql(txtsearch.Text) + "%'  OR Applicant like '" + Sql(txtsearch.Text) + "%' order by id desc";
                DataAccess.ExecuteSQL(sql);
                DataTable dtData = DataAccess.GetDataTable(sql);
                dtgrdLeavesApplications.DataSource = dtData;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Wired to ValueChanged on both pickers, so changing either date sends both dates to
        /// dbo.GetWorkingDays_NoWeekend_NoHoliday and shows the first cell of the result. If the
        /// query fails, lbldaycount keeps its previous value.
        /// </summary>
        private void dtfromDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                string sql = " select dbo.GetWorkingDays_NoWeekend_NoHoliday ('" + Sql(dtfromDate.Text) + "', '" + Sql(dtToDate.Text) + "' ) ";
                DataAccess.ExecuteSQL(sql);
                DataTable dtData = DataAccess.GetDataTable(sql);
                lbldaycount.Text = dtData.Rows[0].ItemArray[0].ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Frees the designer's component container, which owns toolTip1, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The searchable read-only grid is on the first tab and the editor is
        /// on the second. Save, Clear and Delete start disabled, so the form opens in add mode.
        /// Paid and Full Day start checked, and the day count starts at "1" until a date changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageLeave));
            this.dtgrdLeavesApplications = new DataGridView();
            this.toolTip1 = new ToolTip(this.components);
            this.txtsearch = new MetroFramework.Controls.MetroTextBox();
            this.rdbtnunpaid = new RadioButton();
            this.rdbtnpaid = new RadioButton();
            this.rdbtnhalfday = new RadioButton();
            this.rdbtnfullday = new RadioButton();
            this.lbldaycount = new Label();
            this.dtToDate = new DateTimePicker();
            this.txtassignEmp = new TextBox();
            this.dtfromDate = new DateTimePicker();
            this.txtsubject = new MetroFramework.Controls.MetroTextBox();
            this.txtDescription = new MetroFramework.Controls.MetroTextBox();
            this.btnDelete = new MetroFramework.Controls.MetroButton();
            this.btnClear = new MetroFramework.Controls.MetroButton();
            this.splitContainerFullPage = new SplitContainer();
            this.tabControl1 = new TabControl();
            this.tabPageLeaveApplication = new TabPage();
            this.tabPageNew = new TabPage();
            this.label5 = new Label();
            this.cmbostatus = new ComboBox();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.label4 = new Label();
            this.btnAddnew = new MetroFramework.Controls.MetroButton();
            this.cmboleavetype = new ComboBox();
            this.lblID = new MetroFramework.Controls.MetroLabel();
            this.label3 = new Label();
            this.label8 = new Label();
            this.lblempid = new Label();
            this.label2 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdLeavesApplications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFullPage)).BeginInit();
            this.splitContainerFullPage.Panel1.SuspendLayout();
            this.splitContainerFullPage.Panel2.SuspendLayout();
            this.splitContainerFullPage.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageLeaveApplication.SuspendLayout();
            this.tabPageNew.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgrdLeavesApplications
            // 
            this.dtgrdLeavesApplications.AllowUserToAddRows = false;
            this.dtgrdLeavesApplications.AllowUserToDeleteRows = false;
            this.dtgrdLeavesApplications.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgrdLeavesApplications.BackgroundColor = SystemColors.Window;
            this.dtgrdLeavesApplications.BorderStyle = BorderStyle.Fixed3D;
            this.dtgrdLeavesApplications.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 12.25F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dtgrdLeavesApplications.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgrdLeavesApplications.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 9.25F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dtgrdLeavesApplications.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgrdLeavesApplications.Dock = DockStyle.Fill;
            this.dtgrdLeavesApplications.Location = new Point(0, 0);
            this.dtgrdLeavesApplications.Name = "dtgrdLeavesApplications";
            this.dtgrdLeavesApplications.ReadOnly = true;
            this.dtgrdLeavesApplications.RowHeadersVisible = false;
            this.dtgrdLeavesApplications.RowTemplate.Height = 30;
            this.dtgrdLeavesApplications.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dtgrdLeavesApplications.Size = new Size(904, 472);
            this.dtgrdLeavesApplications.TabIndex = 1;
            this.toolTip1.SetToolTip(this.dtgrdLeavesApplications, "Click on the row to view details");
            this.dtgrdLeavesApplications.CellClick += new DataGridViewCellEventHandler(this.dtgrdLeavesApplications_CellClick);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 8000;
            this.toolTip1.InitialDelay = 50;
            this.toolTip1.ReshowDelay = 10;
            this.toolTip1.ToolTipIcon = ToolTipIcon.Info;
            // 
            // txtsearch
            // 
            this.txtsearch.BackColor = Color.White;
            this.txtsearch.Dock = DockStyle.Fill;
            this.txtsearch.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtsearch.Icon = ((Image)(resources.GetObject("txtsearch.Icon")));
            this.txtsearch.Lines = new string[0];
            this.txtsearch.Location = new Point(0, 0);
            this.txtsearch.MaxLength = 32767;
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.PasswordChar = '\0';
            this.txtsearch.PromptText = "Search";
            this.txtsearch.ScrollBars = ScrollBars.None;
            this.txtsearch.SelectedText = "";
            this.txtsearch.Size = new Size(904, 25);
            this.txtsearch.Style = MetroFramework.MetroColorStyle.White;
            this.txtsearch.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtsearch, "Search by  employee  name ...");
            this.txtsearch.UseCustomBackColor = true;
            this.txtsearch.UseSelectable = true;
            this.txtsearch.TextChanged += new EventHandler(this.txtsearch_TextChanged);
            // 
            // rdbtnunpaid
            // 
            this.rdbtnunpaid.AutoSize = true;
            this.rdbtnunpaid.Location = new Point(96, 3);
            this.rdbtnunpaid.Name = "rdbtnunpaid";
            this.rdbtnunpaid.Size = new Size(60, 17);
            this.rdbtnunpaid.TabIndex = 8;
            this.rdbtnunpaid.Text = "UnPaid";
            this.toolTip1.SetToolTip(this.rdbtnunpaid, "Leave without Paid\r\n");
            this.rdbtnunpaid.UseVisualStyleBackColor = true;
            // 
            // rdbtnpaid
            // 
            this.rdbtnpaid.AutoSize = true;
            this.rdbtnpaid.Checked = true;
            this.rdbtnpaid.Location = new Point(3, 3);
            this.rdbtnpaid.Name = "rdbtnpaid";
            this.rdbtnpaid.Size = new Size(46, 17);
            this.rdbtnpaid.TabIndex = 7;
            this.rdbtnpaid.TabStop = true;
            this.rdbtnpaid.Text = "Paid";
            this.toolTip1.SetToolTip(this.rdbtnpaid, "Leave With Paid\r\nMeans: employees Annual Leave");
            this.rdbtnpaid.UseVisualStyleBackColor = true;
            // 
            // rdbtnhalfday
            // 
            this.rdbtnhalfday.AutoSize = true;
            this.rdbtnhalfday.Location = new Point(627, 92);
            this.rdbtnhalfday.Name = "rdbtnhalfday";
            this.rdbtnhalfday.Size = new Size(66, 17);
            this.rdbtnhalfday.TabIndex = 6;
            this.rdbtnhalfday.TabStop = true;
            this.rdbtnhalfday.Text = "Half Day";
            this.toolTip1.SetToolTip(this.rdbtnhalfday, "Leave type Half day");
            this.rdbtnhalfday.UseVisualStyleBackColor = true;
            // 
            // rdbtnfullday
            // 
            this.rdbtnfullday.AutoSize = true;
            this.rdbtnfullday.Checked = true;
            this.rdbtnfullday.Location = new Point(535, 92);
            this.rdbtnfullday.Name = "rdbtnfullday";
            this.rdbtnfullday.Size = new Size(63, 17);
            this.rdbtnfullday.TabIndex = 5;
            this.rdbtnfullday.TabStop = true;
            this.rdbtnfullday.Text = "Full Day";
            this.toolTip1.SetToolTip(this.rdbtnfullday, "Leave type Full day");
            this.rdbtnfullday.UseVisualStyleBackColor = true;
            // 
            // lbldaycount
            // 
            this.lbldaycount.AutoSize = true;
            this.lbldaycount.Location = new Point(784, 18);
            this.lbldaycount.Name = "lbldaycount";
            this.lbldaycount.Size = new Size(13, 13);
            this.lbldaycount.TabIndex = 152;
            this.lbldaycount.Text = "1";
            this.toolTip1.SetToolTip(this.lbldaycount, "Total Day of Leave");
            // 
            // dtToDate
            // 
            this.dtToDate.Cursor = Cursors.Hand;
            this.dtToDate.Font = new Font("Microsoft Sans Serif", 10.25F);
            this.dtToDate.Format = DateTimePickerFormat.Short;
            this.dtToDate.Location = new Point(711, 36);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new Size(162, 23);
            this.dtToDate.TabIndex = 4;
            this.toolTip1.SetToolTip(this.dtToDate, "Select Date");
            this.dtToDate.ValueChanged += new EventHandler(this.dtfromDate_ValueChanged);
            // 
            // txtassignEmp
            // 
            this.txtassignEmp.Location = new Point(534, 144);
            this.txtassignEmp.Name = "txtassignEmp";
            this.txtassignEmp.Size = new Size(339, 20);
            this.txtassignEmp.TabIndex = 9;
            this.toolTip1.SetToolTip(this.txtassignEmp, "Search by Employee name");
            this.txtassignEmp.TextChanged += new EventHandler(this.txtassignEmp_TextChanged);
            // 
            // dtfromDate
            // 
            this.dtfromDate.Cursor = Cursors.Hand;
            this.dtfromDate.Font = new Font("Microsoft Sans Serif", 10.25F);
            this.dtfromDate.Format = DateTimePickerFormat.Short;
            this.dtfromDate.Location = new Point(534, 36);
            this.dtfromDate.Name = "dtfromDate";
            this.dtfromDate.Size = new Size(162, 23);
            this.dtfromDate.TabIndex = 3;
            this.toolTip1.SetToolTip(this.dtfromDate, "Select Date");
            this.dtfromDate.ValueChanged += new EventHandler(this.dtfromDate_ValueChanged);
            // 
            // txtsubject
            // 
            this.txtsubject.BackColor = Color.White;
            this.txtsubject.Lines = new string[0];
            this.txtsubject.Location = new Point(17, 34);
            this.txtsubject.MaxLength = 32767;
            this.txtsubject.Name = "txtsubject";
            this.txtsubject.PasswordChar = '\0';
            this.txtsubject.PromptText = "Subject";
            this.txtsubject.ScrollBars = ScrollBars.None;
            this.txtsubject.SelectedText = "";
            this.txtsubject.Size = new Size(481, 25);
            this.txtsubject.Style = MetroFramework.MetroColorStyle.White;
            this.txtsubject.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtsubject, "Insert Leave application subject");
            this.txtsubject.UseCustomBackColor = true;
            this.txtsubject.UseSelectable = true;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = Color.White;
            this.txtDescription.Lines = new string[0];
            this.txtDescription.Location = new Point(17, 66);
            this.txtDescription.MaxLength = 32767;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.PromptText = "Leave reason ...";
            this.txtDescription.ScrollBars = ScrollBars.None;
            this.txtDescription.SelectedText = "";
            this.txtDescription.Size = new Size(481, 346);
            this.txtDescription.Style = MetroFramework.MetroColorStyle.White;
            this.txtDescription.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtDescription, "Please insert \r\nLeave reason ");
            this.txtDescription.UseCustomBackColor = true;
            this.txtDescription.UseSelectable = true;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = Color.Silver;
            this.btnDelete.Enabled = false;
            this.btnDelete.ForeColor = Color.Red;
            this.btnDelete.Location = new Point(714, 389);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(159, 23);
            this.btnDelete.TabIndex = 14;
            this.btnDelete.Text = "Delete";
            this.toolTip1.SetToolTip(this.btnDelete, "Delete This Leave");
            this.btnDelete.UseSelectable = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = Color.FromArgb(0, 0, 64);
            this.btnClear.Enabled = false;
            this.btnClear.Location = new Point(534, 389);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(169, 23);
            this.btnClear.TabIndex = 13;
            this.btnClear.Text = "Clear";
            this.toolTip1.SetToolTip(this.btnClear, "Clear textbox records ");
            this.btnClear.UseSelectable = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // splitContainerFullPage
            // 
            this.splitContainerFullPage.Dock = DockStyle.Fill;
            this.splitContainerFullPage.FixedPanel = FixedPanel.Panel1;
            this.splitContainerFullPage.Location = new Point(3, 3);
            this.splitContainerFullPage.Name = "splitContainerFullPage";
            this.splitContainerFullPage.Orientation = Orientation.Horizontal;
            this.splitContainerFullPage.Panel1.Controls.Add(this.txtsearch);
            this.splitContainerFullPage.Panel2.Controls.Add(this.dtgrdLeavesApplications);
            this.splitContainerFullPage.Size = new Size(904, 501);
            this.splitContainerFullPage.SplitterDistance = 25;
            this.splitContainerFullPage.TabIndex = 5;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageLeaveApplication);
            this.tabControl1.Controls.Add(this.tabPageNew);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(20, 60);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(918, 533);
            this.tabControl1.TabIndex = 6;
            // 
            // tabPageLeaveApplication
            // 
            this.tabPageLeaveApplication.Controls.Add(this.splitContainerFullPage);
            this.tabPageLeaveApplication.Location = new Point(4, 22);
            this.tabPageLeaveApplication.Name = "tabPageLeaveApplication";
            this.tabPageLeaveApplication.Padding = new Padding(3);
            this.tabPageLeaveApplication.Size = new Size(910, 507);
            this.tabPageLeaveApplication.TabIndex = 0;
            this.tabPageLeaveApplication.Text = "Leave Applications";
            this.tabPageLeaveApplication.UseVisualStyleBackColor = true;
            // 
            // tabPageNew
            // 
            this.tabPageNew.Controls.Add(this.label5);
            this.tabPageNew.Controls.Add(this.cmbostatus);
            this.tabPageNew.Controls.Add(this.label1);
            this.tabPageNew.Controls.Add(this.panel1);
            this.tabPageNew.Controls.Add(this.btnSave);
            this.tabPageNew.Controls.Add(this.label4);
            this.tabPageNew.Controls.Add(this.btnAddnew);
            this.tabPageNew.Controls.Add(this.cmboleavetype);
            this.tabPageNew.Controls.Add(this.btnClear);
            this.tabPageNew.Controls.Add(this.rdbtnhalfday);
            this.tabPageNew.Controls.Add(this.lblID);
            this.tabPageNew.Controls.Add(this.rdbtnfullday);
            this.tabPageNew.Controls.Add(this.btnDelete);
            this.tabPageNew.Controls.Add(this.lbldaycount);
            this.tabPageNew.Controls.Add(this.txtDescription);
            this.tabPageNew.Controls.Add(this.label3);
            this.tabPageNew.Controls.Add(this.txtsubject);
            this.tabPageNew.Controls.Add(this.dtToDate);
            this.tabPageNew.Controls.Add(this.dtfromDate);
            this.tabPageNew.Controls.Add(this.label8);
            this.tabPageNew.Controls.Add(this.lblempid);
            this.tabPageNew.Controls.Add(this.label2);
            this.tabPageNew.Controls.Add(this.txtassignEmp);
            this.tabPageNew.Location = new Point(4, 22);
            this.tabPageNew.Name = "tabPageNew";
            this.tabPageNew.Padding = new Padding(3);
            this.tabPageNew.Size = new Size(910, 507);
            this.tabPageNew.TabIndex = 1;
            this.tabPageNew.Text = "Apply New";
            this.tabPageNew.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 10.25F);
            this.label5.Location = new Point(531, 261);
            this.label5.Name = "label5";
            this.label5.Size = new Size(52, 17);
            this.label5.TabIndex = 159;
            this.label5.Text = "Status:";
            // 
            // cmbostatus
            // 
            this.cmbostatus.FormattingEnabled = true;
            this.cmbostatus.Items.AddRange(new object[] {
            "Pending",
            "Approved",
            "Rejected"});
            this.cmbostatus.Location = new Point(534, 281);
            this.cmbostatus.Name = "cmbostatus";
            this.cmbostatus.Size = new Size(339, 21);
            this.cmbostatus.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 10.25F);
            this.label1.Location = new Point(14, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(59, 17);
            this.label1.TabIndex = 149;
            this.label1.Text = "Subject:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdbtnunpaid);
            this.panel1.Controls.Add(this.rdbtnpaid);
            this.panel1.Location = new Point(711, 89);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(162, 26);
            this.panel1.TabIndex = 7;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.FromArgb(255, 255, 128);
            this.btnSave.Enabled = false;
            this.btnSave.Location = new Point(534, 358);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(169, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Save";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 10.25F);
            this.label4.Location = new Point(531, 189);
            this.label4.Name = "label4";
            this.label4.Size = new Size(87, 17);
            this.label4.TabIndex = 156;
            this.label4.Text = "Leave Type:";
            // 
            // btnAddnew
            // 
            this.btnAddnew.Location = new Point(714, 358);
            this.btnAddnew.Name = "btnAddnew";
            this.btnAddnew.Size = new Size(159, 23);
            this.btnAddnew.TabIndex = 12;
            this.btnAddnew.Text = "Add new";
            this.btnAddnew.UseSelectable = true;
            this.btnAddnew.Click += new EventHandler(this.btnAddnew_Click);
            // 
            // cmboleavetype
            // 
            this.cmboleavetype.FormattingEnabled = true;
            this.cmboleavetype.Items.AddRange(new object[] {
            "Sick Leave",
            "Personal Leave",
            "Medical emergency",
            "Urgent matter",
            "Sick or Bereavement Leave",
            "Parental Leave",
            "Paternity Leave",
            "Maternity Leave",
            "Annual Leave",
            "Leave Fare Assistance (LFA)"});
            this.cmboleavetype.Location = new Point(534, 214);
            this.cmboleavetype.Name = "cmboleavetype";
            this.cmboleavetype.Size = new Size(339, 21);
            this.cmboleavetype.TabIndex = 9;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new Point(94, 13);
            this.lblID.Name = "lblID";
            this.lblID.Size = new Size(15, 19);
            this.lblID.TabIndex = 11;
            this.lblID.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 10.25F);
            this.label3.Location = new Point(708, 15);
            this.label3.Name = "label3";
            this.label3.Size = new Size(76, 17);
            this.label3.TabIndex = 151;
            this.label3.Text = "Leave To: ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 10.25F);
            this.label8.Location = new Point(531, 15);
            this.label8.Name = "label8";
            this.label8.Size = new Size(91, 17);
            this.label8.TabIndex = 144;
            this.label8.Text = "Leave From: ";
            // 
            // lblempid
            // 
            this.lblempid.AutoSize = true;
            this.lblempid.Location = new Point(594, 127);
            this.lblempid.Name = "lblempid";
            this.lblempid.Size = new Size(10, 13);
            this.lblempid.TabIndex = 148;
            this.lblempid.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(531, 127);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 13);
            this.label2.TabIndex = 147;
            this.label2.Text = "Employee";
            // 
            // ManageLeave
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(958, 613);
            this.Controls.Add(this.tabControl1);
            this.Name = "ManageLeave";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Manage Leave Applications";
            this.TextAlign = MetroFramework.Forms.MetroFormTextAlign.Center;
            this.Load += new EventHandler(this.ManageLeave_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdLeavesApplications)).EndInit();
            this.splitContainerFullPage.Panel1.ResumeLayout(false);
            this.splitContainerFullPage.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFullPage)).EndInit();
            this.splitContainerFullPage.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageLeaveApplication.ResumeLayout(false);
            this.tabPageNew.ResumeLayout(false);
            this.tabPageNew.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
