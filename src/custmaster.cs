/*
 * Holds one customer's code, name, email, phone and address as plain settable properties.
 */
namespace BlazorMysql.Models
{
    public class custmaster
    {
        public int CustCd { get; set; }
        public string CustName { get; set; }
        public string Email { get; set; }
        public string PhoneNo { get; set; }
        public string Address { get; set; }
    }
}
