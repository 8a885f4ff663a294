/*
 * Pairs a payment card with a payment type and window for a reservation. The three-argument
 * constructor stores them as given, and the parameterless one leaves Card and PaymentType null and
 * Window at zero.
 */
namespace PmsAbstract
{
	public class clsPmsBookingReservationPayment: clsPmsBase
	{	
        public clsPmsBookingReservationPayment()
        { }

        public clsPmsBookingReservationPayment(
            clsPmsCard card,
            string paymentType,
            int window)
        {
            this.Card = card;
            this.PaymentType = paymentType;
            this.Window = window;
        }

        /// <summary>
        /// element
        /// </summary>
        public clsPmsCard Card
        { get; set; }

        /// <summary>
        /// attribute
        /// </summary>
        public string PaymentType
        { get; set; }
        public int Window
        { get; set; }
			
	}
}
