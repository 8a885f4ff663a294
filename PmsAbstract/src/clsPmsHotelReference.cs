/*
 * Holds a chain code, hotel code and a free value text identifying a hotel, filled by constructor
 * or setters.
 */
namespace PmsAbstract {
	public class clsPmsHotelReference : clsPmsBase {
		public clsPmsHotelReference() {
		}
		public clsPmsHotelReference(string chainCode, string hotelCode, string value) {
			ChainCode = chainCode;
			HotelCode = hotelCode;
			Value = value;
		}

		public string ChainCode { get; set; }
		public string HotelCode { get; set; }
		public string Value { get; set; }
	}
}
