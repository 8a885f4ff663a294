/*
 * Exercises clsAccessCMS tour-desk, purchase, document-email and upload calls against the HTTP
 * server at CmsStandIn.Url, which keeps its state between calls. Tests that create bookings take
 * their days from CmsStandIn.FreeDate, so repeated runs use different dates. Side effects are
 * checked by searching the folio again or by finding expected text in the JSON that
 * CmsStandIn.State returns. thisError.Success is 1 when a call succeeds and 0 when it is refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PmsAbstract;
using Xunit;

namespace CMSInterface.Tests
{
    public class ToursAndDocumentsTests
    {
        /// <summary>
        /// xUnit creates a new instance of the test class for each test, so each test gets its own
        /// clsAccessCMS.
        /// </summary>
        private readonly clsAccessCMS cms = new clsAccessCMS();

        private clsPmsBookingPackageExtras Extra(string code, int quantity, DateTime date)
        {
            // Type 3 extra for a single day; the quantity is also given as an adult passenger
            // count, in string form.
            clsPmsBookingPackageExtras extra = new clsPmsBookingPackageExtras { Code = code, Quantity = quantity, Type = "3", StartDate = date, EndDate = date };
            extra.PassengerCountList = new List<clsPmsPassenger> { new clsPmsPassenger { Code = clsPmsBase.pmsAgeQualifyingCodeType.adult, Quantity = quantity.ToString() } };
            return extra;
        }

        [Fact]
        public void ToursAreListedAndBookedWithinTheirPlaces()
        {
            clsPmsBookingPackageListResponse list = cms.GetTourDeskList(CmsStandIn.Settings(), "SUP1", "", "", "", null);
            Assert.Equal(1, list.thisError.Success);
            // Single asserts that the list for SUP1 holds exactly one tour.
            clsPmsBookingPackageExtras cruise = Assert.Single(list.BookingPackageExtrasList);
            Assert.Equal("Harbour cruise", cruise.Name);
            Assert.Equal("Dietary requirements", cruise.AdditionalInforPromts[0].AdditionalInfo);
            Assert.Equal(new[] { "PickUp", "DropOff" }, cruise.ExtraLocationInfos.Select(l => l.Type).ToArray());

            DateTime day = CmsStandIn.FreeDate();
            List<clsPmsItineraryItem> stay = new List<clsPmsItineraryItem> { new clsPmsItineraryItem { HotelCode = "CMS01", StartDate = day.ToString("yyyy-MM-dd"), EndDate = day.AddDays(2).ToString("yyyy-MM-dd") } };
            // Five places is more than are free: the error reports 4 left and nothing is booked,
            // so the next call can still take 3.
            clsGeneralResponse tooMany = cms.BookTourDesk(CmsStandIn.Settings(), "2034300", clsPmsBase.pmsGuestCodeType.guest, "1", stay,
                new List<clsPmsBookingPackageExtras> { Extra("T200", 5, day) }, null);
            Assert.Equal(0, tooMany.thisError.Success);
            Assert.Contains("4 places left", tooMany.thisError.ErrorMessage);

            clsGeneralResponse booked = cms.BookTourDesk(CmsStandIn.Settings(), "2034300", clsPmsBase.pmsGuestCodeType.guest, "1", stay,
                new List<clsPmsBookingPackageExtras> { Extra("T200", 3, day) }, null);
            Assert.Equal(1, booked.thisError.Success);
            // One id comes back for the booked tour, and it begins with PKG.
            Assert.StartsWith("PKG", Assert.Single(booked.IdList).ExternalId);
            // After 3 of the 4 places are taken, a request for 2 is refused with 4 − 3 = 1 place
            // left.
            Assert.Contains("1 places left", cms.BookTourDesk(CmsStandIn.Settings(), "2034300", clsPmsBase.pmsGuestCodeType.guest, "1", stay,
                new List<clsPmsBookingPackageExtras> { Extra("T200", 2, day) }, null).thisError.ErrorMessage);
        }

        [Fact]
        public void PurchaseOnAFolioRaisesItsBalanceAndDocumentsAreEmailed()
        {
            DateTime arrival = CmsStandIn.FreeDate();
            // A fresh GUID in the external id keeps this booking separate from other runs.
            clsGeneralResponse created = cms.CreateOrModifyReservation(CmsStandIn.Settings(), 0,
                new List<clsPmsBooking> { CmsStandIn.Booking("EXT-" + Guid.NewGuid().ToString("N"), "DLX", arrival, 1, "Penn") }, true);
            // The id returned for the new reservation serves as the folio for the purchase, the
            // search and the email below.
            string folio = created.IdList[0].ExternalId;

            Assert.Equal(1, cms.PurchaseItem(CmsStandIn.Settings(), clsPmsBase.pmsGuestCodeType.folio, false, folio, 30m, "AP-1", "", "").thisError.Success);
            clsPmsBooking booking = cms.SearchForReservation(CmsStandIn.Settings(), folio, "10", "", "", "", "", "", null, "").PmsBookings[0];
            // The balance due is the booking's 253.0 plus the 30 purchased, 283.0.
            Assert.Equal(253.0m + 30m, booking.ResGlobalInfo.DepositPayments[0].TPAExtensions[0].BalanceDue);

            string order = "ORD-" + folio;
            Assert.Equal(1, cms.PurchaseItemEmailDocumentRequest(CmsStandIn.Settings(), clsPmsBase.pmsGuestCodeType.folio, folio, order, "penn@example.net").thisError.Success);
            // The order number reaches the stored state only if the email request got to the
            // server.
            Assert.Contains(order, CmsStandIn.State());
            // A purchase against guest 999 is refused.
            Assert.Equal(0, cms.PurchaseItem(CmsStandIn.Settings(), clsPmsBase.pmsGuestCodeType.guest, false, "999", 30m, "AP-2", "", "").thisError.Success);
        }

        [Fact]
        public void DocumentAndKeyCardsAreUploadedToTheirReservations()
        {
            // Two scans in one call: the stand-in keeps the first six bytes of each.
            string front = Guid.NewGuid().ToString("N"), back = Guid.NewGuid().ToString("N");
            // Both scans share a document type and differ only in random descriptions, so each can
            // be found in the state by its first six characters.
            clsGeneralResponse document = cms.UploadTravelDocument(CmsStandIn.Settings(), new List<clsPmsDocumentType> {
                new clsPmsDocumentType { DocumentTypeName = "LicensePhoto", DocumentTypeDescription = front },
                new clsPmsDocumentType { DocumentTypeName = "LicensePhoto", DocumentTypeDescription = back } });
            Assert.Equal(1, document.thisError.Success);
            string state = CmsStandIn.State();
            Assert.Contains("\"head\": \"" + front.Substring(0, 6) + "\"", state);
            Assert.Contains("\"head\": \"" + back.Substring(0, 6) + "\"", state);

            // A known folio is accepted and leaves a Card_ID in the state; an unknown one returns
            // 0.
            Assert.Equal(1, cms.UploadDoorLockKeyCard(CmsStandIn.Settings(), "2040180").thisError.Success);
            Assert.Contains("Card_ID", CmsStandIn.State());
            Assert.Equal(0, cms.UploadDoorLockKeyCard(CmsStandIn.Settings(), "no-such-folio").thisError.Success);
        }
    }
}
