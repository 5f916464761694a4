using System.Data;
using System.Data.SqlClient;

namespace Restpos_winform
{
    /// <summary>
    /// Tables bound to combo boxes: terminals and customers.
    /// </summary>
    public class databindstogrd
    {
        // location is shown, terminalid is the value; currencysign is the terminal's currency.
        public static DataTable terminallocationtbl()
        {
            return DataAccess.GetDataTable(" select terminalid, location, currencysign from tbl_rpw_terminallocation order by location ");
        }

        public static DataTable customersdb()
        {
            return DataAccess.GetDataTable(" select custid, custname from tbl_customers order by custname ");
        }

        // Column 0 is the customer id and column 1 the discount rate.
        public static DataTable customersFilterdb(string custname)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(Properties.Settings.Default.Restpos_winformConstr))
            {
                SqlDataAdapter da = new SqlDataAdapter(" select custid, discountrate from tbl_customers where custname = @custname ", con);
                da.SelectCommand.Parameters.AddWithValue("@custname", custname);
                da.Fill(dt);
            }
            return dt;
        }
    }
}
