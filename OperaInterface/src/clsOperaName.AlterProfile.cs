/*
 * Updates a guest's name profile through the Opera name service. AlterProfile first looks up the
 * current profile by GuestNoSourceId and stops with a failure response if none is found. Otherwise
 * it copies fields from the caller's PmsProfile into an UpdateNameRequest. Optional values are
 * sent only when set: each has a matching "Specified" flag that the XML serializer checks. The
 * request goes to UpdateNameFromRequest, and that call's response is what the method returns; the
 * fetched profile is used only to confirm the guest exists and to supply a fallback government ID.
 */
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.ServiceModel;
using AppBase;
using PmsAbstract;
using OperaInterface;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using yesUnknownNoType = PmsAbstract.clsPmsBase.yesUnknownNoType;
using pmsGenderType = PmsAbstract.clsPmsBase.pmsGenderType;

namespace OperaInterface
{
    public partial class clsOperaName : clsOperaBase
    {
        /// <summary>
        /// Returns Success 0 with a message when the lookup finds nothing; in every other case it
        /// returns whatever UpdateNameFromRequest reports.
        /// </summary>
        public clsGeneralResponse AlterProfile(
            clsPmsProviderSettings thesePmsProviderSettings
            , clsPmsProfile PmsProfile
            , int GuestNoSourceId
            )
        {
            // The response starts out as a success with an empty message, but only the not-found
            // branch returns this object; later it is replaced by the service call's result.
            clsGeneralResponse thisGeneralResponse = new clsGeneralResponse();
            thisGeneralResponse.thisError = new clsError();
            thisGeneralResponse.thisError.Success = 1;
            thisGeneralResponse.thisError.ErrorMessage = "";

            // The lookup is by GuestNoSourceId, with the two further arguments passed as empty
            // strings; a null result means no profile was found.
            OperaInterface.OperaName.Profile myProfile = FetchProfileToProfile(
                thesePmsProviderSettings
                , GuestNoSourceId
                , ""
                , ""
                );

            // No update is attempted for a missing profile; for example GuestNoSourceId 42 yields
            // "Profile GuestNoSourceId: 42 Not Found".
            if (myProfile == null)
            {
                thisGeneralResponse.thisError.Success = 0;
                thisGeneralResponse.thisError.ErrorMessage = "Profile GuestNoSourceId: " + GuestNoSourceId.ToString() + " Not Found";
                return thisGeneralResponse;
            }

            OperaInterface.OperaName.UpdateNameRequest thisUpdateNameRequest = new OperaInterface.OperaName.UpdateNameRequest();

            // The record to update is identified by PmsProfile.PmsIdValue as an INTERNAL id, which
            // is a separate value from the GuestNoSourceId used for the lookup above.
            thisUpdateNameRequest.NameID = new OperaInterface.OperaName.UniqueID();
            thisUpdateNameRequest.NameID.type = OperaInterface.OperaName.UniqueIDType.INTERNAL;
            thisUpdateNameRequest.NameID.Value = PmsProfile.PmsIdValue;

            // Id is filled when either side has one. A caller-supplied GovernmentId wins and is
            // mapped field by field; otherwise the Id already on the fetched profile is sent back.
            // With neither, Id stays null and no government ID is sent.
            if (myProfile.Id != null || PmsProfile.GovernmentId != null)
            {
                if (PmsProfile.GovernmentId != null)
                {
                    thisUpdateNameRequest.Id = new OperaInterface.OperaName.GovernmentID();
                    thisUpdateNameRequest.Id.countryOfIssue = PmsProfile.GovernmentId.CountryOfIssue;
                    // A DisplaySequence of zero or below counts as not given: for 0 the flag is
                    // false and displaySequence is left out of the request.
                    if (PmsProfile.GovernmentId.DisplaySequence > 0)
                    {
                        thisUpdateNameRequest.Id.displaySequenceSpecified = true;
                        thisUpdateNameRequest.Id.displaySequence = PmsProfile.GovernmentId.DisplaySequence;
                    }
                    else
                    {
                        thisUpdateNameRequest.Id.displaySequenceSpecified = false;
                    }

                    // DocumentId follows the same rule, so only positive values reach the service.
                    if (PmsProfile.GovernmentId.DocumentId > 0)
                    {
                        thisUpdateNameRequest.Id.documentIDSpecified = true;
                        thisUpdateNameRequest.Id.documentID = PmsProfile.GovernmentId.DocumentId;
                    }
                    else
                    {
                        thisUpdateNameRequest.Id.documentIDSpecified = false;
                    }
                    thisUpdateNameRequest.Id.documentNumber = PmsProfile.GovernmentId.DocumentNumber;
                    thisUpdateNameRequest.Id.documentType = PmsProfile.GovernmentId.DocumentType;

                    // thisCompareDate serves as the "no date" marker; any other value, earlier or
                    // later, is sent with its flag set.
                    if (PmsProfile.GovernmentId.EffectiveDate != thisCompareDate)
                    {
                        thisUpdateNameRequest.Id.effectiveDateSpecified = true;
                        thisUpdateNameRequest.Id.effectiveDate = PmsProfile.GovernmentId.EffectiveDate;
                    }
                    else
                    {
                        thisUpdateNameRequest.Id.effectiveDateSpecified = false;
                    }
                    // Expiration date uses the same thisCompareDate test as the effective date,
                    // independently of it.
                    if (PmsProfile.GovernmentId.ExpirationDate != thisCompareDate)
                    {
                        thisUpdateNameRequest.Id.expirationDateSpecified = true;
                        thisUpdateNameRequest.Id.expirationDate = PmsProfile.GovernmentId.ExpirationDate;
                    }
                    else
                    {
                        thisUpdateNameRequest.Id.expirationDateSpecified = false;
                    }
                    thisUpdateNameRequest.Id.placeOfIssue = PmsProfile.GovernmentId.PlaceOfIssue;

                    // Only yes and no set primarySpecified and send a value.
                    // unknown and any other value leave the flag out.
                    switch (PmsProfile.GovernmentId.Primary)
                    {
                        case yesUnknownNoType.unknown:
                            thisUpdateNameRequest.Id.primarySpecified = false;
                            break;
                        case yesUnknownNoType.no:
                            thisUpdateNameRequest.Id.primarySpecified = true;
                            thisUpdateNameRequest.Id.primary = false;
                            break;
                        case yesUnknownNoType.yes:
                            thisUpdateNameRequest.Id.primarySpecified = true;
                            thisUpdateNameRequest.Id.primary = true;
                            break;
                        default:
                            thisUpdateNameRequest.Id.primarySpecified = false;
                            break;
                    }
                    thisUpdateNameRequest.Id.resort = PmsProfile.GovernmentId.Resort;

                    thisUpdateNameRequest.Id.countryOfIssue = PmsProfile.GovernmentId.CountryOfIssue;
                }
                else
                {
                    // The fetched profile's GovernmentID object is reused as it stands, so the
                    // existing ID is resent unchanged.
                    thisUpdateNameRequest.Id = myProfile.Id;
                }
            }

            // Birthdate has no else branch: a value equal to thisCompareDate simply never sets the
            // flag, so no birthdate is sent.
            if (PmsProfile.BirthDate != thisCompareDate)
            {
                thisUpdateNameRequest.BirthdateSpecified = true;
                thisUpdateNameRequest.Birthdate = PmsProfile.BirthDate;
            }

            // The company block is built only when CompanyName is non-empty; a commission code or
            // company ID given without a name is dropped.
            if (PmsProfile.CompanyName != null && PmsProfile.CompanyName != "")
            {
                thisUpdateNameRequest.Company = new OperaInterface.OperaName.Company();
                thisUpdateNameRequest.Company.commissionCode = PmsProfile.CompanyCommissionCode;
                thisUpdateNameRequest.Company.CompanyID = PmsProfile.CompanyId;
                thisUpdateNameRequest.Company.CompanyName = PmsProfile.CompanyName;
                // A CompanyType whose integer value is 0 is treated as not given; any other value
                // is converted by GetCompanyCompanyType.
                if ((int)PmsProfile.CompanyType != 0)
                {
                    thisUpdateNameRequest.Company.CompanyType = GetCompanyCompanyType(PmsProfile.CompanyType);
                }
            }
            // Three-way mapping: unknown and any unlisted value omit Gender. Only
            // FEMALE and MALE are sent.
            switch (PmsProfile.Gender)
            {
                case pmsGenderType.unknown:
                    thisUpdateNameRequest.GenderSpecified = false;
                    break;
                case pmsGenderType.female:
                    thisUpdateNameRequest.GenderSpecified = true;
                    thisUpdateNameRequest.Gender = OperaInterface.OperaName.Gender.FEMALE;
                    break;
                case pmsGenderType.male:
                    thisUpdateNameRequest.GenderSpecified = true;
                    thisUpdateNameRequest.Gender = OperaInterface.OperaName.Gender.MALE;
                    break;
                default:
                    thisUpdateNameRequest.GenderSpecified = false;
                    break;
            }

            // Language, nationality and, further down, vipCode are copied as they are, so null or
            // empty values are passed straight through.
            thisUpdateNameRequest.Language = PmsProfile.LanguageCode;
            thisUpdateNameRequest.nationality = PmsProfile.Nationality;
            // Unlike PersonName, NativeName is always created, even when every native field is
            // null.
            thisUpdateNameRequest.NativeName = new OperaInterface.OperaName.NativeName();
            thisUpdateNameRequest.NativeName.nameTitle = PmsProfile.NativeTitle;
            thisUpdateNameRequest.NativeName.firstName = PmsProfile.NativeFirstName;
            thisUpdateNameRequest.NativeName.middleName = PmsProfile.NativeMiddleName;
            thisUpdateNameRequest.NativeName.lastName = PmsProfile.NativeLastName;
            thisUpdateNameRequest.NativeName.nameSuffix = PmsProfile.NativeNameSuffix;
            thisUpdateNameRequest.NativeName.accountName2 = PmsProfile.NativeAccountName2;
            thisUpdateNameRequest.NativeName.accountName3 = PmsProfile.NativeAccountName3;
            thisUpdateNameRequest.NativeName.profession = PmsProfile.NativeProfession;
            thisUpdateNameRequest.NativeName.nameOrdered = PmsProfile.NativeNameOrdered;
            thisUpdateNameRequest.NativeName.familiarName = PmsProfile.NativeFamiliarName;
            // NativeActive uses the same yes/no/unknown mapping as the government ID primary flag:
            // only yes or no sets activeSpecified.
            switch (PmsProfile.NativeActive)
            {
                case yesUnknownNoType.unknown:
                    thisUpdateNameRequest.NativeName.activeSpecified = false;
                    break;
                case yesUnknownNoType.no:
                    thisUpdateNameRequest.NativeName.activeSpecified = true;
                    thisUpdateNameRequest.NativeName.active = false;
                    break;
                case yesUnknownNoType.yes:
                    thisUpdateNameRequest.NativeName.activeSpecified = true;
                    thisUpdateNameRequest.NativeName.active = true;
                    break;
                default:
                    thisUpdateNameRequest.NativeName.activeSpecified = false;
                    break;
            }
            // PersonName is sent only if a first or last name is present. For example, an empty
            // first name with last name "Smith" still builds it with firstName "". A title or
            // middle name alone is not sent.
            if ((PmsProfile.PersonFirstName != null && PmsProfile.PersonFirstName != "")
                || (PmsProfile.PersonLastName != null && PmsProfile.PersonLastName != ""))
            {
                thisUpdateNameRequest.PersonName = new OperaInterface.OperaName.PersonName();
                thisUpdateNameRequest.PersonName.nameTitle = PmsProfile.PersonTitle;
                thisUpdateNameRequest.PersonName.firstName = PmsProfile.PersonFirstName;
                thisUpdateNameRequest.PersonName.middleName = PmsProfile.PersonMiddleName;
                thisUpdateNameRequest.PersonName.lastName = PmsProfile.PersonLastName;
                thisUpdateNameRequest.PersonName.nameSuffix = PmsProfile.PersonNameSuffix;
                thisUpdateNameRequest.PersonName.accountName2 = PmsProfile.PersonAccountName2;
                thisUpdateNameRequest.PersonName.accountName3 = PmsProfile.PersonAccountName3;
                thisUpdateNameRequest.PersonName.profession = PmsProfile.PersonProfession;
                thisUpdateNameRequest.PersonName.nameOrdered = PmsProfile.PersonNameOrdered;
                thisUpdateNameRequest.PersonName.familiarName = PmsProfile.PersonFamiliarName;
                // PersonActive is mapped the same way as NativeActive, but only when the
                // PersonName block exists.
                switch (PmsProfile.PersonActive)
                {
                    case yesUnknownNoType.unknown:
                        thisUpdateNameRequest.PersonName.activeSpecified = false;
                        break;
                    case yesUnknownNoType.no:
                        thisUpdateNameRequest.PersonName.activeSpecified = true;
                        thisUpdateNameRequest.PersonName.active = false;
                        break;
                    case yesUnknownNoType.yes:
                        thisUpdateNameRequest.PersonName.activeSpecified = true;
                        thisUpdateNameRequest.PersonName.active = true;
                        break;
                    default:
                        thisUpdateNameRequest.PersonName.activeSpecified = false;
                        break;
                }
            }
            thisUpdateNameRequest.vipCode = PmsProfile.VipCode;

            // The service call's response replaces the local one entirely, so its Success and
            // ErrorMessage decide what the caller sees.
            thisGeneralResponse = UpdateNameFromRequest(
                thesePmsProviderSettings
                , thisUpdateNameRequest
                );

            return thisGeneralResponse;
        }
    }
}
