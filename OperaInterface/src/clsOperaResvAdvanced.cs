/*
 * Converts objects from the OperaResvAdvanced service types into the clsPms classes and pms enums
 * of PmsAbstract. Each Get method reads one source object and swaps null or unspecified values for
 * fixed defaults such as -1, 0, "", unknown or thisCompareDate. It then hands the values to the
 * matching constructor. The composite mappers call the smaller ones: room status uses features;
 * check-in uses memberships and unique IDs; bill header uses bill items, taxes, surcharges and
 * unique IDs, and sorts each list it builds. The mappers share no state apart from reading the
 * inherited thisCompareDate, so they can be called in any order.
 */
using PmsAbstract;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using static PmsAbstract.clsPmsBase;

namespace OperaInterface
{
    [Guid("7E99E50F-80AA-4EAD-8C00-2B3269DF95B8")]
    public partial class clsOperaResvAdvanced : clsOperaBase
    {
        /// <summary>
        /// Passes the fixed string "ResvAdvanced" to the clsOperaBase constructor. The class
        /// declares no fields of its own, so every mapper below works only from its argument and
        /// inherited members.
        /// </summary>
        public clsOperaResvAdvanced() : base("ResvAdvanced")
        {
        }

        /// <summary>
        /// Builds a clsPmsFeature from one RoomFeature. FeatureID is used only when
        /// FeatureIDSpecified is true and is 0 otherwise. GetPmsRoomStatusFromRoomStatus calls this
        /// once for each feature of a room.
        /// </summary>
        public clsPmsFeature GetPmsFeatureFromRoomFeature(OperaResvAdvanced.RoomFeature thisFeature)
        {
            double pmsFeature = 0;
            if(thisFeature.FeatureIDSpecified) pmsFeature = thisFeature.FeatureID;
            // The two texts are kept apart: Feature goes into pmsFeatureDescription and
            // Description into featureDescription. The constructor receives Feature first and
            // Description second.
            string featureDescription = thisFeature.Description;
            string pmsFeatureDescription = thisFeature.Feature;
            // Tri-state mapping: the flag stays unknown unless the service marked it
            // Specified. Only then does the bool choose between Yes and No, so a default false is
            // never reported as No.
            yesUnknownNoType attachToProfile = yesUnknownNoType.unknown;
            if (thisFeature.AttachPreferenceToProfileSpecified)
            {
                if (thisFeature.AttachPreferenceToProfile) attachToProfile = yesUnknownNoType.yes;
                else attachToProfile = yesUnknownNoType.no;
            }
            // The feature is marked active with the string "1" in every case, whatever the source
            // holds.
            string isActive = "1";
            // The tri-state attachToProfile is passed as the fourth argument, between the two
            // descriptions and the active flag.
            clsPmsFeature returnFeature = new clsPmsFeature(pmsFeature, pmsFeatureDescription, featureDescription, attachToProfile, isActive);
            return returnFeature;
        }

