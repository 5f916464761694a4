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
            return DataAccess.GetDataTable(" select custid, discountrate from tbl_customers where custname = @custname ", new SqlParameter("@custname", (object)custname ?? System.DBNull.Value));
        }
    }
}
