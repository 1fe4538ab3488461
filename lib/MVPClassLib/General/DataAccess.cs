using System.Configuration;
using System.Data;
using Npgsql;

namespace MVPClassLib.General
{
    /// <summary>
    /// Runs queries against the database that two appSettings keys name
    /// </summary>
    public class DataAccess
    {
        private string ConnectionString;

        /// <param name="serverKey">appSettings key holding the server and database</param>
        /// <param name="credentialKey">appSettings key holding the user and password</param>
        public DataAccess(string serverKey, string credentialKey)
        {
            ConnectionString = ConfigurationManager.AppSettings[serverKey] + ";" + ConfigurationManager.AppSettings[credentialKey];
        }

        /// <summary>
        /// Returns the rows of a query
        /// </summary>
        public DataTable GetDataTable(string query)
        {
            DataTable dt = new DataTable();
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(query, ConnectionString))
            {
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Runs a command with its parameters and returns the rows it touched
        /// </summary>
        public int ExecuteNonQuery(string query, params NpgsqlParameter[] parameters)
        {
            using (NpgsqlConnection con = new NpgsqlConnection(ConnectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(query, con))
            {
                cmd.Parameters.AddRange(parameters);
                con.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
