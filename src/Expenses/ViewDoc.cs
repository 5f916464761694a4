/*
 * Shows one row of tbl_expenses, with its attached document and its claim details, and lets the
 * user print an image attachment or change the row's status. The constructor puts the row id in
 * the hidden lblID, and every query reads the id from there. On load, the stored extension picks
 * the viewer: a browser showing a file written to disk, or a picture box. Only after that are the
 * detail labels and the status box filled. Each later status selection is written back at once.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace Restpos_winform.Expenses
{
    public class ViewDoc : MetroForm
    {
        private Label lblFileExtension;
        private Label lblfilename;
        private PictureBox picfile;
        private SplitContainer splitContainer1;
        private Label lblFileSize;
        private Button btnprint;
        private PrintDocument printDocument1;
        private Label lblUploadedby;
        private Label lblNote;
        private Label lblempname;
        private Label lblExpensetype;
        private Label lblDate;
        private Label lblamount;
        private Label lblID;
        private MetroFramework.Controls.MetroComboBox cmbostatus;
        private WebBrowser webBrowser1;
        private Label label1;
        private IContainer components = null;

        /// <summary>
        /// The id becomes the window title and the key of every query, so it must be in lblID
        /// before Load reads it.
        /// </summary>
        public ViewDoc(string ID)
        {
            this.InitializeComponent();
            this.Text = ID;
            this.lblID.Text = ID;
        }

        /// <summary>
        /// Escape closes the form, and the key is still passed on to the base handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Labels are filled by each column's position in the select list, so reordering that list
        /// changes which value each label gets; for example, index 5 is amount and index 8 is
        /// status. Throws if no row has this id.
        /// </summary>
        public void DetailsfileDatabind()
        {
            // Single quotes in the id are doubled so the id stays one SQL string literal.
            string Sqlquery =
                " Select empid, empname, applydate, expensetype, expensetitle, amount, note, logby, status   FROM    tbl_expenses   where id = '" +
                this.lblID.Text.Replace("'", "''") + "' ";
            DataAccess.ExecuteSQL(Sqlquery);
            DataTable dt = DataAccess.GetDataTable(Sqlquery);
            this.lblDate.Text = "Date: " + dt.Rows[0].ItemArray[2];
            this.lblExpensetype.Text = "Expense Type: " + dt.Rows[0].ItemArray[3];
            this.lblamount.Text = "Amount: " + dt.Rows[0].ItemArray[5];
            this.lblempname.Text = "Applicant: " + dt.Rows[0].ItemArray[1];
            this.lblNote.Text = "Note: " + dt.Rows[0].ItemArray[6];
            this.lblUploadedby.Text = "Post by: " + dt.Rows[0].ItemArray[7];
            // If this text matches a list item, the combo box can select it, which raises
            // SelectedIndexChanged and writes the same status back to the row.
            this.cmbostatus.Text = dt.Rows[0].ItemArray[8].ToString();
        }

        private void ViewDoc_Load(object sender, EventArgs e)
        {
            try
            {
                // Every document is written to this one fixed path plus its extension, so each
                // opening overwrites the previous file of that type.
                string tempPath = Application.StartupPath + @"\DocFile_";
                string Sqlquerys =
                    " select attachment, extension from  tbl_expenses  where id = '" + this.lblID.Text.Replace("'", "''") + "' ";

                DataAccess.ExecuteSQL(Sqlquerys);
                DataTable dt = DataAccess.GetDataTable(Sqlquerys);
                // Throws when no row has this id; the catch below then shows the error.
                DataRow dr = dt.Rows[0];
                string ReadFileExtension = dr["extension"].ToString().ToLowerInvariant();

                // Pdf and Word documents, in any letter case, open in the browser; any other value
                // is treated as an image and offered for printing.
                if (ReadFileExtension == ".pdf" ||
                    ReadFileExtension == ".doc" || ReadFileExtension == ".docx")
                {
                    tempPath += ReadFileExtension;
                    // A null attachment column makes this cast throw, and the catch below reports
                    // it.
                    byte[] byteBLOBData = (byte[])dr["attachment"];
                    using (var fs = new FileStream(tempPath, FileMode.Create, FileAccess.ReadWrite))
                    {
                        using (var bw = new BinaryWriter(fs))
                        {
                            bw.Write(byteBLOBData);
                            bw.Close();
                            // Size is bytes divided by 1000, not 1024: a 2,500-byte file shows
                            // "2.5 KB".
                            this.lblFileSize.Text =
                                (Convert.ToDouble(byteBLOBData.Length) / 1000).ToString() + " KB";
                        }
                    }

                    this.webBrowser1.Navigate(tempPath);
                    this.webBrowser1.Dock = DockStyle.Fill;
                    this.picfile.Visible = false;
                }
                else
                {
                    // Unlike the cast in the branch above, as turns a null column into null
                    // instead of throwing.
                    byte[] barrImg = dr["attachment"] as byte[];
                    if (barrImg == null)
                    {
                        // With no data the picture stays empty and the size label keeps its
                        // designer text, yet the print button is still shown below.
                        this.picfile.Image = null;
                        this.picfile.Dock = DockStyle.Fill;
                        this.webBrowser1.Visible = false;
                    }
                    else
                    {
                        // The stream is not disposed, since an image read by Image.FromStream
                        // needs its stream open for as long as the image is used.
                        MemoryStream ms = new MemoryStream(barrImg);

                        this.picfile.Image = Image.FromStream(ms);
                        this.picfile.Dock = DockStyle.Fill;
                        this.webBrowser1.Visible = false;
                        this.lblFileSize.Text =
                            (Convert.ToDouble(ms.Length) / 1000).ToString() + " KB";
                    }

                    this.btnprint.Visible = true;
                }

                // Runs after the attachment is shown, and only if loading the attachment threw
                // nothing; any failure above is shown and leaves the claim labels at their
                // designer text.
                this.DetailsfileDatabind();
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnprint_Click(object sender, EventArgs e)
        {
            // A new document is built on each click and wired to the same page handler; printing
            // runs only if the dialog returns OK.
            PrintDocument pd = new PrintDocument();
            PrintDialog pdi = new PrintDialog();
            pd.PrintPage += this.printDocument1_PrintPage;
            pdi.Document = pd;
            if (pdi.ShowDialog() == DialogResult.OK)
            {
                pd.Print();
            }
        }

        /// <summary>
        /// Prints the picture box as it is drawn on screen, at its current size and with its
        /// stretched image, at the page's top-left corner. HasMorePages stays false, so the job is
        /// one page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Bitmap bmp = new Bitmap(this.picfile.Width, this.picfile.Height);
            this.picfile.DrawToBitmap(bmp, new Rectangle(0, 0, this.picfile.Width, this.picfile.Height));
            e.Graphics.DrawImage(bmp, 0, 0);
            bmp.Dispose();
        }

        /// <summary>
        /// Runs on every selection change, including one made by DetailsfileDatabind, and saves the
        /// shown text as the row's status straight away.
        /// </summary>
        private void cmbostatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string Sqlquery =
                    " update tbl_expenses set status = '" + this.cmbostatus.Text.Replace("'", "''") + "'     where id = '" + this.lblID.Text.Replace("'", "''") + "'";
                DataAccess.ExecuteSQL(Sqlquery);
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
        /// Both viewers sit in the left panel, and Load docks whichever one is used to fill it. The
        /// right panel is fixed, so only the viewer grows when the form is resized. The status list
        /// offers Pending, Approved and Rejected.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFileExtension = new Label();
            this.lblfilename = new Label();
            this.picfile = new PictureBox();
            this.splitContainer1 = new SplitContainer();
            this.lblID = new Label();
            this.lblamount = new Label();
            this.lblUploadedby = new Label();
            this.lblNote = new Label();
            this.lblempname = new Label();
            this.lblExpensetype = new Label();
            this.lblDate = new Label();
            this.btnprint = new Button();
            this.lblFileSize = new Label();
            this.printDocument1 = new PrintDocument();
            this.cmbostatus = new MetroFramework.Controls.MetroComboBox();
            this.webBrowser1 = new WebBrowser();
            this.label1 = new Label();
            ((ISupportInitialize)this.picfile).BeginInit();
            ((ISupportInitialize)this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFileExtension
            // 
            this.lblFileExtension.AutoSize = true;
            this.lblFileExtension.Location = new Point(121, 413);
            this.lblFileExtension.Name = "lblFileExtension";
            this.lblFileExtension.Size = new Size(67, 13);
            this.lblFileExtension.TabIndex = 0;
            this.lblFileExtension.Text = "FileExtention";
            this.lblFileExtension.Visible = false;
            // 
            // lblfilename
            // 
            this.lblfilename.AutoSize = true;
            this.lblfilename.Location = new Point(28, 413);
            this.lblfilename.Name = "lblfilename";
            this.lblfilename.Size = new Size(51, 13);
            this.lblfilename.TabIndex = 1;
            this.lblfilename.Text = "FileName";
            this.lblfilename.Visible = false;
            // 
            // picfile
            // 
            this.picfile.Location = new Point(19, 12);
            this.picfile.Name = "picfile";
            this.picfile.Size = new Size(546, 223);
            this.picfile.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picfile.TabIndex = 3;
            this.picfile.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel2;
            this.splitContainer1.Location = new Point(20, 60);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.webBrowser1);
            this.splitContainer1.Panel1.Controls.Add(this.picfile);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.cmbostatus);
            this.splitContainer1.Panel2.Controls.Add(this.lblID);
            this.splitContainer1.Panel2.Controls.Add(this.lblamount);
            this.splitContainer1.Panel2.Controls.Add(this.lblUploadedby);
            this.splitContainer1.Panel2.Controls.Add(this.lblNote);
            this.splitContainer1.Panel2.Controls.Add(this.lblempname);
            this.splitContainer1.Panel2.Controls.Add(this.lblExpensetype);
            this.splitContainer1.Panel2.Controls.Add(this.lblDate);
            this.splitContainer1.Panel2.Controls.Add(this.btnprint);
            this.splitContainer1.Panel2.Controls.Add(this.lblFileSize);
            this.splitContainer1.Panel2.Controls.Add(this.lblFileExtension);
            this.splitContainer1.Panel2.Controls.Add(this.lblfilename);
            this.splitContainer1.Size = new Size(859, 610);
            this.splitContainer1.SplitterDistance = 580;
            this.splitContainer1.TabIndex = 4;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new Point(28, 12);
            this.lblID.Name = "lblID";
            this.lblID.Size = new Size(18, 13);
            this.lblID.TabIndex = 14;
            this.lblID.Text = "ID";
            this.lblID.Visible = false;
            // 
            // lblamount
            // 
            this.lblamount.AutoSize = true;
            this.lblamount.Font = new Font("Microsoft MHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblamount.Location = new Point(27, 121);
            this.lblamount.Name = "lblamount";
            this.lblamount.Size = new Size(62, 20);
            this.lblamount.TabIndex = 13;
            this.lblamount.Text = "Amount";
            // 
            // lblUploadedby
            // 
            this.lblUploadedby.AutoSize = true;
            this.lblUploadedby.Font = new Font("Microsoft NeoGothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblUploadedby.Location = new Point(28, 379);
            this.lblUploadedby.Name = "lblUploadedby";
            this.lblUploadedby.Size = new Size(80, 17);
            this.lblUploadedby.TabIndex = 12;
            this.lblUploadedby.Text = "Uploadedby";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new Font("Microsoft MHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Location = new Point(27, 150);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new Size(42, 20);
            this.lblNote.TabIndex = 11;
            this.lblNote.Text = "Note";
            // 
            // lblempname
            // 
            this.lblempname.AutoSize = true;
            this.lblempname.Font = new Font("Microsoft MHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblempname.Location = new Point(27, 93);
            this.lblempname.Name = "lblempname";
            this.lblempname.Size = new Size(51, 20);
            this.lblempname.TabIndex = 9;
            this.lblempname.Text = "Payee:";
            // 
            // lblExpensetype
            // 
            this.lblExpensetype.AutoSize = true;
            this.lblExpensetype.Font = new Font("Microsoft MHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblExpensetype.Location = new Point(27, 64);
            this.lblExpensetype.Name = "lblExpensetype";
            this.lblExpensetype.Size = new Size(99, 20);
            this.lblExpensetype.TabIndex = 8;
            this.lblExpensetype.Text = "Expense Type";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new Font("Microsoft MHei", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Location = new Point(27, 36);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(40, 20);
            this.lblDate.TabIndex = 6;
            this.lblDate.Text = "Date";
            // 
            // btnprint
            // 
            this.btnprint.Location = new Point(31, 557);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new Size(226, 23);
            this.btnprint.TabIndex = 3;
            this.btnprint.Text = "Print";
            this.btnprint.UseVisualStyleBackColor = true;
            this.btnprint.Visible = false;
            this.btnprint.Click += new EventHandler(this.btnprint_Click);
            // 
            // lblFileSize
            // 
            this.lblFileSize.AutoSize = true;
            this.lblFileSize.Font = new Font("Microsoft NeoGothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblFileSize.Location = new Point(27, 354);
            this.lblFileSize.Name = "lblFileSize";
            this.lblFileSize.Size = new Size(31, 17);
            this.lblFileSize.TabIndex = 2;
            this.lblFileSize.Text = "Size";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // cmbostatus
            // 
            this.cmbostatus.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbostatus.FormattingEnabled = true;
            this.cmbostatus.ItemHeight = 19;
            this.cmbostatus.Items.AddRange(new object[] {
            "Pending",
            "Approved",
            "Rejected"});
            this.cmbostatus.Location = new Point(31, 480);
            this.cmbostatus.Name = "cmbostatus";
            this.cmbostatus.PromptText = "Status";
            this.cmbostatus.Size = new Size(226, 25);
            this.cmbostatus.TabIndex = 153;
            this.cmbostatus.UseSelectable = true;
            this.cmbostatus.SelectedIndexChanged += new EventHandler(this.cmbostatus_SelectedIndexChanged);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new Point(19, 273);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(546, 307);
            this.webBrowser1.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft NeoGothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(28, 455);
            this.label1.Name = "label1";
            this.label1.Size = new Size(91, 17);
            this.label1.TabIndex = 154;
            this.label1.Text = "Change Status";
            // 
            // ViewDoc
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(899, 690);
            this.Controls.Add(this.splitContainer1);
            this.MinimizeBox = false;
            this.Name = "ViewDoc";
            this.ShowIcon = false;
            this.Text = "View Document";
            this.TopMost = true;
            this.Load += new EventHandler(this.ViewDoc_Load);
            ((ISupportInitialize)this.picfile).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((ISupportInitialize)this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