        /// <summary>
        /// Builds a clsPmsRoomStatus from a RoomStatus. String fields are copied without null
        /// checks, so nulls pass through unchanged. Each optional date falls back to
        /// thisCompareDate, and MaxOccupancy falls back to -1, when its Specified flag is false.
        /// Features are mapped only when present.
        /// </summary>
        public clsPmsRoomStatus GetPmsRoomStatusFromRoomStatus(OperaResvAdvanced.RoomStatus thisRoomStatus)
        {
            // The Floor value is taken as the constructor's first argument, held here in id.
            string id = thisRoomStatus.Floor;
            string frontOfficeStatus = thisRoomStatus.FrontOfficeStatus;
            string houseKeepingInspectionFlag = thisRoomStatus.HouseKeepingInspectionFlag;
            string houseKeepingSection = thisRoomStatus.HouseKeepingSection;
            string houseKeepingStatus = thisRoomStatus.HouseKeepingStatus;

            // An unspecified date comes out equal to the inherited thisCompareDate. The same
            // pattern applies to all four dates in this method, so comparing a date against
            // thisCompareDate shows whether it was supplied.
            DateTime lastCheckOutDate = thisCompareDate;
            if (thisRoomStatus.LastCheckOutDateSpecified) lastCheckOutDate = thisRoomStatus.LastCheckOutDate;
            DateTime nextReservationDate = thisCompareDate;
            if (thisRoomStatus.NextReservationDateSpecified) nextReservationDate = thisRoomStatus.NextReservationDate;

            // -1 marks an unspecified MaxOccupancy. A specified 0 is passed through as 0.
            int pmsMaxOccupancy = -1;
            if (thisRoomStatus.MaxOccupancySpecified) pmsMaxOccupancy = thisRoomStatus.MaxOccupancy;
            string occupancyCondition = thisRoomStatus.OccupancyCondition;
            string pseudoYn = thisRoomStatus.PseudoYN;
            string reservationStatus = thisRoomStatus.ReservationStatus;
            string roomClass = thisRoomStatus.RoomClass;
            string roomCondition = thisRoomStatus.RoomCondition;
            string roomDescription = thisRoomStatus.RoomDescription;
            string roomNumber = thisRoomStatus.RoomNumber;
            // On the service type, the room status text is in RoomStatus1.
            string pmsRoomStatus = thisRoomStatus.RoomStatus1;
            DateTime roomStatusFromDate = thisCompareDate;
            if (thisRoomStatus.RoomStatusFromDateSpecified) roomStatusFromDate = thisRoomStatus.RoomStatusFromDate;
            DateTime roomStatusToDate = thisCompareDate;
            if (thisRoomStatus.RoomStatusToDateSpecified) roomStatusToDate = thisRoomStatus.RoomStatusToDate;
            string roomType = thisRoomStatus.RoomType;
            string serviceStatus = thisRoomStatus.ServiceStatus;
            string turnDownYn = thisRoomStatus.TurnDownYn;

            // The four dates are passed together right after id and before the status strings.
            // This differs from the order in which they are read above, so match arguments by
            // position against the constructor when editing.
            clsPmsRoomStatus returnStatus = new clsPmsRoomStatus(id, lastCheckOutDate,
                nextReservationDate, roomStatusFromDate, roomStatusToDate,
                frontOfficeStatus, houseKeepingInspectionFlag, houseKeepingSection,
                houseKeepingStatus, pmsMaxOccupancy, occupancyCondition, pseudoYn, reservationStatus,
                roomClass, roomCondition, roomDescription, roomNumber, pmsRoomStatus,
                roomType, serviceStatus, turnDownYn);

            // PmsFeatures is assigned only when Features is non-null and holds at least one
            // element. For a null or empty array it is left as the constructor produced it.
            if(thisRoomStatus.Features != null && thisRoomStatus.Features.Count() > 0)
            {
                returnStatus.PmsFeatures = new List<clsPmsFeature>();
                // Features are mapped in source order and are not sorted, unlike the lists built
                // by GetPmsBookingInvoiceFromBillHeader.
                for(int tCounter = 0; tCounter < thisRoomStatus.Features.Count(); tCounter++)
                {
                    OperaResvAdvanced.RoomFeature thisFeature = thisRoomStatus.Features[tCounter];
                    clsPmsFeature tempFeature = GetPmsFeatureFromRoomFeature(thisFeature);
                    returnStatus.PmsFeatures.Add(tempFeature);
                }
            }

            return returnStatus;
        }

