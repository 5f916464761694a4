using System.Data;
using System.Data.SqlClient;

namespace Restpos_winform
{
    /// <summary>
    /// Receipt data of one sale: one row per sold item with the order and terminal fields
    /// repeated, and the sauces of the sale.
    /// </summary>
    public class databinddirectprint
    {
        public static DataTable ReceiptItemsheaderinfo(string salesid)
        {
            string sql = " select t.companyname, t.terminaladdr, t.phone, t.vatregistration as VATRegistration, "
                + " p.salesid, p.empID, p.tokenno, p.tableno, s.itemname, s.total, s.qty, "
                + " p.disamt, p.vat, p.subtotal, p.changamt, p.due, p.totalpayable, p.Payamount, p.paytype, "
                + " p.paidamount2, p.paytype2, t.footermsg "
                + " from tbl_rpw_sales s inner join tbl_rpw_salespayment p on s.salesid = p.salesid "
                + " inner join tbl_rpw_terminallocation t on p.shopid = t.terminalid "
                + " where s.salesid = @salesid order by s.id ";
            return DataAccess.GetDataTable(sql, new SqlParameter("@salesid", (object)salesid ?? System.DBNull.Value));
        }

        public static DataTable ReceiptSauces(string salesid)
        {
            return DataAccess.GetDataTable(" select saucename, qty from tbl_rpw_sauceitems where salesid = @salesid ", new SqlParameter("@salesid", (object)salesid ?? System.DBNull.Value));
        }
    }
}
