/*
 * A Windows Forms screen for listing, searching, adding, editing and deleting task rows. On load
 * it fills the grid with the newest 15 rows of vw_tasklist and builds an autocomplete list of
 * employee full names for the assignee box. Clicking a grid row copies its cells into the edit
 * fields and switches the buttons into edit mode. Save updates the row named by lblID, Add new
 * calls sp_Insert_task, and Delete removes the row named by lblID; each then reloads the grid.
 * Typing an assignee name looks up that employee's empid into lblempid, which Save and Add new
 * send along with the name.
 */
using MetroFramework;
using MetroFramework.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data;

namespace Restpos_winform.Tasks
{
    public class TasksManage : MetroForm
    {
        private System.Windows.Forms.SplitContainer splitContainerTasklist;
        private System.Windows.Forms.DataGridView dtgrdTasklist;
        private MetroFramework.Controls.MetroButton btnDelete;
        private MetroFramework.Controls.MetroLabel lblID;
        private MetroFramework.Controls.MetroButton btnClear;
        private MetroFramework.Controls.MetroButton btnAddnew;
        private MetroFramework.Controls.MetroButton btnSave;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SplitContainer splitContainerFullPage;
        private MetroFramework.Controls.MetroTextBox txttitle;
        private MetroFramework.Controls.MetroTextBox txtDescription;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtDate;
        private System.Windows.Forms.TextBox txtassignEmp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblempid;
        private MetroFramework.Controls.MetroTextBox txtsearch;
        private System.Windows.Forms.Label label1;
        private IContainer components = null;

        public TasksManage()
        {
            this.InitializeComponent();
            // InitializeComponent sets the Short format first, and this runs after it, so this
            // custom format wins. Save and Add new send dtDate.Text as the date string, so this
            // format fixes its shape.
            this.dtDate.Format = DateTimePickerFormat.Custom;
            this.dtDate.CustomFormat = "yyyy-MM-dd";
        }

        /// <summary>
        /// Escape closes the form whichever control has focus, and the key is still passed on to
        /// the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                this.Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal: it's becomes it''s.
        /// A null value yields an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Shows the 15 rows with the highest id. Each write calls this afterwards, which also
        /// drops any search filter. Widths are set by the name "ID" and by positions 1 and 3, so
        /// the view must have at least four columns.
        /// </summary>
        public void Dataload()
        {
            string sql = " select top 15 * FROM vw_tasklist order by id desc";
            DataAccess.ExecuteSQL(sql);
            DataTable tbl = DataAccess.GetDataTable(sql);
            dtgrdTasklist.DataSource = tbl;
            dtgrdTasklist.Columns["ID"].Width = 35;
            dtgrdTasklist.Columns[1].Width = 75;
            dtgrdTasklist.Columns[3].Width = 75;
        }

