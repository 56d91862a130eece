/*
 * Runs parameterized SQL against the database named by the configured OTN connection string. Each
 * call opens a fresh connection through the configured provider factory and closes it once the
 * command finishes. Positional values become parameters @p0, @p1 and so on, so the SQL text must
 * use those names in argument order. Small conversion and HTML-encoding helpers sit alongside.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Web;

namespace OTN.Library.Constant
{
    public static class Constants
    {
        public const string ConnectionStringName = "OTN";
    }
}

namespace OTN.Library.Security
{
    public class SecurityHelper
    {
    }
}

namespace OTN.Library.Common
{
    public class Utils
    {
        public DataTable getDataTable(string sql, params object[] values)
        {
            DataTable table = new DataTable();
            // The second using disposes the connection only after the reader has been fully loaded
            // into the table.
            using (DbCommand command = CreateCommand(sql, values))
            using (command.Connection)
                table.Load(command.ExecuteReader());
            return table;
        }

        public int ExecuteNonQuery(string sql, params object[] values)
        {
            using (DbCommand command = CreateCommand(sql, values))
            using (command.Connection)
                return command.ExecuteNonQuery();
        }

        public int getInt(object value)
        {
            return Convert.ToInt32(value);
        }

        public string fView(string text)
        {
            return HttpUtility.HtmlEncode(text);
        }

        private DbCommand CreateCommand(string sql, object[] values)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[Constant.Constants.ConnectionStringName];
            // ProviderName selects the ADO.NET factory, so the same code works with whichever
            // provider the connection string registers.
            DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
            connection.ConnectionString = settings.ConnectionString;
            connection.Open();
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter parameter = command.CreateParameter();
                // For example, values {"abc", 5} give @p0 = "abc" and @p1 = 5.
                parameter.ParameterName = "@p" + i;
                // A null value is replaced with DBNull.Value so the database receives SQL NULL.
                parameter.Value = values[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }
    }
}
