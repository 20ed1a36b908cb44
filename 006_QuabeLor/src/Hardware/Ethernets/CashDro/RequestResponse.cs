/*
 * Declares a response with an integer code and a string payload, and a request type that has no
 * members.
 */
namespace QuabeLor.Hardware.Ethernets.CashDro
{
	public class Response 
	{
		public int code { get; set; }
		public string data { get; set; }
	}
    public class SaleRequest 
    {
    }
}
