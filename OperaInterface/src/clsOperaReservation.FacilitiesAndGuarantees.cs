/*
 * Converts Opera reservation web-service objects (e-certificates, emails, hotel and facility
 * details, guarantees, guest counts and related records) into their PmsAbstract counterparts. Each
 * converter reads the source's optional values, checking XmlSerializer-style "Specified" flags for
 * value types and null for references, and substitutes defaults for anything absent:
 * thisCompareDate for dates, -1 or 0 for numbers, unknown for tri-state booleans and null for
 * nested objects. Nested objects are handed to other Get...From... converters of this class, so
 * one call walks the whole source tree depth-first. Collections are copied only when the source
 * array is non-null and non-empty, and some are sorted afterwards so the resulting order does not
 * depend on the order Opera sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.ServiceModel.Dispatcher;
using System.Security.Cryptography;
using AppBase;
using ArrayList = System.Collections.ArrayList;
using OperaInterface;

namespace OperaInterface
{
	public partial class clsOperaReservation : clsOperaBase
	{
		/// <summary>
		/// Builds a clsPmsECertificate from every field of an Opera ECertificate, converting nested
		/// ids, award and hotel references first and then passing them with the plain fields to the
		/// constructor. Hotel references and promotions are attached after construction and sorted;
		/// all other strings pass through unchanged, including null.
		/// </summary>
		public PmsAbstract.clsPmsECertificate GetPmsECertificateFromECertificate(OperaReservation.ECertificate thisECertificate)
		{
			// Stays null when Awards is absent, so the certificate is built without an award
			// rather than with an empty one.
			PmsAbstract.clsPmsAward pmsAward = null;
			if (thisECertificate.Awards != null)
			{
				pmsAward = GetPmsAwardFromAward(thisECertificate.Awards);
			}
			// AwardPoints is a value type, so its Specified flag is the only sign that Opera sent
			// it; when it is false 0 is used, which looks the same as a real zero.
			double awardPoints = 0;
			if (thisECertificate.AwardPointsSpecified)
			{
				awardPoints = thisECertificate.AwardPoints;
			}
			PmsAbstract.clsPmsUniqueId certificateId = null;
			if (thisECertificate.CertificateID != null)
			{
				certificateId = GetPmsUniqueIdFromUniqueID(thisECertificate.CertificateID);
			}
			// Cost amount and currency are taken together from the same object; without
			// CertificateCost they become 0 and "".
			double certificateCost = 0;
			string certificateCostCurrencyCode = "";
			if (thisECertificate.CertificateCost != null)
			{
				certificateCost = thisECertificate.CertificateCost.Value;
				certificateCostCurrencyCode = thisECertificate.CertificateCost.currencyCode;
			}
			double certificateValue = 0;
			string certificateValueCurrencyCode = "";
			if (thisECertificate.CertificateValue != null)
			{
				certificateValue = thisECertificate.CertificateValue.Value;
				certificateValueCurrencyCode = thisECertificate.CertificateValue.currencyCode;
			}
			// Every missing date in this file falls back to the same thisCompareDate value, so
			// callers can detect an unset date by comparing against it rather than checking for
			// DateTime.MinValue.
			DateTime certificateBeginDate = thisCompareDate;
			if (thisECertificate.CertificateBeginDateSpecified)
			{
				certificateBeginDate = thisECertificate.CertificateBeginDate;
			}
			DateTime certificateEndDate = thisCompareDate;
			if (thisECertificate.CertificateEndDateSpecified)
			{
				certificateEndDate = thisECertificate.CertificateEndDate;
			}
			DateTime expirationDate = thisCompareDate;
			if (thisECertificate.ExpirationDateSpecified)
			{
				expirationDate = thisECertificate.ExpirationDate;
			}
			DateTime inactiveDate = thisCompareDate;
			if (thisECertificate.InActiveDateSpecified)
			{
				inactiveDate = thisECertificate.InActiveDate;
			}
			PmsAbstract.clsPmsHotelReference hotelReference = null;
			if (thisECertificate.HotelReference != null)
			{
				hotelReference = GetPmsHotelReferenceFromHotelReference(thisECertificate.HotelReference);
			}
			PmsAbstract.clsPmsHotelReference consumedHotelReference = null;
			if (thisECertificate.ConsumedHotelReference != null)
			{
				consumedHotelReference = GetPmsHotelReferenceFromHotelReference(thisECertificate.ConsumedHotelReference);
			}
			DateTime consumptionDate = thisCompareDate;
			if (thisECertificate.ConsumptionDateSpecified)
			{
				consumptionDate = thisECertificate.ConsumptionDate;
			}
			PmsAbstract.clsPmsUniqueId consumptionRefNo = null;
			if (thisECertificate.ConsumptionRefNo != null)
			{
				consumptionRefNo = GetPmsUniqueIdFromUniqueID(thisECertificate.ConsumptionRefNo);
			}
			PmsAbstract.clsPmsUniqueId consumptionLegNo = null;
			if (thisECertificate.ConsumptionLegNo != null)
			{
				consumptionLegNo = GetPmsUniqueIdFromUniqueID(thisECertificate.ConsumptionLegNo);
			}
			PmsAbstract.clsPmsUniqueId membershipAwardId = null;
			if (thisECertificate.MembershipAwardID != null)
			{
				membershipAwardId = GetPmsUniqueIdFromUniqueID(thisECertificate.MembershipAwardID);
			}
			PmsAbstract.clsPmsUniqueId nameId = null;
			if (thisECertificate.NameID != null)
			{
				nameId = GetPmsUniqueIdFromUniqueID(thisECertificate.NameID);
			}

			// Arguments are positional and must stay in the order of the clsPmsECertificate
			// constructor's parameters; swapping two strings compiles silently but stores wrong
			// data. CertificateExpriyMonths is used with the name the Opera type gives it.
			PmsAbstract.clsPmsECertificate pmsECertificate = new PmsAbstract.clsPmsECertificate(pmsAward, thisECertificate.AwardType, awardPoints, certificateId, thisECertificate.CertificateCode, thisECertificate.CertificateLabel, thisECertificate.CertificateNumber, certificateCost, certificateCostCurrencyCode, certificateValue, certificateValueCurrencyCode, thisECertificate.ReservationCertificateYN, certificateBeginDate, certificateEndDate, expirationDate, thisECertificate.CertificateExpriyMonths, inactiveDate, thisECertificate.ConsumedAt, thisECertificate.ConsumptionLocationType, hotelReference, consumedHotelReference, consumptionDate, thisECertificate.ConsumerFirstName, thisECertificate.ConsumerMiddleName, thisECertificate.ConsumerLastName, thisECertificate.ConsumerEmail, consumptionRefNo, consumptionLegNo, thisECertificate.ConsumptionRefType, thisECertificate.PMSConsumed, thisECertificate.ShortDescription, thisECertificate.LongDescription, thisECertificate.IssueType, thisECertificate.IssueSource, thisECertificate.MembershipType, thisECertificate.PromotionCode, membershipAwardId, nameId, thisECertificate.PrintStatus, thisECertificate.Scope, thisECertificate.Status, thisECertificate.UserNotes, thisECertificate.WebAllowed, thisECertificate.WebConsumed, thisECertificate.VoucherNumber);


			// Count() is the LINQ extension on the array. An empty array skips this block, leaving
			// HotelReferences as the constructor left it instead of an empty list.
			if (thisECertificate.HotelReferences != null && thisECertificate.HotelReferences.Count() > 0)
			{
				int numHotelReferences = thisECertificate.HotelReferences.Count();
				pmsECertificate.HotelReferences = new List<PmsAbstract.clsPmsHotelReference>();
				// Each element goes through the same converter used for the single HotelReference
				// and ConsumedHotelReference above.
				for (int i = 0; i < numHotelReferences; i++)
				{
					OperaReservation.HotelReference hotelReferencesItem = thisECertificate.HotelReferences[i];
					PmsAbstract.clsPmsHotelReference hotelReferenceVal = GetPmsHotelReferenceFromHotelReference(hotelReferencesItem);
					pmsECertificate.HotelReferences.Add(hotelReferenceVal);
				}
				//order by hotel
				pmsECertificate.HotelReferences = pmsECertificate.HotelReferences
					.OrderBy(x => x.ChainCode)
					.ThenBy(x => x.HotelCode)
					.ThenBy(x => x.Value)
					.ToList();
			}

			// Same pattern as hotel references: convert each element, then sort, and leave the
			// property untouched when there are no promotions.
			if (thisECertificate.Promotions != null && thisECertificate.Promotions.Count() > 0)
			{
				int numPromotions = thisECertificate.Promotions.Count();
				pmsECertificate.Promotions = new List<PmsAbstract.clsPmsPromotionDetails>();
				for (int i = 0; i < numPromotions; i++)
				{
					OperaReservation.PromotionDetails promotionItem = thisECertificate.Promotions[i];
					PmsAbstract.clsPmsPromotionDetails promotionVal = GetPmsPromotionDetailsFromPromotionDetails(promotionItem);
					pmsECertificate.Promotions.Add(promotionVal);
				}
				// RateCode is treated as an array here, so it is joined into one string to serve
				// as a sort key; for example {"BAR","RACK"} sorts as "BAR,RACK", and a null
				// RateCode sorts as "", ahead of any non-empty list.
				pmsECertificate.Promotions = pmsECertificate.Promotions
					.OrderBy(x => x.PromotionCode)
					.ThenBy(x => x.PromotionName)
					.ThenBy(x => x.BookingStartDate)
					.ThenBy(x => x.StayDateStart)
					.ThenBy(x => x.RateCode == null ? "" : string.Join(",", x.RateCode))
					.ToList();
			}
			return pmsECertificate;
		}
		/// <summary>
		/// Only the address text is carried over; the single-argument constructor receives nothing
		/// else from the Opera Email.
		/// </summary>
		public PmsAbstract.clsPmsEmail GetPmsEmailFromEmail(OperaReservation.Email thisEmail)
		{
			string thisStringValue = thisEmail.Value;
            PmsAbstract.clsPmsEmail pmsEmail = new PmsAbstract.clsPmsEmail(thisStringValue);
            
			return pmsEmail;
		}
		/// <summary>
		/// Maps the richer NameEmail, which carries audit dates, ordering and primary flags, into
		/// the full clsPmsEmail constructor.
		/// </summary>
		public PmsAbstract.clsPmsEmail GetPmsEmailFromNameEmail(OperaReservation.NameEmail thisEmail)
		{
			//from reservation xsd
			Int64 operaId  = 0;
			// operaId stays 0 when not specified.
			if (thisEmail.operaIdSpecified) operaId = thisEmail.operaId;
			// The bool is widened to three states so that "not sent" (unknown) is kept apart from
			// an explicit false (no).
			PmsAbstract.clsPmsBase.yesUnknownNoType primr = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
			if (thisEmail.primarySpecified)
			{
				if (thisEmail.primary) primr = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
				else primr = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
			}
			// -1 marks a missing display sequence, since 0 could be a valid position.
			int displaySeq = -1;
			if (thisEmail.displaySequenceSpecified) displaySeq = thisEmail.displaySequence;
			DateTime insertDate = thisCompareDate;
			if (thisEmail.insertDateSpecified) insertDate  = thisEmail.insertDate;
			DateTime archiveDate = thisCompareDate;
			// Opera's inactiveDate is passed in the archive-date position of the constructor.
			if (thisEmail.inactiveDateSpecified) archiveDate  = thisEmail.inactiveDate;
			DateTime lastUpdateDate = thisCompareDate;
			if (thisEmail.updateDateSpecified) lastUpdateDate  = thisEmail.updateDate;
			// externalId, users, type, format and Value are reference fields passed as-is, so any
			// of them may be null.
			PmsAbstract.clsPmsEmail pmsEmail = new PmsAbstract.clsPmsEmail(operaId, thisEmail.externalId, primr, displaySeq, insertDate, archiveDate, lastUpdateDate, thisEmail.insertUser, thisEmail.updateUser, thisEmail.emailType, thisEmail.emailFormat, thisEmail.Value);
			return pmsEmail;
		}
		/// <summary>
		/// Converts the optional amenity, position and facility parts first, builds the result from
		/// them, then fills three lists. Each list is created only when its source array has items.
		/// </summary>
		public PmsAbstract.clsPmsExtendedHotelInfo GetPmsExtendedHotelInfoFromExtendedHotelInfo(OperaReservation.ExtendedHotelInfo thisExtendedHotelInfo)
		{
			PmsAbstract.clsPmsAmenityInfo amenityInfo = null;
			if (thisExtendedHotelInfo.AmenityInfo != null)
			{
				amenityInfo = GetPmsAmenityInfoFromAmenityInfo(thisExtendedHotelInfo.AmenityInfo);
			}
			PmsAbstract.clsPmsGeoCode position = null;
			if (thisExtendedHotelInfo.Position != null)
			{
				position = GetPmsGeoCodeFromGeoCode(thisExtendedHotelInfo.Position);
			}
			PmsAbstract.clsPmsFacilityInfoType facilityInfo = null;
			if (thisExtendedHotelInfo.FacilityInfo != null)
			{
				facilityInfo = GetPmsFacilityInfoTypeFromFacilityInfoType(thisExtendedHotelInfo.FacilityInfo);
			}
			PmsAbstract.clsPmsExtendedHotelInfo pmsExtendedHotelInfo = new PmsAbstract.clsPmsExtendedHotelInfo(amenityInfo, position, facilityInfo);

			if (thisExtendedHotelInfo.HotelInformation != null && thisExtendedHotelInfo.HotelInformation.Count() > 0)
			{
				pmsExtendedHotelInfo.HotelInformation = new List<PmsAbstract.clsPmsHotelInfo>();
				int numHotelInfo = thisExtendedHotelInfo.HotelInformation.Count();
				for (int i = 0; i < numHotelInfo; i++)
				{
					// Each HotelInformation element is converted in source order; unlike the
					// certificate lists, these three lists are not sorted.
					PmsAbstract.clsPmsHotelInfo hotelInfoItem = GetPmsHotelInfoFromHotelInfo(thisExtendedHotelInfo.HotelInformation[i]);
					pmsExtendedHotelInfo.HotelInformation.Add(hotelInfoItem);
				}
			}

			if (thisExtendedHotelInfo.PaymentMethods != null && thisExtendedHotelInfo.PaymentMethods.Count() > 0)
			{
				pmsExtendedHotelInfo.PaymentMethods = new List<PmsAbstract.clsPmsPaymentType>();
				int numPaymentTypes = thisExtendedHotelInfo.PaymentMethods.Count();
				for (int i = 0; i < numPaymentTypes; i++)
				{
					PmsAbstract.clsPmsPaymentType paymentItem = GetPmsPaymentTypeFromPaymentType(thisExtendedHotelInfo.PaymentMethods[i]);
					pmsExtendedHotelInfo.PaymentMethods.Add(paymentItem);
				}
			}

			// Alternate properties reuse the hotel reference converter, so each item has the same
			// shape as certificate hotel references.
			if (thisExtendedHotelInfo.AlternateProperties != null && thisExtendedHotelInfo.AlternateProperties.Count() > 0)
			{
				pmsExtendedHotelInfo.AlternateProperties = new List<PmsAbstract.clsPmsHotelReference>();
				int numAltProps = thisExtendedHotelInfo.AlternateProperties.Count();
				for (int i = 0; i < numAltProps; i++)
				{
					PmsAbstract.clsPmsHotelReference altPropItem = GetPmsHotelReferenceFromHotelReference(thisExtendedHotelInfo.AlternateProperties[i]);
					pmsExtendedHotelInfo.AlternateProperties.Add(altPropItem);
				}
			}
			return pmsExtendedHotelInfo;
		}
		/// <summary>
		/// Copies reference number and type unchanged; leg number becomes -1 when
		/// LegNumberSpecified is false.
		/// </summary>
		public PmsAbstract.clsPmsExternalReference GetPmsExternalReferenceFromExternalReference(OperaReservation.ExternalReference thisExternalReference)
		{
			int legNumber = -1;
			if (thisExternalReference.LegNumberSpecified) legNumber = thisExternalReference.LegNumber;
			PmsAbstract.clsPmsExternalReference pmsExternalReference = new PmsAbstract.clsPmsExternalReference(thisExternalReference.ReferenceNumber, thisExternalReference.ReferenceType, legNumber);
			return pmsExternalReference;
		}
		/// <summary>
		/// Builds facility info from optional guest room and meeting room blocks plus opening and
		/// renovation dates, then attaches restaurants and attractions when present.
		/// </summary>
		public PmsAbstract.clsPmsFacilityInfoType GetPmsFacilityInfoTypeFromFacilityInfoType(OperaReservation.FacilityInfoType thisFacilityInfoType)
		{
			PmsAbstract.clsPmsFacilityInfoTypeGuestRooms guestRooms = null;
			if (thisFacilityInfoType.GuestRooms != null)
			{
				// The guest room block converts its own nested GuestRoom array, so one call here
				// can produce a whole list of rooms.
				guestRooms = GetPmsFacilityInfoTypeGuestRoomsFromFacilityInfoTypeGuestRooms(thisFacilityInfoType.GuestRooms);
			}
			PmsAbstract.clsPmsMeetingRoomsType meetingRooms = null;
			if (thisFacilityInfoType.MeetingRooms != null)
			{
				meetingRooms = GetPmsMeetingRoomsTypeFromMeetingRoomsType(thisFacilityInfoType.MeetingRooms);
			}
			DateTime dateOpened = thisCompareDate;
			if (thisFacilityInfoType.dateOpenedSpecified)
			{
				dateOpened = thisFacilityInfoType.dateOpened;
			}
			// The misspelled dateRennovated names match the source type and the constructor
			// argument.
			DateTime dateRennovated = thisCompareDate;
			if (thisFacilityInfoType.dateRennovatedSpecified)
			{
				dateRennovated = thisFacilityInfoType.dateRennovated;
			}
			PmsAbstract.clsPmsFacilityInfoType pmsFacilityInfoType = new PmsAbstract.clsPmsFacilityInfoType(guestRooms, meetingRooms, dateOpened, dateRennovated);
			// Restaurants and attractions are appended in Opera's order with no sorting; an empty
			// array leaves the property as constructed.
			if (thisFacilityInfoType.Restaurants != null && thisFacilityInfoType.Restaurants.Count() > 0)
			{
				pmsFacilityInfoType.Restaurants = new List<PmsAbstract.clsPmsRestaurantsTypeRestaurant>();
				int numRestaurants = thisFacilityInfoType.Restaurants.Count();
				for (int i = 0; i < numRestaurants; i++)
				{
					PmsAbstract.clsPmsRestaurantsTypeRestaurant restItem = GetPmsRestaurantsTypeRestaurantFromRestaurantsTypeRestaurant(thisFacilityInfoType.Restaurants[i]);
					pmsFacilityInfoType.Restaurants.Add(restItem);
				}
			}

			if (thisFacilityInfoType.Attractions != null && thisFacilityInfoType.Attractions.Count() > 0)
			{
				pmsFacilityInfoType.Attractions = new List<PmsAbstract.clsPmsArrayOfAttractionsTypeAttractionAttraction>();
				int numAttractions = thisFacilityInfoType.Attractions.Count();
				for (int i = 0; i < numAttractions; i++)
				{
					PmsAbstract.clsPmsArrayOfAttractionsTypeAttractionAttraction attractionItem = GetPmsArrayOfAttractionsTypeAttractionAttractionFromArrayOfAttractionsTypeAttractionAttraction(thisFacilityInfoType.Attractions[i]);
					pmsFacilityInfoType.Attractions.Add(attractionItem);
				}
			}

			return pmsFacilityInfoType;
		}
		/// <summary>
		/// Converts one guest room: the description goes through GetCommentDataFromItem and becomes
		/// "" when absent, amenities become null when absent, and code and maxOccupancy are copied
		/// as strings without parsing.
		/// </summary>
		public PmsAbstract.clsPmsFacilityInfoTypeGuestRoomsGuestRoom GetPmsFacilityInfoTypeGuestRoomsGuestRoomFromFacilityInfoTypeGuestRoomsGuestRoom(OperaReservation.FacilityInfoTypeGuestRoomsGuestRoom thisFacilityInfoTypeGuestRoomsGuestRoom)
		{
			string roomDescription = "";
			if (thisFacilityInfoTypeGuestRoomsGuestRoom.RoomDescription != null)
			{
				roomDescription = GetCommentDataFromItem(thisFacilityInfoTypeGuestRoomsGuestRoom.RoomDescription);
			}
			PmsAbstract.clsPmsAmenityInfo amenityInfo = null;
			if (thisFacilityInfoTypeGuestRoomsGuestRoom.AmenityInfo != null)
			{
				amenityInfo = GetPmsAmenityInfoFromAmenityInfo(thisFacilityInfoTypeGuestRoomsGuestRoom.AmenityInfo);
			}
			string pmsCode = thisFacilityInfoTypeGuestRoomsGuestRoom.code;
			string maxOccupancy = thisFacilityInfoTypeGuestRoomsGuestRoom.maxOccupancy;
			PmsAbstract.clsPmsFacilityInfoTypeGuestRoomsGuestRoom pmsFacilityInfoTypeGuestRoomsGuestRoom = new PmsAbstract.clsPmsFacilityInfoTypeGuestRoomsGuestRoom(roomDescription, amenityInfo, pmsCode, maxOccupancy);
			return pmsFacilityInfoTypeGuestRoomsGuestRoom;
		}
		/// <summary>
		/// totalRooms stays a string as sent, and each GuestRoom element is converted by the
		/// single-room method above in source order.
		/// </summary>
		public PmsAbstract.clsPmsFacilityInfoTypeGuestRooms GetPmsFacilityInfoTypeGuestRoomsFromFacilityInfoTypeGuestRooms(OperaReservation.FacilityInfoTypeGuestRooms thisFacilityInfoTypeGuestRooms)
		{
			string totalRooms = thisFacilityInfoTypeGuestRooms.totalRooms;
			PmsAbstract.clsPmsFacilityInfoTypeGuestRooms pmsFacilityInfoTypeGuestRooms = new PmsAbstract.clsPmsFacilityInfoTypeGuestRooms(totalRooms);
			// An empty or null GuestRoom array leaves the GuestRoom list as the constructor set
			// it.
			if (thisFacilityInfoTypeGuestRooms.GuestRoom != null && thisFacilityInfoTypeGuestRooms.GuestRoom.Count() > 0)
			{
				pmsFacilityInfoTypeGuestRooms.GuestRoom = new List<PmsAbstract.clsPmsFacilityInfoTypeGuestRoomsGuestRoom>();
				int numGuestRooms = thisFacilityInfoTypeGuestRooms.GuestRoom.Count();
				for (int i = 0; i < numGuestRooms; i++)
				{
					PmsAbstract.clsPmsFacilityInfoTypeGuestRoomsGuestRoom guestRoomItem = GetPmsFacilityInfoTypeGuestRoomsGuestRoomFromFacilityInfoTypeGuestRoomsGuestRoom(thisFacilityInfoTypeGuestRooms.GuestRoom[i]);
					pmsFacilityInfoTypeGuestRooms.GuestRoom.Add(guestRoomItem);
				}
			}
			return pmsFacilityInfoTypeGuestRooms;
		}
		/// <summary>
		/// Converts a room feature; FeatureID is a double and defaults to 0 when not specified, and
		/// AttachPreferenceToProfile becomes tri-state like other flags in this file.
		/// </summary>
		public PmsAbstract.clsPmsFeature GetPmsFeatureFromRoomFeature(OperaReservation.RoomFeature thisFeature)
		{
			double featureId = 0;
			if (thisFeature.FeatureIDSpecified) featureId = thisFeature.FeatureID;
			string featureDesc = thisFeature.Description;
			string featureCode = thisFeature.Feature;
			PmsAbstract.clsPmsBase.yesUnknownNoType attachPrefToProfile = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
			if (thisFeature.AttachPreferenceToProfileSpecified)
			{
				if (thisFeature.AttachPreferenceToProfile) attachPrefToProfile = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
				else attachPrefToProfile = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
			}
			// The literal "1" is passed as the final constructor argument for every feature
			// converted here.
			PmsAbstract.clsPmsFeature pmsFeature = new PmsAbstract.clsPmsFeature(featureId, featureCode, featureDesc, attachPrefToProfile, "1");
			return pmsFeature;
		}
		/// <summary>
		/// Straight copy of three fields; no Specified flags are consulted, so values arrive as
		/// deserialized.
		/// </summary>
		public PmsAbstract.clsPmsGdsFlags GetPmsGdsFlagsFromGdsFlags(OperaReservation.GdsFlags thisGdsFlags)
		{
			PmsAbstract.clsPmsGdsFlags pmsgdsFlags = new PmsAbstract.clsPmsGdsFlags(thisGdsFlags.LateArrivalTime, thisGdsFlags.CancellationCode, thisGdsFlags.GuarCancelFlag);
			return pmsgdsFlags;
		}
		/// <summary>
		/// Every tax field, dates and amount included, is passed through without Specified checks,
		/// so absent values arrive as the type's defaults.
		/// </summary>
		public PmsAbstract.clsPmsGdsTotalPricingTax GetPmsGdsTotalPricingTaxFromGdsTotalPricingTax(OperaReservation.GdsTotalPricingTax thisGdsTotalPricingTax)
		{
			PmsAbstract.clsPmsGdsTotalPricingTax pmsGdsTotalPricingTax = new PmsAbstract.clsPmsGdsTotalPricingTax(thisGdsTotalPricingTax.EffectiveStartDate, thisGdsTotalPricingTax.EffectiveEndDate, thisGdsTotalPricingTax.ChargeType, thisGdsTotalPricingTax.CurrencyCode, thisGdsTotalPricingTax.TaxDescription, thisGdsTotalPricingTax.TaxOrFeeAmount, thisGdsTotalPricingTax.TaxOrFeeApplication, thisGdsTotalPricingTax.TaxOrFeeBasis, thisGdsTotalPricingTax.TaxOrFeeIncluded, thisGdsTotalPricingTax.TaxOrFeeOrder, thisGdsTotalPricingTax.TaxOrFeeTypeCode);
			return pmsGdsTotalPricingTax;
		}
		/// <summary>
		/// Coordinates are kept as strings and not parsed, so malformed values pass through
		/// unchanged.
		/// </summary>
		public PmsAbstract.clsPmsGeoCode GetPmsGeoCodeFromGeoCode(OperaReservation.GeoCode thisGeoCode)
		{
			string latitude = thisGeoCode.latitude;
			string longitude = thisGeoCode.longitude;
			string altitude = thisGeoCode.altitude;
			PmsAbstract.clsPmsGeoCode pmsGeoCode = new PmsAbstract.clsPmsGeoCode(latitude, longitude, altitude);
			return pmsGeoCode;
		}
		/// <summary>
		/// Converts a government ID; document id defaults to 0 and display sequence to -1 when not
		/// specified, and both dates fall back to thisCompareDate.
		/// </summary>
		public PmsAbstract.clsPmsGovernmentId GetPmsGovernmentIdFromGovernmentId(OperaReservation.GovernmentID thisGovernmentId)
		{
			int docId = 0;
			if (thisGovernmentId.documentIDSpecified) docId = thisGovernmentId.documentID;
			PmsAbstract.clsPmsBase.yesUnknownNoType primr = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
			if (thisGovernmentId.primarySpecified)
			{
				if (thisGovernmentId.primary) primr = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
				else primr = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
			}
			int displaySeq = -1;
			if (thisGovernmentId.displaySequenceSpecified) displaySeq = thisGovernmentId.displaySequence;
			DateTime effectiveDate = thisCompareDate;
			if (thisGovernmentId.effectiveDateSpecified) effectiveDate = thisGovernmentId.effectiveDate;
			DateTime expiryDate = thisCompareDate;
			if (thisGovernmentId.expirationDateSpecified) expiryDate = thisGovernmentId.expirationDate;
			// Document number, type, place and country of issue, and resort are reference fields
			// copied as-is and may be null.
			PmsAbstract.clsPmsGovernmentId pmsGovernmentId = new PmsAbstract.clsPmsGovernmentId(docId, primr, displaySeq, effectiveDate, expiryDate, thisGovernmentId.documentNumber, thisGovernmentId.documentType, thisGovernmentId.placeOfIssue, thisGovernmentId.countryOfIssue, thisGovernmentId.resort);

			return pmsGovernmentId;
		}
		/// <summary>
		/// Builds a guarantee from its deadline, three tri-state flags and a description flattened
		/// by GetDescriptionFromParagraph, then attaches accepted guarantees when there are any.
		/// </summary>
		public PmsAbstract.clsPmsGuarantee GetPmsGuaranteeFromGuarantee(OperaReservation.Guarantee thisGuarantee)
		{
			DateTime deadline = thisCompareDate;
			if (thisGuarantee.DeadlineSpecified)
			{
				deadline = thisGuarantee.Deadline;
			}
			PmsAbstract.clsPmsBase.yesUnknownNoType mandDep = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
			if (thisGuarantee.mandatoryDepositSpecified)
			{
				if (thisGuarantee.mandatoryDeposit) mandDep = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
				else mandDep = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
			}
			PmsAbstract.clsPmsBase.yesUnknownNoType isCancellationRequired = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
			if (thisGuarantee.cancellationRequiredSpecified)
			{
				if (thisGuarantee.cancellationRequired) isCancellationRequired = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
				else isCancellationRequired = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
			}
			PmsAbstract.clsPmsBase.yesUnknownNoType isCreditCardRequired = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
			if (thisGuarantee.creditCardRequiredSpecified)
			{
				if (thisGuarantee.creditCardRequired) isCreditCardRequired = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
				else isCreditCardRequired = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
			}
			//cancelpolicycode, missing!
			string cancelPolicyCode = "";
			// The cancel policy code passed here is always "", whatever Opera sent.
			PmsAbstract.clsPmsGuarantee pmsGuarantee = new PmsAbstract.clsPmsGuarantee(deadline, mandDep, isCancellationRequired, isCreditCardRequired, GetDescriptionFromParagraph(thisGuarantee.GuaranteeDescription), thisGuarantee.guaranteeType, thisGuarantee.paymentType, thisGuarantee.requirementCode, cancelPolicyCode);
			if (thisGuarantee.GuaranteesAccepted != null && thisGuarantee.GuaranteesAccepted.Count() > 0)
			{
				int numGuarantees = thisGuarantee.GuaranteesAccepted.Count();
				pmsGuarantee.GuaranteesAccepted = new List<PmsAbstract.clsPmsGuaranteeAccepted>();
						
				// Each accepted guarantee is converted separately, so card, travel agent and
				// company parts may each be null.
				for (int i = 0; i < numGuarantees; i++)
				{
					OperaReservation.GuaranteeAccepted operaaccepted = thisGuarantee.GuaranteesAccepted[i];
					PmsAbstract.clsPmsGuaranteeAccepted pmsguaranteeaccepted = GetPmsGuaranteeAcceptedFromGuaranteeAccepted(operaaccepted);
					pmsGuarantee.GuaranteesAccepted.Add(pmsguaranteeaccepted);
				}
				// Sorted by agent phone only; entries with equal or null phones keep their source
				// order, and nulls come first.
				pmsGuarantee.GuaranteesAccepted = pmsGuarantee.GuaranteesAccepted.OrderBy(x => x.AgentPhone).ToList();
			}
			return pmsGuarantee;
		}
		/// <summary>
		/// Converts the card, travel agent and company parts only when present, passing null
		/// otherwise; agentPhone is copied unchanged.
		/// </summary>
		public PmsAbstract.clsPmsGuaranteeAccepted GetPmsGuaranteeAcceptedFromGuaranteeAccepted(OperaReservation.GuaranteeAccepted thisGuaranteeAccepted)
		{
			PmsAbstract.clsPmsCard guaranteeCreditCard = null;
			if (thisGuaranteeAccepted.GuaranteeCreditCard != null)
			{
				guaranteeCreditCard = GetPmsCardFromCreditCard(thisGuaranteeAccepted.GuaranteeCreditCard);
			}
			PmsAbstract.clsPmsUniqueId guaranteeTravelAgent = null;
			if (thisGuaranteeAccepted.GuaranteeTravelAgent != null)
			{
				guaranteeTravelAgent = GetPmsUniqueIdFromUniqueID(thisGuaranteeAccepted.GuaranteeTravelAgent);
			}
			PmsAbstract.clsPmsUniqueId guaranteeCompany = null;
			if (thisGuaranteeAccepted.GuaranteeCompany != null)
			{
				guaranteeCompany = GetPmsUniqueIdFromUniqueID(thisGuaranteeAccepted.GuaranteeCompany);
			}
			PmsAbstract.clsPmsGuaranteeAccepted pmsResGuaranteeAccepted = new PmsAbstract.clsPmsGuaranteeAccepted(guaranteeCreditCard, guaranteeTravelAgent, guaranteeCompany, thisGuaranteeAccepted.agentPhone);
			return pmsResGuaranteeAccepted;
		}
		/// <summary>
		/// Converts a guest count; age and count default to -1 when not specified so a missing
		/// count is not read as zero guests.
		/// </summary>
		public PmsAbstract.clsPmsGuestCount GetPmsGuestCountFromGuestCount(OperaReservation.GuestCount thisGuestCount)
		{
			int age = -1;
			if (thisGuestCount.ageSpecified) age = thisGuestCount.age;
			// Without a specified qualifying code the enum's zero value is used, not a separate
			// "unknown" member.
			PmsAbstract.clsPmsBase.pmsAgeQualifyingCodeType ageQualCode = 0;

			if (thisGuestCount.ageQualifyingCodeSpecified)
			{
				OperaReservation.AgeQualifyingCode thisCode = thisGuestCount.ageQualifyingCode;

				// The Opera code is mapped through GetPmsAgeQualifyingCodeType rather than cast,
				// so the two enums need not share numeric values.
				ageQualCode = GetPmsAgeQualifyingCodeType(thisCode);
			}
			int count = -1;
			if (thisGuestCount.countSpecified) count = thisGuestCount.count;
			// otherAgeQualifyingCode is passed through as-is, including null.
			string othercode = thisGuestCount.otherAgeQualifyingCode;

			PmsAbstract.clsPmsGuestCount pmsGuestCount = new PmsAbstract.clsPmsGuestCount(age, ageQualCode, othercode, count);
			return pmsGuestCount;
		}
        /// <summary>
        /// RPH is read directly with no Specified check, so a missing value comes through as the
        /// int default.
        /// </summary>
        public PmsAbstract.clsPmsGuestRph GetPmsGuestRphFromGuestRPH(OperaReservation.ResGuestRPH thisGuestRPH)
        {
            int rph = thisGuestRPH.RPH;
            PmsAbstract.clsPmsGuestRph pmsguestrph = new PmsAbstract.clsPmsGuestRph(rph);
            return pmsguestrph;
        }        
    }
}
