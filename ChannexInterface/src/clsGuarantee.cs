/*
 * Card guarantee in a booking: expiration date, cvv, holder name, card type and card number as
 * plain strings, plus an optional meta block. AddGuarantee leaves meta null when no virtual-card
 * value is set, and with default settings Newtonsoft then writes meta as null rather than leaving
 * it out.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    [Guid("8CDB91AB-092A-4488-A710-DD4B09037B53")]
    public class clsGuarantee
    {
        public string expiration_date { get; set; }

        public string cvv { get; set; }

        public string cardholder_name { get; set; }

        public string card_type { get; set; }

        public string card_number { get; set; }

        public clsMeta meta { get; set; }

        public clsGuarantee()
        {
        }

        public clsGuarantee(string Expiration_date, string Cvv, string Cardholder_name, string Card_type, string Card_number, clsMeta Meta)
        {
            expiration_date = Expiration_date;
            cvv = Cvv;
            cardholder_name = Cardholder_name;
            card_type = Card_type;
            card_number = Card_number;
            meta = Meta;
        }
    }
}
