/*
 * Looks up customers by running the stored procedure sp_custGet with a name and an email, turning
 * each returned row into a custmaster and returning them as an array. The method returns a Task
 * but awaits nothing, so the work runs synchronously.
 */
using MySqlConnector;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using BlazorMysql.Models;
using System;

namespace BlazorMysql.Data
{
    public class custConnectoins
    {
        public async Task<custmaster[]> GetCustDetails(string CustName, string Email)
        {
            List<custmaster> custs = new List<custmaster>();
            // The using blocks dispose the reader, then the command, then the connection, whether
            // the lookup ends or throws.
            using (MySqlConnection conn = mySQLSqlHelper.GetConnection())
            {
                conn.Open();
                using (MySqlCommand cmd = new MySqlCommand("sp_custGet", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    // These names must match the parameters declared by sp_custGet.
                    cmd.Parameters.Add(new MySqlParameter()
                    {
                        ParameterName = "@CustNames",
                        DbType = DbType.String,
                        Value = CustName,
                        Direction = ParameterDirection.Input
                    });

          cmd.Parameters.Add(new MySqlParameter()
                    {
                        ParameterName = "@Emails",
                        DbType = DbType.String,
                        Value = Email,
                        Direction = ParameterDirection.Input
                    });

                    using (MySqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Columns are read by name, and GetString throws on a database NULL,
                            // so one row with a missing phone or address fails the whole call.
                            custs.Add(new custmaster()
                            {
                                CustCd = reader.GetInt32("CustCd"),
                                CustName = reader.GetString("CustName"),
                                Email = reader.GetString("Email"),
                                PhoneNo = reader.GetString("PhoneNo"),
                                Address = reader.GetString("Address"),                     
                            });
                        }
                    }
                }
            }
            // With no matching rows, this returns an empty array rather than null.
            return custs.ToArray();
        }
    }
}
