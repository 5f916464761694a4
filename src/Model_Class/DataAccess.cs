using System.Data;
using System.Data.SqlClient;

namespace Restpos_winform
{
    /// <summary>
    /// Runs SQL on the program's database. Each call opens its own connection from the
    /// Restpos_winformConstr setting and commits on its own; an SqlException reaches the caller.
    /// Values go in as parameters of the statement.
    /// </summary>
    public class DataAccess
    {
        public static void ExecuteSQL(string sql, params SqlParameter[] parameters)
        {
            using (SqlConnection con = new SqlConnection(Properties.Settings.Default.Restpos_winformConstr))
            {
                con.Open();
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
            }
        }

        // Statements that return no rows (TRUNCATE, BACKUP) still run and give an empty table.
        public static DataTable GetDataTable(string sql, params SqlParameter[] parameters)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(Properties.Settings.Default.Restpos_winformConstr))
            {
                SqlDataAdapter da = new SqlDataAdapter(sql, con);
                da.SelectCommand.Parameters.AddRange(parameters);
                da.Fill(dt);
            }
            return dt;
        }
    }
}
