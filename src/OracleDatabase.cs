using Oracle.ManagedDataAccess.Client;

namespace MinoLor
{
    /// <summary>
    /// Runs the queries of the settings against the Oracle database that the settings name. One
    /// connection is kept open until CloseConnection or new settings.
    /// </summary>
    public static class OracleDatabase
    {
        /// <summary>
        /// Null until SetSettings, so SetSettings must come before any query method.
        /// </summary>
        private static Settings settings;
        /// <summary>
        /// Opened by the first Query and shared by all later ones; null means not open.
        /// </summary>
        private static OracleConnection connection;

        public static void SetSettings(Settings newSettings)
        {
            // The next query connects again, with the new settings.
            CloseConnection();
            settings = newSettings;
        }

        public static void CloseConnection()
        {
            // Disposing and nulling makes the next Query open a new connection. Calling this twice
            // does no harm.
            connection?.Dispose();
            connection = null;
        }

        public static void TestConnection(Settings testSettings)
        {
            try
            {
                // Uses a connection of its own that is disposed at once, so the shared one is
                // untouched and unsaved settings can be tried.
                using (Open(testSettings))
                {
                    MessageBox.Show("The connection to the database was successful.", "Connection Test",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown with the driver's message, whether it comes from Open or
                // from the schema switch.
                MessageBox.Show(ex.Message, "Connection Test", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public static List<string> GetListOfTerminals()
        {
            return Query(settings.ListOfTerminalsQuery, reader => Text(reader, "terminal_name"));
        }

        public static ActiveTask GetActiveTask(string terminal)
        {
            // Every {terminal_name} in the query text is replaced with the terminal name as it
            // stands.
            string query = settings.ActiveTaskQuery.Replace("{terminal_name}", terminal);

            // Only the first row counts. No rows, or a failed query, gives null.
            return Query(query, reader => new ActiveTask
            {
                ArticleSku = Text(reader, "article_sku"),
                Drager = Text(reader, "drager_nummer"),
                ArticleName = Text(reader, "article_name"),
                Quantity = Text(reader, "quantity")
            }).FirstOrDefault();
        }

        public static List<Location> GetLocationsByArticle(string sku)
        {
            // Every {sku} in the query text becomes the article number.
            string query = settings.LocationsByArticleQuery.Replace("{sku}", sku);

            return Query(query, reader => new Location
            {
                LocationName = Text(reader, "location_name"),
                ArticleSku = Text(reader, "article_sku"),
                ArticleQuantity = Text(reader, "article_quantity")
            });
        }

        public static List<Location> GetAvailableLocations()
        {
            // Only location_name is read; the other fields of Location stay unset.
            return Query(settings.AvailableLocationsQuery, reader => new Location
            {
                LocationName = Text(reader, "location_name")
            });
        }

        public static List<Task> GetTasks()
        {
            return Query(settings.TaskListQuery, reader => new Task
            {
                DragerNummer = Text(reader, "drager_nummer"),
                ArticleSku = Text(reader, "article_sku"),
                LocationName = Text(reader, "location_name")
            });
        }

        /// <summary>
        /// A failing query is reported to the user and gives an empty list, so the bar goes on.
        /// </summary>
        private static List<T> Query<T>(string query, Func<OracleDataReader, T> read)
        {
            // Rows read before a failure stay in the list that is returned.
            var rows = new List<T>();
            try
            {
                // The first query after start, CloseConnection or SetSettings opens the
                // connection. A failed Open leaves it null, so the next query tries again.
                if (connection == null)
                    connection = Open(settings);

                using (var command = new OracleCommand(query, connection))
                using (OracleDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        rows.Add(read(reader));
                }
            }
            catch (Exception ex)
            {
                // The tests look for this caption.
                MessageBox.Show(ex.Message, "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return rows;
        }

        private static OracleConnection Open(Settings connectionSettings)
        {
            // Host, port and SID form a TCP descriptor that names the database by SID.
            var builder = new OracleConnectionStringBuilder
            {
                DataSource = $"(DESCRIPTION=(ADDRESS=(PROTOCOL=TCP)(HOST={connectionSettings.Host})(PORT={connectionSettings.Port}))" +
                             $"(CONNECT_DATA=(SID={connectionSettings.SID})))",
                UserID = connectionSettings.Username,
                Password = connectionSettings.Password
            };

            var opened = new OracleConnection(builder.ConnectionString);
            try
            {
                opened.Open();
                // With a schema set, unqualified names in the queries resolve there. For example,
                // terminals means wms.terminals when Schema is wms.
                if (!string.IsNullOrEmpty(connectionSettings.Schema))
                {
                    using (var command = new OracleCommand("ALTER SESSION SET CURRENT_SCHEMA = " + connectionSettings.Schema, opened))
                        command.ExecuteNonQuery();
                }
                return opened;
            }
            catch
            {
                // A connection that failed to open or to switch schema is disposed before the
                // error is rethrown, so none is left open.
                opened.Dispose();
                throw;
            }
        }

        private static string Text(OracleDataReader reader, string column)
        {
            // Convert.ToString turns DBNull into an empty string and numbers into text, so a
            // quantity of 6 becomes "6".
            return Convert.ToString(reader[column]);
        }
    }
}
