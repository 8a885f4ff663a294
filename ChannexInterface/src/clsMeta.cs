/*
 * Virtual card values attached to a customer or a guarantee: currency code, balance, decimal
 * places and two dates. The balance is passed through as the integer given, alongside the decimal
 * places, and neither is scaled or checked here. Neither int is nullable, so both are always
 * written under default settings, 0 included.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using System.Runtime.InteropServices;

namespace ChannexInterface
{
    [Guid("A15A3A32-03F3-4EFC-829B-ADE6463C9AE9")]
    public class clsMeta
    {
        public string virtual_card_currency_code { get; set; }

        public int virtual_card_current_balance { get; set; }

        public int virtual_card_decimal_places { get; set; }

        public string virtual_card_effective_date { get; set; }

        public string virtual_card_expiration_date { get; set; }

        public clsMeta()
        {
        }

        public clsMeta(string Virtual_card_currency_code, int Virtual_card_current_balance, int Virtual_card_decimal_places, string Virtual_card_effective_date, string Virtual_card_expiration_date)
        {
            virtual_card_currency_code = Virtual_card_currency_code;
            virtual_card_current_balance = Virtual_card_current_balance;
            virtual_card_decimal_places = Virtual_card_decimal_places;
            virtual_card_effective_date = Virtual_card_effective_date;
            virtual_card_expiration_date = Virtual_card_expiration_date;
        }
    }
}
