/*
 * Fetches the list of payment gateway providers over HTTP and returns it with a status record
 * instead of throwing. clsInitiatedComms builds and sends the request. Json.NET parses the JSON
 * reply into clsGetPaymentGatewayProvidersResponse. Every failure, whether the comms object flags
 * it or an exception is thrown, ends as Success = 0 with a message in thisError.
 */
using System;
using System.Net;
using System.Text;

using Newtonsoft.Json;

using AppBase;

namespace PciBookingInterface
{
    [System.Runtime.InteropServices.Guid("4204CE58-D595-48F6-ABB3-DA0E01BD230A")]
    public class clsAccessPciBooking : clsPciBookingBase
    {
        public clsAccessPciBooking()
        {
        }


        /// <summary>
        /// Callers must test thisError.Success before reading the providers. On failure the
        /// response object is left as the constructor made it, so PaymentGatewayProviders stays
        /// null.
        /// </summary>
        public clsFullGetPaymentGatewayProvidersResponse GetPaymentGatewayProviders(string Url)
        {
            clsFullGetPaymentGatewayProvidersResponse thisFullGetPaymentGatewayProvidersResponse = new clsFullGetPaymentGatewayProvidersResponse();
            thisFullGetPaymentGatewayProvidersResponse.thisError = new clsError();

            thisFullGetPaymentGatewayProvidersResponse.thisError.ErrorMessage = "";
            // Success starts at 1 and is cleared only on a failure path below.
            thisFullGetPaymentGatewayProvidersResponse.thisError.Success = 1;

            UTF8Encoding thisEncoding = new System.Text.UTF8Encoding();
            string requestBody = "";
            string uri = "/api/paymentGateway";

            string contentType = "application/json";
            string method = "Get"; // POST OR GET
            DateTime thisProcessDate = DateTime.Now;
            clsInitiatedComms thisMessage = new clsInitiatedComms(method, Url, uri, contentType, contentType);
            thisFullGetPaymentGatewayProvidersResponse.thisError.RequestBody = requestBody;


            try
            {

                string strResponse = thisMessage.SendMessage();
                // RaisedError below 1 means the send worked and strResponse is the reply body.
                // Otherwise strResponse holds the error text.
                if (thisMessage.RaisedError < 1)
                {
                    thisFullGetPaymentGatewayProvidersResponse.thisError.RawResponse = strResponse;
                    // The reply is wrapped as the value of a PaymentGatewayProviders property so
                    // it maps onto the response class: [{...}] becomes {
                    // "PaymentGatewayProviders": [{...}] }. A reply that is not such an array
                    // makes Json.NET throw, which lands in the general catch with RawResponse
                    // already set.
                    thisFullGetPaymentGatewayProvidersResponse.thisGetPaymentGatewayProvidersResponse = JsonConvert.DeserializeObject<clsGetPaymentGatewayProvidersResponse>("{ \r\n" + "\"PaymentGatewayProviders\": \r\n" + strResponse + "\r\n}");
                    }
                else
                {
                    thisFullGetPaymentGatewayProvidersResponse.thisError.Success = 0;
                    thisFullGetPaymentGatewayProvidersResponse.thisError.ErrorMessage = strResponse;
                }
            }

            catch (WebException exWeb)
            {
                thisFullGetPaymentGatewayProvidersResponse.thisError.Success = 0;
                // Web failures such as timeouts or HTTP error statuses get their text from the
                // inherited displayError.
                thisFullGetPaymentGatewayProvidersResponse.thisError.ErrorMessage = displayError(exWeb);
                return thisFullGetPaymentGatewayProvidersResponse;

            }
            catch (Exception Ex)
            {
                thisFullGetPaymentGatewayProvidersResponse.thisError.Success = 0;
                thisFullGetPaymentGatewayProvidersResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(Ex);
                return thisFullGetPaymentGatewayProvidersResponse;

            }



            return thisFullGetPaymentGatewayProvidersResponse;
        }

        public string UploadCard(string WebServiceUrl, string Username, string Password, string Version, string HotelCode)
        {

            UTF8Encoding thisEncoding = new System.Text.UTF8Encoding();
            string requestBody = "";
            string method = "POST";
            string uri = "";
            string contentType = "text/xml";
            string accept = "application/json";
            clsInitiatedComms thisProcess = new clsInitiatedComms(method, WebServiceUrl, requestBody, contentType, accept);

            try
            {
            }

            catch (WebException)
            {
            }
            catch (Exception)
            {
            }

            return "";
        }

    }
}
