/*
 * Wraps the SQLite database for the site with three calls: EnsureCreated at startup, Query to read
 * rows and Execute to change them. Each call opens its own connection from the "Helpdesk"
 * connection string and disposes it before returning, so callers share no connection. Parameters
 * come from the public properties of any object, each bound as @ plus the property name.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Web.Hosting;
using Mono.Data.Sqlite;

namespace Helpdesk.Models
{
    // The SQLite database named by the "Helpdesk" connection string in Web.config.
    public static class Db
    {
        private static SqliteConnection Open()
        {
            var connection = new SqliteConnection(ConfigurationManager.ConnectionStrings["Helpdesk"].ConnectionString);
            connection.Open();
            return connection;
        }

        private static SqliteCommand Command(SqliteConnection connection, string sql, object parameters)
        {
            var command = new SqliteCommand(sql, connection);
            // A null parameters object binds nothing. Properties the SQL does not use are bound
            // anyway, and null values go in as DBNull so they are stored as SQL NULL.
            if (parameters != null)
                foreach (var property in parameters.GetType().GetProperties())
                    command.Parameters.AddWithValue("@" + property.Name, property.GetValue(parameters) ?? DBNull.Value);
            return command;
        }

        // Applies App_Data/Schema.sql when the database is new.
        public static void EnsureCreated()
        {
            using (var connection = Open())
            using (var command = Command(connection, "SELECT count(*) FROM sqlite_master", null))
            {
                // Any object in sqlite_master counts, so a database holding even one table is left
                // as it is and the script is not run.
                if (Convert.ToInt32(command.ExecuteScalar()) > 0)
                    return;
                // The whole schema file runs as a single command text.
                command.CommandText = File.ReadAllText(HostingEnvironment.MapPath("~/App_Data/Schema.sql"));
                command.ExecuteNonQuery();
            }
        }

        // Rows as column name -> value, the shape Json() writes as objects.
        public static List<Dictionary<string, object>> Query(string sql, object parameters = null)
        {
            var rows = new List<Dictionary<string, object>>();
            using (var connection = Open())
            using (var command = Command(connection, sql, parameters))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    var row = new Dictionary<string, object>();
                    for (int i = 0; i < reader.FieldCount; i++)
                        row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                    rows.Add(row);
                }
            }
            return rows;
        }

        // Returns the number of rows changed.
        public static int Execute(string sql, object parameters = null)
        {
            using (var connection = Open())
            using (var command = Command(connection, sql, parameters))
                return command.ExecuteNonQuery();
        }
    }
}