        private void TasksManage_Load(object sender, EventArgs e)
        {
            try
            {
                // If Dataload throws, searchappend is skipped and the error is shown.
                this.Dataload();
                this.searchappend();
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The cells are read by position: 0 id, 1 date, 2 title, 3 assignee, 4 description. A
        /// header click gives RowIndex -1, and a null cell makes ToString throw; both land in the
        /// empty catch, the second possibly after some fields are already filled.
        /// </summary>
        private void dtgrdTasklist_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewRow row = dtgrdTasklist.Rows[e.RowIndex];
                lblID.Text = row.Cells[0].Value.ToString();
                dtDate.Text = row.Cells[1].Value.ToString();
                txttitle.Text = row.Cells[2].Value.ToString();
                txtDescription.Text = row.Cells[4].Value.ToString();
                // Assigning the name fires txtassignEmp_TextChanged, which refills lblempid from
                // that name.
                txtassignEmp.Text = row.Cells[3].Value.ToString();
                // Switches to edit mode: Add new is off and Save, Clear and Delete are on.
                // btnClear_Click reverses this.
                btnAddnew.Enabled = false;
                btnSave.Enabled = true;
                btnClear.Enabled = true;
                btnDelete.Enabled = true;
            }
            catch
            {
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an exact empty string fails, so a title of spaces passes. The title is
                // checked before the description.
                if (txttitle.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please Fill title", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txttitle.Focus();
                }
                else if (txtDescription.Text == string.Empty)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please Fill Description", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtDescription.Focus();
                }
                else
                {
                    // The target row is whatever id the last grid click put into lblID.
                    string strupdate = "UPDATE tbl_tasks set   " +
                        " tasktitle = '" + SqlText(txttitle.Text) + "'," +
                        "   taskdate = '" + SqlText(dtDate.Text) + "'," +
                        "   assignto = '" + SqlText(txtassignEmp.Text) + "'," +
                        "   empid = '" + SqlText(lblempid.Text) + "'," +
                        "   description = '" + SqlText(txtDescription.Text) + "'" +
                        "   where  ID = '" + SqlText(lblID.Text) + "'";
                    DataAccess.ExecuteSQL(strupdate);
                    Dataload();
                }
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAddnew_Click(object sender, EventArgs e)
        {
           try
           {
               if (txttitle.Text == string.Empty)
               {
                   MetroFramework.MetroMessageBox.Show(this, "Please Fill title", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                   txttitle.Focus();
               }
               else if (txtDescription.Text == string.Empty)
               {
                   MetroFramework.MetroMessageBox.Show(this, "Please Fill Description", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                   txtDescription.Focus();
               }
               else
               {
                   // The stored procedure receives, in order: date, title, description, assignee
                   // name and empid. The fields are left filled after the insert.
                   string str = "EXEC sp_Insert_task  '" + SqlText(this.dtDate.Text) + "','" + SqlText(this.txttitle.Text) + "','" + SqlText(txtDescription.Text) + "', '" + SqlText(txtassignEmp.Text) + "', '" + SqlText(lblempid.Text) + "' ";
                   DataAccess.ExecuteSQL(str);
                   Dataload();
               }
           }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Loads every employee fullname into the assignee box's suggestions. CustomSource makes
        /// the box use this collection, and SuggestAppend both shows a drop-down and completes the
        /// text inline.
        /// </summary>
        public void searchappend()
        {
            string searchempname = " SELECT  fullname   FROM tbl_employees";
            DataAccess.ExecuteSQL(searchempname);
            DataTable dtempname = DataAccess.GetDataTable(searchempname);

            AutoCompleteStringCollection allowedEntries1 = new AutoCompleteStringCollection();

            foreach (DataRow oRow in dtempname.Rows)
                allowedEntries1.Add(oRow["fullname"].ToString());

            this.txtassignEmp.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txtassignEmp.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtassignEmp.AutoCompleteCustomSource = allowedEntries1;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // The date is not reset, so the next add reuses the last date. Clearing the assignee
            // name clears lblempid too.
            lblID.Text = string.Empty;
            txttitle.Text = string.Empty;
            txtDescription.Text = string.Empty;
            txtassignEmp.Text = string.Empty;
            // Back to add mode, the opposite of the states set in dtgrdTasklist_CellClick.
            btnAddnew.Enabled = true;
            btnSave.Enabled = false;
            btnClear.Enabled = false;
            btnDelete.Enabled = false;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Button2 makes No the default, so pressing Enter does not delete.
            DialogResult resultdelete = MetroFramework.MetroMessageBox.Show(this, "Do you want to Delete?", "Yes or No", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (resultdelete == DialogResult.Yes)
            {
                string strdelete = " Delete from tbl_tasks  where  ID = '" + SqlText(lblID.Text) + "' ";
                DataAccess.ExecuteSQL(strdelete);
                Dataload();
                // Only the title and ID are cleared. The description, assignee and button states
                // stay as they were.
                txttitle.Text = string.Empty;
                lblID.Text = string.Empty;
            }
        }

        /// <summary>
        /// Runs on each keystroke and on each programmatic change. lblempid is cleared first, so a
        /// name with no exact match leaves it empty: Rows[0] then throws and the empty catch
        /// absorbs it. If several employees share the name, the first returned row's empid is used.
        /// </summary>
        private void txtassignEmp_TextChanged(object sender, EventArgs e)
        {
            lblempid.Text = string.Empty;
            try
            {
                string strempline = " SELECT  empid" +
                                    " FROM tbl_employees where fullname = '" + SqlText(txtassignEmp.Text) + "' ";
                DataAccess.ExecuteSQL(strempline);
                DataTable dtempline = DataAccess.GetDataTable(strempline);
                lblempid.Text = dtempline.Rows[0].ItemArray[0].ToString();
            }
            catch {
            }
        }

        private void txtsearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Prefix match on Title or Assign: typing "Cl" keeps rows where either field
                // starts with "Cl". Unlike Dataload there is no top 15 limit, and column widths
                // are not reapplied.
                string sql = " select * FROM vw_tasklist where Title like '"+SqlText(txtsearch.Text)+"%'  OR Assign like '"+SqlText(txtsearch.Text)+"%' order by id desc";
                DataAccess.ExecuteSQL(sql);
                DataTable dt = DataAccess.GetDataTable(sql);
                dtgrdTasklist.DataSource = dt;

            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Layout built here: an outer horizontal split keeps the search box in a fixed 25-pixel
        /// top panel. Below it, a second split puts the grid above the edit panel. Save, Clear and
        /// Delete start disabled, so the form opens in add mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Restpos_winform.Tasks.TasksManage));
            this.splitContainerTasklist = new System.Windows.Forms.SplitContainer();
            this.dtgrdTasklist = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.lblempid = new System.Windows.Forms.Label();
            this.txtassignEmp = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dtDate = new System.Windows.Forms.DateTimePicker();
            this.txttitle = new MetroFramework.Controls.MetroTextBox();
            this.txtDescription = new MetroFramework.Controls.MetroTextBox();
            this.btnDelete = new MetroFramework.Controls.MetroButton();
            this.lblID = new MetroFramework.Controls.MetroLabel();
            this.btnClear = new MetroFramework.Controls.MetroButton();
            this.btnAddnew = new MetroFramework.Controls.MetroButton();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtsearch = new MetroFramework.Controls.MetroTextBox();
            this.splitContainerFullPage = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTasklist)).BeginInit();
            this.splitContainerTasklist.Panel1.SuspendLayout();
            this.splitContainerTasklist.Panel2.SuspendLayout();
            this.splitContainerTasklist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdTasklist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFullPage)).BeginInit();
            this.splitContainerFullPage.Panel1.SuspendLayout();
            this.splitContainerFullPage.Panel2.SuspendLayout();
            this.splitContainerFullPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerTasklist
            // 
            this.splitContainerTasklist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerTasklist.Location = new System.Drawing.Point(0, 0);
            this.splitContainerTasklist.Name = "splitContainerTasklist";
            this.splitContainerTasklist.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerTasklist.Panel1
            // 
            this.splitContainerTasklist.Panel1.Controls.Add(this.dtgrdTasklist);
            // 
            // splitContainerTasklist.Panel2
            // 
            this.splitContainerTasklist.Panel2.Controls.Add(this.label1);
            this.splitContainerTasklist.Panel2.Controls.Add(this.lblempid);
            this.splitContainerTasklist.Panel2.Controls.Add(this.txtassignEmp);
            this.splitContainerTasklist.Panel2.Controls.Add(this.label2);
            this.splitContainerTasklist.Panel2.Controls.Add(this.label8);
            this.splitContainerTasklist.Panel2.Controls.Add(this.dtDate);
            this.splitContainerTasklist.Panel2.Controls.Add(this.txttitle);
            this.splitContainerTasklist.Panel2.Controls.Add(this.txtDescription);
            this.splitContainerTasklist.Panel2.Controls.Add(this.btnDelete);
            this.splitContainerTasklist.Panel2.Controls.Add(this.lblID);
            this.splitContainerTasklist.Panel2.Controls.Add(this.btnClear);
            this.splitContainerTasklist.Panel2.Controls.Add(this.btnAddnew);
            this.splitContainerTasklist.Panel2.Controls.Add(this.btnSave);
            this.splitContainerTasklist.Size = new System.Drawing.Size(942, 534);
            this.splitContainerTasklist.SplitterDistance = 299;
            this.splitContainerTasklist.TabIndex = 4;
            // 
            // dtgrdTasklist
            // 
            this.dtgrdTasklist.AllowUserToAddRows = false;
            this.dtgrdTasklist.AllowUserToDeleteRows = false;
            this.dtgrdTasklist.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgrdTasklist.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dtgrdTasklist.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgrdTasklist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgrdTasklist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgrdTasklist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgrdTasklist.Location = new System.Drawing.Point(0, 0);
            this.dtgrdTasklist.Name = "dtgrdTasklist";
            this.dtgrdTasklist.ReadOnly = true;
            this.dtgrdTasklist.RowHeadersVisible = false;
            this.dtgrdTasklist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgrdTasklist.Size = new System.Drawing.Size(942, 299);
            this.dtgrdTasklist.TabIndex = 1;
            this.dtgrdTasklist.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgrdTasklist_CellClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 17);
            this.label1.TabIndex = 149;
            this.label1.Text = "Task Title:";
            // 
            // lblempid
            // 
            this.lblempid.AutoSize = true;
            this.lblempid.Location = new System.Drawing.Point(729, 71);
            this.lblempid.Name = "lblempid";
            this.lblempid.Size = new System.Drawing.Size(13, 13);
            this.lblempid.TabIndex = 148;
            this.lblempid.Text = "--";
            // 
            // txtassignEmp
            // 
            this.txtassignEmp.Location = new System.Drawing.Point(639, 88);
            this.txtassignEmp.Name = "txtassignEmp";
            this.txtassignEmp.Size = new System.Drawing.Size(290, 20);
            this.txtassignEmp.TabIndex = 4;
            this.toolTip1.SetToolTip(this.txtassignEmp, "Search by Employee name");
            this.txtassignEmp.TextChanged += new System.EventHandler(this.txtassignEmp_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(636, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 147;
            this.label2.Text = "Assign Employee";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(636, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 17);
            this.label8.TabIndex = 144;
            this.label8.Text = "Date: ";
            // 
            // dtDate
            // 
            this.dtDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDate.Location = new System.Drawing.Point(639, 37);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(290, 23);
            this.dtDate.TabIndex = 3;
            this.toolTip1.SetToolTip(this.dtDate, "Select Date");
            // 
            // txttitle
            // 
            this.txttitle.BackColor = System.Drawing.Color.White;
            this.txttitle.Lines = new string[0];
            this.txttitle.Location = new System.Drawing.Point(7, 37);
            this.txttitle.MaxLength = 32767;
            this.txttitle.Name = "txttitle";
            this.txttitle.PasswordChar = '\0';
            this.txttitle.PromptText = "Title";
            this.txttitle.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txttitle.SelectedText = "";
            this.txttitle.Size = new System.Drawing.Size(609, 25);
            this.txttitle.Style = MetroFramework.MetroColorStyle.White;
            this.txttitle.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txttitle, "Insert Task title");
            this.txttitle.UseCustomBackColor = true;
            this.txttitle.UseSelectable = true;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.White;
            this.txtDescription.Lines = new string[0];
            this.txtDescription.Location = new System.Drawing.Point(7, 69);
            this.txtDescription.MaxLength = 32767;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.PromptText = "Task Description ...";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDescription.SelectedText = "";
            this.txtDescription.Size = new System.Drawing.Size(609, 142);
            this.txtDescription.Style = MetroFramework.MetroColorStyle.White;
            this.txtDescription.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtDescription, "Please insert \r\nTask description");
            this.txtDescription.UseCustomBackColor = true;
            this.txtDescription.UseSelectable = true;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Silver;
            this.btnDelete.Enabled = false;
            this.btnDelete.ForeColor = System.Drawing.Color.Red;
            this.btnDelete.Location = new System.Drawing.Point(785, 188);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(144, 23);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Delete";
            this.toolTip1.SetToolTip(this.btnDelete, "Delete This task");
            this.btnDelete.UseSelectable = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(88, 14);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(15, 19);
            this.lblID.TabIndex = 11;
            this.lblID.Text = "-";
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnClear.Enabled = false;
            this.btnClear.Location = new System.Drawing.Point(639, 188);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(140, 23);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "Clear";
            this.toolTip1.SetToolTip(this.btnClear, "Clear Update textbox records ");
            this.btnClear.UseSelectable = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnAddnew
            // 
            this.btnAddnew.Location = new System.Drawing.Point(785, 159);
            this.btnAddnew.Name = "btnAddnew";
            this.btnAddnew.Size = new System.Drawing.Size(144, 23);
            this.btnAddnew.TabIndex = 6;
            this.btnAddnew.Text = "Add new";
            this.btnAddnew.UseSelectable = true;
            this.btnAddnew.Click += new System.EventHandler(this.btnAddnew_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(639, 159);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(140, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 8000;
            this.toolTip1.InitialDelay = 50;
            this.toolTip1.ReshowDelay = 10;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // txtsearch
            // 
            this.txtsearch.BackColor = System.Drawing.Color.White;
            this.txtsearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtsearch.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtsearch.Icon = ((System.Drawing.Image)(resources.GetObject("txtsearch.Icon")));
            this.txtsearch.Lines = new string[0];
            this.txtsearch.Location = new System.Drawing.Point(0, 0);
            this.txtsearch.MaxLength = 32767;
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.PasswordChar = '\0';
            this.txtsearch.PromptText = "Search";
            this.txtsearch.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtsearch.SelectedText = "";
            this.txtsearch.Size = new System.Drawing.Size(942, 25);
            this.txtsearch.Style = MetroFramework.MetroColorStyle.White;
            this.txtsearch.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtsearch, "Search by Task title or employee first name");
            this.txtsearch.UseCustomBackColor = true;
            this.txtsearch.UseSelectable = true;
            this.txtsearch.TextChanged += new System.EventHandler(this.txtsearch_TextChanged);
            // 
            // splitContainerFullPage
            // 
            this.splitContainerFullPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerFullPage.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerFullPage.Location = new System.Drawing.Point(20, 60);
            this.splitContainerFullPage.Name = "splitContainerFullPage";
            this.splitContainerFullPage.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerFullPage.Panel1
            // 
            this.splitContainerFullPage.Panel1.Controls.Add(this.txtsearch);
            // 
            // splitContainerFullPage.Panel2
            // 
            this.splitContainerFullPage.Panel2.Controls.Add(this.splitContainerTasklist);
            this.splitContainerFullPage.Size = new System.Drawing.Size(942, 563);
            this.splitContainerFullPage.SplitterDistance = 25;
            this.splitContainerFullPage.TabIndex = 5;
            // 
            // TasksManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 643);
            this.Controls.Add(this.splitContainerFullPage);
            this.Name = "TasksManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Tasks";
            this.TextAlign = MetroFramework.Forms.MetroFormTextAlign.Center;
            this.Load += new System.EventHandler(this.TasksManage_Load);
            this.splitContainerTasklist.Panel1.ResumeLayout(false);
            this.splitContainerTasklist.Panel2.ResumeLayout(false);
            this.splitContainerTasklist.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTasklist)).EndInit();
            this.splitContainerTasklist.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgrdTasklist)).EndInit();
            this.splitContainerFullPage.Panel1.ResumeLayout(false);
            this.splitContainerFullPage.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFullPage)).EndInit();
            this.splitContainerFullPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
