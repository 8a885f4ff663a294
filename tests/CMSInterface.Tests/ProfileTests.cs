/*
 * Tests clsAccessCMS's guest profile calls against the CMS service. A profile built by NewGuest is
 * created, found by its id with surname and email, modified under the same id, and searched for
 * again. The second test hands a built OTA_ProfileReadRS to the internal guest-search converter
 * through CmsStandIn.Convert, so that a guest with no loyalty entry is covered.
 */
using System;
using System.Collections.Generic;
using CMSInterface.OTAService;
using PmsAbstract;
using Xunit;

namespace CMSInterface.Tests
{
    public class ProfileTests
    {
        private readonly clsAccessCMS cms = new clsAccessCMS();

        /// <summary>
        /// Fills in every part of the profile that the round trip reads back: name, gender, phone,
        /// email, address and one membership. Only the surname differs between calls.
        /// </summary>
        private static clsPmsProfile NewGuest(string surname)
        {
            clsPmsProfile profile = new clsPmsProfile { ProfileType = "1", NativeFirstName = "Jo", NativeLastName = surname, Gender = clsPmsBase.pmsGenderType.female };
            profile.PmsPhones = new List<clsPmsPhone> { new clsPmsPhone { PhoneNumber = "021 555 0199" } };
            profile.PmsEmails = new List<clsPmsEmail> { new clsPmsEmail { Value = "jo@example.net" } };
            profile.PmsAddresses = new List<clsPmsAddress> { new clsPmsAddress { AddressLines = "7 Pier Road", CityName = "Napier", PostalCode = "4110", StateProv = "HKB", CountryCode = "NZ" } };
            profile.PmsMemberships = new List<clsPmsMembership> { new clsPmsMembership { MembershipType = "GOLD", Status = "Active", EnrollmentCode = "E1",
                ExpirationDate = new DateTime(2032, 5, 31), MembershipId = new clsPmsUniqueId { Value = "M900" } } };
            return profile;
        }

        [Fact]
        public void CreatedProfileIsFoundAndModified()
        {
            clsGetFetchProfileResponse created = cms.CreateProfile(CmsStandIn.Settings(), NewGuest("Rowe"), "1");
            Assert.Equal(1, created.thisError.Success);
            // The id the service assigns is read back here and used for every later search and for
            // the modify.
            string id = created.PmsProfile.PmsIdValue;
            Assert.Equal("1", created.PmsProfile.PmsIdType);

            // The search passes the id, id type "1", the surname and the email. The surname must
            // match the stored profile, as the last search in this test shows.
            clsGetFetchProfileResponse found = cms.SearchGuestByType(CmsStandIn.Settings(), id, "1", "", "", "Rowe", "jo@example.net", "", "");
            Assert.Equal(1, found.thisError.Success);
            Assert.Equal(id, found.PmsProfile.PmsIdValue);
            Assert.Equal("Jo", found.PmsProfile.NativeFirstName);
            Assert.Equal("Rowe", found.PmsProfile.NativeLastName);
            // Nationality comes back as NZ even though only the address carries a country code.
            Assert.Equal("NZ", found.PmsProfile.Nationality);
            Assert.Equal("Napier", found.PmsProfile.PmsAddresses[0].CityName);
            Assert.Equal("021 555 0199", found.PmsProfile.PmsPhones[0].PhoneNumber);
            // So is the guest's membership.
            clsPmsMembership membership = Assert.Single(found.PmsProfile.PmsMemberships);
            Assert.Equal("M900", membership.MembershipId.Value);
            Assert.Equal("GOLD", membership.MembershipType);

            clsPmsProfile changed = NewGuest("Rowe-Hart");
            // A modify is matched by PmsIdValue and PmsIdType, so the changed profile must carry
            // the id from the create.
            changed.PmsIdValue = id;
            changed.PmsIdType = "1";
            Assert.Equal(1, cms.ModifyProfile(CmsStandIn.Settings(), changed).thisError.Success);
            // A search by id alone, with every other field empty, finds the renamed profile.
            Assert.Equal("Rowe-Hart", cms.SearchGuestByType(CmsStandIn.Settings(), id, "1", "", "", "", "", "", "").PmsProfile.NativeLastName);

            // A surname that does not match the profile is refused.
            clsGetFetchProfileResponse wrong = cms.SearchGuestByType(CmsStandIn.Settings(), id, "1", "", "", "Rowe", "", "", "");
            // After the rename the old surname no longer matches; the search fails with Success 0
            // and returns no profile.
            Assert.Equal(0, wrong.thisError.Success);
            Assert.Null(wrong.PmsProfile);
        }

        [Fact]
        public void GuestWithoutLoyaltyIsKeptInTheSearchResult()
        {
            // The first guest has a passport but no loyalty entry or membership.
            OTA_ProfileReadRS reply = new OTA_ProfileReadRS { Items = new object[] { new SuccessType(), new[] {
                new ProfilesTypeProfileInfo { UniqueID = new[] { new UniqueID_Type { Type = "1", ID = "2034400" } },
                    Profile = new ProfileType { Customer = new CustomerType { PersonName = new PersonNameType { Surname = "Noor" },
                        TPA_Extensions = new TPA_ExtensionsType { Items = new object[] { new VerificationDetails { PassportNo = "PN2034400" } } } } } },
                new ProfilesTypeProfileInfo { UniqueID = new[] { new UniqueID_Type { Type = "1", ID = "2034401" } },
                    Profile = new ProfileType { Customer = new CustomerType { PersonName = new PersonNameType { Surname = "Vale" },
                        CustLoyalty = new[] { new CustomerTypeCustLoyalty { MembershipID = "M1003" } } } } } } } };

            List<clsPmsProfile> found = CmsStandIn.Convert<List<clsPmsProfile>>("ConvertGuestSearchResponse", reply);
            // Both guests are kept in reply order; the guest without CustLoyalty is not dropped.
            Assert.Equal(new[] { "Noor", "Vale" }, found.ConvertAll(p => p.NativeLastName));
            // The guest without loyalty gets an empty membership list, not null.
            Assert.Empty(found[0].PmsMemberships);
        }
    }
}
