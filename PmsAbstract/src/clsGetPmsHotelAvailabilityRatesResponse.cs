/*
 * Wraps one clsPmsHotelAvailabilityAndRates result with a clsError; unlike its neighbours, it has
 * no Guid attribute.
 */
using AppBase;

namespace PmsAbstract
{
    public class clsGetPmsHotelAvailabilityRatesResponse
    {
        public clsGetPmsHotelAvailabilityRatesResponse()
        {
            // HotelAvailabilityAndRates stays null until it is assigned.
            this.thisError = new clsError();
        }
        public PmsAbstract.clsPmsHotelAvailabilityAndRates HotelAvailabilityAndRates { get; set; }
        public AppBase.clsError thisError { get; set; }
    }
}
