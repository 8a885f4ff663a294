namespace GoogleHotelsInterface {
	using System.Runtime.InteropServices;
	using AppBase;

	/// <summary>
	/// Outcome of a rates post: the exchange and its error in thisError, the parsed reply in
	/// thisResponse, which stays null until a reply has been parsed.
	/// </summary>
	[Guid("812E9BD6-B352-4032-B536-E310E4D629B2")]
	public class clsSetRatesResponse {
		public clsError thisError { get; set; }
		public OTA_HotelRateAmountNotifRS thisResponse { get; set; }
	}
}
