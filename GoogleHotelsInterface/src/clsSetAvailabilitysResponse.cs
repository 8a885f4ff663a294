namespace GoogleHotelsInterface {
	using System.Runtime.InteropServices;
	using AppBase;

	/// <summary>
	/// Outcome of a availability post: the exchange and its error in thisError, the parsed reply in
	/// thisResponse, which stays null until a reply has been parsed.
	/// </summary>
	[Guid("33A3AAED-7ABC-4C38-AA34-6FE19476CFD9")]
	public class clsSetAvailabilitysResponse {
		public clsError thisError { get; set; }
		public OTA_HotelInvCountNotifRS thisResponse { get; set; }
	}
}