        /// <summary>
        /// Builds a clsPmsCheckInComplete. DoNotMoveRoom and NoPost become unknown, yes or no.
        /// CheckOutTime defaults to thisCompareDate and GuestMessages to -1. The room number and
        /// key tracks fall back to "" when their holding object is null. Memberships and
        /// reservation IDs each get a new list only when the source array is non-empty.
        /// </summary>
        public clsPmsCheckInComplete GetPmsCheckInCompleteFromCheckInComplete(OperaResvAdvanced.CheckInComplete thisCheckInComplete)
        {
            DateTime checkOutTime = thisCompareDate;
            if (thisCheckInComplete.CheckOutTimeSpecified) checkOutTime = thisCheckInComplete.CheckOutTime;
            yesUnknownNoType doNotMoveRoom = yesUnknownNoType.unknown;
            // The else belongs to the inner if, so it runs only when DoNotMoveRoomSpecified is
            // true. An unspecified flag stays unknown.
            if (thisCheckInComplete.DoNotMoveRoomSpecified)
                if (thisCheckInComplete.DoNotMoveRoom) doNotMoveRoom = yesUnknownNoType.yes;
                else doNotMoveRoom = yesUnknownNoType.no;
            // -1 stands for an unspecified message count, so a specified 0 from the service stays
            // 0.
            int guestMessages = -1;
            if (thisCheckInComplete.GuestMessagesSpecified) guestMessages = thisCheckInComplete.GuestMessages;
            string guestRegistration = thisCheckInComplete.GuestRegistration;
            string invoiceNumber = thisCheckInComplete.InvoiceNumber;
            // NoPost uses the same nested if/else pairing as DoNotMoveRoom, so it stays unknown
            // unless NoPostSpecified is true.
            yesUnknownNoType noPost = yesUnknownNoType.unknown;
            if (thisCheckInComplete.NoPostSpecified)
                if (thisCheckInComplete.NoPost) noPost = yesUnknownNoType.yes;
                else noPost = yesUnknownNoType.no;
            // Both Room and Room.RoomNumber are checked, so either one being null gives "".
            string roomNumber = "";
            if (thisCheckInComplete.Room != null && thisCheckInComplete.Room.RoomNumber != null)
                roomNumber = thisCheckInComplete.Room.RoomNumber;
            string key1Track = "";
            string key2Track = "";
            string key3Track = "";
            string key4Track = "";
            // Only the KeyTrack object is null-checked. Its four fields are copied as they are, so
            // a null Key1Track inside a present KeyTrack stays null. A missing KeyTrack gives four
            // empty strings.
            if (thisCheckInComplete.KeyTrack != null)
            {
                key1Track = thisCheckInComplete.KeyTrack.Key1Track;
                key2Track = thisCheckInComplete.KeyTrack.Key2Track;
                key3Track = thisCheckInComplete.KeyTrack.Key3Track;
                key4Track = thisCheckInComplete.KeyTrack.Key4Track;
            }

            clsPmsCheckInComplete returnComplete = new clsPmsCheckInComplete(checkOutTime, doNotMoveRoom,
                guestMessages, guestRegistration, invoiceNumber, noPost, roomNumber,
                key1Track, key2Track, key3Track, key4Track);

            // MembershipsList is assigned only for a non-null, non-empty source array. Otherwise
            // it keeps whatever the constructor set.
            if(thisCheckInComplete.MembershipsList != null && thisCheckInComplete.MembershipsList.Count() > 0)
            {
                returnComplete.MembershipsList = new List<clsPmsMembership>();
                // maxCount is computed once before the loop, so Count() runs a single time here
                // rather than on every pass.
                for (int mCounter = 0, maxCount = thisCheckInComplete.MembershipsList.Count();
                    mCounter < maxCount; mCounter++)
                {
                    OperaResvAdvanced.NameMembership thisMembership = thisCheckInComplete.MembershipsList[mCounter];
                    // Each membership is converted by GetPmsMembershipFromNameMembership and added
                    // in source order, with no sorting.
                    clsPmsMembership thisPmsMembership = GetPmsMembershipFromNameMembership(thisMembership);
                    returnComplete.MembershipsList.Add(thisPmsMembership);
                }
            }

            // Reservation IDs are converted one by one through GetPmsUniqueIdFromUniqueID and keep
            // the order the service returned them in.
            if(thisCheckInComplete.ReservationID != null && thisCheckInComplete.ReservationID.Count() > 0)
            {
                returnComplete.ReservationIDs = new List<clsPmsUniqueId>();
                for(int rCounter = 0, maxCount = thisCheckInComplete.ReservationID.Count();
                    rCounter < maxCount; rCounter++)
                {
                    OperaResvAdvanced.UniqueID thisID = thisCheckInComplete.ReservationID[rCounter];
                    clsPmsUniqueId thisPmsUniqueId = GetPmsUniqueIdFromUniqueID(thisID);
                    returnComplete.ReservationIDs.Add(thisPmsUniqueId);
                }
            }

            return returnComplete;
        }

        /// <summary>
        /// Maps the service Frequency enum one-to-one onto pmsFrequency. Any value outside the six
        /// named cases becomes unknown. GetPmsChargeFromFixedCharge calls this only when
        /// frequencySpecified is true.
        /// </summary>
        public pmsFrequency GetPmsFrequency(OperaResvAdvanced.Frequency thisFrequency)
        {
            // This initial unknown is overwritten by every branch of the switch, including
            // default, so the result never depends on it.
            pmsFrequency returnFrequency = pmsFrequency.unknown;

            switch (thisFrequency)
            {
                case OperaResvAdvanced.Frequency.ONCE:
                    returnFrequency = pmsFrequency.once;
                    break;
                case OperaResvAdvanced.Frequency.DAILY:
                    returnFrequency = pmsFrequency.daily;
                    break;
                case OperaResvAdvanced.Frequency.WEEKLY:
                    returnFrequency = pmsFrequency.weekly;
                    break;
                case OperaResvAdvanced.Frequency.MONTHLY:
                    returnFrequency = pmsFrequency.monthly;
                    break;
                case OperaResvAdvanced.Frequency.QUARTERLY:
                    returnFrequency = pmsFrequency.quarterly;
                    break;
                case OperaResvAdvanced.Frequency.YEARLY:
                    returnFrequency = pmsFrequency.yearly;
                    break;
                default:
                    returnFrequency = pmsFrequency.unknown;
                    break;
            }

            return returnFrequency;
        }

