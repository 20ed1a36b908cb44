/*
 * Holds the outcome of one operation: a text message, three decimal totals, a numeric operation
 * ID, a print flag and a raw data string.
 */
namespace QuabeLor.Hardware.Ethernets.CashDro
{
	public class CashDroResult
	{
		public string Message { get; set; }
		public decimal Total { get; set; }
		public decimal TotalIn { get; set; }
		public decimal TotalOut { get; set; }
		public long OperationID { get; set; }
		public bool PrintTroco { get; set; }
		public string Data { get; set; }
	}
}
