/*
 * Records one accepted payment: amount, reference, card, token and mask data, invoice number,
 * capture date and tender type. The constructor sets nothing, so CaptureDate starts at
 * DateTime.MinValue and paymentCard is null until assigned.
 */
using System;

namespace PmsAbstract
{   
    public class clsPmsPaymentAccepted
        {
            public clsPmsPaymentAccepted()
            {}
   
            /// <summary>
            /// A decimal, unlike the double amounts in clsPmsPayment and clsPmsBookingRoomNight.
            /// </summary>
            public decimal Amount
            { get; set; }

            public string PaymentReference
            { get; set; }

            public clsPmsCard paymentCard
            { get; set; }

            public string MagneticToken
            { get; set; }

            public string Mask
            { get; set; }

            public string CardTokenLevel
            { get; set; }

            public int InvoiceNumber
            { get; set; }

            public DateTime CaptureDate
            { get; set; }

            public string TenderType
            { get; set; }

           
        }
}
