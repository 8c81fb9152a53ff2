/*
 * Runs parameterized MySQL queries and returns their rows as in-memory tables. Each GetDataTable
 * call builds a fresh connection from the string the constructor joined out of two appSettings
 * values, and disposes that connection before returning.
 */
using System.Configuration;
using System.Data;
using MySqlConnector;

public class DataAccess
{
    private readonly string connectionString;

    // serverKey and credentialKey name the appSettings that hold the two halves of the connection string.
    public DataAccess(string serverKey, string credentialKey)
    {
        connectionString = ConfigurationManager.AppSettings[serverKey] + ";" + ConfigurationManager.AppSettings[credentialKey];
    }

    public DataTable GetDataTable(string query, params MySqlParameter[] parameters)
    {
        DataTable table = new DataTable();
        using (MySqlConnection connection = new MySqlConnection(connectionString))
        using (MySqlCommand command = new MySqlCommand(query, connection))
        {
            command.Parameters.AddRange(parameters);
            // Fill opens the still-closed connection itself and closes it again after loading the
            // rows.
            new MySqlDataAdapter(command).Fill(table);
        }
        return table;
    }
}
