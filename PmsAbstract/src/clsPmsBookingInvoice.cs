/*
 * Holds one bill of a booking as plain data. It carries a bill number, the current balance as a
 * currency code, currency text and amount, a folio view number, and the name fields of the party
 * the bill is for. Lists hold the bill items, taxes, credit card surcharges and profile IDs.
 * clsPmsInvoiceResponse gathers these objects in its PmsBookingInvoices list. No member computes
 * anything: the balance and the items are stored as given, and nothing checks that they agree.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace PmsAbstract
{
    /// <summary>
    /// The Guid attribute gives the class a fixed identity when it is exposed through COM, so
    /// changing it changes that identity for any COM client.
    /// </summary>
    [Guid("C4AE3949-F4B9-4DA2-BF68-11102C6BB342")]
    public class clsPmsBookingInvoice : clsPmsBase
    {

        /// <summary>
        /// Leaves every property at its type default: null strings, ids and lists, zero numbers,
        /// and the zero value of yesUnknownNoType.
        /// </summary>
        public clsPmsBookingInvoice()
        {
        }

        /// <summary>
        /// Copies each argument into the property of the same name. The four lists are not
        /// parameters, so they stay null here too and must be created before items are added.
        /// </summary>
        public clsPmsBookingInvoice(clsPmsUniqueId billNumber, string currentBalanceCurrencyCode, string currentBalanceCurrencyText, double currentBalanceValue, int folioViewNo, yesUnknownNoType nameActive, string nameAccountName2, string nameAccountName3, string nameFamiliarName, string nameFirstName, string nameLanguageCode, string nameLastName, string nameMiddleName, string nameNameOrdered, string nameNameSuffix, string nameNameTitle, string nameProfession)
        {
            BillNumber = billNumber;
            CurrentBalanceCurrencyCode = currentBalanceCurrencyCode;
            CurrentBalanceCurrencyText = currentBalanceCurrencyText;
            CurrentBalanceValue = currentBalanceValue;
            FolioViewNo = folioViewNo;
            NameActive = nameActive;
            NameAccountName2 = nameAccountName2;
            NameAccountName3 = nameAccountName3;
            NameFamiliarName = nameFamiliarName;
            NameFirstName = nameFirstName;
            NameLanguageCode = nameLanguageCode;
            NameLastName = nameLastName;
            NameMiddleName = nameMiddleName;
            NameNameOrdered = nameNameOrdered;
            NameNameSuffix = nameNameSuffix;
            NameNameTitle = nameNameTitle;
            NameProfession = nameProfession;
        }
        /// <summary>
        /// No constructor creates this or the three lists below it, so code that appends to them
        /// has to assign a new list first.
        /// </summary>
        public List<clsPmsBookingInvoiceBillItem> BillItems { get; set; }

        public List<clsPmsBookingInvoiceBillTax> BillTaxes { get; set; }

        public List<clsPmsBookingInvoiceCreditCardSurcharge> CreditCardSurcharges { get; set; }

        public List<clsPmsUniqueId> ProfileIDs { get; set; }

        public clsPmsUniqueId BillNumber { get; set; }

        public string CurrentBalanceCurrencyCode { get; set; }

        public string CurrentBalanceCurrencyText { get; set; }

        public double CurrentBalanceValue { get; set; }

        public int FolioViewNo { get; set; }

        public yesUnknownNoType NameActive { get; set; }

        public string NameAccountName2 { get; set; }

        public string NameAccountName3 { get; set; }

        public string NameFamiliarName { get; set; }

        public string NameFirstName { get; set; }

        public string NameLanguageCode { get; set; }

        public string NameLastName { get; set; }

        public string NameMiddleName { get; set; }

        public string NameNameOrdered { get; set; }

        public string NameNameSuffix { get; set; }

        public string NameNameTitle { get; set; }
        public string NameProfession { get; set; }
    }
}
