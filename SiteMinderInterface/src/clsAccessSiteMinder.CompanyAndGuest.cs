/*
 * Converts parts of a deserialized OTA hotel reservation notification into PMS-side objects:
 * company info taken from a guest profile or from the reservation's global info, and a reservation
 * guest with its comments, profiles, special requests and service references. Each method first
 * builds the target through a positional constructor from scalar fields, putting "" for missing
 * strings, -1 for missing numbers and the class member thisCompareDate for missing times. Then,
 * for each source array that is non-null and has at least one element, it creates a fresh list,
 * maps every element through a per-element converter of the same class, and in most cases re-sorts
 * the list by a fixed chain of keys. A null or empty source array leaves that target list however
 * the constructor set it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SiteMinderInterface
{
    public partial class clsAccessSiteMinder : AppBase.clsAppBase
    {

        /// <summary>
        /// Handles the company block inside a guest profile. The GlobalInfo variant below performs
        /// the same steps on a separate generated source type, so a change to the mapping or the
        /// sort keys usually has to be made in both.
        /// </summary>
        public PmsAbstract.clsPmsCompanyInfo
            GetPmsCompanyInfoFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfo
            (OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfo
                thisCompanyInfo)
        {
            // The empty-string defaults mean the constructor gets "" rather than null when
            // CompanyName, or its Value or Code, is absent.
            string thisCompanyInfoValue = "";
            string thisCompanyCodeType = "";
            if (thisCompanyInfo.CompanyName != null)
            {
                if (thisCompanyInfo.CompanyName.Value != null)
                    thisCompanyInfoValue = thisCompanyInfo.CompanyName.Value;
                if (thisCompanyInfo.CompanyName.Code != null)
                    thisCompanyCodeType = thisCompanyInfo.CompanyName.Code;
            }

            // The constructor takes the name value first and the code second, so swapping these
            // arguments would silently exchange name and code.
            PmsAbstract.clsPmsCompanyInfo returnCompanyInfo = new PmsAbstract.clsPmsCompanyInfo(thisCompanyInfoValue,
                thisCompanyCodeType);
            if (thisCompanyInfo.TelephoneInfo != null)
            {
                // Count() here is the LINQ extension on the array. The result is read once into
                // thisCompanyInfoCount and used as the loop bound.
                if (thisCompanyInfo.TelephoneInfo.Count() > 0)
                {
                    int thisCompanyInfoCount = thisCompanyInfo.TelephoneInfo.Count();
                    // A new list is assigned only once the source is known to hold elements, so a
                    // company with no phones keeps the constructor's value instead of getting an
                    // empty list.
                    returnCompanyInfo.TelephoneInfo = new List<PmsAbstract.clsPmsPhone>();
                    for (int thisLoop = 0; thisLoop < thisCompanyInfoCount; thisLoop++)
                    {
                        OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoTelephoneInfo
                            thisPhoneInfo = thisCompanyInfo.TelephoneInfo[thisLoop];
                        PmsAbstract.clsPmsPhone thisPmsPhone = GetPmsPhoneFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoTelephoneInfo(
                            thisPhoneInfo);
                        returnCompanyInfo.TelephoneInfo.Add(thisPmsPhone);
                    }

                    // OrderBy/ThenBy sort ascending by OperaId, then ExternalId, then Primary,
                    // then DisplaySequence. Both are stable, so phones equal on all four keys keep
                    // their source order. ToList builds a new list that replaces the one filled
                    // above.
                    returnCompanyInfo.TelephoneInfo = returnCompanyInfo.TelephoneInfo.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId)
                        .ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence).ToList();
                }
            }

            if (thisCompanyInfo.Email != null)
            {
                if (thisCompanyInfo.Email.Count() > 0)
                {
                    returnCompanyInfo.Email = new List<PmsAbstract.clsPmsEmail>();
                    int thisCompanyInfoCount = thisCompanyInfo.Email.Count();
                    for (int thisLoop = 0; thisLoop < thisCompanyInfoCount; thisLoop++)
                    {
                        OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoEmail
                            thisEmailInfo = thisCompanyInfo.Email[thisLoop];
                        PmsAbstract.clsPmsEmail thisPmsEmail =
                            GetPmsEmailFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoEmail(
                                thisEmailInfo);
                        returnCompanyInfo.Email.Add(thisPmsEmail);
                    }

                    // Emails use the same four-key chain as phones: OperaId, ExternalId, Primary,
                    // DisplaySequence.
                    returnCompanyInfo.Email = returnCompanyInfo.Email.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.Primary)
                        .ThenBy(x => x.DisplaySequence).ToList();
                }
            }

            if (thisCompanyInfo.AddressInfo != null)
            {
                if (thisCompanyInfo.AddressInfo.Count() > 0)
                {
                    returnCompanyInfo.AddressInfo = new List<PmsAbstract.clsPmsAddress>();
                    int thisCompanyInfoCount = thisCompanyInfo.AddressInfo.Count();
                    for (int thisLoop = 0; thisLoop < thisCompanyInfoCount; thisLoop++)
                    {
                        OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoAddressInfo
                            thisAddressInfo = thisCompanyInfo.AddressInfo[thisLoop];
                        PmsAbstract.clsPmsAddress thisPmsAddress =
                            GetPmsAddressFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoAddressInfo(
                                thisAddressInfo);
                        returnCompanyInfo.AddressInfo.Add(thisPmsAddress);
                    }

                    // Addresses use the same four-key chain, so all three contact lists follow one
                    // ordering rule.
                    returnCompanyInfo.AddressInfo = returnCompanyInfo.AddressInfo.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId)
                        .ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence).ToList();
                }
            }

            if (thisCompanyInfo.ContactPerson != null)
            {
                if (thisCompanyInfo.ContactPerson.Count() > 0)
                {
                    // Each contact person is converted into a full PMS profile object rather than
                    // a plain name.
                    returnCompanyInfo.ContactPerson = new List<PmsAbstract.clsPmsProfile>();
                    int thisCompanyInfoCount = thisCompanyInfo.ContactPerson.Count();
                    for (int thisLoop = 0; thisLoop < thisCompanyInfoCount; thisLoop++)
                    {
                        OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPerson
                            thisContact = thisCompanyInfo.ContactPerson[thisLoop];
                        PmsAbstract.clsPmsProfile thisPmsProfile =
                            GetPmsProfileFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCompanyInfoContactPerson(
                                thisContact);
                        // Contact persons stay in the order they appear in the source, because no
                        // sort follows this loop.
                        returnCompanyInfo.ContactPerson.Add(thisPmsProfile);
                    }

                    // no sorting
                }
            }

            return returnCompanyInfo;
        }

        /// <summary>
        /// Same mapping as the guest-profile company method, but it reads the company info of the
        /// reservation's GlobalInfo profile and calls the GlobalInfo-specific element converters.
        /// </summary>
        public PmsAbstract.clsPmsCompanyInfo
            GetPmsCompanyInfoFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfo
            (OTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfo
                thisCompanyInfo)
        {
            string thisCompanyInfoValue = "";
            string thisCompanyCodeType = "";
            if (thisCompanyInfo.CompanyName != null)
            {
                if (thisCompanyInfo.CompanyName.Value != null)
                    thisCompanyInfoValue = thisCompanyInfo.CompanyName.Value;
                if (thisCompanyInfo.CompanyName.Code != null)
                    thisCompanyCodeType = thisCompanyInfo.CompanyName.Code;
            }

            PmsAbstract.clsPmsCompanyInfo returnCompanyInfo = new PmsAbstract.clsPmsCompanyInfo(thisCompanyInfoValue,
                thisCompanyCodeType);
            if (thisCompanyInfo.TelephoneInfo != null)
            {
                if (thisCompanyInfo.TelephoneInfo.Count() > 0)
                {
                    int thisCompanyInfoCount = thisCompanyInfo.TelephoneInfo.Count();
                    returnCompanyInfo.TelephoneInfo = new List<PmsAbstract.clsPmsPhone>();
                    for (int thisLoop = 0; thisLoop < thisCompanyInfoCount; thisLoop++)
                    {
                        // Each phone is converted and appended in one step, with no local
                        // variable. The list order is replaced by the sort below.
                        returnCompanyInfo.TelephoneInfo.Add(
                            GetPmsPhoneFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoTelephoneInfo(
                                thisCompanyInfo.TelephoneInfo[thisLoop]));
                    }

                    returnCompanyInfo.TelephoneInfo = returnCompanyInfo.TelephoneInfo.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId)
                        .ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence).ToList();
                }
            }

            if (thisCompanyInfo.Email != null)
            {
                if (thisCompanyInfo.Email.Count() > 0)
                {
                    returnCompanyInfo.Email = new List<PmsAbstract.clsPmsEmail>();
                    int thisCompanyInfoCount = thisCompanyInfo.Email.Count();
                    for (int thisLoop = 0; thisLoop < thisCompanyInfoCount; thisLoop++)
                    {
                        returnCompanyInfo.Email.Add(
                            GetPmsEmailFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoEmail(
                                thisCompanyInfo.Email[thisLoop]));
                    }

                    // Emails are sorted by the same key chain as in the guest-profile variant.
                    returnCompanyInfo.Email = returnCompanyInfo.Email.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.Primary)
                        .ThenBy(x => x.DisplaySequence).ToList();
                }
            }

            if (thisCompanyInfo.AddressInfo != null)
            {
                if (thisCompanyInfo.AddressInfo.Count() > 0)
                {
                    returnCompanyInfo.AddressInfo = new List<PmsAbstract.clsPmsAddress>();
                    int thisCompanyInfoCount = thisCompanyInfo.AddressInfo.Count();
                    for (int thisLoop = 0; thisLoop < thisCompanyInfoCount; thisLoop++)
                    {
                        returnCompanyInfo.AddressInfo.Add(
                            GetPmsAddressFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoAddressInfo(
                                thisCompanyInfo.AddressInfo[thisLoop]));
                    }

                    // Addresses are sorted by the same key chain as in the guest-profile variant.
                    returnCompanyInfo.AddressInfo = returnCompanyInfo.AddressInfo.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId)
                        .ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence).ToList();
                }
            }

            if (thisCompanyInfo.ContactPerson != null)
            {
                if (thisCompanyInfo.ContactPerson.Count() > 0)
                {
                    returnCompanyInfo.ContactPerson = new List<PmsAbstract.clsPmsProfile>();
                    int thisCompanyInfoCount = thisCompanyInfo.ContactPerson.Count();
                    for (int thisLoop = 0; thisLoop < thisCompanyInfoCount; thisLoop++)
                    {
                        // As in the guest-profile variant, contact persons keep their source
                        // order.
                        returnCompanyInfo.ContactPerson.Add(
                            GetPmsProfileFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGlobalInfoProfileInfoProfileCompanyInfoContactPerson(
                                thisCompanyInfo.ContactPerson[thisLoop]));
                    }
                    // no sorting
                }
            }

            return returnCompanyInfo;
        }

        /// <summary>
        /// Builds one booking guest. It fills scalar fields through the *Specified flags that
        /// XmlSerializer generates for optional values, then fills the comment, profile,
        /// special-request and service-RPH lists.
        /// </summary>
        public PmsAbstract.clsPmsBookingGuest GetPmsBookingGuestFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuest(OTA_HotelResNotifRQHotelReservationsHotelReservationResGuest thisResGuest)
        {
            // This instance is used only to call GetFromOta_AgeQualificationCodeType.
            PmsAbstract.clsPmsBase thisBase = new PmsAbstract.clsPmsBase();
            // When AgeQualifyingCodeSpecified is false, the raw AgeQualifyingCode holds only its
            // default, so it is ignored and the code stays unknown.
            PmsAbstract.clsPmsBase.pmsAgeQualifyingCodeType thisAgeQualificationCode = PmsAbstract.clsPmsBase.pmsAgeQualifyingCodeType.unknown;
            if (thisResGuest.AgeQualifyingCodeSpecified)
                thisAgeQualificationCode = thisBase.GetFromOta_AgeQualificationCodeType(thisResGuest.AgeQualifyingCode);
            // When no arrival time is specified, the guest gets the class member thisCompareDate
            // instead of DateTime's default value.
            DateTime thisArriveTime = thisCompareDate;
            if (thisResGuest.ArrivalTimeSpecified)
                thisArriveTime = thisResGuest.ArrivalTime;
            DateTime thisDepartTime = thisCompareDate;
            if (thisResGuest.DepartureTimeSpecified)
                thisDepartTime = thisResGuest.DepartureTime;
            // A transport stays null when the source element is absent. The converter is called
            // only for a non-null element.
            PmsAbstract.clsPmsTransport thisArrivalTransport = null;
            if (thisResGuest.ArrivalTransport != null)
                thisArrivalTransport = GetPmsTransportFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestArrivalTransport(
                    thisResGuest.ArrivalTransport);
            PmsAbstract.clsPmsTransport thisDepartureTransport = null;
            if (thisResGuest.DepartureTransport != null)
                thisDepartureTransport = GetPmsTransportFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestDepartureTransport(
                    thisResGuest.DepartureTransport);
            // These four values are not read from the source. Every guest built here gets
            // thisCompareDate for both modification times and "" for the delete code and the key.
            DateTime thisLastModificationTime = thisCompareDate;
            DateTime thisProcessModificationTime = thisCompareDate;
            string thisResGuestDeleteCode = "";
            string thisResGuestKey = "";
            // -1 marks an absent RPH. For example, a guest without ResGuestRPH is passed -1, while
            // one with ResGuestRPH = 2 is passed 2.
            Int32 thisResGuestRph = -1;
            if(thisResGuest.ResGuestRPHSpecified)
                thisResGuestRph = thisResGuest.ResGuestRPH;
            // The optional boolean is mapped to three states: not specified gives unknown, true
            // gives yes, false gives no.
            PmsAbstract.clsPmsBase.yesUnknownNoType thisPrimaryIndicator =
                PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
            if (thisResGuest.PrimaryIndicatorSpecified)
            {
                if (thisResGuest.PrimaryIndicator)
                    thisPrimaryIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
                else
                    thisPrimaryIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
            }

            // -1 marks an absent age, so a specified age of 0 stays distinguishable from no age.
            Int32 thisResGuestAge = -1;
            if (thisResGuest.AgeSpecified)
                thisResGuestAge = thisResGuest.Age;
            // The constructor is positional, with twelve arguments in a fixed order. The three
            // DateTime values and the two transports must not be reordered.
            PmsAbstract.clsPmsBookingGuest thisBookingGuest = new PmsAbstract.clsPmsBookingGuest(thisAgeQualificationCode,
                thisArriveTime, thisDepartTime, thisArrivalTransport,
                thisDepartureTransport, thisLastModificationTime, thisProcessModificationTime, thisResGuestDeleteCode,
                thisResGuestKey, thisResGuestRph, thisPrimaryIndicator, thisResGuestAge);
            // The inner if, without braces, is the whole body of this outer if. Comments are
            // processed only when the array is non-null and non-empty.
            if(thisResGuest.Comments != null)
                if (thisResGuest.Comments.Count() > 0)
                {
                    thisBookingGuest.PmsComments = new List<PmsAbstract.clsPmsComment>();
                    // Unlike the company methods, the loop bound calls Count() again on each pass
                    // instead of caching it.
                    for (int thisLoop = 0; thisLoop < thisResGuest.Comments.Count(); thisLoop++)
                    {
                        PmsAbstract.clsPmsComment thisPmsComment = GetPmsCommentFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestComment(
                            thisResGuest.Comments[thisLoop]);
                        thisBookingGuest.PmsComments.Add(thisPmsComment);
                    }

                    // Comments are sorted ascending by OperaId, ExternalId, CommentId,
                    // CommentTitle and then CommentItems. The sorted copy replaces the filled
                    // list.
                    thisBookingGuest.PmsComments = thisBookingGuest.PmsComments.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.CommentId)
                        .ThenBy(x => x.CommentTitle).ThenBy(x => x.CommentItems).ToList();
                }

            if (thisResGuest.Profiles != null)
                if (thisResGuest.Profiles.Count() > 0)
                {
                    // A profile list is created only when the guest has at least one profile.
                    thisBookingGuest.PmsProfiles = new List<PmsAbstract.clsPmsProfile>();
                    for (int thisLoop = 0; thisLoop < thisResGuest.Profiles.Count(); thisLoop++)
                    {
                        OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfo thisGuestProfile =
                            thisResGuest.Profiles[thisLoop];
                        PmsAbstract.clsPmsProfile thisPmsProfile = GetPmsProfileFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfo(
                            thisGuestProfile);
                        thisBookingGuest.PmsProfiles.Add(thisPmsProfile);
                    }

                    // Profiles are ordered by the PMS identifier (PmsIdValue, then PmsIdType, then
                    // PmsIdSource) and then by PersonLastName. Two profiles with the same
                    // identifier triple therefore sort by surname.
                    thisBookingGuest.PmsProfiles = thisBookingGuest.PmsProfiles.OrderBy(x => x.PmsIdValue).ThenBy(x => x.PmsIdType).ThenBy(x => x.PmsIdSource)
                        .ThenBy(x => x.PersonLastName).ToList();
                }

            if (thisResGuest.SpecialRequests != null)
                if (thisResGuest.SpecialRequests.Count() > 0)
                {
                    // A special-request list is created only when the source holds at least one
                    // request.
                    thisBookingGuest.PmsSpecialRequests = new List<PmsAbstract.clsPmsSpecialRequest>();
                    for (int thisLoop = 0; thisLoop < thisResGuest.SpecialRequests.Count(); thisLoop++)
                    {
                        OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestSpecialRequest thisSpecialRequest =
                            thisResGuest.SpecialRequests[thisLoop];
                        PmsAbstract.clsPmsSpecialRequest thisPmsSpecialRequest =
                            GetPmsSpecialRequestFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestSpecialRequest(
                                thisSpecialRequest);
                        thisBookingGuest.PmsSpecialRequests.Add(thisPmsSpecialRequest);
                    }

                    // Special requests are sorted by SpecialRequestId, then SpecialRequestCode,
                    // then SpecialRequestItems.
                    thisBookingGuest.PmsSpecialRequests = thisBookingGuest.PmsSpecialRequests.OrderBy(x => x.SpecialRequestId).ThenBy(x => x.SpecialRequestCode)
                        .ThenBy(x => x.SpecialRequestItems).ToList();
                }

            // Service RPHs are the one guest list left unsorted, so they keep their source order.
            if (thisResGuest.ServiceRPHs != null)
                if (thisResGuest.ServiceRPHs.Count() > 0)
                {
                    thisBookingGuest.ServiceRPHs = new List<PmsAbstract.clsPmsServiceRph>();
                    for (int thisLoop = 0; thisLoop < thisResGuest.ServiceRPHs.Count(); thisLoop++)
                    {
                        PmsAbstract.clsPmsServiceRph thisPmsServiceRph =
                            GetPmsServiceRphFromOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestServiceRPH(
                                thisResGuest.ServiceRPHs[thisLoop]);
                        thisBookingGuest.ServiceRPHs.Add(thisPmsServiceRph);
                    }
                }

            // Lists whose source was null or empty are still as the constructor left them on the
            // returned guest.
            return thisBookingGuest;
        }
    }
}
