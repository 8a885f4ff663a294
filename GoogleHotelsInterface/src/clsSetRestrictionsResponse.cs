namespace GoogleHotelsInterface {
	using System.Runtime.InteropServices;
	using AppBase;

	/// <summary>
	/// Outcome of a restrictions post: the exchange and its error in thisError, the parsed reply in
	/// thisResponse, which stays null until a reply has been parsed.
	/// </summary>
	[Guid("8906E5A2-52E4-446D-8A36-AD666D54F76E")]
	public class clsSetRestrictionsResponse {
		public clsError thisError { get; set; }
		public OTA_HotelAvailNotifRS thisResponse { get; set; }
	}
}
