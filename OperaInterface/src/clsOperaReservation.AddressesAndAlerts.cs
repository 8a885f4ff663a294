/*
 * Converts objects received from the Opera reservation service into the PmsAbstract model types.
 * Small switch methods turn Opera enums into PmsAbstract enums, and any value they do not list
 * becomes unknown. Two helpers read Opera text: one flattens paragraph items into line-separated
 * text, the other pulls a duration or end date out of a time span. Converters for addresses,
 * alerts, amenities, attractions and awards build on these. The container converters call the
 * element converters for each entry, so amenity info goes through the amenity converter,
 * attractions through the attraction info converter, and awards through the required points
 * converter. When an optional value is missing, a fallback takes its place: -1, unknown or
 * thisCompareDate. The methods read thisCompareDate but keep no state of their own, so they can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PmsAbstract;

namespace OperaInterface
{
    public partial class clsOperaReservation : clsOperaBase
    {
        /// <summary>
        /// Maps the four Opera user group values to the matching PmsAbstract values, and any other
        /// value to unknown. Every branch overwrites the starting value, so the initial unknown is
        /// only the fallback.
        /// </summary>
        public clsPmsBase.pmsUserGroupType GetPmsUserGroupType(OperaReservation.UserGroupType thisUserGroupType)
        {
            clsPmsBase.pmsUserGroupType iReturnValue = clsPmsBase.pmsUserGroupType.unknown;
            switch (thisUserGroupType)
            {
                case OperaReservation.UserGroupType.TAM: iReturnValue = PmsAbstract.clsPmsBase.pmsUserGroupType.tam; break;
                case OperaReservation.UserGroupType.BOOKER: iReturnValue = PmsAbstract.clsPmsBase.pmsUserGroupType.booker; break;
                case OperaReservation.UserGroupType.BOOKER2: iReturnValue = PmsAbstract.clsPmsBase.pmsUserGroupType.booker2; break;
                case OperaReservation.UserGroupType.COMPANY: iReturnValue = PmsAbstract.clsPmsBase.pmsUserGroupType.company; break;
                default: iReturnValue = PmsAbstract.clsPmsBase.pmsUserGroupType.unknown; break;
            }
            return iReturnValue;
        }
        /// <summary>
        /// Maps the three voucher kinds one to one. Every other value gives unknown.
        /// </summary>
        public clsPmsBase.pmsVoucherType GetPmsVoucherType(OperaReservation.ReservationVoucherVoucherType thisVoucherType)
        {
            clsPmsBase.pmsVoucherType iReturnValue = clsPmsBase.pmsVoucherType.unknown;
            switch (thisVoucherType)
            {
                case OperaReservation.ReservationVoucherVoucherType.ECERTIFICATE: iReturnValue = clsPmsBase.pmsVoucherType.ecertificate; break;
                case OperaReservation.ReservationVoucherVoucherType.PROMOTION: iReturnValue = clsPmsBase.pmsVoucherType.promotion; break;
                case OperaReservation.ReservationVoucherVoucherType.RATE: iReturnValue = clsPmsBase.pmsVoucherType.rate; break;
                default: iReturnValue = clsPmsBase.pmsVoucherType.unknown; break;
            }
            return iReturnValue;
        }
        /// <summary>
        /// The eight compass points and Other each map to their lower-case PmsAbstract counterpart.
        /// Any value outside those nine falls to unknown.
        /// </summary>
        public clsPmsBase.pmsVectorDirectionType GetPmsVectorDirectionType(OperaReservation.VectorDirectionType thisVectorDirection)
        {
            clsPmsBase.pmsVectorDirectionType iReturnValue = clsPmsBase.pmsVectorDirectionType.unknown;
            switch (thisVectorDirection)
            {
                case OperaReservation.VectorDirectionType.North: iReturnValue = clsPmsBase.pmsVectorDirectionType.north; break;
                case OperaReservation.VectorDirectionType.NorthEast: iReturnValue = clsPmsBase.pmsVectorDirectionType.northEast; break;
                case OperaReservation.VectorDirectionType.East: iReturnValue = clsPmsBase.pmsVectorDirectionType.east; break;
                case OperaReservation.VectorDirectionType.SouthEast: iReturnValue = clsPmsBase.pmsVectorDirectionType.southEast; break;
                case OperaReservation.VectorDirectionType.South: iReturnValue = clsPmsBase.pmsVectorDirectionType.south; break;
                case OperaReservation.VectorDirectionType.SouthWest: iReturnValue = clsPmsBase.pmsVectorDirectionType.southWest; break;
                case OperaReservation.VectorDirectionType.West: iReturnValue = clsPmsBase.pmsVectorDirectionType.west; break;
                case OperaReservation.VectorDirectionType.NorthWest: iReturnValue = clsPmsBase.pmsVectorDirectionType.northWest; break;
                case OperaReservation.VectorDirectionType.Other: iReturnValue = clsPmsBase.pmsVectorDirectionType.other; break;
                default: iReturnValue = PmsAbstract.clsPmsBase.pmsVectorDirectionType.unknown; break;
            }
            return iReturnValue;
        }
        /// <summary>
        /// Flattens a list of paragraphs, such as a rate plan description, one paragraph per line.
        /// </summary>
        public string GetDescriptionFromParagraph(OperaReservation.Paragraph[] theseParagraphs)
        {
            string iReturnValue = "";
            // A null array returns "", the same as an array with no paragraphs.
            if (theseParagraphs != null)
            {
                // Each paragraph goes through the single-paragraph overload, which returns "" for
                // a null entry. An empty paragraph in the middle therefore still leaves an empty
                // line, because the final Trim only clears the ends. For example, paragraphs "A"
                // and "B" give "A", a line break, then "B".
                foreach (OperaReservation.Paragraph thisParagraph in theseParagraphs) iReturnValue += GetDescriptionFromParagraph(thisParagraph) + Environment.NewLine;
            }
            return iReturnValue.Trim();
        }
        /// <summary>
        /// Walks ItemsElementName and reads Items at the same index, so the two arrays are treated
        /// as parallel: ItemsElementName[x] names the kind of Items[x]. A null paragraph, or a null
        /// or empty name array, yields "". Entries of any kind other than Image, URL or Text add
        /// nothing, because the switch has no default.
        /// </summary>
        public string GetDescriptionFromParagraph(OperaReservation.Paragraph thisParagraph)
        {
            string iReturnValue = "";
            if (thisParagraph != null)
            {
                if (thisParagraph.ItemsElementName != null)
                {
                    if (thisParagraph.ItemsElementName.Count() > 0)
                    {
                        for (int x = 0, loopTo = thisParagraph.ItemsElementName.Count() - 1; x <= loopTo; x++)
                        {
                            switch (thisParagraph.ItemsElementName[x])
                            {
                                case OperaReservation.ItemsChoiceType.Image:
                                case OperaReservation.ItemsChoiceType.URL:
                                    {
                                        // Image and URL items are appended raw with a trailing
                                        // line break. A later Text item trims the whole result,
                                        // including these lines.
                                        iReturnValue += (string)thisParagraph.Items[x] + "\r\n";
                                        break;
                                    }

                                case OperaReservation.ItemsChoiceType.Text:
                                    {
                                        // The runtime type of the whole Items array decides how
                                        // Text is read. A plain object[] is read one Text per
                                        // index. Any other array type is cast to TextElement[],
                                        // and every element of it is appended.
                                        System.Type type1 = thisParagraph.Items.GetType();
                                        string type1Name = type1.ToString();
                                        if (type1Name.IndexOf("System.Object[]") > -1)
                                        {
                                            // Only the element at index x, which is named as Text,
                                            // is appended here.
                                            object[] itemArray = thisParagraph.Items;
                                            // The running text is trimmed before the break is
                                            // added, so a break left by an earlier item is not
                                            // doubled. For example, names [Text, Text] over Text
                                            // values "A" and "B": the first pass gives a break,
                                            // "A" and a break, which the Trim below reduces to
                                            // "A". The second pass gives "A", a break, "B" and a
                                            // break, which trims to "A", a break, "B".
                                            iReturnValue = iReturnValue.Trim() + "\r\n" + ((OperaReservation.Text)itemArray[x]).Value.ToString() + "\r\n";
                                        }
                                        else
                                        {
                                            var itemArray = (OperaReservation.TextElement[])thisParagraph.Items;
                                            for (int i = 0, loopTo2 = itemArray.Count() - 1; i <= loopTo2; i++)
                                            {
                                                // Each value is appended, then the running text is
                                                // trimmed and one break added. Trailing whitespace
                                                // is dropped from every value, but leading
                                                // whitespace survives on all values after the first.
                                                // For example, values "X " and "Y " end as "X", a
                                                // break, "Y" once the final Trim runs.
                                                iReturnValue += itemArray[i].Value;
                                                iReturnValue = iReturnValue.Trim() + "\r\n";
                                            }
                                        }

                                        // This Trim removes the break added after the last text.
                                        // It also removes the trailing break of any Image or URL
                                        // lines that came before it.
                                        iReturnValue = iReturnValue.Trim();
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
            return iReturnValue;
        }
        /// <summary>
        /// Returns the time span's Item when its runtime type is string, and "" otherwise. A null
        /// time span, a null Item or a DateTime Item all give "".
        /// </summary>
        public string GetDurationFromTimeSpan(OperaReservation.TimeSpan thisTimeSpan)
        {
            string iReturnValue = "";
            DateTime iEndDate = thisCompareDate;
            if (thisTimeSpan != null)
            {
                {
                    object detailTypeItem = thisTimeSpan.Item;
                    var withBlock = detailTypeItem;
                    // The item's kind is taken from its runtime type name. A string is reported as
                    // "System.String" and a DateTime as "System.DateTime". A null Item matches no
                    // case.
                    switch (withBlock == null ? "" : withBlock.GetType().ToString())
                    {
                        case "Duration":
                        case "String":
                        case "string":
                        case "System.String":
                            {
                                iReturnValue = (string)detailTypeItem;
                                break;
                            }

                        case "EndDate":
                        case "System.DateTime":
                            {
                                iEndDate = (DateTime)detailTypeItem;
                                break;
                            }
                    }
                }
            }
            return iReturnValue;
        }
        /// <summary>
        /// Returns the time span's Item when it is a DateTime, and thisCompareDate otherwise. The
        /// case list here has no "System.String", so a string Item matches nothing and the result
        /// stays thisCompareDate.
        /// </summary>
        public DateTime GetEndDateFromTimeSpan(OperaReservation.TimeSpan thisTimeSpan)
        {
            string iDuration = "";
            DateTime iReturnValue = thisCompareDate;
            if (thisTimeSpan != null)
            {
                {
                    object detailTypeItem = thisTimeSpan.Item;
                    var withBlock = detailTypeItem;
                    switch (withBlock == null ? "" : withBlock.GetType().ToString())
                    {
                        case "Duration":
                        case "String":
                        case "string":
                            {
                                iDuration = (string)detailTypeItem;
                                break;
                            }

                        case "EndDate":
                        case "System.DateTime":
                            {
                                iReturnValue = (DateTime)detailTypeItem;
                                break;
                            }
                    }
                }
            }
            return iReturnValue;
        }
        public clsPmsAdditionalDetail GetPmsAditionalDetailFromAditionalDetail(OperaReservation.AdditionalDetail thisAdditionalDetail)
        {
            // thisAdditionalDetail is dereferenced without a null check, so the caller must pass
            // an object. The detail type is mapped by GetPmsAdditionalDetailType, and the
            // description paragraphs are flattened through the array overload of
            // GetDescriptionFromParagraph.
            clsPmsBase.pmsAdditionalDetailType iDetailType = GetPmsAdditionalDetailType(thisAdditionalDetail.detailType);
            var iCommentParagraph = thisAdditionalDetail.AdditionalDetailDescription;
            string iDescription = GetDescriptionFromParagraph(thisAdditionalDetail.AdditionalDetailDescription);
            string iOtherDetailType = thisAdditionalDetail.otherDetailType;
            clsPmsAdditionalDetail iReturnValue = new clsPmsAdditionalDetail(iDetailType, iOtherDetailType, iDescription);
            return iReturnValue;
        }
        /// <summary>
        /// Builds the full address form from a NameAddress: id, primary flag, display sequence,
        /// audit dates and users, followed by the postal fields. thisAddress is dereferenced
        /// directly, so it must not be null.
        /// </summary>
        public clsPmsAddress GetPmsAddressFromNameAddress(OperaReservation.NameAddress thisAddress)
        {
            long iOperaID = 0L;
            // Each *Specified flag shows whether the value was present in the received XML. When a
            // value is absent, a sentinel stands in: 0 for the id, unknown for primary, -1 for the
            // display sequence and thisCompareDate for the dates.
            if (thisAddress.operaIdSpecified)
                iOperaID = thisAddress.operaId;
            clsPmsBase.yesUnknownNoType iPrimary = clsPmsBase.yesUnknownNoType.unknown;
            if (thisAddress.primarySpecified)
            {
                if (thisAddress.primary)
                    iPrimary = clsPmsBase.yesUnknownNoType.yes;
                else
                    iPrimary = clsPmsBase.yesUnknownNoType.no;
            }

            int iDisplaySequence = -1;
            if (thisAddress.displaySequenceSpecified)
                iDisplaySequence = thisAddress.displaySequence;
            DateTime iInsertDate = thisCompareDate;
            if (thisAddress.insertDateSpecified)
                iInsertDate = thisAddress.insertDate;
            DateTime iInactiveDate = thisCompareDate;
            if (thisAddress.inactiveDateSpecified)
                iInactiveDate = thisAddress.inactiveDate;
            DateTime iUpdateDate = thisCompareDate;
            if (thisAddress.updateDateSpecified)
                iUpdateDate = thisAddress.updateDate;
            // Null and blank lines are skipped, and each kept line is trimmed and followed by a
            // break. For example, lines " A ", null, "  " and "B" build "A", a break, "B", a
            // break.
            string iAddressLines = "";
            if (thisAddress.AddressLine != null)
            {
                if (thisAddress.AddressLine.Count() > 0)
                {
                    for (int x = 0, loopTo = thisAddress.AddressLine.Count() - 1; x <= loopTo; x++)
                    {
                        string iLine = thisAddress.AddressLine[x];
                        if (iLine != null)
                        {
                            if (iLine.Trim() != "")
                                iAddressLines += iLine.Trim() + "\r\n";
                        }
                    }
                }
            }
            // Drops the trailing break. If every line was null or blank, the result is "".
            iAddressLines = iAddressLines.Trim();
            // The remaining string fields go to the constructor as read, nulls included. No
            // trimming or defaulting is applied to them.
            string iAddressType = thisAddress.addressType;
            string iOtherAddressType = thisAddress.otherAddressType;
            string iBarCode = thisAddress.barCode;
            string iCityExtension = thisAddress.cityExtension;
            string iCityName = thisAddress.cityName;
            string iCountryCode = thisAddress.countryCode;
            string iPostalCode = thisAddress.postalCode;
            string iLanguageCode = thisAddress.languageCode;
            string iStateProvince = thisAddress.stateProv;
            clsPmsAddress iReturnValue = new clsPmsAddress(iOperaID, thisAddress.externalId, iPrimary, iDisplaySequence, iInsertDate, iInactiveDate, iUpdateDate, thisAddress.insertUser, thisAddress.updateUser, iLanguageCode, iAddressLines, iAddressType, iOtherAddressType, iBarCode, iCityExtension, iCityName, iCountryCode, iPostalCode, iStateProvince);
            return iReturnValue;
        }
        /// <summary>
        /// Joins address lines the same way as GetPmsAddressFromNameAddress. An Address carries no
        /// id, flags, dates or users here, so the shorter constructor is used with only the
        /// language and postal fields.
        /// </summary>
        public clsPmsAddress GetPmsAddressFromAddress(OperaReservation.Address thisAddress)
        {
            string iAddressLines = "";
            if (thisAddress.AddressLine != null)
            {
                if (thisAddress.AddressLine.Count() > 0)
                {
                    for (int x = 0, loopTo = thisAddress.AddressLine.Count() - 1; x <= loopTo; x++)
                    {
                        string iLine = thisAddress.AddressLine[x];
                        if (iLine != null)
                        {
                            if (iLine.Trim() != "")
                                iAddressLines += iLine.Trim() + "\r\n";
                        }
                    }
                }
            }
            iAddressLines = iAddressLines.Trim();
            string iAddressType = thisAddress.addressType;
            string iOtherAddressType = thisAddress.otherAddressType;
            string iBarCode = thisAddress.barCode;
            string iCityExtension = thisAddress.cityExtension;
            string iCityName = thisAddress.cityName;
            string iCountryCode = thisAddress.countryCode;
            string iPostalCode = thisAddress.postalCode;
            string iLanguageCode = thisAddress.languageCode;
            string iStateProvince = thisAddress.stateProv;
            clsPmsAddress iReturnValue = new clsPmsAddress(iLanguageCode, iAddressLines, iAddressType, iOtherAddressType, iBarCode, iCityExtension, iCityName, iCountryCode, iPostalCode, iStateProvince);
            return iReturnValue;
        }
        public clsPmsAlert GetPmsAlertFromAlert(OperaReservation.Alert thisAlert)
        {
            // When AlertId is null, the id type stays unknown and the source and value stay "".
            // Otherwise the type goes through GetPmsUniqueID and the source and value are copied.
            clsPmsBase.pmsUniqueIDType iIDType = clsPmsBase.pmsUniqueIDType.unknown;
            string iSource = "";
            string iValue = "";
            if (thisAlert.AlertId != null)
            {
                iIDType = GetPmsUniqueID(thisAlert.AlertId.type);
                iSource = thisAlert.AlertId.source;
                iValue = thisAlert.AlertId.Value;
            }
            // No field of the Alert feeds iDisplaySequence, so alerts built by this method always
            // carry -1.
            int iDisplaySequence = -1;
            clsPmsBase.yesUnknownNoType iPrinterNotification = clsPmsBase.yesUnknownNoType.unknown;
            // A tri-state mapping: unknown when the flag was absent from the XML, otherwise Yes or
            // No from the value. Screen notification below follows the same rule.
            if (thisAlert.PrinterNotificationSpecified)
            {
                if (thisAlert.PrinterNotification)
                    iPrinterNotification = clsPmsBase.yesUnknownNoType.yes;
                else
                    iPrinterNotification = clsPmsBase.yesUnknownNoType.no;
            }

            clsPmsBase.yesUnknownNoType iScreenNotification = clsPmsBase.yesUnknownNoType.unknown;
            if (thisAlert.ScreenNotificationSpecified)
            {
                if (thisAlert.ScreenNotification)
                    iScreenNotification = clsPmsBase.yesUnknownNoType.yes;
                else
                    iScreenNotification = clsPmsBase.yesUnknownNoType.no;
            }

            // Global has no Specified flag, so it is always mapped to Yes or No and is never left
            // as unknown.
            clsPmsBase.yesUnknownNoType iGlobal = clsPmsBase.yesUnknownNoType.unknown;
            if (thisAlert.Global)
                iGlobal = clsPmsBase.yesUnknownNoType.yes;
            else
                iGlobal = clsPmsBase.yesUnknownNoType.no;
            DateTime iDateTime = thisCompareDate;
            // Area, Code and Description are passed as they come from the Alert. Unlike the
            // reservation alert converter, no paragraph flattening is done here.
            clsPmsAlert iReturnValue = new clsPmsAlert(iIDType, iSource, iValue, thisAlert.Area, thisAlert.Code, thisAlert.Description, iDisplaySequence, iPrinterNotification, iScreenNotification, iGlobal);
            return iReturnValue;
        }
        public clsPmsAlert GetPmsAlertFromReservationAlert(OperaReservation.ReservationAlert thisAlert)
        {
            // Only the value part of the id is filled. The id type stays unknown and the source
            // stays "", and the value is the text form of AlertID when it was specified, otherwise
            // "".
            clsPmsBase.pmsUniqueIDType iIDType = clsPmsBase.pmsUniqueIDType.unknown;
            string iSource = "";
            string iValue = "";
            if (thisAlert.AlertIDSpecified)
                iValue = thisAlert.AlertID.ToString();
            int iDisplaySequence = -1;
            // The display sequence stays -1 unless the XML carried one.
            if (thisAlert.displaySequenceSpecified)
            {
                if (thisAlert.displaySequenceSpecified)
                    iDisplaySequence = thisAlert.displaySequence;
            }

            clsPmsBase.yesUnknownNoType iPrinterNotification = clsPmsBase.yesUnknownNoType.unknown;
            // The outer test only passes when printNotification is true, so the result is Yes or
            // unknown and never No. The same holds for screenNotification below.
            if (thisAlert.printNotification)
            {
                if (thisAlert.printNotification)
                    iPrinterNotification = clsPmsBase.yesUnknownNoType.yes;
                else
                    iPrinterNotification = clsPmsBase.yesUnknownNoType.no;
            }

            clsPmsBase.yesUnknownNoType iScreenNotification = clsPmsBase.yesUnknownNoType.unknown;
            if (thisAlert.screenNotification)
            {
                if (thisAlert.screenNotification)
                    iScreenNotification = clsPmsBase.yesUnknownNoType.yes;
                else
                    iScreenNotification = clsPmsBase.yesUnknownNoType.no;
            }

            // iGlobal is always unknown for reservation alerts.
            clsPmsBase.yesUnknownNoType iGlobal = clsPmsBase.yesUnknownNoType.unknown;
            // The description comes from paragraphs, so it is flattened into line-separated text
            // before it is passed on.
            var iDescription = GetDescriptionFromParagraph(thisAlert.Description);
            clsPmsAlert iReturnValue = new clsPmsAlert(iIDType, iSource, iValue, thisAlert.Area, thisAlert.Code, iDescription, iDisplaySequence, iPrinterNotification, iScreenNotification, iGlobal);
            return iReturnValue;
        }
        public clsPmsAmenity GetPmsAmenityFromAmenity(OperaReservation.Amenity thisAmenity)
        {
            // Both enums go through their own mapping helpers. Code, other flag and other type are
            // passed to the constructor unchanged.
            clsPmsBase.pmsAmenityType iAmenityType = GetPmsAmenityType(thisAmenity.amenityType);
            clsPmsBase.pmsAmenityAvailabilityType iAvailabilityFlag = GetPmsAmenityAvailabilityType(thisAmenity.availabilityFlag);
            clsPmsAmenity iReturnValue = new clsPmsAmenity(iAmenityType, iAvailabilityFlag, thisAmenity.amenityCode, thisAmenity.otherFlag, thisAmenity.otherType);
            // AmenityDescription is set only when the source array has entries. For a null or
            // empty array it is left as the constructor set it. Entries are copied in order, and
            // null strings are added as they are.
            if (thisAmenity.amenityDescription != null)
            {
                if (thisAmenity.amenityDescription.Count() > 0)
                {
                    iReturnValue.AmenityDescription = new List<string>();
                    for (int x = 0, loopTo = thisAmenity.amenityDescription.Count() - 1; x <= loopTo; x++)
                    {
                        string iDescription = thisAmenity.amenityDescription[x];
                        iReturnValue.AmenityDescription.Add(iDescription);
                    }
                }
            }

            return iReturnValue;
        }
        public clsPmsAmenityInfo GetPmsAmenityInfoFromAmenityInfo(OperaReservation.AmenityInfo thisAmenityInfo)
        {
            // Starts from an empty object. The Amenities list is created only when the source
            // array has at least one entry.
            clsPmsAmenityInfo iReturnValue = new clsPmsAmenityInfo();
            if (thisAmenityInfo.Amenities != null)
            {
                if (thisAmenityInfo.Amenities.Count() > 0)
                {
                    iReturnValue.Amenities = new List<clsPmsAmenity>();
                    for (int x = 0, loopTo = thisAmenityInfo.Amenities.Count() - 1; x <= loopTo; x++)
                    {
                        // Each amenity goes through GetPmsAmenityFromAmenity, and the source order
                        // is kept.
                        clsPmsAmenity iAmenity = GetPmsAmenityFromAmenity(thisAmenityInfo.Amenities[x]);
                        iReturnValue.Amenities.Add(iAmenity);
                    }
                }
            }

            return iReturnValue;
        }
        public clsPmsArrayOfAttractionsTypeAttractionAttraction GetPmsArrayOfAttractionsTypeAttractionAttractionFromArrayOfAttractionsTypeAttractionAttraction(OperaReservation.ArrayOfAttractionsTypeAttractionAttraction thisArrayOfAttractionsTypeAttractionAttraction)
        {
            // The string fields and Distance are copied directly. Distance is read without any
            // Specified check.
            string iAttractionCode = thisArrayOfAttractionsTypeAttractionAttraction.AttractionCode;
            string iAttractionName = thisArrayOfAttractionsTypeAttractionAttraction.AttractionName;
            string iAttractionType = thisArrayOfAttractionsTypeAttractionAttraction.AttractionType;
            double iDistance = thisArrayOfAttractionsTypeAttractionAttraction.Distance;
            string iDistanceType = thisArrayOfAttractionsTypeAttractionAttraction.DistanceType;
            string iDrivingTime = thisArrayOfAttractionsTypeAttractionAttraction.DrivingTime;
            string iCity = thisArrayOfAttractionsTypeAttractionAttraction.City;
            string iState = thisArrayOfAttractionsTypeAttractionAttraction.State;
            string iZipCode = thisArrayOfAttractionsTypeAttractionAttraction.ZipCode;
            string iHoursOfOperation = thisArrayOfAttractionsTypeAttractionAttraction.HoursOfOperation;
            // Latitude, longitude and display sequence fall back to -1 when the XML did not carry
            // them.
            double iLatitude = -1.0d;
            if (thisArrayOfAttractionsTypeAttractionAttraction.LatitudeSpecified)
                iLatitude = thisArrayOfAttractionsTypeAttractionAttraction.Latitude;
            double iLongitude = -1.0d;
            if (thisArrayOfAttractionsTypeAttractionAttraction.LongitudeSpecified)
                iLongitude = thisArrayOfAttractionsTypeAttractionAttraction.Longitude;
            string iPriceRange = thisArrayOfAttractionsTypeAttractionAttraction.PriceRange;
            int iDisplaySequence = -1;
            if (thisArrayOfAttractionsTypeAttractionAttraction.DisplaySequenceSpecified)
                iDisplaySequence = thisArrayOfAttractionsTypeAttractionAttraction.DisplaySequence;
            var iReturnValue = new clsPmsArrayOfAttractionsTypeAttractionAttraction(iAttractionCode, iAttractionName, iAttractionType, iDistance, iDistanceType, iDrivingTime, iCity, iState, iZipCode, iHoursOfOperation, iLatitude, iLongitude, iPriceRange, iDisplaySequence);
            // The nested list is created only when the source has entries. Each entry is converted
            // through GetPmsAttractionInfoFromAttractionInfo in source order.
            if (thisArrayOfAttractionsTypeAttractionAttraction.AttractionInformation != null)
            {
                if (thisArrayOfAttractionsTypeAttractionAttraction.AttractionInformation.Count() > 0)
                {
                    iReturnValue.AttractionInformation = new List<clsPmsAttractionInfo>();
                    for (int x = 0, loopTo = thisArrayOfAttractionsTypeAttractionAttraction.AttractionInformation.Count() - 1; x <= loopTo; x++)
                    {
                        var iAttractionInfo = GetPmsAttractionInfoFromAttractionInfo(thisArrayOfAttractionsTypeAttractionAttraction.AttractionInformation[x]);
                        iReturnValue.AttractionInformation.Add(iAttractionInfo);
                    }
                }
            }

            return iReturnValue;
        }
        public clsPmsAttractionInfo GetPmsAttractionInfoFromAttractionInfo(OperaReservation.AttractionInfo thisAttractionInfo)
        {
            // The info type is mapped by GetPmsAttractionInfoType. otherAttractionInfoType becomes
            // the description argument of the result.
            clsPmsBase.pmsAttractionInfoType iAttractionInfoType = GetPmsAttractionInfoType(thisAttractionInfo.attractionInfoType);
            string iAttractionInfoDescription = thisAttractionInfo.otherAttractionInfoType;
            var iReturnValue = new clsPmsAttractionInfo(iAttractionInfoType, iAttractionInfoDescription);
            return iReturnValue;
        }
        public clsPmsAward GetPmsAwardFromAward(OperaReservation.Award thisAward)
        {
            // Begin and end dates fall back to thisCompareDate when the XML did not carry them.
            DateTime iAwardBeginDate = thisCompareDate;
            if (thisAward.AwardBeginDateSpecified)
                iAwardBeginDate = thisAward.AwardBeginDate;
            DateTime iAwardEndDate = thisCompareDate;
            if (thisAward.AwardEndDateSpecified)
                iAwardEndDate = thisAward.AwardEndDate;
            var iReturnValue = new clsPmsAward(thisAward.AwardCode, iAwardBeginDate, iAwardEndDate);
            // The Points list is created only for a non-empty source array. Each entry goes
            // through GetPmsRequiredPointsInfoFromRequiredPointsInfo.
            if (thisAward.Points != null)
            {
                if (thisAward.Points.Count() > 0)
                {
                    iReturnValue.Points = new List<clsPmsRequiredPointsInfo>();
                    for (int x = 0, loopTo = thisAward.Points.Count() - 1; x <= loopTo; x++)
                    {
                        var iAwardPointInfo = thisAward.Points[x];
                        clsPmsRequiredPointsInfo iAwardPoint = GetPmsRequiredPointsInfoFromRequiredPointsInfo(iAwardPointInfo);
                        iReturnValue.Points.Add(iAwardPoint);
                    }

                    // The list is sorted by begin date, then end date, then points required, all
                    // ascending. For example, two entries with the same dates and 1000 and 500
                    // points end as 500 first. LINQ OrderBy is stable, so entries equal on all
                    // three keys keep their source order.
                    iReturnValue.Points = iReturnValue.Points.OrderBy(x => x.PointsBeginDate).ThenBy(x => x.PointsEndDate).ThenBy(x => x.PointsRequired).ToList();
                }
            }

            return iReturnValue;
        }
    }
}
