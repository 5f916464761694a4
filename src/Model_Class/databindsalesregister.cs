using System.Data;
using System.Data.SqlClient;

namespace Restpos_winform
{
    /// <summary>
    /// Tables bound to the sales register grids: sauce options and the user's held orders.
    /// </summary>
    public class databindsalesregister
    {
        public static DataTable saucesoptins
        {
            get { return DataAccess.GetDataTable(" select Sauces from tbl_sauces "); }
        }

        // One row per held order of this user.
        public static DataTable holdordersTable(string userName)
        {
            return DataAccess.GetDataTable(" select salesid, max(tokenno) as tokenno, max(tableno) as tableno, max(ordertime) as ordertime from tbl_rpw_holdsalesitem where serveby = @serveby group by salesid order by salesid desc ",
                new SqlParameter("@serveby", (object)userName ?? System.DBNull.Value));
        }
    }
}
