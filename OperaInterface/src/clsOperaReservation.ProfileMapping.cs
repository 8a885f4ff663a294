/*
 * Converts one Opera reservation profile into a PmsAbstract clsPmsProfile. It first gathers scalar
 * fields into locals, turning each Opera flag that has a "Specified" companion into a three-state
 * yes/unknown/no value and each unspecified date into the class's thisCompareDate value. It then
 * reads either person details or company details, depending on the runtime type of the profile
 * item. All of those locals feed one positional constructor call. After that, each child
 * collection is filled through a per-item converter method on the same class and then sorted, so
 * every list is ordered by its key fields rather than by the order the items arrived in.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using PmsAbstract;

namespace OperaInterface
{
    public partial class clsOperaReservation : clsOperaBase
    {
		#region functions for converting between reservation opera data values and PmsAbstract clsPms data objects
		/// <summary>
		/// thisProfile is read without a null check, so callers must pass a non-null profile. Each
		/// child collection on the result is assigned only when the source array has at least one
		/// entry; otherwise the method leaves that property as the constructor left it, so
		/// consumers should be ready for it to be unset.
		/// </summary>
		public clsPmsProfile GetPmsProfileFromProfile(OperaReservation.Profile thisProfile)
		{
			//instatiate the PMS profile object
			clsPmsProfile myPmsProfile;

			#region OperaInterface.OperaReservation.Profile --> PmsAbstract.clsPmsProfile
            // Three-state flag: unknown when the wire flag was not sent, so an absent
            // flag is never read as false. The same pattern is used for the name, native name,
            // protected and tax-exempt flags.
            clsPmsBase.yesUnknownNoType pActive = clsPmsBase.yesUnknownNoType.unknown;
            if (thisProfile.activeSpecified) {
                if (thisProfile.active) { pActive = clsPmsBase.yesUnknownNoType.yes; } else { pActive = clsPmsBase.yesUnknownNoType.no; }
            }
            // Both blacklist values keep their defaults (unknown flag, empty string) when the
            // Blacklist element is missing. A null or empty Value also leaves the string at "",
            // and the flag is only converted when flagSpecified is set.
            clsPmsBase.pmsBlackListFlagType pmsBlackListFlag = clsPmsBase.pmsBlackListFlagType.unknown;
			string pmsBlackListValue = "";
            if (thisProfile.Blacklist != null) {
                if (thisProfile.Blacklist.Value != null && thisProfile.Blacklist.Value != "") { pmsBlackListValue = thisProfile.Blacklist.Value; }
                if (thisProfile.Blacklist.flagSpecified) { pmsBlackListFlag = GetPmsBlackListFlagType(thisProfile.Blacklist.flag); }
            }
			//used for instantiating the PmsProfile later...
			string givenName = "";
			string surname = "";
			// These arrays stay null unless the source array has at least one element, so an empty
			// array on the wire and a missing one reach the constructor the same way, as null.
			string[] middleNames = null;
			string[] nameTitles = null;
			string[] nameSuffixes = null;
			string accountName2 = "";
			string accountName3 = "";
			string profession = "";
			string nameOrder = "";
			string familiarName = "";
			clsPmsBase.yesUnknownNoType pActive1 = clsPmsBase.yesUnknownNoType.unknown;

			//used for instantiating the PmsProfile later...
			string nativeLanguageCode = "";
			string nativeGivenName = "";
			string nativeSurname = "";
			string[] nativeMiddleNames = null;
			string[] nativeNameTitles = null;
			string[] nativeNameSuffixes = null;
			string nativeAccountName2 = "";
			string nativeAccountName3 = "";
			string nativeProfession = "";
			string nativeNameOrder = "";
			string nativeFamiliarName = "";
			clsPmsBase.yesUnknownNoType pNativeActive = clsPmsBase.yesUnknownNoType.unknown;

			//used for instantiating the PmsProfile later...
			string businessTitle = "";
			clsPmsBase.pmsGenderType pmsGender = clsPmsBase.pmsGenderType.unknown;
			// When the customer's birth date is not specified, the date stays at the class's
			// thisCompareDate value. The three profile dates further down use the same default.
			DateTime pmsBirthDate = thisCompareDate;
			string profileType = "";
			List<clsPmsGovernmentId> pmsGovernmentIds = null;

			//used for instantiating the PmsProfile later...
			string comCompanyName = "";
			string comCompanyId = "";
			string comCommissionCode = "";
			clsPmsBase.pmsCompanyType comCompanyType = clsPmsBase.pmsCompanyType.unknown;

			//get the customer or company details from the profile item...
			if (thisProfile.Item != null)
			{
				// Strips everything up to and including the last dot of the runtime type name, so
				// a name like "A.B.Customer" becomes "Customer" for the switch below. A name
				// without a dot is used unchanged.
				string profileItemType = thisProfile.Item.GetType().ToString();
				Int32 lastDotIndex = profileItemType.LastIndexOf(".");
				if (lastDotIndex > -1) { profileItemType = profileItemType.Substring(lastDotIndex + 1); }
				// An item whose type name matches neither case is skipped silently. In that case
				// all person and company locals keep their defaults and the profile is still
				// built.
				switch (profileItemType)
				{
					case "Customer":
						OperaReservation.Customer thisCustomer = (OperaReservation.Customer)thisProfile.Item;
						if (thisCustomer.PersonName != null)
						{
							OperaReservation.PersonName personName = thisCustomer.PersonName;
							// Unlike the array fields, these strings are copied as-is, so a null
							// name part on the wire replaces the "" default with null.
							givenName = personName.firstName;
							surname = personName.lastName;
							if (personName.nameTitle != null && personName.nameTitle.Count() > 0) { nameTitles = personName.nameTitle; }
							if (personName.middleName != null && personName.middleName.Count() > 0) { middleNames = personName.middleName; }
							if (personName.nameSuffix != null && personName.nameSuffix.Count() > 0) { nameSuffixes = personName.nameSuffix; }
							accountName2 = personName.accountName2;
							accountName3 = personName.accountName3;
							profession = personName.profession;
							nameOrder = personName.nameOrdered;
							familiarName = personName.familiarName;
							if (personName.activeSpecified) {
								if (personName.active) { pActive1 = clsPmsBase.yesUnknownNoType.yes; } else { pActive1 = clsPmsBase.yesUnknownNoType.no; }
							}
						}
						if (thisCustomer.NativeName != null)
						{
							// Native (alternate-script) name parts are read exactly like the
							// PersonName block above, with their own three-state active flag.
							OperaReservation.NativeName nativeName = thisCustomer.NativeName;
							nativeLanguageCode = nativeName.languageCode;
							nativeGivenName = nativeName.firstName;
							nativeSurname = nativeName.lastName;
							if (nativeName.nameTitle != null && nativeName.nameTitle.Count() > 0) { nativeNameTitles = nativeName.nameTitle; }
							if (nativeName.middleName != null && nativeName.middleName.Count() > 0) { nativeMiddleNames = nativeName.middleName; }
							if (nativeName.nameSuffix != null && nativeName.nameSuffix.Count() > 0) { nativeNameSuffixes = nativeName.nameSuffix; }
							nativeAccountName2 = nativeName.accountName2;
							nativeAccountName3 = nativeName.accountName3;
							nativeProfession = nativeName.profession;
							nativeNameOrder = nativeName.nameOrdered;
							nativeFamiliarName = nativeName.familiarName;
							if (nativeName.activeSpecified) {
								if (nativeName.active) { pNativeActive = clsPmsBase.yesUnknownNoType.yes; } else { pNativeActive = clsPmsBase.yesUnknownNoType.no; }
							}
						}
						if (thisCustomer.birthDateSpecified) { pmsBirthDate = thisCustomer.birthDate; }
						businessTitle = thisCustomer.BusinessTitle;
						// Gender is converted only when genderSpecified is set; otherwise it stays
						// at the unknown default.
						if (thisCustomer.genderSpecified) { pmsGender = GetPmsGenderType(thisCustomer.gender); }
						// Builds one clsPmsGovernmentId per entry, keeping the wire order. The
						// list stays null when the customer has no government IDs.
						if (thisCustomer.GovernmentIDList != null && thisCustomer.GovernmentIDList.Count() > 0)
						{
							pmsGovernmentIds = new List<clsPmsGovernmentId>();
							Int32 govIdCount = thisCustomer.GovernmentIDList.Count();
							for (Int32 govIdCntr0 = 0; govIdCntr0 < govIdCount; govIdCntr0++)
							{
								OperaReservation.GovernmentID pmsGovernmentId0 = thisCustomer.GovernmentIDList[govIdCntr0];
								clsPmsGovernmentId thisPmsGovernmentId = GetPmsGovernmentIdFromGovernmentId(pmsGovernmentId0);
								pmsGovernmentIds.Add(thisPmsGovernmentId);
							}
						}
						// These fields are assigned from the customer branch only. For a company
						// item, businessTitle and profileType stay "" and the name locals keep
						// their defaults.
						profileType = thisCustomer.profileType;
						break;
					case "Company":
						OperaReservation.Company thisCompany = (OperaReservation.Company)thisProfile.Item;
						comCompanyName = thisCompany.CompanyName;
						comCompanyId = thisCompany.CompanyID;
						comCommissionCode = thisCompany.commissionCode;
						// Unlike the flags above, the company type is converted without any
						// "Specified" check, so whatever value the wire object holds is mapped.
						comCompanyType = GetPmsCompanyType(thisCompany.CompanyType);
						break;
				}
			}

			//primary unique id values...
			string comPrimaryPmsUniqueId = "";
			string comPrimaryPmsUniqueIdType = "";
			string comPrimaryPmsUniqueIdTypeSource = "";
			// A throwaway base instance, used only so the type-name lookup below can be called on
			// it.
			clsPmsBase commPms = new clsPmsBase();
			//if the profile has ids...
			if (thisProfile.ProfileIDs != null && thisProfile.ProfileIDs.Count() > 0)
			{
				// Each entry overwrites the primary triple, so the last entry effectively wins.
				// Example: IDs [("100", type A, "X"), ("200", type B, "")] give Value "200", the
				// type name for B, and source "X", because an empty source does not overwrite but
				// the type always does.
				for (Int32 uidCntr0 = 0; uidCntr0 < thisProfile.ProfileIDs.Count(); uidCntr0++)
				{
					OperaReservation.UniqueID pmsUniqueId0 = thisProfile.ProfileIDs[uidCntr0];
					if (pmsUniqueId0.Value != "") { comPrimaryPmsUniqueId = pmsUniqueId0.Value; }
					// The enum value is cast to Int32 and turned into a type name for every entry,
					// even when its Value was empty.
					comPrimaryPmsUniqueIdType = commPms.getpmsUniqueIDTypeName((Int32)pmsUniqueId0.type);
					if (pmsUniqueId0.source != "") { comPrimaryPmsUniqueIdTypeSource = pmsUniqueId0.source; }
				}
			}

			DateTime insDate = thisCompareDate;
			if (thisProfile.insertDateSpecified) { insDate = thisProfile.insertDate; };

			DateTime inaDate = thisCompareDate;
			if (thisProfile.inactiveDateSpecified) { inaDate = thisProfile.inactiveDate; };

			DateTime updDate = thisCompareDate;
			if (thisProfile.updateDateSpecified) { updDate = thisProfile.updateDate; };

			// The customer value is passed straight through, so it may be null.
			string customerValue = thisProfile.customerValue;

			//get the customer email...
			Int32 profileEmailCount = 0;
			string pEmail = "";
			// Picks one email for the profile's main address. The first non-blank value is taken,
			// and any later entry marked primary replaces it. Example: ["", "a@x", "b@x"
			// (primary)] gives "b@x", while ["a@x", "b@x"] with no primary gives "a@x". If several
			// entries are marked primary, the last one wins.
			if (thisProfile.EMails != null && thisProfile.EMails.Count() > 0)
			{
				profileEmailCount = thisProfile.EMails.Count();
				for (Int32 emailCntr0 = 0; emailCntr0 < profileEmailCount; emailCntr0++) {
					// Trim is called on each email value; a null value is treated as blank.
					string emaxStr0 = (thisProfile.EMails[emailCntr0].Value ?? "").Trim();
					if (emaxStr0 != "")
					{
						// pEmail == "" lets the first usable address through even when it is not
						// primary. Values are trimmed before this test, so whitespace-only entries
						// never qualify.
						if (pEmail == "" || (thisProfile.EMails[emailCntr0].primarySpecified && thisProfile.EMails[emailCntr0].primary)) {
							pEmail = emaxStr0;
						}
					}
				}
			}

			// Protected and tax-exempt use the same three-state pattern as active. protectedBy is
			// copied as-is and may be null.
			clsPmsBase.yesUnknownNoType pProtected = clsPmsBase.yesUnknownNoType.unknown;
            if (thisProfile.protectedSpecified) {
                if (thisProfile.@protected) { pProtected = clsPmsBase.yesUnknownNoType.yes; } else { pProtected = clsPmsBase.yesUnknownNoType.no; }
            }
			string protectedBy = thisProfile.protectedBy;
            clsPmsBase.yesUnknownNoType pTaxExempt = clsPmsBase.yesUnknownNoType.unknown;
            if (thisProfile.taxExemptSpecified) {
                if (thisProfile.taxExempt) { pTaxExempt = clsPmsBase.yesUnknownNoType.yes; } else { pTaxExempt = clsPmsBase.yesUnknownNoType.no; }
            }

			//defines the pmsUserGroup for the profile...
			clsPmsBase.pmsUserGroupType pUserGroup = clsPmsBase.pmsUserGroupType.unknown;
            // Only the group type is read from the UserGroup element. A missing element leaves the
            // user group unknown.
            if (thisProfile.UserGroup != null) { pUserGroup = GetPmsUserGroupType(thisProfile.UserGroup.groupType); }

			//get the stay history...
			clsPmsStayHistory pmsStayHistory = null;
			// Stay history is built by its own converter and stays null when absent.
			if (thisProfile.StayHistory != null) {
				pmsStayHistory = GetPmsStayHistoryFromStayHistoryData(thisProfile.StayHistory);
			}

			//get the pmsGovernmentId
			clsPmsGovernmentId pmsGovId =null;
			// This single government ID comes from the profile itself, separate from the
			// customer's GovernmentIDList collected above. Both are passed to the constructor.
			if (thisProfile.Id != null) {
				pmsGovId = GetPmsGovernmentIdFromGovernmentId(thisProfile.Id);
			} 

			//instantiate the pms profile...
			myPmsProfile = new clsPmsProfile(comPrimaryPmsUniqueId, comPrimaryPmsUniqueIdType,
				comPrimaryPmsUniqueIdTypeSource, insDate, inaDate, updDate, thisProfile.insertUser,
				thisProfile.updateUser, pmsStayHistory, pmsGovId, nameTitles, givenName, middleNames, surname, nameSuffixes, accountName2, accountName3,
				profession, nameOrder, familiarName, pActive1, nativeLanguageCode, nativeNameTitles, nativeGivenName, nativeMiddleNames,
				nativeSurname, nativeNameSuffixes, nativeAccountName2, nativeAccountName3, nativeProfession, nativeNameOrder,
				nativeFamiliarName, pNativeActive, pmsBirthDate, pmsGender, businessTitle, profileType, pmsGovernmentIds,
				comCompanyName, comCompanyId, comCommissionCode, comCompanyType, pActive, pmsBlackListFlag, pProtected, pTaxExempt,
				pUserGroup, pmsBlackListValue, protectedBy, pEmail, thisProfile.languageCode, thisProfile.nameType, thisProfile.nationality,
				thisProfile.vipCode, thisProfile.yieldMarketCode);
			#endregion

			#region find and add the profile's phone, address and email objects...
			// The constructor call above is positional and has many adjacent string and flag
			// parameters, so reordering arguments there still compiles but silently swaps values.
			// From here on, collections are attached to the already constructed profile.
			if (thisProfile.Phones != null && thisProfile.Phones.Count() > 0)
			{
				Int32 profPhonesCount = thisProfile.Phones.Count();
				myPmsProfile.PmsPhones = new List<clsPmsPhone>();
				for (Int32 phneCntr0 = 0; phneCntr0 < profPhonesCount; phneCntr0++)
				{
					OperaReservation.NamePhone pmsPhone0 = thisProfile.Phones[phneCntr0];
					clsPmsPhone pmsPhn0 = GetPmsPhoneFromNamePhone(pmsPhone0);
					myPmsProfile.PmsPhones.Add(pmsPhn0);
				}
				#region sort the pms phones...
				// LINQ OrderBy/ThenBy is a stable sort, so phones equal on all four keys keep
				// their wire order. The same holds for every sorted list below.
				myPmsProfile.PmsPhones = myPmsProfile.PmsPhones.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence).ToList();
				#endregion
			} //eo 'if(thisProfile.Phones != null && thisProfile.Phones.Count() > 0)'
			if (thisProfile.Addresses != null && thisProfile.Addresses.Count() > 0)
			{
				#region add address objects...
				myPmsProfile.PmsAddresses = new List<clsPmsAddress>();
				Int32 profAddressCount = thisProfile.Addresses.Count();
				for (Int32 phnAddrCntr0 = 0; phnAddrCntr0 < profAddressCount; phnAddrCntr0++)
				{
					OperaReservation.NameAddress pmsAddress0 = thisProfile.Addresses[phnAddrCntr0];
					clsPmsAddress pmsAdrx0 = GetPmsAddressFromNameAddress(pmsAddress0);
					myPmsProfile.PmsAddresses.Add(pmsAdrx0);
				}
				#region sort the pms addresses...
				// Addresses use the same key order as phones: OperaId, ExternalId, Primary,
				// DisplaySequence.
				myPmsProfile.PmsAddresses = myPmsProfile.PmsAddresses.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence).ToList();
				#endregion
				#endregion
			} //eo 'if (thisProfile.Addresses != null && thisProfile.Addresses.Count() > 0)'
			// Every email is converted here, including blank or whitespace-only ones that the
			// pEmail selection above ignored, so PmsEmails can hold entries that never become the
			// main email.
			if (thisProfile.EMails != null && thisProfile.EMails.Count() > 0) {
				myPmsProfile.PmsEmails = new List<clsPmsEmail>();
				Int32 profileEmailCount0 = thisProfile.EMails.Count();
				for(Int32 mailCntr0 = 0; mailCntr0 < profileEmailCount0; mailCntr0++) {
					OperaReservation.NameEmail pmsEmail0 = thisProfile.EMails[mailCntr0];
					clsPmsEmail thisPmsEmail = GetPmsEmailFromNameEmail(pmsEmail0);
					myPmsProfile.PmsEmails.Add(thisPmsEmail);
				}
				#region sort the pms emails...
				myPmsProfile.PmsEmails = myPmsProfile.PmsEmails.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence).ToList();
				#endregion
			}
			if (thisProfile.KeyWord != null && thisProfile.KeyWord.Count() > 0) {
				myPmsProfile.KeyWord = new List<clsPmsKeyWord>();
				Int32 profileKeyWordCount = thisProfile.KeyWord.Count();
				for (Int32 keyCntr0 = 0; keyCntr0 < profileKeyWordCount;keyCntr0++){
					OperaReservation.KeyWord pmsKeyWord0 = thisProfile.KeyWord[keyCntr0];
					clsPmsKeyWord thisPmsKeyWord = GetPmsKeyWordFromKeyWord(pmsKeyWord0);
					myPmsProfile.KeyWord.Add(thisPmsKeyWord);
				}
				#region sort the pms keywords...
				// Keywords have no id keys, so they are ordered by value type first and then by
				// value.
				myPmsProfile.KeyWord = myPmsProfile.KeyWord.OrderBy(x => x.ValueType).ThenBy(x => x.Value).ToList();
				#endregion
			}
			if (thisProfile.Comments != null && thisProfile.Comments.Count() > 0) {
				myPmsProfile.PmsComments = new List<clsPmsComment>();
				Int32 profileCommentCount = thisProfile.Comments.Count();
				for (Int32 iCntr0 = 0; iCntr0 < profileCommentCount;iCntr0++){
					OperaReservation.Comment pmsComment0 = thisProfile.Comments[iCntr0];
					clsPmsComment thisPmsComment = GetPmsCommentFromComment(pmsComment0);
					myPmsProfile.PmsComments.Add(thisPmsComment);
				}
				#region sort the pms comments...
				// Comments add CommentId, CommentTitle and CommentItems as tie-breakers after the
				// two id keys.
				myPmsProfile.PmsComments = myPmsProfile.PmsComments.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.CommentId).
							ThenBy(x => x.CommentTitle).ThenBy(x => x.CommentItems).ToList();
				#endregion
			}
			if (thisProfile.CreditCards != null && thisProfile.CreditCards.Count() > 0) {
				myPmsProfile.PmsCards = new List<clsPmsCard>();
				Int32 profileCreditcardCount = thisProfile.CreditCards.Count();
				for(Int32 cardCntr0 = 0; cardCntr0 < profileCreditcardCount;cardCntr0++){
					OperaReservation.NameCreditCard pmsCreditCard0 = thisProfile.CreditCards[cardCntr0];
					clsPmsCard thisPmsCard = GetPmsCardFromNameCreditCard(pmsCreditCard0);
					myPmsProfile.PmsCards.Add(thisPmsCard);
				}
				#region sort the pms cards...
				// Cards insert CardId between the id keys and the Primary/DisplaySequence keys
				// used by phones and addresses.
				myPmsProfile.PmsCards = myPmsProfile.PmsCards.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.CardId).
							ThenBy(x => x.Primary).ThenBy(x => x.DisplaySequence).ToList();
				#endregion
			}
			if (thisProfile.Features != null && thisProfile.Features.Count() > 0) {
				myPmsProfile.PmsFeatures = new List<clsPmsFeature>();
				Int32 profileRoomFeatureCount = thisProfile.Features.Count();
				for (Int32 fCntr0 = 0; fCntr0 < profileRoomFeatureCount; fCntr0++){
					OperaReservation.RoomFeature pmsRoomFeature0 = thisProfile.Features[fCntr0];
					clsPmsFeature thisPmsFeature = GetPmsFeatureFromRoomFeature(pmsRoomFeature0);
					myPmsProfile.PmsFeatures.Add(thisPmsFeature);
				}
				#region sort the pmsFeatures...
				// Features are ordered by FeatureId, name, description and then the
				// attach-to-profile setting.
				myPmsProfile.PmsFeatures = myPmsProfile.PmsFeatures.OrderBy(x => x.FeatureId).ThenBy(x => x.FeatureName).ThenBy(x => x.Description).
							ThenBy(x => x.AttachPreferenceToProfile).ToList();
				#endregion
			}
			// ProfileIDs is walked a second time, here to keep every ID as a full object. The
			// primary-id triple picked earlier is unaffected by this list or its sort.
			if (thisProfile.ProfileIDs != null && thisProfile.ProfileIDs.Count() > 0) {
				Int32 profileUniqueIdCount = thisProfile.ProfileIDs.Count();
				myPmsProfile.ProfileIds = new List<clsPmsUniqueId>();
				for (Int32 uidCntr0 = 0; uidCntr0 < profileUniqueIdCount;uidCntr0++) {
					OperaReservation.UniqueID pmsUniqueId0 = thisProfile.ProfileIDs[uidCntr0];
					clsPmsUniqueId thisPmsUniqueId = GetPmsUniqueIdFromUniqueID(pmsUniqueId0);
					myPmsProfile.ProfileIds.Add(thisPmsUniqueId);
				}
				#region sort the pmsUniqueIds...
				// Unique IDs sort by source first, so IDs from the same source end up next to each
				// other.
				myPmsProfile.ProfileIds = myPmsProfile.ProfileIds.OrderBy(x => x.Source).ThenBy(x => x.UniqueIdType).ThenBy(x => x.Value).ToList();
				#endregion
			}
			if (thisProfile.Memberships != null && thisProfile.Memberships.Count() > 0) {
				myPmsProfile.PmsMemberships = new List<clsPmsMembership>();
				Int32 profileMembershipCount = thisProfile.Memberships.Count();
				for (Int32 memshpCntr0 = 0; memshpCntr0 < profileMembershipCount;memshpCntr0++){
					OperaReservation.NameMembership pmsMembership0 = thisProfile.Memberships[memshpCntr0];
					clsPmsMembership thisPmsMembership = GetPmsMembershipFromNameMembership(pmsMembership0);
					myPmsProfile.PmsMemberships.Add(thisPmsMembership);
				}
				#region sort the pms memberships...
				// Memberships follow the same four-key order as phones and addresses.
				myPmsProfile.PmsMemberships = myPmsProfile.PmsMemberships.OrderBy(x => x.OperaId).ThenBy(x => x.ExternalId).ThenBy(x => x.Primary).
							ThenBy(x => x.DisplaySequence).ToList();
				#endregion
			}
			if (thisProfile.NegotiatedRates != null && thisProfile.NegotiatedRates.Count() > 0) {
				myPmsProfile.NegotiatedRates = new List<clsPmsNegotiatedRate>();
				Int32 profileNegotiatedRateCount = thisProfile.NegotiatedRates.Count();
				for (Int32 ratesCntr0 = 0; ratesCntr0 < profileNegotiatedRateCount;ratesCntr0++){
					OperaReservation.NegotiatedRate pmsNegotiatedRate0 = thisProfile.NegotiatedRates[ratesCntr0];
					clsPmsNegotiatedRate thisPmsNegotiatedRate = GetPmsNegotiatedRateFromNegotiatedRate(pmsNegotiatedRate0);
					myPmsProfile.NegotiatedRates.Add(thisPmsNegotiatedRate);
				}
				#region sort the pmsNegotiatedRates...
				// Negotiated rates use DisplaySequence before the date range, so two rates with
				// equal sequence are ordered by begin date, then end date.
				myPmsProfile.NegotiatedRates = myPmsProfile.NegotiatedRates.OrderBy(x => x.OperaId).ThenBy(x => x.DisplaySequence).
							ThenBy(x => x.BeginDate).ThenBy(x => x.EndDate).ToList();
				#endregion
			}
			if (thisProfile.Preferences != null && thisProfile.Preferences.Count() > 0) {
				myPmsProfile.PmsBookingPreferences = new List<clsPmsBookingPreference>();
				Int32 profilePreferenceCount = thisProfile.Preferences.Count();
				for (Int32 preftorCntr0 = 0; preftorCntr0 < profilePreferenceCount;preftorCntr0++){
					OperaReservation.Preference pmsPreference0 = thisProfile.Preferences[preftorCntr0];
					clsPmsBookingPreference thisPmsPreference = GetPmsBookingPreferenceFromPreference(pmsPreference0);
					myPmsProfile.PmsBookingPreferences.Add(thisPmsPreference);
				}
				#region sort the pmsBookingPreferences...
				// Booking preferences are ordered by type, description, value and then resort
				// code.
				myPmsProfile.PmsBookingPreferences = myPmsProfile.PmsBookingPreferences.OrderBy(x => x.PreferenceType).ThenBy(x => x.PreferenceDescription).
							ThenBy(x => x.PreferenceValue).ThenBy(x => x.ResortCode).ToList();
				#endregion
			}
			if (thisProfile.Privacy != null && thisProfile.Privacy.Count() > 0) {
				myPmsProfile.Privacys = new List<clsPmsPrivacy>();
				Int32 profilPrivacyCount = thisProfile.Privacy.Count();
				for (Int32 privCntr0 = 0; privCntr0 < profilPrivacyCount;privCntr0++){
					OperaReservation.PrivacyOptionType pmsPrivacyOption0 = thisProfile.Privacy[privCntr0];
					clsPmsPrivacy thisPmsPrivacy = GetPmsPrivacyFromPrivacyOptionType(pmsPrivacyOption0);
					myPmsProfile.Privacys.Add(thisPmsPrivacy);
				}
				#region sort the pmsPrivacys...
				// Privacy options sort by option type and then by option value.
				myPmsProfile.Privacys = myPmsProfile.Privacys.OrderBy(x => x.OptionType).ThenBy(x => x.OptionValue).ToList();
				#endregion
			}
            // User-defined values are ordered by name, then type, then by their date, numeric and
            // string values in turn.
            if (thisProfile.UserDefinedValues != null && thisProfile.UserDefinedValues.Count() > 0)
            {
                myPmsProfile.UserDefinedValues = new List<clsPmsUserDefinedValue>();
                int uidvCount1 = thisProfile.UserDefinedValues.Count();
                for (int uidvCntr0 = 0; uidvCntr0 < uidvCount1; uidvCntr0++) {
                    OperaReservation.UserDefinedValue pmsUserDefValue0 = thisProfile.UserDefinedValues[uidvCntr0];
                    clsPmsUserDefinedValue thisPmsUserDefVal0 = GetPmsUserDefinedValueFromUserDefinedValue(pmsUserDefValue0);
                    myPmsProfile.UserDefinedValues.Add(thisPmsUserDefVal0);
                }
                #region sort the pmsUserDefinedValues...
                myPmsProfile.UserDefinedValues = myPmsProfile.UserDefinedValues.OrderBy(x => x.ValueName).
                            ThenBy(x => x.ValueType).ThenBy(x => x.DateTimeValue).ThenBy(x => x.NumericValue).ThenBy(x => x.StringValue).ToList();
                #endregion
            }
			#endregion 

			// The returned profile is a new object on each call. Nothing is cached on the class.
			return myPmsProfile;
		}
		#endregion
	}
}
