/*
 * Integration test against a live MySQL database: it empties the custmaster table, inserts three
 * customers, then checks how the lookup service filters by name and email fragments.
 */
using BlazorMysql.Data;
using BlazorMysql.Models;
using MySqlConnector;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace BlazorMysql.Tests
{
    public class custMasterDetailSerivceTests
    {
        [Fact]
        public async Task GetCustDetails_FindsByPartOfNameAndEmail()
        {
            string[] custs = { "Anand anand@example.com 111 Pune", "Bob bob@mail.org 222 Oslo", "Shanti shanti@mail.org 333 Goa" };
            List<string> rows = new List<string>();
            using (MySqlConnection conn = mySQLSqlHelper.GetConnection())
            {
                conn.Open();
                new MySqlCommand("DELETE FROM custmaster", conn).ExecuteNonQuery();
                foreach (string cust in custs)
                {
                    MySqlCommand insert = new MySqlCommand(
                        "INSERT INTO custmaster (CustName, Email, PhoneNo, Address) VALUES (@p0, @p1, @p2, @p3)", conn);
                    // Each sample splits on spaces into four fields, bound as name, email, phone
                    // and address.
                    for (int i = 0; i < 4; i++)
                        insert.Parameters.AddWithValue("@p" + i, cust.Split(' ')[i]);
                    insert.ExecuteNonQuery();
                    // LastInsertedId is the generated key, so each expected row has the same
                    // layout that Find builds from returned objects.
                    rows.Add(insert.LastInsertedId + " " + cust);
                }
            }
            custMasterDetailSerivce service = new custMasterDetailSerivce();
            async Task<string[]> Find(string name, string email) =>
                (await service.GetCustDetails(name, email))
                    .Select(c => $"{c.CustCd} {c.CustName} {c.Email} {c.PhoneNo} {c.Address}").ToArray();

            // "an" occurs in Anand and Shanti but not Bob, and the test expects results in
            // insertion order.
            Assert.Equal(new[] { rows[0], rows[2] }, await Find("an", ""));
            // Adding "mail" drops Anand, whose email is at example.com.
            Assert.Equal(new[] { rows[2] }, await Find("an", "mail"));
            Assert.Empty(await Find("nobody", ""));
        }
    }
}
