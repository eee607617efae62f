/*
 * Builds an unopened MySQL connection from CUSTDB_CONNECTION, or a local default when it is unset;
 * callers open and dispose it.
 */
using MySqlConnector;
using System;

namespace BlazorMysql.Data
{
    public class mySQLSqlHelper
    {
        public static MySqlConnection GetConnection()
        {
            return new MySqlConnection(Environment.GetEnvironmentVariable("CUSTDB_CONNECTION")
                ?? "Server=localhost;Database=custdb;User ID=custuser;Password=custpass");
        }
    }
}
