/*
 * Stores the reservation given to its constructor; DoConversion builds a new booking object
 * locally and returns nothing.
 */
using PmsAbstract;

namespace BelsaRel
{
	public class ZenletraToPmsBookingConversion
	{
		private clsZenletraReservation zenletraReservation;

		public ZenletraToPmsBookingConversion(clsZenletraReservation zenletraReservation)
		{
			this.zenletraReservation = zenletraReservation;
		}

		public void DoConversion()
		{
			var pmsBooking = new clsPmsBooking();
		}
	}
}
