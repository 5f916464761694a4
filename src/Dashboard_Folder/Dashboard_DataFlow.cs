/*
 * Fills a dashboard form with sales figures for one shop over a date range: three tiles with
 * totals and three charts bound to query results. Every query compares the date pickers' text with
 * logtime converted to a yyyy-MM-dd string, and all but the stock query also filter by the shop
 * combo box's selected value. The load handler binds the combo box and then runs totalvalue and
 * the three chart binders; changing the shop or either date reruns the same four. The Today and
 * Last 7 Days buttons only set picker text, and the reload comes from the pickers' ValueChanged
 * handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Windows.Forms.DataVisualization.Charting;

using Microsoft;
using System.Security.Cryptography;
using MetroFramework.Forms;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Components;


namespace Restpos_winform.Dashboard_Folder
{
    public partial class Dashboard_DataFlow : MetroForm
    {
        // Constructor
        public Dashboard_DataFlow()
        {
            InitializeComponent();

            // The custom yyyy-MM-dd format makes Text match CONVERT(nvarchar(10),logtime,120),
            // whose first ten characters are yyyy-mm-dd, so the string BETWEEN comparisons in the
            // queries order correctly.
            dtStartDate.Format = DateTimePickerFormat.Custom;
            dtStartDate.CustomFormat = "yyyy-MM-dd";

            dtEndDate.Format = DateTimePickerFormat.Custom;
            dtEndDate.CustomFormat = "yyyy-MM-dd";
            // Moves the start back seven days from the picker's value, so a value on day 15 gives
            // a range from day 8 through day 15.
            dtStartDate.Text = dtStartDate.Value.AddDays(-7).ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Doubles each single quote so a value such as O'Brien becomes O''Brien inside a quoted
        /// SQL literal; null stays null, and concatenating null yields an empty literal '' in the
        /// query.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Binds the five item names with the largest summed qty in the range, for status 1 or 9
        /// and the selected shop, as columns.
        /// </summary>
        public void TotalsalesChartdatabind(string startdate, string enddate)

        {
            string selectsales = " select TOP 5  itemname  as 'Name', SUM(qty) as 'QTY' from tbl_rpw_sales " +
" where  CONVERT(nvarchar(10),logtime,120) between   '" + SqlText(startdate) + "'  and '" + SqlText(enddate) + "'   " +
" and (status = 1 or status = 9)   and shopid = '" + SqlText(cmboShopid.SelectedValue?.ToString()) + "'    GROUP BY    itemname order by  qty desc ";
            DataAccess.ExecuteSQL(selectsales);
            // The returned table's column names Name and QTY must match the XValueMember and
            // YValueMembers set below.
            DataTable dtsales = DataAccess.GetDataTable(selectsales);
            chartSalesValue.DataSource = dtsales;

            // Set series members.
            chartSalesValue.Series[0].LegendText = "Sales Quantity";

            // The series is found by the name "Salevaule" given in the designer, so both spellings
            // must stay the same.
            chartSalesValue.Series["Salevaule"].XValueMember = "Name";
            chartSalesValue.Series["Salevaule"].YValueMembers = "QTY";


            chartSalesValue.Series[0].ChartType = SeriesChartType.Column;

            // Width 0 hides the dotted vertical grid lines the designer set to width 2.
            chartSalesValue.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineWidth = 0;

            chartSalesValue.Series[0].Font = new Font(this.chartSalesValue.Font.Name, 13, FontStyle.Regular);
            // DataBind runs after the source and members are set, so the columns it reads are
            // already assigned.
            chartSalesValue.DataBind();
        }
        public void SalesProfitChartdatabind(string startdate, string enddate)

        {
            // Sales per day is total minus discount. Profit multiplies the per-unit profit by
            // quantity, so a row with profit 2.5 and Qty 4 adds 10. The first eight days of the
            // range are shown, in date order.
            string selectprofit = "select top 8  CONVERT(nvarchar(10),logtime,120) as 'Date',  SUM(total - disamt) as Sales, SUM(profit * Qty) as Profit from tbl_rpw_sales" +
                " where   CONVERT(nvarchar(10),logtime,120)   between  '" + SqlText(startdate) + "'  and '" + SqlText(enddate) + "'   " +
" and (status = 1  or status = 9)  and shopid = '" + SqlText(cmboShopid.SelectedValue?.ToString()) + "'      " +
"  GROUP BY   CONVERT(nvarchar(10),logtime,120)  order by  CONVERT(nvarchar(10),logtime,120) ";
            DataAccess.ExecuteSQL(selectprofit);
            DataTable dtprofit = DataAccess.GetDataTable(selectprofit);
            chartSalesProfit.DataSource = dtprofit;

            // Set series members.
            chartSalesProfit.Series[0].LegendText = "Sales";
            // Series[1] is the "Profit" series; both series use the Date column for X, so each
            // day's sales and profit columns share one slot.
            chartSalesProfit.Series[1].LegendText = "Profit";

            chartSalesProfit.Series["Salevaule"].XValueMember = "Date";
            chartSalesProfit.Series["Salevaule"].YValueMembers = "Sales";

            chartSalesProfit.Series["Profit"].XValueMember = "Date";
            chartSalesProfit.Series["Profit"].YValueMembers = "Profit";

            // Only the sales series gets a type here; the Profit series keeps whatever type it
            // already has.
            chartSalesProfit.Series[0].ChartType = SeriesChartType.Column;

            chartSalesProfit.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineWidth = 0;

            chartSalesProfit.Series[0].Font = new Font(this.chartSalesValue.Font.Name, 13, FontStyle.Regular);
            chartSalesProfit.DataBind();
        }


        /// <summary>
        /// Binds the five item categories with the largest summed quantity to a doughnut. The LEFT
        /// JOIN keeps sales whose itemcode has no item row, and those group under a null category.
        /// The Total column is selected but only Qty is bound.
        /// </summary>
        public void piechartdatabind(string startdate, string enddate)
        {
            string selectcat = " select top 5   s.ItemCategory as 'Category', SUM(si.Qty) as Qty, SUM(si.total - si.disamt) as 'Total'  from " +
                " tbl_rpw_sales si  LEFT JOIN tbl_rpw_Item s  on si.itemcode = s.itemcode  where CONVERT(nvarchar(10), si.logtime,120)   " +
                " between  '" + SqlText(startdate) + "'  and '" + SqlText(enddate) + "'   " +
                " and (si.status = 1  or si.status = 9)  and si.shopid = '" + SqlText(cmboShopid.SelectedValue?.ToString()) + "'      GROUP BY  s.ItemCategory" +
                "  order by   SUM(si.Qty) desc  ";

            DataAccess.ExecuteSQL(selectcat);
            DataTable dtcat = DataAccess.GetDataTable(selectcat);
            chartCategoryPie.DataSource = dtcat;

            chartCategoryPie.ChartAreas[0].AxisX.LabelStyle.Angle = -45;
            // Set series members.
            chartCategoryPie.Series[0].LegendText = "#VALX";
            chartCategoryPie.Series["Salevaule"].XValueMember = "Category";
            chartCategoryPie.Series["Salevaule"].YValueMembers = "Qty";

            // With LegendText "#VALX" each slice's legend entry shows its category name.
            chartCategoryPie.Series[0].ChartType = SeriesChartType.Doughnut;
            chartCategoryPie.Series[0].Font = new Font(this.chartSalesValue.Font.Name, 13, FontStyle.Regular);
            chartCategoryPie.DataBind();
        }


        /// <summary>
        /// Fills the three tiles from three single-value queries. isnull(SUM(...),0) returns one
        /// row holding 0 when nothing matches, so Rows[0] exists. Each value goes through its
        /// string form to a double, and Convert.ToInt32 rounds halves to even: 1234.5 becomes 1234
        /// and 1235.5 becomes 1236.
        /// </summary>
        public void totalvalue(string startdate, string enddate)
        {
            // Payments count only status 1, while the sales charts accept status 1 or 9.
            string selectsales = " select   isnull(SUM(totalpayable),0)   as 'totalpayable' from tbl_rpw_salespayment   " +
               " where CONVERT(nvarchar(10),  logtime,120)    between  '" + SqlText(startdate) + "'  and  '" + SqlText(enddate) + "'   " +
                "  and status = 1   and shopid = '" + SqlText(cmboShopid.SelectedValue?.ToString()) + "'   ";

            DataAccess.ExecuteSQL(selectsales);
            DataTable dtsales = DataAccess.GetDataTable(selectsales);
            double dblvalue = Convert.ToDouble(dtsales.Rows[0].ItemArray[0].ToString());

            int value = Convert.ToInt32(dblvalue);
            mtiletotalsales.TileCount = value;


            // Each return row adds total minus discount plus tax, so total 100, disamt 10 and
            // taxamt 5 add 95.
            string selectret = "  select   isnull(SUM((total - disamt) + (taxamt)),0)   as 'totalreturn'  from    tbl_rpw_returnitems" +
                "  where CONVERT(nvarchar(10),  logtime,120)   between  '" + SqlText(startdate) + "'  and '" + SqlText(enddate) + "'   " +
                " and shopid = '" + SqlText(cmboShopid.SelectedValue?.ToString()) + "'    and status = 1 ";

            DataAccess.ExecuteSQL(selectret);
            DataTable dtret = DataAccess.GetDataTable(selectret);

            double retdblvalue = Convert.ToDouble(dtret.Rows[0].ItemArray[0].ToString());
            int retvalue = Convert.ToInt32(retdblvalue);
            mtileTotalreturn.TileCount = retvalue;

            // Stock quantity ignores the date range and the shop, summing ItemQty over every
            // status 1 item.
            string selectstockquantity = " select   isnull(SUM(ItemQty),0)   as 'totalquantity' from  tbl_rpw_Item where  status = 1 ";
            DataAccess.ExecuteSQL(selectstockquantity);
            DataTable dtstockquantity = DataAccess.GetDataTable(selectstockquantity);

            double dblstockvalue = Convert.ToDouble(dtstockquantity.Rows[0].ItemArray[0].ToString());
            int stockvalue = Convert.ToInt32(dblstockvalue);
            mtileTotalstock.TileCount = stockvalue;
        }

        /// <summary>
        /// Reloads all tiles and charts for the new shop using the current picker text, then
        /// repaints the form.
        /// </summary>
        private void cmboShopid_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                totalvalue(this.dtStartDate.Text, this.dtEndDate.Text);
                TotalsalesChartdatabind(this.dtStartDate.Text, this.dtEndDate.Text);
                piechartdatabind(this.dtStartDate.Text, this.dtEndDate.Text);
                SalesProfitChartdatabind(this.dtStartDate.Text, this.dtEndDate.Text);
                this.Refresh();
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Dashboard_DataFlow_Load(object sender, EventArgs e)
        {
            try
            {
                // The combo box shows location, and SelectedValue returns terminalid, which the
                // queries use as shopid. Binding it before the loads gives them a shop value.
                cmboShopid.DataSource = databindstogrd.terminallocationtbl();
                cmboShopid.DisplayMember = "location";
                cmboShopid.ValueMember = "terminalid";

                totalvalue(this.dtStartDate.Text, this.dtEndDate.Text);
                TotalsalesChartdatabind(this.dtStartDate.Text, this.dtEndDate.Text);
                piechartdatabind(this.dtStartDate.Text, this.dtEndDate.Text);
                SalesProfitChartdatabind(this.dtStartDate.Text, this.dtEndDate.Text);


            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The designer wires both pickers to this handler, so a change to either date reloads
        /// everything. Here the charts load before the tiles.
        /// </summary>
        private void dtStartDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                TotalsalesChartdatabind(this.dtStartDate.Text, this.dtEndDate.Text);
                piechartdatabind(this.dtStartDate.Text, this.dtEndDate.Text);
                SalesProfitChartdatabind(this.dtStartDate.Text, this.dtEndDate.Text);
                totalvalue(this.dtStartDate.Text, this.dtEndDate.Text);

                this.Refresh();
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each assignment that changes a picker's value raises ValueChanged, so this can reload
        /// the dashboard up to twice. Exceptions here are swallowed without a message.
        /// </summary>
        private void btnToday_Click(object sender, EventArgs e)
        {
            try
            {
                this.dtStartDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
                this.dtEndDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            }
            catch
            {

            }
        }
        private void btnLast7Days_Click(object sender, EventArgs e)
        {
            try
            {
                // The start is first set to today so that the next line counts seven days back
                // from today, for example from day 15 to day 8.
                this.dtStartDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
                this.dtStartDate.Text = dtStartDate.Value.AddDays(-7).ToString("yyyy-MM-dd");
                dtEndDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");

            }
            catch
            {

            }
        }
    }
}
