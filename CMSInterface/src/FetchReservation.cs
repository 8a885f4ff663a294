/*
 * Fetches reservations from the OTA service by one or more unique IDs. It builds an OTA_ReadRQ
 * from the provider settings, the ID string and the optional status filters, then wraps it with
 * the security header from accessCMS. The request is sent through the SOAP client that
 * RemoteConnection builds. The raw request and response XML are recorded on the result's
 * thisError. That error record is then marked successful or passed to accessCMS's error handlers.
 */
using System;
using System.Xml.Serialization;

using CMSInterface.OTAService;


namespace CMSInterface
{
    public class FetchReservation
    {
        clsAccessCMS accessCMS;

        public FetchReservation(clsAccessCMS accessCMS) {
            this.accessCMS = accessCMS;
        }

        /// <summary>
        /// Exceptions raised while building or sending the request are not rethrown: they are
        /// handled into otaResponse.thisError and the partly filled result is returned. On success,
        /// travelItineraryRS holds the service's reply.
        /// </summary>
        public clsFetchBookingResponse FetchReservationByFolioId(AppBase.clsPmsProviderSettings PmsProviderSettings, string commaSeparatedUniqueIds, string type, CmsEnumerations.OtaCmsReservationTypeStatus[] otaCmsReservationTypeStatuses)
        {
            string requestorId = "";
            // The fallback applies only when PmsOgUsername is null; an empty string is sent as the
            // requestor ID unchanged.
            if (PmsProviderSettings.PmsOgUsername != null)
            {
                requestorId = PmsProviderSettings.PmsOgUsername;
            }
            else
            {
                requestorId = "CMSOTA";
            }
            string url = PmsProviderSettings.PmsServerAddress;
            string username = PmsProviderSettings.PmsUsername;
            string password = PmsProviderSettings.PmsUsername;
            string hotelCode = PmsProviderSettings.PmsHotelCode;
            int requestorType = PmsProviderSettings.PmsProviderType;

            OTA_TravelItineraryRequest otaRequest = null;
            OTA_ReadRQ otaRQ = new OTA_ReadRQ();
            OTA_TravelItineraryResponse response = null;

            clsFetchBookingResponse otaResponse = new clsFetchBookingResponse();
            try
            {
                // configure OTA_ReadRQ object
                otaRQ.POS = new SourceType[1];
                otaRQ.POS[0] = new SourceType();
                otaRQ.POS[0].RequestorID = new SourceTypeRequestorID();
                otaRQ.POS[0].RequestorID.ID = requestorId; // OTA user
                otaRQ.Version = 1.0m;

                // The type is set only for a nonzero provider type, turned into text; for example,
                // 5 becomes "5".
                if (requestorType != 0) otaRQ.POS[0].RequestorID.Type = requestorType + "";

                otaRQ.UniqueID = new UniqueID_Type();
                // The whole comma-separated string goes into a single UniqueID rather than one
                // element per ID.
                otaRQ.UniqueID.ID = commaSeparatedUniqueIds;   // Set CommaSeparatedUniqueIds to search
                otaRQ.UniqueID.Type = type;                      // Unique Id type, e.g. FolioNumber, FolioStaticId, etc

                otaRQ.ReadRequests = new OTA_ReadRQReadRequests();
                otaRQ.ReadRequests.Items = new object[3];
                OTA_ReadRQReadRequestsHotelReadRequest hotelReadRQ = new OTA_ReadRQReadRequestsHotelReadRequest();
                hotelReadRQ.HotelCode = hotelCode;

                // Build TPA_EXtensions
                TPA_ExtensionsType tpaExtensions = new TPA_ExtensionsType();
                tpaExtensions.Items = new object[5];
                ReservationFilter reservationFilter = new ReservationFilter();
                

                // In case of search type changes , try to modify the below code as per requirement
                if (!(otaCmsReservationTypeStatuses == null) && otaCmsReservationTypeStatuses.Length > 0)
                {
                    ReservationStatus[] otaReservationTypeCodeArray = new ReservationStatus[otaCmsReservationTypeStatuses.Length];
                    for (int otaCmsReservationTypeCounter = 0; otaCmsReservationTypeCounter < otaCmsReservationTypeStatuses.Length; otaCmsReservationTypeCounter++) {
                        ReservationStatus tempResvStatus = accessCMS.GetOTAReservationTypeCode(otaCmsReservationTypeStatuses[otaCmsReservationTypeCounter]);
                        otaReservationTypeCodeArray[otaCmsReservationTypeCounter] = tempResvStatus;
                    }

                    reservationFilter.Status = otaReservationTypeCodeArray;

                }

                WildcardSearchOption wildcardSearchOption = new WildcardSearchOption();
                wildcardSearchOption.Value = "Y";
                ArrivalDateRangeOption arrivalDateRangeOption = new ArrivalDateRangeOption();
                arrivalDateRangeOption.Value = "Y";

                // The filter is attached even when no statuses were given, in which case it goes
                // out with Status unset.
                tpaExtensions.Items[0] = reservationFilter;
                tpaExtensions.Items[1] = wildcardSearchOption;
                tpaExtensions.Items[2] = arrivalDateRangeOption;

                hotelReadRQ.TPA_Extensions = tpaExtensions;

                OTA_ReadRQReadRequestsGlobalReservationReadRequest globalReadRQ =
                    new OTA_ReadRQReadRequestsGlobalReservationReadRequest();

                // The hotel read request, with the extensions, goes first. A global reservation
                // read request with no fields set follows it.
                otaRQ.ReadRequests.Items[0] = hotelReadRQ;
                otaRQ.ReadRequests.Items[1] = globalReadRQ;

                otaRequest = new OTA_TravelItineraryRequest(accessCMS.buildSecurityHeader(), otaRQ);

                // The request XML is captured before the call, so it is still on thisError when
                // the call throws.
                otaResponse.thisError.RawRequest = accessCMS.QueryOTARequestXml(new XmlSerializer(typeof(OTA_TravelItineraryRequest)), otaRequest);

                OTAServiceSoap OTA_Client_call = new RemoteConnection(url, accessCMS).BuildSoapClient();

                response = OTA_Client_call.OTA_TravelItinerary(otaRequest);
                // The response XML is recorded only after the call returns, so a failed call
                // leaves RawResponse unset.
                otaResponse.thisError.RawResponse = accessCMS.OTAResponseXml(new XmlSerializer(typeof(OTA_TravelItineraryRS)), response.OTA_TravelItineraryRS);

            }
            catch (System.Net.WebException wex)
            {
                // Web errors get their own handler, separate from every other exception.
                accessCMS.HandleWebExceptionError(otaResponse.thisError, wex);
                return otaResponse;
            }
            catch (Exception ex)
            {
                accessCMS.HandleGeneralExceptionError(otaResponse.thisError, ex);
                return otaResponse;
            }

            
            // Success requires the reply's first item to be exactly of type SuccessType; the
            // GetType comparison does not count derived types. Any other outcome is left for
            // HandleErrorResponse to describe.
            if (otaResponse != null && response.OTA_TravelItineraryRS != null &&
                response.OTA_TravelItineraryRS.Items.Length > 0 && response.OTA_TravelItineraryRS.Items[0].GetType() == typeof(SuccessType))
            {
                otaResponse.thisError.Success = 1;
                otaResponse.travelItineraryRS = response.OTA_TravelItineraryRS;
            }
            else
            {
                accessCMS.HandleErrorResponse(otaResponse.thisError);
            }

            return otaResponse;
        }
    }

}
