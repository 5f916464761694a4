/*
 * Shows a form for emptying one group of database tables, chosen with radio buttons. On Reset, the
 * user confirms, the checked option picks a TRUNCATE batch, and the batch goes to
 * DataAccess.GetDataTable, followed by a success box. Pressing Escape closes the form.
 */
using MetroFramework.Controls;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using MetroFramework.Forms;
using System.Data;
namespace Restpos_winform.Datamanager
{
    public class Reset_Data : MetroFramework.Forms.MetroForm
    {
        private Button btnReset;
        private RadioButton rdtblWorklogs;
        private RadioButton rdChattransactions;
        private RadioButton rdbtnItems;
        private RadioButton rdbtnsalestransactions;
        private ToolTip toolTip2;
        private IContainer components = null;
        private RadioButton rdbtnExpenses;

        public Reset_Data()
        {
            this.InitializeComponent();
            this.TextAlign = MetroFormTextAlign.Center;
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form, and the key is still passed on to base handling.
            if (keyData == Keys.Escape) this.Close();

            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void btnReset_Click(object sender, EventArgs e)
        {

            try
            {
                // With Button2 as the default, Enter answers No, so nothing is emptied without an
                // explicit Yes.
                DialogResult dialogResult = MetroFramework.MetroMessageBox.Show(this, "Do you want to Delete?", "Yes or No", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    string truncate = "";
                    // All five radio buttons sit directly on the form, so they form one group and
                    // only one is checked; worklogs starts checked.
                    if (rdtblWorklogs.Checked)
                    {
                        truncate = " TRUNCATE TABLE tbl_workrecords;   ";
                    }
                    else if (rdbtnItems.Checked)
                    {
                        truncate = " TRUNCATE TABLE tbl_rpw_Item;   ";

                    }

                    else if (rdbtnsalestransactions.Checked)
                    {
                        // The sales option empties four tables in a single batch of statements.
                        truncate = " TRUNCATE TABLE tbl_rpw_salespayment;" +
                                   "    TRUNCATE TABLE tbl_rpw_sales;" +
                                   "    TRUNCATE TABLE tbl_rpw_duepayment;" +
                                   "    TRUNCATE TABLE tbl_rpw_salespaid;   ";
                    }
         else if (rdbtnExpenses.Checked)
                    {
                        truncate = " TRUNCATE TABLE tbl_expenses;   ";
                    }
                    else
                    {
                        // Fallback branch for when none of the other four options is checked,
                        // which is the chat log choice.
                        truncate = " TRUNCATE TABLE tbl_chatlogs; ";
                    }


                    // The returned value is ignored; the call only executes the batch.
                    DataAccess.GetDataTable(truncate);
              MetroFramework.MetroMessageBox.Show(this,"Successfully truncated !!! ", "Succeed", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }



            }
            catch (Exception ex)
            {

                // Any failure, including one from the query, shows just the exception message, and
                // the success box is skipped.
                MessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnReset = new System.Windows.Forms.Button();
            this.rdtblWorklogs = new System.Windows.Forms.RadioButton();
            this.rdChattransactions = new System.Windows.Forms.RadioButton();
            this.rdbtnItems = new System.Windows.Forms.RadioButton();
            this.rdbtnsalestransactions = new System.Windows.Forms.RadioButton();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.rdbtnExpenses = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(127, 266);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(197, 23);
            this.btnReset.TabIndex = 0;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // rdtblWorklogs
            // 
            this.rdtblWorklogs.AutoSize = true;
            this.rdtblWorklogs.Checked = true;
            this.rdtblWorklogs.Location = new System.Drawing.Point(127, 117);
            this.rdtblWorklogs.Name = "rdtblWorklogs";
            this.rdtblWorklogs.Size = new System.Drawing.Size(178, 17);
            this.rdtblWorklogs.TabIndex = 2;
            this.rdtblWorklogs.TabStop = true;
            this.rdtblWorklogs.Text = "Clear Working hours / Entry logs";
            this.toolTip2.SetToolTip(this.rdtblWorklogs, "Remove Working Hours");
            this.rdtblWorklogs.UseVisualStyleBackColor = true;
            // 
            // rdChattransactions
            // 
            this.rdChattransactions.AutoSize = true;
            this.rdChattransactions.Location = new System.Drawing.Point(127, 141);
            this.rdChattransactions.Name = "rdChattransactions";
            this.rdChattransactions.Size = new System.Drawing.Size(95, 17);
            this.rdChattransactions.TabIndex = 3;
            this.rdChattransactions.Text = "Clear chatlogs ";
            this.toolTip2.SetToolTip(this.rdChattransactions, "Completely Remove Chatlogs ");
            this.rdChattransactions.UseVisualStyleBackColor = true;
            // 
            // rdbtnItems
            // 
            this.rdbtnItems.AutoSize = true;
            this.rdbtnItems.Location = new System.Drawing.Point(127, 166);
            this.rdbtnItems.Name = "rdbtnItems";
            this.rdbtnItems.Size = new System.Drawing.Size(97, 17);
            this.rdbtnItems.TabIndex = 4;
            this.rdbtnItems.Text = "Delete all Items";
            this.toolTip2.SetToolTip(this.rdbtnItems, "Completely Remove Items ");
            this.rdbtnItems.UseVisualStyleBackColor = true;
            // 
            // rdbtnsalestransactions
            // 
            this.rdbtnsalestransactions.AutoSize = true;
            this.rdbtnsalestransactions.Location = new System.Drawing.Point(127, 191);
            this.rdbtnsalestransactions.Name = "rdbtnsalestransactions";
            this.rdbtnsalestransactions.Size = new System.Drawing.Size(109, 17);
            this.rdbtnsalestransactions.TabIndex = 5;
            this.rdbtnsalestransactions.Text = "Sale transactions ";
            this.toolTip2.SetToolTip(this.rdbtnsalestransactions, "Completely Remove Sales transactions \r\nSales items\r\nSales Payment\r\nSales paid logs" +
        "");
            this.rdbtnsalestransactions.UseVisualStyleBackColor = true;
            // 
            // toolTip2
            // 
            this.toolTip2.AutomaticDelay = 800;
            this.toolTip2.AutoPopDelay = 80000;
            this.toolTip2.BackColor = System.Drawing.Color.OliveDrab;
            this.toolTip2.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.toolTip2.InitialDelay = 1;
            this.toolTip2.ReshowDelay = 1;
            this.toolTip2.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // rdbtnExpenses
            //  
            this.rdbtnExpenses.AutoSize = true;
            this.rdbtnExpenses.Location = new System.Drawing.Point(127, 214);
            this.rdbtnExpenses.Name = "rdbtnExpenses";
            this.rdbtnExpenses.Size = new System.Drawing.Size(74, 17);
            this.rdbtnExpenses.TabIndex = 6;
            this.rdbtnExpenses.Text = "Expenses ";
            this.toolTip2.SetToolTip(this.rdbtnExpenses, "Completely Remove Sales transactions \r\nExpenses");
            this.rdbtnExpenses.UseVisualStyleBackColor = true;
            // 
            // Reset_Data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 441);
            this.Controls.Add(this.rdbtnExpenses);
            this.Controls.Add(this.rdbtnsalestransactions);
            this.Controls.Add(this.rdbtnItems);
            this.Controls.Add(this.rdChattransactions);
            this.Controls.Add(this.rdtblWorklogs);
            this.Controls.Add(this.btnReset);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Reset_Data";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Reset ";
            this.TextAlign = MetroFramework.Forms.MetroFormTextAlign.Center;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