        /// <summary>
        /// Maps UniqueIDType onto pmsUniqueIDType: EXTERNAL to external, INTERNAL to internalType,
        /// and the two cancellation values to their counterparts. Any other value becomes unknown.
        /// </summary>
        public pmsUniqueIDType GetPmsUniqueID(OperaResvAdvanced.UniqueIDType thisUniqueIDType)
        {
            pmsUniqueIDType returnType = pmsUniqueIDType.unknown;
            switch (thisUniqueIDType)
            {
                case OperaResvAdvanced.UniqueIDType.EXTERNAL:
                    returnType = pmsUniqueIDType.external;
                    break;
                case OperaResvAdvanced.UniqueIDType.INTERNAL:
                    returnType = pmsUniqueIDType.internalType;
                    break;
                case OperaResvAdvanced.UniqueIDType.CANCELLATIONEXTERNAL:
                    returnType = pmsUniqueIDType.cancellationExternal;
                    break;
                case OperaResvAdvanced.UniqueIDType.CANCELLATIONINTERNAL:
                    returnType = pmsUniqueIDType.cancellationInternal;
                    break;
                default:
                    returnType = pmsUniqueIDType.unknown;
                    break;
            }
            return returnType;
        }

        /// <summary>
        /// Builds a clsPmsUniqueId from source, the mapped type and Value. It reads thisUniqueID's
        /// fields directly, so it needs a non-null argument. The bill item and bill header mappers
        /// check for null first and otherwise keep a parameterless clsPmsUniqueId.
        /// </summary>
        public clsPmsUniqueId GetPmsUniqueIdFromUniqueID(OperaResvAdvanced.UniqueID thisUniqueID)
        {
            string tempSource = thisUniqueID.source;
            // The type is converted through GetPmsUniqueID, so an unrecognised value ends up as
            // unknown.
            pmsUniqueIDType tempType = GetPmsUniqueID(thisUniqueID.type);
            string tempValue = thisUniqueID.Value;
            clsPmsUniqueId returnID = new clsPmsUniqueId(tempSource, tempType, tempValue);
            return returnID;
        }

        /// <summary>
        /// Converts a BillItem into a clsPmsBookingInvoiceBillItem. Account and VatCode default to
        /// a parameterless clsPmsUniqueId when null. A null Amount gives "" and -1, an unspecified
        /// Quantity gives -1, and an unspecified Time gives thisCompareDate. The remaining fields
        /// are passed straight through.
        /// </summary>
        public clsPmsBookingInvoiceBillItem GetPmsBookingInvoiceBillItemFromBillItem(OperaResvAdvanced.BillItem thisBillItem)
        {
            // This default object is replaced only when Account is non-null. The same applies to
            // VatCode below.
            clsPmsUniqueId thisPmsAccount = new clsPmsUniqueId();
            if(thisBillItem.Account != null) thisPmsAccount = GetPmsUniqueIdFromUniqueID(thisBillItem.Account);
            clsPmsUniqueId thisPmsVatCode = new clsPmsUniqueId();
            if(thisBillItem.VatCode != null) thisPmsVatCode = GetPmsUniqueIdFromUniqueID(thisBillItem.VatCode);

            string amountCurr = "";
            double amountVal = -1;
            if (thisBillItem.Amount != null)
            {
                amountCurr = thisBillItem.Amount.currencyCode;
                amountVal = thisBillItem.Amount.Value;
            }
            int quantity = -1;
            if (thisBillItem.QuantitySpecified) quantity = thisBillItem.Quantity;
            // Only Time has a Specified check. Date is passed to the constructor as it is.
            DateTime timeVal = thisCompareDate;
            if (thisBillItem.TimeSpecified) timeVal = thisBillItem.Time;

            clsPmsBookingInvoiceBillItem returnValue = new clsPmsBookingInvoiceBillItem(thisPmsAccount, thisPmsVatCode, thisBillItem.RevenueGroup,
                thisBillItem.Supplement, thisBillItem.Reference, quantity, amountCurr, amountVal, thisBillItem.Date, timeVal, thisBillItem.Description,
                thisBillItem.TransactionCode, thisBillItem.TransactionNo, thisBillItem.OriginalRoom);

            return returnValue;
        }

