/*
 * Holds an external reference number with its type text and an integer leg number, filled by its
 * constructor or its setters.
 */
namespace PmsAbstract {
	public class clsPmsExternalReference : clsPmsBase {
		public clsPmsExternalReference() {
		}
		public clsPmsExternalReference(string referenceNumber, string referenceType, int legNumber) {
			ReferenceNumber = referenceNumber;
			ReferenceType = referenceType;
			LegNumber = legNumber;
		}

		public string ReferenceNumber { get; set; }
		public string ReferenceType { get; set; }
		public int LegNumber { get; set; }
	}
}
