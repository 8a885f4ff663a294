/*
 * Runs clsAccessCMS's hotel-level calls, namely the echo ping, room list, hotel search and
 * availability, against the CMS service at CmsStandIn.Url. Each call's Success flag, error text
 * and converted values are checked. The last test sends no request at all: it hands a built
 * OTA_HotelAvailRS to the internal availability converter through CmsStandIn.Convert, to cover
 * reply shapes the service does not give.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using CMSInterface.OTAService;
using PmsAbstract;
using Xunit;

namespace CMSInterface.Tests
{
    public class HotelTests
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so each test gets its own clsAccessCMS.
        /// </summary>
        private readonly clsAccessCMS cms = new clsAccessCMS();

        [Fact]
        public void PingReachesTheServiceThroughTheDefaultProxy()
        {
            // The ping's address is fixed in the code; the machine's proxy setting points it here.
            IWebProxy before = WebRequest.DefaultWebProxy;
            // Every request that uses the process-wide default proxy now goes to the service's
            // address.
            WebRequest.DefaultWebProxy = new WebProxy(CmsStandIn.Url, true);
            try
            {
                clsGetPmsRoomTypesResponse response = cms.CheckServiceIsOnline();
                // The raw response is checked as text, so the echo reply must carry both the
                // echoed data and the token.
                Assert.Contains("<EchoData>Hello world</EchoData>", response.thisError.RawResponse);
                Assert.Contains("EchoToken=\"Echo Token of Rowan\"", response.thisError.RawResponse);
            }
            finally
            {
                // DefaultWebProxy is static, so it is put back even when an assert fails;
                // otherwise later tests in the process would keep using the proxy.
                WebRequest.DefaultWebProxy = before;
            }
        }

        [Fact]
        public void RoomListCountsTheRoomsOfEachType()
        {
            clsGetPmsRoomTypesResponse response = cms.GetHotelRoomList(CmsStandIn.Settings());
            Assert.Equal(1, response.thisError.Success);
            // Room types come back in the order STD, DLX, FAM with 3, 2 and 1 rooms, each written
            // as id:count:name.
            Assert.Equal(new[] { "STD:3:Standard Queen", "DLX:2:Deluxe King", "FAM:1:Family Suite" },
                response.PmsRoomTypes.Select(t => t.PmsRoomTypeId + ":" + t.NumberOfRooms + ":" + t.RoomTypeName).ToArray());

            clsGetPmsRoomTypesResponse wrongHotel = cms.GetHotelRoomList(CmsStandIn.Settings("NOPE"));
            // An unknown hotel code gives Success 0, and the error message names the code.
            Assert.Equal(0, wrongHotel.thisError.Success);
            Assert.Contains("Invalid hotel code NOPE", wrongHotel.thisError.ErrorMessage);
        }

        [Fact]
        public void HotelSearchReturnsAddressAndCode()
        {
            clsPmsGetHotelSearchResponse response = cms.SearchHotel(CmsStandIn.Settings());
            Assert.Equal(1, response.thisError.Success);
            clsPmsHotelList hotel = Assert.Single(response.PmsHotelList);
            Assert.Equal("CMS01", hotel.HotelCode);
            // The hotel's address comes back as two separate lines, not as one joined string.
            Assert.Equal(new[] { "12 Quay Street", "Waterfront" }, hotel.AddressLines);
        }

        [Fact]
        public void AvailabilityLeavesOutBookedRoomsAndPricesTheNights()
        {
            // Reservation 2040173 of the data file holds one of the two DLX rooms from 2 to 5 March 2030.
            clsGetPmsHotelAvailabilityRatesResponse response = cms.QueryHotelAvailablity(CmsStandIn.Settings(), "2030-03-03", "2030-03-05", "both", true,
                clsPmsBase.pmsAgeQualifyingCodeType.adult, clsPmsBase.pmsGuestCodeType.guest, clsPmsBase.pmsCompanyType.company, 2, true,
                "NRF", "", "DLX", "", "", "", "", "");
            Assert.Equal(1, response.thisError.Success);
            clsPmsBookingRoomNight stay = Assert.Single(response.HotelAvailabilityAndRates.Stays);
            Assert.Equal("DLX", stay.RoomTypes[0].RoomTypeCode);
            clsPmsBookingRoomRate rate = Assert.Single(stay.RoomRates);
            Assert.Equal("NRF", rate.RatePlanId);
            // One of the two DLX rooms is booked over the nights asked for, so one unit is offered
            // and the status is limited rather than full availability.
            Assert.Equal(1, rate.NumberOfUnits);
            Assert.Equal(clsPmsBase.pmsAvailabilityStatusType.limitedAvailability, rate.AvailabilityStatusType);
            // Two nights give two nightly rates of 218.5 each, so the total is 2 × 218.5 = 437.0.
            Assert.Equal(2, rate.RoomRateRates.Count);
            Assert.Equal(218.5, rate.RoomRateRates[0].BaseAmountAfterTax);
            Assert.Equal(437.0, rate.TotalValue);
            // Three service types come back alongside the stay.
            Assert.Equal(3, response.HotelAvailabilityAndRates.ServiceTypes.Count);
        }

        [Fact]
        public void AvailabilityReplyKeepsRatesWithoutNightsOrExtensionItems()
        {
            // A room stay whose extension holds rate details, a rate with no nightly rates, and
            // nights whose extension is empty or missing.
            TotalType price = new TotalType { AmountAfterTax = 218.5m, AmountBeforeTax = 190m };
            // The room stay's extension holds CMSRateDetails, and the services array is empty
            // rather than null.
            OTA_HotelAvailRS reply = new OTA_HotelAvailRS { Items = new object[] { new SuccessType(), new OTA_HotelAvailRSRoomStays { RoomStay = new[] {
                new OTA_HotelAvailRSRoomStaysRoomStay { TPA_Extensions = new TPA_ExtensionsType { Items = new object[] { new CMSRateDetails { Refund = "N" } } },
                    RoomRates = new RoomStayTypeRoomRates { RoomRate = new[] { new RoomRateType { RatePlanID = "BAR" }, new RoomRateType { RatePlanID = "NRF", Rates = new[] {
                        new RateTypeRate { Base = price, TPA_Extensions = new TPA_ExtensionsType() },
                        new RateTypeRate { Base = price } } } } } } } }, new ServicesTypeService[0] } };

            clsPmsHotelAvailabilityAndRates converted = CmsStandIn.Convert<clsPmsHotelAvailabilityAndRates>("ConvertHotelAvailabilityResponse", reply);
            List<clsPmsBookingRoomRate> rates = Assert.Single(converted.Stays).RoomRates;
            // The rate with no Rates array is still kept, in reply order, ahead of NRF.
            Assert.Equal(new[] { "BAR", "NRF" }, rates.Select(r => r.RatePlanId).ToArray());
            // Having no nightly rates leaves RoomRateRates null rather than an empty list.
            Assert.Null(rates[0].RoomRateRates);
            // Both nights are kept whether their extension is empty or missing, each with the
            // 218.5 after-tax base amount.
            Assert.Equal(new[] { 218.5, 218.5 }, rates[1].RoomRateRates.Select(n => n.BaseAmountAfterTax).ToArray());
        }
    }
}
