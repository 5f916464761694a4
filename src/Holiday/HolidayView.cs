/*
 * Loads every holiday from tbl_holidays in date order, binds the rows to the grid and bolds the
 * same dates on the month calendar. The aliases 'Date' and 'Holiday' are the grid headers and also
 * the column names the date loop reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Restpos_winform.Holiday
{
    /// <summary>
    /// The holidays of tbl_holidays, shown in bold on the calendar and listed in the grid.
    /// </summary>
    public partial class HolidayView : MetroFramework.Forms.MetroForm
    {
        public HolidayView()
        {
            InitializeComponent();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                this.Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void HolidayView_Load(object sender, EventArgs e)
        {
            try
            {
                string sql = " select holidaydate as 'Date', holidayname as 'Holiday' from tbl_holidays order by holidaydate ";
                DataTable dt = DataAccess.GetDataTable(sql);
                dtgrdHolidays.DataSource = dt;

                // holidaydate is stored as 'yyyy-MM-dd' text, for example "2024-12-25".
                List<DateTime> dates = new List<DateTime>();
                foreach (DataRow row in dt.Rows)
                {
                    // ParseExact throws on any value not exactly in yyyy-MM-dd form. The empty
                    // catch then ends the load with the grid already filled but no date bolded.
                    dates.Add(DateTime.ParseExact(row["Date"].ToString(), "yyyy-MM-dd", CultureInfo.InvariantCulture));
                }
                // BoldedDates replaces the whole set rather than adding to it.
                monthCalendarHolidays.BoldedDates = dates.ToArray();
            }
            catch
            {
            }
        }
    }
}