        /// <summary>
        /// Converts a BillTax. VatAmount and VatAmountEuro are handled independently, each giving
        /// its value and currency code, or -1 and "" when that amount object is null. One can
        /// therefore be present without the other.
        /// </summary>
        public clsPmsBookingInvoiceBillTax GetPmsBookingInvoiceBillTaxFromBillTax(OperaResvAdvanced.BillTax thisBillTax)
        {
            double vatAmountVal = -1;
            string vatAmountCurr = "";
            if(thisBillTax.VatAmount != null)
            {
                vatAmountVal = thisBillTax.VatAmount.Value;
                vatAmountCurr = thisBillTax.VatAmount.currencyCode;
            }
            double vatEuroAmountVal = -1;
            string vatEuroAmountCurr = "";
            if(thisBillTax.VatAmountEuro != null)
            {
                vatEuroAmountVal = thisBillTax.VatAmountEuro.Value;
                vatEuroAmountCurr = thisBillTax.VatAmountEuro.currencyCode;
            }
            clsPmsBookingInvoiceBillTax returnValue = new clsPmsBookingInvoiceBillTax(vatAmountCurr, vatAmountVal,
                vatEuroAmountCurr, vatEuroAmountVal, thisBillTax.Description);

            return returnValue;
        }

        /// <summary>
        /// Converts a CreditCardSurcharge. SurchargeAmount, SurchargeThreshold, TaxAmount and
        /// TotalBillAmount each contribute a currency code and a value, or "" and -1 when null. The
        /// constructor receives them as code/value pairs in that order, followed by the percentage.
        /// </summary>
        public clsPmsBookingInvoiceCreditCardSurcharge GetPmsBookingInvoiceCreditCardSurchargeFromCreditCardSurcharge(OperaResvAdvanced.CreditCardSurcharge thisCreditCardSurcharge)
        {
            string ccType = thisCreditCardSurcharge.CreditCardType;
            string scurrencyCode = "";
            double surAmount = -1;
            if(thisCreditCardSurcharge.SurchargeAmount != null)
            {
                scurrencyCode = thisCreditCardSurcharge.SurchargeAmount.currencyCode;
                surAmount = thisCreditCardSurcharge.SurchargeAmount.Value;
            }
            string tcurrencyCode = "";
            double threshold = -1;
            if (thisCreditCardSurcharge.SurchargeThreshold != null)
            {
                tcurrencyCode = thisCreditCardSurcharge.SurchargeThreshold.currencyCode;
                threshold = thisCreditCardSurcharge.SurchargeThreshold.Value;
            }
            string taxAmcurrencyCode = "";
            double taxAmount = -1;
            if (thisCreditCardSurcharge.TaxAmount != null)
            {
                taxAmcurrencyCode = thisCreditCardSurcharge.TaxAmount.currencyCode;
                taxAmount = thisCreditCardSurcharge.TaxAmount.Value;
            }
            string tbccurrencyCode = "";
            double totalAmount = -1;
            if (thisCreditCardSurcharge.TotalBillAmount != null)
            {
                tbccurrencyCode = thisCreditCardSurcharge.TotalBillAmount.currencyCode;
                totalAmount = thisCreditCardSurcharge.TotalBillAmount.Value;
            }
            // SurchargePercentage is held in expireMonth and passed last. It defaults to 0, not
            // -1, when unspecified.
            double expireMonth = 0;
            if (thisCreditCardSurcharge.SurchargePercentageSpecified)
                expireMonth = thisCreditCardSurcharge.SurchargePercentage;

            clsPmsBookingInvoiceCreditCardSurcharge returnValue = new clsPmsBookingInvoiceCreditCardSurcharge(ccType, scurrencyCode,
                surAmount, tcurrencyCode, threshold, taxAmcurrencyCode, taxAmount, tbccurrencyCode, totalAmount, expireMonth);

            return returnValue;
        }

