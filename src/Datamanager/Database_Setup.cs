/*
 * Walks the user through a three-tab setup: test a SQL Server connection, create the database,
 * then run the setup script in it. The later two tabs are detached at construction and reattached
 * one at a time as the step before succeeds. Each step builds its own connection string from the
 * same server, authentication and credential controls. A successful test reads the script into the
 * shared script field, which the last step splits and runs. Closing the form, for any reason,
 * opens the Login form.
 */
using System;
using System.Data.Sql;
using System.Windows.Forms;

using System.Data;
using System.IO;
using System.Data.SqlClient;

namespace Restpos_winform.Datamanager
{
    public partial class Database_Setup : MetroFramework.Forms.MetroForm
    {
       
        public Database_Setup()
        {
            InitializeComponent();
            // Setting Parent to null takes the tab out of the control. The connection test
            // reattaches Create Database, and a successful create reattaches Start Setup, so steps
            // can't be skipped.
            tabPageCreateDB.Parent = null;
            tabPageStartSetup.Parent = null;

        }
      
        private void btntestConnection_Click(object sender, EventArgs e)
        {
            try
            {
                // The SQL Server option uses the typed user ID and password, and the other option
                // uses Windows integrated security. No database is named, so the connection opens
                // the login's default database.
                if (rdsqlsrvauthentication.Checked)
                {
                  
                    using (SqlConnection conn = new SqlConnection(
                     new SqlConnectionStringBuilder { DataSource = this.CmbServerName.Text, UserID = this.txtUserID.Text, Password = this.txtpassword.Text }.ConnectionString))
                    {
                        conn.Open();
                        if (conn.State == ConnectionState.Open)

                        {
                            // The first click starts from 0: 90 here, plus prg's 5, gives 95, and
                            // the later +100 clamps at 100. The Windows branch leaves the bar
                            // alone.
                            progressBar1.Increment(90);
                            prg();
                            MessageBox.Show("SQL Connection tested Successfully", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            progressBar1.Increment(100);
                            btnSetupstart.Visible = true;
                       

                          // The script is read from SCRIPT\RestPOS_win.sql under the startup
                          // folder into the script field for btnSetupstart_Click. If the file is
                          // missing, this throws into the catch, so the Create Database tab stays
                          // hidden.
                          script = File.ReadAllText(Application.StartupPath + @"\SCRIPT\RestPOS_win.sql");
                            tabPageCreateDB.Parent = tabControlDBsetup;
                            this.tabControlDBsetup.SelectedTab = tabPageCreateDB;
                        }
                        else
                        {
                            prg();
                            MessageBox.Show("Connection Failed");
                        }
                    }
                }
                else
                {
                    using (SqlConnection conn = new SqlConnection(
                     new SqlConnectionStringBuilder { DataSource = this.CmbServerName.Text, IntegratedSecurity = true }.ConnectionString))
                    {
                        conn.Open();
                        if (conn.State == ConnectionState.Open)

                        {
                            timer1.Stop();
                            MessageBox.Show("SQL Connection tested Successfully", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            btnSetupstart.Visible = true;

                            script = File.ReadAllText(Application.StartupPath + @"\SCRIPT\RestPOS_win.sql");
                            tabPageCreateDB.Parent = tabControlDBsetup;
                            this.tabControlDBsetup.SelectedTab = tabPageCreateDB;
                        }
                        else
                        {
                            MessageBox.Show("Connection Failed");
                        }
                    }
                }
            }
            catch (Exception es)
            {
                // Open throws when the server can't be reached or the login is refused, so
                // failures land here with the provider's message.
                MessageBox.Show(string.Format("Failure: {0}", es.Message));
            }
         
        }
        /// <summary>
        /// Shows the bar and adds 5, then stops timer1 once the bar reaches Maximum.
        /// </summary>
        public void prg()
        {
            progressBar1.Visible = true;
            progressBar1.Increment(5);
            if (progressBar1.Value == progressBar1.Maximum)
            {
                timer1.Stop();
            }
        }

        /// <summary>
        /// The body is empty, but the designer wires timer1.Tick to this handler, so removing it
        /// means removing that hookup too.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
         
          
           
        }

       

        /// <summary>
        /// Replaces the designer's "(local)" with the machine name. The empty catch keeps the form
        /// loading if that name can't be read.
        /// </summary>
        private void Database_Setup_Load(object sender, EventArgs e)
        {
           
            try
            {
                CmbServerName.Text = Environment.MachineName;
            }
            catch
            {
            }
         
        }

        /// <summary>
        /// Lists SQL Server instances visible on the network and keeps only rows whose ServerName
        /// equals this machine's name. Any error is swallowed, which can leave the bar part-filled
        /// at 40.
        /// </summary>
        private void lnkGetDatasourcename_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            progressBar1.Visible = true;
            progressBar1.Increment(40);
            try
            {
                var servername = Environment.MachineName;
                //Retrieve the enumerator instance and then the data.
                SqlDataSourceEnumerator instance = SqlDataSourceEnumerator.Instance;
                DataTable table = instance.GetDataSources();
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    if (servername == table.Rows[i]["ServerName"].ToString())
                    {
                       
                        // A default instance reports InstanceName as DBNull, which fails the
                        // is-string test, so just the server name is added. A named instance
                        // becomes, for example, POS1\SQLEXPRESS.
                        if (table.Rows[i]["InstanceName"] is string)
                        {
                            CmbServerName.Items.Add(table.Rows[i]["ServerName"]?
                                .ToString() + @"\" + table.Rows[i]["InstanceName"]?.ToString());
                        }
                        else
                            CmbServerName.Items.Add(table.Rows[i]["ServerName"]);
                        // Each matching row bumps the bar (40 + 98 clamps at 100) and shows
                        // "Done", so two local instances give two messages. The list isn't cleared
                        // first, so a second click appends the same entries again.
                        progressBar1.Increment(98);
                        MessageBox.Show("Done");
                    }
                }
            }
            catch
            {
            }
        }

      

       

