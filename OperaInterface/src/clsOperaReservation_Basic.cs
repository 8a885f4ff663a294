/*
 * Converts Opera reservation objects into their PmsAbstract counterparts, one converter method per
 * source type. Each converter takes an optional value only when its matching Specified flag is
 * true or its reference is non-null, and otherwise uses a fixed default: the shared
 * thisCompareDate for dates, -1 for counts, totals and points, an empty string for currency, and
 * -1 cast to yesUnknownNoType for booleans that were not sent. The target object is built through
 * its constructor first, and its child lists are filled afterwards by calling the sibling
 * converters and then sorted on a fixed chain of keys. GetPmsBookingRoomRateFromRoomRate leads the
 * chain: it calls the GDS pricing converter, which calls GetPmsAmountFromAmount, and the rate
 * converter, which calls the bed and guest amount converters.
 */
#region clsOperaReservation_Basic
using System;
using System.Collections.Generic;
using System.Linq;

using OperaInterface;

namespace OperaInterface
{
	public partial class clsOperaReservation : clsOperaBase
	{
		// ---------------------------------------------------------------------
		// ----- GetPmsBookingRoomRateRateFromRate -----------------------------
		// ---------------------------------------------------------------------
		public  PmsAbstract.clsPmsBookingRoomRateRate GetPmsBookingRoomRateRateFromRate(OperaInterface.OperaReservation.Rate thisRate)
		{
			// An absent effective or expiration date falls back to thisCompareDate rather than
			// DateTime.MinValue, so the result depends on whatever that shared value holds when
			// this method runs.
			DateTime pmsEffectiveDate = thisCompareDate;
			if (thisRate.effectiveDateSpecified) { pmsEffectiveDate = thisRate.effectiveDate; }

			DateTime pmsExpirationDate = thisCompareDate;
			if (thisRate.expirationDateSpecified) { pmsExpirationDate = thisRate.expirationDate; }

			// Without a rate occurrence the field keeps enum value 0; otherwise
			// GetPmsRateOccurrenceType maps the Opera value.
			PmsAbstract.clsPmsBase.pmsRateOccurrenceType pmsRateOccurrenceType = 0;
			if (thisRate.rateOccurrenceSpecified) { pmsRateOccurrenceType = GetPmsRateOccurrenceType(thisRate.rateOccurrence); }

			// This tri-state conversion repeats throughout the file: -1 means the flag was not
			// sent, and yes or no copies the bool only when rateChangeIndicatorSpecified is true.
			PmsAbstract.clsPmsBase.yesUnknownNoType pmsRateChangeIndicator = (PmsAbstract.clsPmsBase.yesUnknownNoType)(- 1);
			if (thisRate.rateChangeIndicatorSpecified)
			{
				if (thisRate.rateChangeIndicator) { pmsRateChangeIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.yes; }
				else { pmsRateChangeIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.no; }
			}

			// Base.Value and Base.currencyCode are read without a null check. The three optional
			// lists are attached after construction and stay as the constructor left them when the
			// source list is null.
			PmsAbstract.clsPmsBookingRoomRateRate thisPmsBookingRoomRateRate = new PmsAbstract.clsPmsBookingRoomRateRate(
				pmsEffectiveDate,
				pmsExpirationDate,
				thisRate.Base.Value,
				thisRate.Base.currencyCode,
				thisRate.otherRateOccurrence,
				thisRate.Points,
				pmsRateChangeIndicator,
				pmsRateOccurrenceType);

			// -----

			if (thisRate.AdditionalBedAmounts != null)
			{
				// Each source entry is converted by its own converter and appended in source
				// order. Sorting then happens once, on the finished list.
				int icnt = thisRate.AdditionalBedAmounts.Count();
				thisPmsBookingRoomRateRate.AdditionalBedAmounts = new List<PmsAbstract.clsPmsBookingRoomRateAdditionalBedAmount>();
				for (int i = 0; i < icnt; i++)
				{
					OperaInterface.OperaReservation.AdditionalBedAmount thisAdditionalBedAmount = thisRate.AdditionalBedAmounts[i];
					PmsAbstract.clsPmsBookingRoomRateAdditionalBedAmount thisPmsBookingRoomRateAdditionalBedAmount = GetPmsBookingRoomRateAdditionalBedAmountFromAdditionalBedAmount(thisAdditionalBedAmount);
					thisPmsBookingRoomRateRate.AdditionalBedAmounts.Add(thisPmsBookingRoomRateAdditionalBedAmount);
				}
				// The sort makes the output order depend on values, not on the order Opera sent
				// them. For example, 20 USD and 10 USD bed amounts come out as 10 then 20.
				// OrderBy/ThenBy is stable, so entries with all five keys equal keep their source
				// order.
				thisPmsBookingRoomRateRate.AdditionalBedAmounts = thisPmsBookingRoomRateRate.AdditionalBedAmounts.OrderBy(x => x.AmountValue)
					.ThenBy(x => x.AmountCurrencyCode)
					.ThenBy(x => x.ExtraBedType)
					.ThenBy(x => x.OtherExtraBedType)
					.ThenBy(x => x.Quantity)
					.ToList();
			}

			if (thisRate.AdditionalGuestAmounts != null)
			{
				int icnt = thisRate.AdditionalGuestAmounts.Count();
				thisPmsBookingRoomRateRate.AdditionalGuestAmounts = new List<PmsAbstract.clsPmsBookingRoomRateAdditionalGuestAmount>();
				for (int i = 0; i < icnt; i++)
				{
					OperaInterface.OperaReservation.AdditionalGuestAmount thisAdditionalGuestAmount = thisRate.AdditionalGuestAmounts[i];
					PmsAbstract.clsPmsBookingRoomRateAdditionalGuestAmount thisPmsBookingRoomRateAdditionalGuestAmount = GetPmsBookingRoomRateAdditionalGuestAmountFromAdditionalGuestAmount(thisAdditionalGuestAmount);
					thisPmsBookingRoomRateRate.AdditionalGuestAmounts.Add(thisPmsBookingRoomRateAdditionalGuestAmount);
				}
				// Guest amounts sort on four keys; quantity is not among them, so entries
				// differing only in quantity keep their source order.
				thisPmsBookingRoomRateRate.AdditionalGuestAmounts = thisPmsBookingRoomRateRate.AdditionalGuestAmounts.OrderBy(x => x.AmountValue)
					.ThenBy(x => x.AmountCurrencyCode)
					.ThenBy(x => x.ExtraGuestType)
					.ThenBy(x => x.OtherExtraGuestType)
					.ToList();
			}

			if (thisRate.GdsTotalPricingTaxes != null)
			{
				int icnt = thisRate.GdsTotalPricingTaxes.Count();
				thisPmsBookingRoomRateRate.GdsTotalPricingTaxes = new List<PmsAbstract.clsPmsGdsTotalPricingTax>();
				for (int i = 0; i < icnt; i++)
				{
					OperaInterface.OperaReservation.GdsTotalPricingTax thisGdsTotalPricingTax = thisRate.GdsTotalPricingTaxes[i];
					PmsAbstract.clsPmsGdsTotalPricingTax thisPmsGdsTotalPricingTax = GetPmsGdsTotalPricingTaxFromGdsTotalPricingTax(thisGdsTotalPricingTax);
					thisPmsBookingRoomRateRate.GdsTotalPricingTaxes.Add(thisPmsGdsTotalPricingTax);
				}
				// Taxes sort chronologically by start date, then end date, before charge type,
				// currency and description break ties.
				thisPmsBookingRoomRateRate.GdsTotalPricingTaxes = thisPmsBookingRoomRateRate.GdsTotalPricingTaxes.OrderBy(x => x.EffectiveStartDate)
					.ThenBy(x => x.EffectiveEndDate)
					.ThenBy(x => x.ChargeType)
					.ThenBy(x => x.CurrencyCode)
					.ThenBy(x => x.TaxDescription)
					.ToList();
			}

			return thisPmsBookingRoomRateRate;
		}
		// ---------------------------------------------------------------------
		// ----- GetPmsAmountFromAmount ----------------------------------------
		// ---------------------------------------------------------------------
		public PmsAbstract.clsPmsAmount GetPmsAmountFromAmount(OperaInterface.OperaReservation.Amount thisAmount)
		{
			// Currency code, text and value are copied as they are; only decimals has a Specified
			// flag, and without it the amount carries 0 decimals.
			string pmsCurrencyCode = thisAmount.currencyCode;
			int pmsDecimals = 0;
			if (thisAmount.decimalsSpecified) { pmsDecimals = thisAmount.decimals; }
			string pmsCurrencyText = thisAmount.currencyText;
			double pmsValue = thisAmount.Value;

			PmsAbstract.clsPmsAmount thisPmsAmount = new PmsAbstract.clsPmsAmount(
				pmsCurrencyCode, pmsDecimals, pmsCurrencyText, pmsValue
			);

			return thisPmsAmount;
		}
		// ---------------------------------------------------------------------
		// ----- GetPmsGdsTotalPricingFromGdsTotalPricing ----------------------
		// ---------------------------------------------------------------------
		public PmsAbstract.clsPmsGdsTotalPricing GetPmsGdsTotalPricingFromGdsTotalPricing(OperaInterface.OperaReservation.GdsTotalPricing thisGdsTotalPricing)
		{
			// Unlike the room rate total, which uses -1 and an empty string, each missing pricing
			// amount is passed on as null.
			PmsAbstract.clsPmsAmount pmsTotalInclusiveRoomRate = null;
			if (thisGdsTotalPricing.TotalInclusiveRoomRate != null) { pmsTotalInclusiveRoomRate = GetPmsAmountFromAmount(thisGdsTotalPricing.TotalInclusiveRoomRate); }

			PmsAbstract.clsPmsAmount pmsTotalExclusiveRoomRate = null;
			if (thisGdsTotalPricing.TotalExclusiveRoomRate != null) { pmsTotalExclusiveRoomRate = GetPmsAmountFromAmount(thisGdsTotalPricing.TotalExclusiveRoomRate); }

			PmsAbstract.clsPmsAmount pmsTaxRoomRate = null;
			if (thisGdsTotalPricing.TotalTax != null) { pmsTaxRoomRate = GetPmsAmountFromAmount(thisGdsTotalPricing.TotalTax); }

			PmsAbstract.clsPmsAmount pmsTotalSurCharge = null;
			if (thisGdsTotalPricing.TotalSurCharge != null) { pmsTotalSurCharge = GetPmsAmountFromAmount(thisGdsTotalPricing.TotalSurCharge); }

			string pmsTaxQualifier = thisGdsTotalPricing.TaxQualifier;
			string pmsMatchingQualifier = thisGdsTotalPricing.MatchingQualifier;

			PmsAbstract.clsPmsGdsTotalPricing thisPmsGdsTotalPricing = new PmsAbstract.clsPmsGdsTotalPricing(
				pmsTotalInclusiveRoomRate,
				pmsTotalExclusiveRoomRate,
				pmsTaxRoomRate,
				pmsTotalSurCharge,
				pmsTaxQualifier,
				pmsMatchingQualifier);

			return thisPmsGdsTotalPricing;
		}
		// ---------------------------------------------------------------------
		// ----- GetPmsBookingRoomRateFromRoomRate -----------------------------
		// ---------------------------------------------------------------------
		public PmsAbstract.clsPmsBookingRoomRate GetPmsBookingRoomRateFromRoomRate(OperaInterface.OperaReservation.RoomRate thisOperaRoomRate)
		{
			// These two dates are copied directly, with no Specified check and no thisCompareDate
			// fallback.
			DateTime pmsEffectiveDate2 = thisOperaRoomRate.effectiveDate;
			DateTime pmsExpirationDate2 = thisOperaRoomRate.expirationDate;

			// -1 marks points that were not sent; the float literal widens to exactly -1.0 as a
			// double.
			double pmsTotalPoints = -1.0f;
			if (thisOperaRoomRate.TotalPointsSpecified) { pmsTotalPoints = thisOperaRoomRate.TotalPoints; }

			// The package, points-change, redemption and suppress flags each map to yes or no only
			// when their Specified flag is set, and stay -1 otherwise.
			PmsAbstract.clsPmsBase.yesUnknownNoType pmsHasPackage = (PmsAbstract.clsPmsBase.yesUnknownNoType)(- 1);
			if (thisOperaRoomRate.hasPackageSpecified) 
			{
				if (thisOperaRoomRate.hasPackage) { pmsHasPackage = PmsAbstract.clsPmsBase.yesUnknownNoType.yes; }
				else { pmsHasPackage = PmsAbstract.clsPmsBase.yesUnknownNoType.no; }
			}

			PmsAbstract.clsPmsBase.yesUnknownNoType pmsPointsChangeIndicator = (PmsAbstract.clsPmsBase.yesUnknownNoType)(- 1);
			if (thisOperaRoomRate.pointsChangeIndicatorSpecified)
			{
				if (thisOperaRoomRate.pointsChangeIndicator) { pmsPointsChangeIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.yes; }
				else { pmsPointsChangeIndicator = PmsAbstract.clsPmsBase.yesUnknownNoType.no; }
			}

			PmsAbstract.clsPmsBase.yesUnknownNoType pmsRedemRate = (PmsAbstract.clsPmsBase.yesUnknownNoType)(- 1);
			if (thisOperaRoomRate.redemRateSpecified)
			{
				if (thisOperaRoomRate.redemRate) { pmsRedemRate = PmsAbstract.clsPmsBase.yesUnknownNoType.yes; }
				else { pmsRedemRate = PmsAbstract.clsPmsBase.yesUnknownNoType.no; }
			}

			PmsAbstract.clsPmsBase.yesUnknownNoType pmsSuppressRate = (PmsAbstract.clsPmsBase.yesUnknownNoType)(- 1);
			if (thisOperaRoomRate.suppressRateSpecified)
			{
				if (thisOperaRoomRate.suppressRate) { pmsSuppressRate = PmsAbstract.clsPmsBase.yesUnknownNoType.yes; }
				else { pmsSuppressRate = PmsAbstract.clsPmsBase.yesUnknownNoType.no; }
			}

			// GDS pricing stays null when absent; when present it is converted whole, including
			// its four nested amounts.
			PmsAbstract.clsPmsGdsTotalPricing pmsGdsTotalPricing = null;
			if (thisOperaRoomRate.GdsTotalPricing != null)
			{
				pmsGdsTotalPricing = GetPmsGdsTotalPricingFromGdsTotalPricing(thisOperaRoomRate.GdsTotalPricing);
			}

			// A missing Total yields value -1 and an empty currency code instead of null.
			double pmsTotalValue = -1.0f;
			string pmsTotalCurrencyCode = "";
			if (thisOperaRoomRate.Total != null)
			{
				pmsTotalValue = thisOperaRoomRate.Total.Value;
				pmsTotalCurrencyCode = thisOperaRoomRate.Total.currencyCode;
			}

			// The inventory block description is flattened to a string by
			// GetDescriptionFromParagraph before it reaches the constructor.
			PmsAbstract.clsPmsBookingRoomRate thisPmsBookingRoomRate = new PmsAbstract.clsPmsBookingRoomRate(
				pmsEffectiveDate2,
				pmsExpirationDate2,
				pmsHasPackage,
				pmsPointsChangeIndicator,
				pmsRedemRate,
				pmsSuppressRate,
				GetDescriptionFromParagraph(thisOperaRoomRate.InvBlockDescription),
				thisOperaRoomRate.ratePlanCode,
				thisOperaRoomRate.roomTypeCode,
				pmsTotalValue,
				pmsTotalCurrencyCode,
				pmsTotalPoints,
				pmsGdsTotalPricing);

			// -----

			if (thisOperaRoomRate.Packages != null)
			{
				int icnt = thisOperaRoomRate.Packages.Count();
				thisPmsBookingRoomRate.Packages = new List<PmsAbstract.clsPmsBookingPackage>();
				for (int i = 0; i < icnt; i++)
				{
					OperaInterface.OperaReservation.PackageElement thisPackageElement = thisOperaRoomRate.Packages[i];
					PmsAbstract.clsPmsBookingPackage thisPmsBookingPackage = GetPmsBookingPackageFromPackageElement(thisPackageElement);
					thisPmsBookingRoomRate.Packages.Add(thisPmsBookingPackage);
				}
				// Packages are ordered by start date and time, then end date and time, then by the
				// two amounts, so an earlier package always precedes a later one.
				thisPmsBookingRoomRate.Packages = thisPmsBookingRoomRate.Packages.OrderBy(x => x.StartDate)
					.ThenBy(x => x.StartTime)
					.ThenBy(x => x.EndDate)
					.ThenBy(x => x.EndTime)
					.ThenBy(x => x.AmountValue)
					.ThenBy(x => x.PackageAmountValue)
					.ToList();
			}

			if (thisOperaRoomRate.Rates != null)
			{
				// Rates has an extra emptiness check: an empty array leaves RoomRateRates as the
				// constructor set it, whereas the other lists in this file become empty lists.
				if (thisOperaRoomRate.Rates.Count() > 0)
				{
					int icnt = thisOperaRoomRate.Rates.Count();
					thisPmsBookingRoomRate.RoomRateRates = new List<PmsAbstract.clsPmsBookingRoomRateRate>();
					for (int i = 0; i < icnt; i++)
					{
						OperaInterface.OperaReservation.Rate thisRate = thisOperaRoomRate.Rates[i];
						PmsAbstract.clsPmsBookingRoomRateRate thisPmsBookingRoomRateRate = GetPmsBookingRoomRateRateFromRate(thisRate);
						thisPmsBookingRoomRate.RoomRateRates.Add(thisPmsBookingRoomRateRate);
					}
					// Nightly rates sort chronologically first, so a rate effective on the 1st
					// precedes one effective on the 2nd regardless of base value.
					thisPmsBookingRoomRate.RoomRateRates = thisPmsBookingRoomRate.RoomRateRates.OrderBy(x => x.EffectiveDate)
						.ThenBy(x => x.ExpirationDate)
						.ThenBy(x => x.BaseValue)
						.ThenBy(x => x.BaseCurrencyCode)
						.ThenBy(x => x.Points)
						.ThenBy(x => x.RateOccurrenceType)
						.ToList();
				}
			}

			return thisPmsBookingRoomRate;
		}
		// ---------------------------------------------------------------------
		// ----- GetPmsBookingRoomRateAdditionalBedAmountFromAdditionalBedAmount
		// ---------------------------------------------------------------------
		public PmsAbstract.clsPmsBookingRoomRateAdditionalBedAmount GetPmsBookingRoomRateAdditionalBedAmountFromAdditionalBedAmount(OperaInterface.OperaReservation.AdditionalBedAmount thisAdditionalBedAmount)
		{
			// Without an Amount, the bed entry carries value -1 and an empty currency code, which
			// sort ahead of real non-negative amounts in the caller's ordering.
			double pmsAmountValue = -1.0f;
			string pmsAmountCurrencyCode = "";
			if (thisAdditionalBedAmount.Amount != null)
			{
				pmsAmountValue = thisAdditionalBedAmount.Amount.Value;
				pmsAmountCurrencyCode = thisAdditionalBedAmount.Amount.currencyCode;
			}

			// The Opera bed type is mapped through GetPmsAdditionalBedType; the free-text other
			// type and the quantity are copied as they are.
			PmsAbstract.clsPmsBookingRoomRateAdditionalBedAmount thisPmsBookingRoomRateAdditionalBedAmount = new PmsAbstract.clsPmsBookingRoomRateAdditionalBedAmount(
				pmsAmountValue,
				pmsAmountCurrencyCode,
				GetPmsAdditionalBedType(thisAdditionalBedAmount.extraBedType),
				thisAdditionalBedAmount.otherExtraBedType,
				thisAdditionalBedAmount.quantity);

			return thisPmsBookingRoomRateAdditionalBedAmount;
		}
		// ---------------------------------------------------------------------
		// ----- GetPmsBookingRoomRateAdditionalGuestAmountFromAdditionalGuestAmount
		// ---------------------------------------------------------------------
		public PmsAbstract.clsPmsBookingRoomRateAdditionalGuestAmount GetPmsBookingRoomRateAdditionalGuestAmountFromAdditionalGuestAmount(OperaInterface.OperaReservation.AdditionalGuestAmount thisAdditionalGuestAmount)
		{
			double pmsAmountValue = -1.0f;
			string pmsAmountCurrencyCode = "";
			if (thisAdditionalGuestAmount.Amount != null)
			{
				pmsAmountValue = thisAdditionalGuestAmount.Amount.Value;
				pmsAmountCurrencyCode = thisAdditionalGuestAmount.Amount.currencyCode;
			}

			// The additional guest type is mapped through GetPmsAgeQualifyingCodeType, and the
			// free-text other type and quantity are copied as they are.
			PmsAbstract.clsPmsBookingRoomRateAdditionalGuestAmount thisPmsBookingRoomRateAdditionalGuestAmount = new PmsAbstract.clsPmsBookingRoomRateAdditionalGuestAmount(
				pmsAmountValue,
				pmsAmountCurrencyCode,
				GetPmsAgeQualifyingCodeType(thisAdditionalGuestAmount.additionalGuestType),
				thisAdditionalGuestAmount.otherAdditionalGuestType,
				thisAdditionalGuestAmount.quantity);

			return thisPmsBookingRoomRateAdditionalGuestAmount;
		}
		// ---------------------------------------------------------------------
		// ----- GetPmsBookingRoomNightRoomTypeFromRoomType --------------------
		// ---------------------------------------------------------------------
		public PmsAbstract.clsPmsBookingRoomNightRoomType GetPmsBookingRoomNightRoomTypeFromRoomType(OperaInterface.OperaReservation.RoomType thisRoomType)
		{
			// Dates use the same thisCompareDate fallback as the rate converter.
			DateTime pmsEffectiveDate = thisCompareDate;
			if (thisRoomType.effectiveDateSpecified) { pmsEffectiveDate = thisRoomType.effectiveDate; }

			DateTime pmsExpirationDate = thisCompareDate;
			if (thisRoomType.expirationDateSpecified) { pmsExpirationDate = thisRoomType.expirationDate; }

			PmsAbstract.clsPmsBase.yesUnknownNoType pmsIsRoom = (PmsAbstract.clsPmsBase.yesUnknownNoType)(- 1);
			if (thisRoomType.isRoomSpecified)
			{
				if (thisRoomType.isRoom) { pmsIsRoom = PmsAbstract.clsPmsBase.yesUnknownNoType.yes; }
				else { pmsIsRoom = PmsAbstract.clsPmsBase.yesUnknownNoType.no; }
			}

			PmsAbstract.clsPmsBase.yesUnknownNoType pmsPseudoRoom = (PmsAbstract.clsPmsBase.yesUnknownNoType)(- 1);
			if (thisRoomType.pseudoRoomSpecified)
			{
				if (thisRoomType.pseudoRoom) { pmsPseudoRoom = PmsAbstract.clsPmsBase.yesUnknownNoType.yes; }
				else { pmsPseudoRoom = PmsAbstract.clsPmsBase.yesUnknownNoType.no; }
			}

			// Room counts use -1 when not sent, so a real value of 0 stays distinguishable from
			// absent.
			int pmsMinimumRoomsAvailable = -1;
			if (thisRoomType.minimumRoomsAvailableSpecified) { pmsMinimumRoomsAvailable = thisRoomType.minimumRoomsAvailable; }

			int pmsNumberOfUnits = -1;
			if (thisRoomType.numberOfUnitsSpecified) { pmsNumberOfUnits = thisRoomType.numberOfUnits; }

			PmsAbstract.clsPmsBookingRoomNightRoomType thisPmsBookingRoomNightRoomType = new PmsAbstract.clsPmsBookingRoomNightRoomType(
				pmsEffectiveDate,
				pmsExpirationDate,
				pmsIsRoom,
				pmsPseudoRoom,
				pmsMinimumRoomsAvailable,
				pmsNumberOfUnits,
				thisRoomType.invBlockCode,
				thisRoomType.upgradeFromCode,
				thisRoomType.roomClass,
				thisRoomType.roomStatus,
				thisRoomType.roomToChargeCode,
				thisRoomType.roomTypeCode,
				thisRoomType.roomServiceStatus,
				GetDescriptionFromParagraph(thisRoomType.RoomToChargeShortDescription),
				GetDescriptionFromParagraph(thisRoomType.RoomToChargeDescription)
			);

			// Room numbers are copied one by one in source order and are not sorted.
			if (thisRoomType.RoomNumber != null)
			{
				int icnt = thisRoomType.RoomNumber.Count();
				thisPmsBookingRoomNightRoomType.RoomNumber = new List<string>();
				for (int i = 0; i < icnt; i++) { thisPmsBookingRoomNightRoomType.RoomNumber.Add(thisRoomType.RoomNumber[i]); }
			}

			// Each room feature is converted by GetPmsFeatureFromRoomFeature before the list is
			// sorted.
			if (thisRoomType.RoomFeatures != null)
			{
				int icnt = thisRoomType.RoomFeatures.Count();
				thisPmsBookingRoomNightRoomType.Features = new List<PmsAbstract.clsPmsFeature>();
				for (int i = 0; i < icnt; i++)
				{
					PmsAbstract.clsPmsFeature thisPmsFeature = GetPmsFeatureFromRoomFeature(thisRoomType.RoomFeatures[i]);
					thisPmsBookingRoomNightRoomType.Features.Add(thisPmsFeature);
				}
				// Features sort by id first, with name, description and the profile-attach setting
				// only breaking ties.
				thisPmsBookingRoomNightRoomType.Features = thisPmsBookingRoomNightRoomType.Features.OrderBy(x => x.FeatureId)
					.ThenBy(x => x.FeatureName)
					.ThenBy(x => x.Description)
					.ThenBy(x => x.AttachPreferenceToProfile)
					.ToList();
			}

			// Amenities are read only when both the AmenityInfo wrapper and its Amenities array
			// are non-null; if either is missing, Amenitys is left as the constructor set it.
			if (thisRoomType.AmenityInfo != null)
			{
				if (thisRoomType.AmenityInfo.Amenities != null)
				{
					int icnt = thisRoomType.AmenityInfo.Amenities.Count();
					thisPmsBookingRoomNightRoomType.Amenitys = new List<PmsAbstract.clsPmsAmenity>();
					for (int i = 0; i < icnt; i++)
					{
						OperaInterface.OperaReservation.Amenity thisAmenity = thisRoomType.AmenityInfo.Amenities[i];
						PmsAbstract.clsPmsAmenity thisPmsAmenity = GetPmsAmenityFromAmenity(thisAmenity);
						thisPmsBookingRoomNightRoomType.Amenitys.Add(thisPmsAmenity);
					}
					thisPmsBookingRoomNightRoomType.Amenitys = thisPmsBookingRoomNightRoomType.Amenitys.OrderBy(x => x.AmenityType)
						.ThenBy(x => x.AmenityAvailabilityType)
						.ThenBy(x => x.AmenityCode)
						.ThenBy(x => x.AmenityDescription)
						.ThenBy(x => x.OtherFlag)
						.ThenBy(x => x.OtherType)
						.ToList();
				}
			}

			return thisPmsBookingRoomNightRoomType;
		}
		// ---------------------------------------------------------------------
		// ----- GetPmsCancelTermFromCancelTerm --------------------------------
		// ---------------------------------------------------------------------
		public PmsAbstract.clsPmsCancelTerm GetPmsCancelTermFromCancelTerm(OperaInterface.OperaReservation.CancelTerm thisCancelTerm)
		{
			// The cancel type is mapped with no Specified check, so its default enum value is
			// converted even when Opera did not send it.
			PmsAbstract.clsPmsBase.pmsCancelTermType pmsCancelType = GetPmsCancelTermType(thisCancelTerm.cancelType);

			DateTime pmsCancelDate = thisCompareDate;
			if (thisCancelTerm.cancelDateSpecified) { pmsCancelDate = thisCancelTerm.cancelDate; }

			PmsAbstract.clsPmsCancelTerm thisPmsCancelTerm = new PmsAbstract.clsPmsCancelTerm(
				GetDescriptionFromParagraph(thisCancelTerm.CancelReason),
				pmsCancelType,
				pmsCancelDate,
				thisCancelTerm.otherCancelType,
				thisCancelTerm.cancelReasonCode,
				thisCancelTerm.cancelNumber,
				thisCancelTerm.cancelBy
			);

			return thisPmsCancelTerm;
		}
		// ---------------------------------------------------------------------
		// ----- GetPmsCancelPenaltyFromCancelPenalty --------------------------
		// ---------------------------------------------------------------------
		public PmsAbstract.clsPmsCancelPenalty GetPmsCancelPenaltyFromCancelPenalty(OperaInterface.OperaReservation.CancelPenalty thisCancelPenalty)
		{
			// The penalty text is flattened through GetDescriptionFromParagraph.
			string pmsPenaltyDescription = GetDescriptionFromParagraph(thisCancelPenalty.PenaltyDescription);

			// A missing deadline becomes thisCompareDate, so callers cannot tell it apart from a
			// real deadline equal to that date.
			DateTime pmsDeadline = thisCompareDate;
			if (thisCancelPenalty.DeadlineSpecified) { pmsDeadline = thisCancelPenalty.Deadline; }

			PmsAbstract.clsPmsCancelPenalty thisPmsCancelPenalty = new PmsAbstract.clsPmsCancelPenalty(
				pmsPenaltyDescription,
				pmsDeadline
			);

			return thisPmsCancelPenalty;
		}
		// ---------------------------------------------------------------------
		// ----- GetPmsCardFromCreditCard --------------------------------------
		// ---------------------------------------------------------------------
		public PmsAbstract.clsPmsCard GetPmsCardFromCreditCard(OperaInterface.OperaReservation.CreditCard thisCard)
		{
			string pmsCardCode = thisCard.cardCode;
			string pmsCardHolderName = thisCard.cardHolderName;
			// pmsCardId always stays 0 here; the Opera cardID, when specified, goes into
			// pmsCardIdProp instead.
			long pmsCardId = 0;
			long pmsCardIdProp = 0;
			if (thisCard.cardIDSpecified) { pmsCardIdProp = thisCard.cardID; }

			PmsAbstract.clsPmsBase.yesUnknownNoType pmsChipAndPin = (PmsAbstract.clsPmsBase.yesUnknownNoType)(- 1);
			if (thisCard.chipAndPinSpecified)
			{
				if (thisCard.chipAndPin) { pmsChipAndPin = PmsAbstract.clsPmsBase.yesUnknownNoType.yes; }
				else { pmsChipAndPin = PmsAbstract.clsPmsBase.yesUnknownNoType.no; }
			}

			string pmsCardType = thisCard.cardType;

			string pmsVaultedCardID = "";
			string pmsLastFourDigits = "";
			string pmsStringItem = "";

			if (thisCard.Item != null)
			{
				// The short type name decides how Item is read: ToString gives the
				// namespace-qualified name, and the text after the last dot is kept. For example,
				// System.String becomes String. A name with no dot has LastIndexOf -1, so
				// Substring(0) keeps it whole.
				string sItems = thisCard.Item.GetType().ToString();
				int iItemsPos = sItems.LastIndexOf(".");
				sItems = sItems.Substring(iItemsPos + 1);

				switch (sItems)
				{
					// A vaulted card supplies only its vault id and last four digits.
					case "VaultedCardType":
						OperaInterface.OperaReservation.VaultedCardType thisVaultedCardType = (OperaInterface.OperaReservation.VaultedCardType)thisCard.Item;
						pmsVaultedCardID = thisVaultedCardType.vaultedCardID;
						pmsLastFourDigits = thisVaultedCardType.lastFourDigits;
						break;

					// A plain string item is copied as it is. Any other item type matches no case
					// and leaves all three fields empty.
					case "String":
						pmsStringItem = (string)thisCard.Item;
						break;
				}
			}

			// Card dates use the same fallback to thisCompareDate when their Specified flags are
			// false.
			DateTime pmsEffectiveDate = thisCompareDate;
			if (thisCard.effectiveDateSpecified) { pmsEffectiveDate = thisCard.effectiveDate; }

			DateTime pmsExpirationDate = thisCompareDate;
			if (thisCard.expirationDateSpecified) { pmsExpirationDate = thisCard.expirationDate; }

			PmsAbstract.clsPmsCard thisPmsCard = new PmsAbstract.clsPmsCard(
				pmsCardId,
				pmsCardCode,
				pmsCardHolderName,
				pmsCardIdProp,
				pmsEffectiveDate,
				pmsExpirationDate,
				thisCard.seriesCode,
				thisCard.Track2,
				thisCard.cardType,
				thisCard.otherCardType,
				pmsChipAndPin,
				pmsVaultedCardID,
				pmsLastFourDigits,
				pmsStringItem
			);

			return thisPmsCard;
		}
	}
}
#endregion
