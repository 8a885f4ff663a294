/*
 * Holds three GDS booking flags as raw strings. The late-arrival time is also a string, and
 * nothing here parses or validates any of them.
 */
namespace PmsAbstract {
	public class clsPmsGdsFlags : clsPmsBase {
		public clsPmsGdsFlags() {
		}
		public clsPmsGdsFlags(string lateArrivalTime, string cancellationCode, string guarCancelFlag) {
			LateArrivalTime = lateArrivalTime;
			CancellationCode = cancellationCode;
			GuarCancelFlag = guarCancelFlag;
		}

		public string LateArrivalTime { get; set; }
		public string CancellationCode { get; set; }
		public string GuarCancelFlag { get; set; }
	}
}