        private void btnCreateDB_Click(object sender, EventArgs e)
        {
          
            try
            {
                string connectionString ="";
                if (rdsqlsrvauthentication.Checked)
                {
                    connectionString = new SqlConnectionStringBuilder { DataSource = this.CmbServerName.Text, UserID = this.txtUserID.Text, Password = this.txtpassword.Text }.ConnectionString;
                }
                else
                {
                    connectionString = new SqlConnectionStringBuilder { DataSource = this.CmbServerName.Text, IntegratedSecurity = true }.ConnectionString;
                }
                using SqlConnection con = new SqlConnection(connectionString);

                con.Open();
                // The name is passed as a parameter, and QUOTENAME brackets it before it goes into
                // dynamic SQL, because CREATE DATABASE can't take a variable as its name. If the
                // name already exists in sysdatabases, nothing is created, yet the step still
                // reports success.
                string cmd = " IF NOT EXISTS (SELECT name FROM master.dbo.sysdatabases " +
                         "WHERE name = @name) BEGIN DECLARE @sql nvarchar(300) = N'CREATE DATABASE ' + QUOTENAME(@name); EXEC(@sql) END";

                using SqlCommand command = new SqlCommand(cmd, con);
                // This box is disabled in the designer, so the value is its preset RestposWinDB
                // text.
                command.Parameters.AddWithValue("@name", this.txtdatabasename.Text);
                command.ExecuteNonQuery();
                con.Close();
                progressBar1.Increment(99);
                MetroFramework.MetroMessageBox.Show(this, "Successfully database has been Created", "Successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Reattaching the last tab is what makes Start Setup reachable.
                tabPageStartSetup.Parent = tabControlDBsetup;
                this.tabControlDBsetup.SelectedTab = tabPageStartSetup;
            }
            catch (Exception es)
            {
                MetroFramework.MetroMessageBox.Show(this, es.Message) ;
            }

        }

        private void btnSetupstart_Click(object sender, EventArgs e)
        {
           
            try
            {
                string connectionString = "";
                if (rdsqlsrvauthentication.Checked)
                {
                    // Unlike the earlier steps, InitialCatalog is set here, so the script runs
                    // inside the newly created database.
                    connectionString = new SqlConnectionStringBuilder { DataSource = this.CmbServerName.Text, InitialCatalog = this.txtdatabasename.Text, UserID = this.txtUserID.Text, Password = this.txtpassword.Text }.ConnectionString;
                }
                else
                {
                    connectionString = new SqlConnectionStringBuilder { DataSource = this.CmbServerName.Text, InitialCatalog = this.txtdatabasename.Text, IntegratedSecurity = true }.ConnectionString;
                }
                
                
                // The script is split on its batch separators, lines holding only GO; each piece
                // runs as its own command, in file order.
                string[] readText = System.Text.RegularExpressions.Regex.Split(script, @"^[ \t]*GO[ \t]*\r?$", System.Text.RegularExpressions.RegexOptions.Multiline);
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                    // All batches run on one open connection. The first failing batch throws and
                    // stops the loop, leaving the earlier batches applied, and the catch shows the
                    // error.
                    foreach (string s in readText)
                    {
                        using (SqlCommand cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = s;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }



                // The file is rewritten only if it already exists; it is never created here.
                string path_dblnk = Application.StartupPath + @"\SCRIPT\showdblnk.txt";
                if (System.IO.File.Exists(path_dblnk))
                {
                    File.WriteAllText(path_dblnk, "Welcome to New Employees Management system ", System.Text.Encoding.UTF8);
                }
               
                MessageBox.Show("Successfully Setup Database "
              + "\n\n" + "Please close the Software and Restart again. And Login: " +
              "\n\n" + "User name: admin \nPassword: admin " , "Successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Closing this form fires FormClosing, which opens the Login.
                this.Close();
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }

        }

        /// <summary>
        /// Stays null until a connection test succeeds and reads the file; Regex.Split in
        /// btnSetupstart_Click reads it.
        /// </summary>
        string script = null;
        /// <summary>
        /// Opens a new Login on every close, whether after setup succeeds, from the title bar, or
        /// by Escape-free closing after a failure. The close itself is never cancelled.
        /// </summary>
        private void Database_Setup_FormClosing(object sender, FormClosingEventArgs e)
        {
            Login login = new Login();
            login.Show();
        }
    }
}
