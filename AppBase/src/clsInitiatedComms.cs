/*
 * Wraps one HttpWebRequest. A constructor sets the method, the target (Url followed by ApiCard),
 * the content type and the accept header. Callers may then add headers, credentials or a timeout,
 * and SendMessage writes an optional UTF-8 body and reads the reply as text. Most failures are
 * reported through shared fields instead of exceptions: Response holds either the body or an error
 * description, and RaisedError records which stage failed. DiscernWebExceptionError builds the
 * text for HTTP error replies and falls back to DiscernGeneralExceptionError, which appends the
 * request settings. Every header and setting method must run before SendMessage, because the
 * request is sent there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Text;

namespace AppBase
{
    /// <summary>
    /// Class to send HttpWebRequest and receive the response
    /// </summary>
    [Guid("9502B2B9-D539-4D5C-B7D1-0FE30D402167")]
    public class clsInitiatedComms : clsAppBase
    {
        /// <summary>The values of RaisedError.</summary>
        public enum wsErrorValues { Success = 0 }

        /// <summary>
        /// Windows-style line ending that separates each field in the error text built below.
        /// </summary>
        private const string crLf = "\r\n";
        /// <summary>
        /// Created once per instance by CreateConnection. All header, credential and timeout
        /// methods change this object, so they only take effect if they are called before
        /// SendMessage.
        /// </summary>
        public HttpWebRequest request;
        /// <summary>
        /// Turns the payload into bytes in SendMessage. The byte count, not the string length,
        /// becomes ContentLength.
        /// </summary>
        public UTF8Encoding encoding = new UTF8Encoding();
        public string LogTableName = "";
        public string LogDatabaseName = "";
        /// <summary>
        /// LogToDb and LogToFiles start false and become true only through SetDbLogging and
        /// SetFileLogging, which also fill in the matching names.
        /// </summary>
        public bool LogToDb = false;
        public bool LogToFiles = false;
        public string LogProcessFile = "";
        public string LogErrorFile = "";

        public int RaisedError = 0;  // values== 0=none,1=request error, 2=response web error, 3=response general error
        /// <summary>
        /// After SendMessage this holds the server's body on success or the error text on failure,
        /// and it is also the method's return value.
        /// </summary>
        public string Response = "";
        public string Error = "";

        public string Method = "";
        public string Url = "";
        public string ApiCard = "";
        public string ContentType = "";
        public string Accept = "";
        public string Payload = "";
        /// <summary>
        /// Overwritten at construction: CreateConnection calls SetTimeOutSeconds(36000), which
        /// stores 36,000,000 ms, so 60000 is never the live value.
        /// </summary>
        public int TimeOut = 60000;  // timeout in milliseconds
        /// <summary>
        /// Each constructor delegates to CreateConnection and passes empty strings for an omitted
        /// content type or accept value, so those headers are left unset.
        /// </summary>
        public clsInitiatedComms(string method, string url, string apiCard)
        {
            CreateConnection(method, url, apiCard, "", "");
        }

        public clsInitiatedComms(string method, string url, string apiCard, string contentType)
        {
            CreateConnection(method, url, apiCard, contentType, "");
        }

        public clsInitiatedComms(string method, string url, string apiCard, string contentType, string accept)
        {
            CreateConnection(method, url, apiCard, contentType, accept);
        }

        public void CreateConnection(string method, string url, string apiCard, string contentType, string accept)
        {
            Method = method;
            Url = url;
            ApiCard = apiCard;
            ContentType = contentType;
            Accept = accept;
            request = (HttpWebRequest)WebRequest.Create(Url + ApiCard);

            // ServicePointManager.SecurityProtocol is process-wide, so an https target switches
            // every later connection in the process to TLS 1.2 only. The prefix test is
            // case-sensitive.
            if (Url.StartsWith("https"))
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            request.Method = Method;
            if (ContentType != "")
                request.ContentType = ContentType;
            if (accept != "")
                request.Accept = Accept;
            // The argument is in seconds: 36000 seconds becomes a request timeout of 36,000,000
            // ms, about ten hours.
            SetTimeOutSeconds(36000); // if within a function, there should be an overriding timeout value
        }

        public void SetDbLogging(string logDatabaseName, string logTableName)
        {
            LogToDb = true;
            LogDatabaseName = logDatabaseName;
            LogTableName = logTableName;
        }

        public void SetFileLogging(string logProcessFile, string logErrorFile)
        {
            LogToFiles = true;
            LogProcessFile = logProcessFile;
            LogErrorFile = logErrorFile;
        }

        /// <summary>
        /// The header value is "Basic " plus the Base64 of the ISO-8859-1 bytes of user:password.
        /// For "a" and "b", the bytes of "a:b" encode to "YTpi".
        /// </summary>
        public void AddBasicAuthorization(string Username, string Password)
        {
            request.Headers["Authorization"] = "Basic " + Convert.ToBase64String(
                System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(Username + ":" + Password));
        }

        /// <summary>
        /// Replaces any Authorization value set earlier, including one from AddBasicAuthorization,
        /// and sends the string exactly as given.
        /// </summary>
        public void AddAuthorizationHeaderDirectly(string authorisationHeader)
        {
            request.Headers["Authorization"] = authorisationHeader;
        }

        /// <summary>
        /// The caller supplies the Content-MD5 value ready-made. Nothing here hashes Payload, so
        /// the value must match the body later passed to SendMessage.
        /// </summary>
        public void AddContentMD5(string ContentMD5)
        {
            request.Headers["Content-MD5"] = ContentMD5;
        }

        /// <summary>
        /// Sets the request's Date property. GetDate returns the header text the framework formats
        /// from it, or null if no Date was set.
        /// </summary>
        public void AddDate(DateTime thisDate)
        {
            request.Date = thisDate;
        }

        public string GetDate()
        {
            return request.Headers.Get("Date");
        }

        public void AddHeader(string HeaderName, string HeaderValue)
        {
            request.Headers[HeaderName] = HeaderValue;
        }

        /// <summary>
        /// Converts seconds to milliseconds and stores the result in both TimeOut and the request.
        /// Inputs above 2,147,483 seconds overflow int.
        /// </summary>
        public void SetTimeOutSeconds(int timeOut)
        {
            TimeOut = timeOut * 1000;
            request.Timeout = TimeOut;
        }

        /// <summary>
        /// An empty Domain selects the two-argument NetworkCredential constructor.
        /// </summary>
        public void SetNetworkCredentials(string Username, string Password, string Domain)
        {
            if (Domain != "")
                request.Credentials = new NetworkCredential(Username, Password, Domain);
            else
                request.Credentials = new NetworkCredential(Username, Password);
        }

        /// <summary>
        /// Sends with no body; an empty payload skips the request-stream step entirely.
        /// </summary>
        public string SendMessage()
        {
            return (SendMessage(""));
        }

        /// <summary>
        /// Two stages share the result fields: writing the body (RaisedError 1) and reading the
        /// reply (RaisedError 2 or 3). Payload is stored first so that error text can echo it.
        /// </summary>
        public string SendMessage(string payload)
        {
            Payload = payload;
            if (payload != "")
            {
                try
                {
                    // note can only add one set of data, otherwise use request.Method = "POST" instead
                    byte[] postBytes = encoding.GetBytes(payload);
                    // ContentLength must be the UTF-8 byte count, set before the stream is opened.
                    // "é" is one character but two bytes, so payload.Length would not match what
                    // is written.
                    request.ContentLength = postBytes.Length;
                    using (Stream requestStream = request.GetRequestStream())
                    {
                        requestStream.Write(postBytes, 0, postBytes.Length);
                    }
                }
                catch (WebException e)
                {
                    // Only a WebException is caught while writing. Its text becomes both Response
                    // and the return value, RaisedError is set to 1, and no response is requested;
                    // Error is left unchanged.
                    Response = DiscernWebExceptionError(e);
                    RaisedError = 1;
                    return (Response);
                }
            }
            var response = (HttpWebResponse)null;
            string responseFromServer = "";
            try
            {
                // GetResponse sends the request and throws a WebException for HTTP error statuses
                // as well as for network failures, so both end up in the handlers below.
                response = (HttpWebResponse)request.GetResponse();

                using (Stream dataStream = response.GetResponseStream())
                {
                    // StreamReader decodes as UTF-8 by default, with byte-order-mark detection.
                    // The charset the response declares is not consulted.
                    using (StreamReader reader = new StreamReader(dataStream))
                    {
                        responseFromServer = reader.ReadToEnd();
                        Response = responseFromServer;
                    }
                }
            }
            catch (WebException e)
            {
                // Web failures set RaisedError to 2 and any other exception sets it to 3. In both
                // cases Error and Response hold the same text, so callers must check RaisedError,
                // not Response, to tell success from failure.
                Error = DiscernWebExceptionError(e);
                RaisedError = 2;
                Response = Error;
            }
            catch (Exception e)
            {
                Error = DiscernGeneralExceptionError(e);
                RaisedError = 3;
                Response = Error;
            }

            return (Response);
        }

        /// <summary>
        /// Only ProtocolError, where the server replied with an error status, is formatted here.
        /// For example, a 404 yields "ERROR:", "Status Code: NotFound", the status description,
        /// then the raw body. Other statuses, such as timeouts, go to DiscernGeneralExceptionError.
        /// </summary>
        public String DiscernWebExceptionError(WebException e)
        {
            string thisError = "";

            if (e.Status == WebExceptionStatus.ProtocolError)
            {
                string code = "";
                string status = ((HttpWebResponse)e.Response).StatusCode.ToString();
                string message = ((HttpWebResponse)e.Response).StatusDescription;
                thisError = "ERROR:";

                string webResponseData = "";
                using (var stream = e.Response.GetResponseStream())
                {
                    using (var reader = new StreamReader(stream))
                    {
                        webResponseData += reader.ReadToEnd() + crLf;
                    }
                }

                // StatusCode.ToString() gives enum names, so a 500 reply arrives as
                // "InternalServerError". Only in that case (or an empty name) is the body tried as
                // a clsVisiOnlineError JSON object.
                if (status == "" || status == "InternalServerError")
                {
                    clsVisiOnlineError thisVisiError = new clsVisiOnlineError();
                    // A body that is not such JSON throws inside the try and is swallowed, which
                    // leaves the HTTP status name and description in place.
                    try
                    {
                        // see if it's an error return from VisiOnline
                        thisVisiError = Newtonsoft.Json.JsonConvert.DeserializeObject<clsVisiOnlineError>(webResponseData);
                        code = thisVisiError.code;
                        status = thisVisiError.status;
                        message = thisVisiError.message;
                    }
                    catch
                    {

                    }
                }

                // A non-empty code from the parsed body selects the three-line Code/Status/Message
                // form; otherwise the HTTP status name and description are used.
                if (code != "")
                {
                    thisError += "Code: " + code + crLf;
                    thisError += "Status: " + status + crLf;
                    thisError += "Message: " + message + crLf;
                }
                else
                {
                    thisError += "Status Code: " + status + crLf;
                    thisError += "Status Description: " + message + crLf;
                }

                // The raw body, followed by a CRLF, is appended in both forms, so everything the
                // server sent is kept.
                thisError += webResponseData;
            }
            else
            {
                return (DiscernGeneralExceptionError(e));
            }

            return (thisError);
        }

        /// <summary>
        /// Combines the base class's GetGeneralUsefulErrorData text for the exception with this
        /// request's Method, Url, ApiCard, ContentType, Accept and Payload, one per CRLF line, so
        /// the failing call can be reconstructed.
        /// </summary>
        public String DiscernGeneralExceptionError(Exception e)
        {
            var thisError = GetGeneralUsefulErrorData(e) + "\r\nMethod: " + Method + "\r\nUrl: " + Url + "\r\nApiCard: " + ApiCard + "\r\nContentType: " + ContentType + "\r\nAccept: " + Accept + "\r\nPayload: " + Payload + crLf;
            return (thisError);
        }
    }
}
