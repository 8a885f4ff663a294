/*
 * Pairs a keyword value with its value-type text, both as plain strings.
 */
namespace PmsAbstract {
	public class clsPmsKeyWord : clsPmsBase {
		public clsPmsKeyWord() {
		}
		public clsPmsKeyWord(string valueType, string value) {
			ValueType = valueType;
			Value = value;
		}

		public string ValueType { get; set; }
		public string Value { get; set; }
	}
}
