/*
 * Prints each customer that matches the name and email fragments passed as the first two
 * command-line arguments, one line per customer.
 */
using BlazorMysql.Data;
using BlazorMysql.Models;
using System;

namespace BlazorMysql.Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            // Result blocks until the lookup completes.
            custmaster[] custs = new custMasterDetailSerivce().GetCustDetails(args[0], args[1]).Result;
            foreach (custmaster cust in custs)
            {
                Console.WriteLine($"{cust.CustCd} {cust.CustName} {cust.Email} {cust.PhoneNo} {cust.Address}");
            }
        }
    }
}
