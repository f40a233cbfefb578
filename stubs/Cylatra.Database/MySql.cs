// Replacement for the maker's Cylatra.Database helper library (not available): hands on to
// MySqlConnector.
using System.Data;
using MySqlConnector;

namespace Cylatra.Database
{
    public class MySql
    {
        public MySql(string connectionString)
        {
            Connection = new MySqlConnection(connectionString);
        }

        public MySqlConnection Connection { get; }

        public void Open()
        {
            Connection.Open();
        }

        public void Close()
        {
            Connection.Close();
        }

        public DataTable GetDataTable(string sql)
        {
            DataTable table = new DataTable();
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(sql, Connection))
                adapter.Fill(table);
            return table;
        }

        public int ExeSql(string sql)
        {
            using (MySqlCommand command = new MySqlCommand(sql, Connection))
                return command.ExecuteNonQuery();
        }
    }
}
