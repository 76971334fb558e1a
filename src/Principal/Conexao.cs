/*
 * Keeps one SqlConnection per Conexao object, built on first use from the "Milafen" connection
 * string. conectar opens it unless it is already open and returns it, and desconectar closes it
 * but keeps it for reuse.
 */
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Principal
{
    public class Conexao
    {
        private SqlConnection con;

        public SqlConnection conectar()
        {
            if (con == null)
                con = new SqlConnection(ConfigurationManager.ConnectionStrings["Milafen"].ConnectionString);
            if (con.State != ConnectionState.Open)
                con.Open();
            return con;
        }

        public void desconectar()
        {
            if (con != null && con.State != ConnectionState.Closed)
                con.Close();
        }
    }
}