        /// <summary>
        /// Builds a clsPmsBookingInvoice from a BillHeader. The bill number, current balance, folio
        /// view number and guest name fields go to the constructor. Bill items, taxes, surcharges
        /// and profile IDs are then each mapped into a list and sorted. A list is set only when its
        /// source array is non-null and non-empty. Sorting makes the output order depend on the
        /// values rather than on the order the service returned.
        /// </summary>
        public clsPmsBookingInvoice GetPmsBookingInvoiceFromBillHeader(OperaResvAdvanced.BillHeader thisBillHeader)
        {
            clsPmsUniqueId thisPmsBillNumber = new clsPmsUniqueId();
            if (thisBillHeader.BillNumber != null) thisPmsBillNumber = GetPmsUniqueIdFromUniqueID(thisBillHeader.BillNumber);

            // A missing CurrentBalance gives -1 with empty currency text and code.
            string currencyText = "";
            string currencyCode = "";
            double valueBal = -1;
            if (thisBillHeader.CurrentBalance != null)
            {
                currencyText = thisBillHeader.CurrentBalance.currencyText;
                currencyCode = thisBillHeader.CurrentBalance.currencyCode;
                valueBal = thisBillHeader.CurrentBalance.Value;
            }
            // -1 marks an unspecified FolioViewNo.
            int folioViewNo = -1;
            if (thisBillHeader.FolioViewNoSpecified) folioViewNo = thisBillHeader.FolioViewNo;

            yesUnknownNoType nameActive = yesUnknownNoType.unknown;
            string accountName2 = "";
            string accountName3 = "";
            string familiarName = "";
            string firstName = "";
            string languageCode = "";
            string lastName = "";
            string middleName = "";
            string nameOrdered = "";
            string nameSuffix = "";
            string nameTitle = "";
            string profession = "";
            // When Name is null, every name field stays "" and nameActive stays unknown.
            if(thisBillHeader.Name != null)
            {
                // active becomes yes or no only when activeSpecified is true. Otherwise nameActive
                // keeps unknown.
                if(thisBillHeader.Name.activeSpecified)
                {
                    if (thisBillHeader.Name.active) nameActive = yesUnknownNoType.yes;
                    else nameActive = yesUnknownNoType.no;
                }
                accountName2 = thisBillHeader.Name.accountName2;
                accountName3 = thisBillHeader.Name.accountName3;
                familiarName = thisBillHeader.Name.familiarName;
                firstName = thisBillHeader.Name.firstName;
                languageCode = thisBillHeader.Name.languageCode;
                lastName = thisBillHeader.Name.lastName;
                middleName = "";
                // middleName, nameSuffix and nameTitle arrive as arrays and are joined with single
                // spaces. Each pass appends the next part, trims, and adds one space, and the
                // final Trim drops the trailing space. Example: ["Ann", "Marie"] gives "Ann ",
                // then "Ann Marie ", then "Ann Marie". A null or empty element adds nothing, and
                // spaces inside an element are kept.
                if(thisBillHeader.Name.middleName != null && thisBillHeader.Name.middleName.Count() > 0)
                {
                    for(int mCounter = 0, maxCount = thisBillHeader.Name.middleName.Count();
                        mCounter < maxCount;
                        mCounter++)
                    {
                        middleName += thisBillHeader.Name.middleName[mCounter];
                        middleName = middleName.Trim() + " ";
                    }
                    middleName = middleName.Trim();
                }
                nameOrdered = thisBillHeader.Name.nameOrdered;
                nameSuffix = "";
                // Suffixes are joined in the same way as middleName, so two suffixes become one
                // space-separated string.
                if(thisBillHeader.Name.nameSuffix != null && thisBillHeader.Name.nameSuffix.Count() > 0)
                {
                    for(int nCounter = 0, maxCount = thisBillHeader.Name.nameSuffix.Count();
                        nCounter < maxCount;
                        nCounter++)
                    {
                        nameSuffix += thisBillHeader.Name.nameSuffix[nCounter];
                        nameSuffix = nameSuffix.Trim() + " ";
                    }
                    nameSuffix = nameSuffix.Trim();
                }
                nameTitle = "";
                // Titles are joined in the same way as middleName.
                if(thisBillHeader.Name.nameTitle != null && thisBillHeader.Name.nameTitle.Count() > 0)
                {
                    for(int tCounter = 0, maxCount = thisBillHeader.Name.nameTitle.Count();
                        tCounter < maxCount;
                        tCounter++)
                    {
                        nameTitle += thisBillHeader.Name.nameTitle[tCounter];
                        nameTitle = nameTitle.Trim() + " ";
                    }
                    nameTitle = nameTitle.Trim();
                }
                profession = thisBillHeader.Name.profession;
            }

            // currencyCode is passed before currencyText here, the reverse of the order in which
            // they are read above.
            clsPmsBookingInvoice returnInvoice = new clsPmsBookingInvoice(thisPmsBillNumber,
                currencyCode, currencyText, valueBal, folioViewNo, nameActive, accountName2,
                accountName3, familiarName, firstName, languageCode, lastName, middleName, nameOrdered,
                nameSuffix, nameTitle, profession);


            if(thisBillHeader.BillItems != null && thisBillHeader.BillItems.Count() > 0)
            {
                returnInvoice.BillItems = new List<clsPmsBookingInvoiceBillItem>();
                // Items are first mapped in source order into a new list, which is then replaced
                // by a sorted copy.
                for (int bCounter = 0; bCounter< thisBillHeader.BillItems.Count(); bCounter++)
                {
                    OperaResvAdvanced.BillItem thisBillItem = thisBillHeader.BillItems[bCounter];
                    clsPmsBookingInvoiceBillItem thisPmsBillItem = GetPmsBookingInvoiceBillItemFromBillItem(thisBillItem);
                    returnInvoice.BillItems.Add(thisPmsBillItem);
                }

                // Bill items are sorted by BillDate, then BillTime, AmountValue, Description and
                // OriginalRoom. LINQ OrderBy is stable, so items equal on all five keys keep their
                // source order. For example, two items with the same date and time and amounts 20
                // and 5 come out as 5 then 20. String keys use the default comparer, which puts
                // null before any text.
                returnInvoice.BillItems = returnInvoice.BillItems
                    .OrderBy(x => x.BillDate)
                    .ThenBy(x => x.BillTime)
                    .ThenBy(x => x.AmountValue)
                    .ThenBy(x => x.Description)
                    .ThenBy(x => x.OriginalRoom)
                    .ToList();
            }

            if(thisBillHeader.BillTaxes != null && thisBillHeader.BillTaxes.Count() > 0)
            {
                returnInvoice.BillTaxes = new List<clsPmsBookingInvoiceBillTax>();
                for (int bCounter = 0; bCounter < thisBillHeader.BillTaxes.Count(); bCounter++)
                {
                    OperaResvAdvanced.BillTax thisBillTax = thisBillHeader.BillTaxes[bCounter];
                    clsPmsBookingInvoiceBillTax thisPmsBillTax = GetPmsBookingInvoiceBillTaxFromBillTax(thisBillTax);
                    returnInvoice.BillTaxes.Add(thisPmsBillTax);
                }
                // Taxes are sorted by VAT currency code, VAT value, euro currency code, euro
                // value, then Description. Taxes equal on every key keep their source order.
                returnInvoice.BillTaxes = returnInvoice.BillTaxes
                    .OrderBy(x => x.VatAmountCurrencyCode)
                    .ThenBy(x => x.VatAmountValue)
                    .ThenBy(x => x.VatAmountEuroCurrencyCode)
                    .ThenBy(x => x.VatAmountEuroValue)
                    .ThenBy(x => x.Description)
                    .ToList();
            }

            if(thisBillHeader.CreditCardSurcharges != null && thisBillHeader.CreditCardSurcharges.Count() > 0)
            {
                returnInvoice.CreditCardSurcharges = new List<clsPmsBookingInvoiceCreditCardSurcharge>();
                for(int cCounter = 0;
                    cCounter < thisBillHeader.CreditCardSurcharges.Count();
                    cCounter++)
                {
                    OperaResvAdvanced.CreditCardSurcharge thisCreditCardSurcharge = thisBillHeader.CreditCardSurcharges[cCounter];
                    clsPmsBookingInvoiceCreditCardSurcharge thisPmsCreditCardSurcharge = GetPmsBookingInvoiceCreditCardSurchargeFromCreditCardSurcharge(thisCreditCardSurcharge);
                    returnInvoice.CreditCardSurcharges.Add(thisPmsCreditCardSurcharge);
                }

                // Surcharges are sorted by card type, then surcharge, threshold, tax and total
                // values. Currency codes are not sort keys, so surcharges that match on all of
                // these values keep their source order even if their currencies differ.
                returnInvoice.CreditCardSurcharges = returnInvoice.CreditCardSurcharges
                    .OrderBy(x => x.CreditCardType)
                    .ThenBy(x => x.SurchargeAmountValue)
                    .ThenBy(x => x.SurchargeThresholdValue)
                    .ThenBy(x => x.TaxAmountValue)
                    .ThenBy(x => x.TotalBillAmountValue)
                    .ToList();
            }

            // Profile IDs are sorted by Source, then UniqueIdType, then Value. The enum key
            // compares by its underlying numeric value, not by its name.
            if(thisBillHeader.ProfileIDs != null && thisBillHeader.ProfileIDs.Count() > 0)
            {
                returnInvoice.ProfileIDs = new List<clsPmsUniqueId>();
                for(int pCounter = 0;
                    pCounter < thisBillHeader.ProfileIDs.Count();
                    pCounter++)
                {
                    clsPmsUniqueId thisPmsUniqueID = GetPmsUniqueIdFromUniqueID(thisBillHeader.ProfileIDs[pCounter]);
                    returnInvoice.ProfileIDs.Add(thisPmsUniqueID);
                }

                returnInvoice.ProfileIDs = returnInvoice.ProfileIDs
                    .OrderBy(x => x.Source)
                    .ThenBy(x => x.UniqueIdType)
                    .ThenBy(x => x.Value)
                    .ToList();
            }

            return returnInvoice;
        }


