// Replacement for the maker's Cylatra.Database helper library (not available).
using System.Data.Common;

namespace Cylatra.Database
{
    public static class Static
    {
        /// <summary>
        /// A MySQL connection string; the charset "default" leaves the server's own.
        /// </summary>
        public static string MysqlConn(string host, string user, string password, string database, string encoding, string port)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder["Server"] = host;
            builder["Port"] = port;
            builder["User Id"] = user;
            builder["Password"] = password;
            builder["Database"] = database;
            if (!string.IsNullOrEmpty(encoding) && encoding != "default")
                builder["Character Set"] = encoding;
            return builder.ConnectionString;
        }
    }
}
