namespace GoogleHotelsInterface {
	using System.Runtime.InteropServices;
	using AppBase;

	/// <summary>
	/// Outcome of a property data post: the exchange and its error in thisError, the parsed reply in
	/// thisResponse, which stays null until a reply has been parsed.
	/// </summary>
	[Guid("34ECFD2C-31CE-4263-BE4E-4087B95FDB9C")]
	public class clsSetRoomTypesResponse {
		public clsError thisError { get; set; }
		public TransactionResponse thisResponse { get; set; }
	}
}