        /// <summary>
        /// Builds a clsPmsCharge from a FixedCharge. isPercent is 1 and transactionText is "" for
        /// every charge. Numbers guarded by a Specified flag default to -1, dates default to
        /// thisCompareDate, and frequency defaults to unknown. Description, supplement and
        /// transactionCode are copied without checks.
        /// </summary>
        public clsPmsCharge GetPmsChargeFromFixedCharge(OperaResvAdvanced.FixedCharge thisFixedCharge)
        {
            int isPercent = 1;
            // A missing Amount gives -1 with an empty currency; TaxesAndFees below falls back to 0
            // with an empty currency.
            double chargeAmount = -1;
            string currencyCode = "";
            if (thisFixedCharge.Amount != null)
            {
                chargeAmount = thisFixedCharge.Amount.Value;
                currencyCode = thisFixedCharge.Amount.currencyCode;
            }
            double articleId = -1;
            if (thisFixedCharge.articleIdSpecified) articleId = thisFixedCharge.articleId;
            DateTime beginDate = thisCompareDate;
            if (thisFixedCharge.beginDateSpecified) beginDate = thisFixedCharge.beginDate;
            DateTime dateToExecute = thisCompareDate;
            if (thisFixedCharge.dateToExecuteSpecified) dateToExecute = thisFixedCharge.dateToExecute;
            int dayToExecute = -1;
            if (thisFixedCharge.dayToExecuteSpecified) dayToExecute = thisFixedCharge.dayToExecute;
            string chargeDescription = thisFixedCharge.Description;
            DateTime endDate = thisCompareDate;
            if (thisFixedCharge.endDateSpecified) endDate = thisFixedCharge.endDate;
            pmsFrequency freq = pmsFrequency.unknown;
            // GetPmsFrequency is called only when frequencySpecified is true. Otherwise unknown is
            // kept without reading the enum.
            if (thisFixedCharge.frequencySpecified) freq = GetPmsFrequency(thisFixedCharge.frequency);
            double id = -1;
            // id, quantity and roomNights are held as doubles and, like articleId, use -1 when
            // unspecified.
            if (thisFixedCharge.idSpecified) id = thisFixedCharge.id;
            double chargeQuantity = -1;
            if (thisFixedCharge.quantitySpecified) chargeQuantity = thisFixedCharge.quantity;
            double roomNights = -1;
            if (thisFixedCharge.roomNightsSpecified) roomNights = thisFixedCharge.roomNights;
            string chargeSupplement = thisFixedCharge.supplement;
            string transactionCode = thisFixedCharge.transactionCode;
            string transactionText = "";
            double taxesAndFeesValue = 0;
            string taxesAndFeesCurrency = "";
            if(thisFixedCharge.TaxesAndFees != null)
            {
                taxesAndFeesValue = thisFixedCharge.TaxesAndFees.Value;
                taxesAndFeesCurrency = thisFixedCharge.TaxesAndFees.currencyCode;
            }

            // Arguments go in this order: the flag, the currency code before the amount, the
            // remaining fields, and last the taxes currency before the taxes value.
            clsPmsCharge returnCharge = new clsPmsCharge(isPercent, currencyCode, chargeAmount,
                articleId, beginDate, dateToExecute, dayToExecute, chargeDescription, endDate, freq, id,
                chargeQuantity, roomNights, chargeSupplement, transactionCode, transactionText, taxesAndFeesCurrency,
                taxesAndFeesValue);

            return returnCharge;
        }
    }
}
