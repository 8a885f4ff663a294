/*
 * Sends reservation check-out and charge-posting requests to a remote property management web
 * service, and converts the posting request and response objects to and from XML. Each public
 * operation follows the same path: it copies connection settings into locals, fills a generated
 * request object, and serializes it into the result's RequestBody. It then branches on the
 * provider type. The `Opera` case calls the generated SOAP client at an .asmx address. The
 * `OperaCloud` case builds a complete XML envelope, posts it as text, cuts the reply down and
 * deserializes it. The outcome goes back in clsGeneralResponse.thisError with Success set to 1 or
 * 0, plus the raw request and response text. Exceptions do not escape either operation: they are
 * caught and turned into error text.
 */
using System;
using System.Text;
using System.ServiceModel;              // BasicHttpBinding, EndpointAddress
using System.Xml;
using System.Xml.Serialization;
using System.IO;                        // TextWriter, Stream, StreamWriter, etc
using System.Security.Cryptography;

using PmsAbstract;
using AppBase;
using OperaInterface.OperaResvAdvanced;

namespace OperaInterface
{
    /// <summary>
    /// Summary description for clsOperaResvAdvanced.
    /// </summary>
    public partial class clsOperaResvAdvanced : clsOperaBase
    {
        // =================================================================================
        public clsGeneralResponse CheckOut
        (
            clsPmsProviderSettings thesePmsProviderSettings,
            string ResvNameId,
            clsPmsBase.yesUnknownNoType EmailFolio //determines if folio should be e-mailed when checked out
        )
        // =================================================================================
        {
            // Settings are read once into locals. The provider type picks the transport branch
            // below, and the chain and hotel codes feed HotelReference.
            clsAppBase.pmsProviderIdType thisPmsProviderTypeId = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string thisPmsServerAddress          = thesePmsProviderSettings.PmsServerAddress;
            string thisPmsServerDomain           = thesePmsProviderSettings.PmsServerDomain;
            string thisPmsUsername               = thesePmsProviderSettings.PmsUsername;
            string thisPmsPassword               = thesePmsProviderSettings.PmsPassword;
            // The Og credentials are used only to build the `OperaCloud` OGHeader. In that branch
            // the plain username and password go to BuildFullXmlMessage instead, while the `Opera`
            // branch builds its header from the plain pair.
            string thisPmsOgUsername             = thesePmsProviderSettings.PmsOgUsername;
            string thisPmsOgPassword             = thesePmsProviderSettings.PmsOgPassword;
            string thisPmsDomain                 = thesePmsProviderSettings.PmsDomain;
            string thisPmsChainCode              = thesePmsProviderSettings.PmsChainCode;
            string thisPmsHotelCode              = thesePmsProviderSettings.PmsHotelCode;

            // Appended to the SOAP action in the `OperaCloud` branch, so it must match the remote
            // operation name.
            string thisMethodName                = "CheckOut";
            bool thisErrorFlag                   = false;
            // The request node name and the items node name are handed to BuildFullXmlMessage when
            // the envelope is assembled.
            string thisRequestNodeName           = "CheckOutRequest";
            // The response node name and the complete node name are handed to SortXmlResponse,
            // which cuts the raw reply down to the part that gets deserialized.
            string thisResponseNodeName          = "CheckOutResponse";

            string thisCompleteNodeName          = "CheckOutComplete";
            string thisResponseItemsNodeName     = "ReservationRequest";

            // Originally used for IFC8 Advanced interfaces:
            StringBuilder thisServiceAddress     = new StringBuilder(thisPmsServerAddress + OWSWebServiceSubFolder + thisClassName);

            // ErrorMessage starts as an empty string, so later blank checks compare against a
            // known value instead of an unset field.
            clsGeneralResponse thisResponse = new clsGeneralResponse();
            thisResponse.thisError = new clsError();
            thisResponse.thisError.ErrorMessage = "";

            // The response object is created up front so the `OperaCloud` failure path and the
            // final status check have an object to inspect even when no call replaces it. Only
            // `Opera` and `OperaCloud` are handled below; any other provider type sends nothing
            // and leaves this object for the final check.
            var thisCheckOutRequest = new CheckOutRequest();
            var thisCheckOutResponse = new CheckOutResponse();

            try
            {
                //-------
                // Set up request stuff
                thisCheckOutRequest.ReservationRequest = new ReservationRequestBase();

                thisCheckOutRequest.ReservationRequest.HotelReference = new HotelReference();
                // Each code is assigned only when non-empty. An empty setting leaves that
                // attribute unset, so it is not written into the request.
                if (thisPmsHotelCode != "" || thisPmsChainCode != "")
                {
                    if (thisPmsChainCode != "") thisCheckOutRequest.ReservationRequest.HotelReference.chainCode = thisPmsChainCode;
                    if (thisPmsHotelCode != "") thisCheckOutRequest.ReservationRequest.HotelReference.hotelCode = thisPmsHotelCode;
                }

                // The reservation is identified by a single UniqueID of type INTERNAL carrying
                // ResvNameId.
                thisCheckOutRequest.ReservationRequest.ReservationID = new UniqueID[1];
                thisCheckOutRequest.ReservationRequest.ReservationID[0] = new UniqueID();
                thisCheckOutRequest.ReservationRequest.ReservationID[0].type = UniqueIDType.INTERNAL;
                thisCheckOutRequest.ReservationRequest.ReservationID[0].Value = ResvNameId;

                // With unknown, EmailFolioSpecified stays false, so no EmailFolio element is
                // serialized and the server default applies. A value matching no case behaves the
                // same way.
                switch ((int)EmailFolio)
                {
                    case (int)clsPmsBase.yesUnknownNoType.unknown:
                        break;

                    case (int)clsPmsBase.yesUnknownNoType.no:
                        thisCheckOutRequest.EmailFolioSpecified = true;
                        thisCheckOutRequest.EmailFolio = false;
                        break;

                    // A yes also sets overrideEmailPrivacy, so the folio e-mail is requested even
                    // where the guest's e-mail privacy setting would otherwise apply.
                    case (int)clsPmsBase.yesUnknownNoType.yes:
                        thisCheckOutRequest.EmailFolioSpecified = true;
                        thisCheckOutRequest.EmailFolio = true;

                        thisCheckOutRequest.overrideEmailPrivacySpecified = true;
                        thisCheckOutRequest.overrideEmailPrivacy = true;
                        break;
                }

                // The body is serialized before branching, so both transports and every error path
                // have the request text recorded.
                thisResponse.thisError.RequestBody = CheckOutRequestXml(thisCheckOutRequest);
                var thisOgHeader = new OGHeader();


                //---------
                // Make the actual request
                switch (thisPmsProviderTypeId)
                {
                    //-----------------------------------------
                    case clsAppBase.pmsProviderIdType.Opera:                    // OPERA 5 Cruises MICROS Advanced IFC8 broker - /Asmx
                        //-----
                        // Add '.asmx' to end of service address:
                        thisServiceAddress.Append(".asmx");

                        // Make a physical original SOAP standard web service Asmx SOAP call:
                        // Set the EndPoint Address:
                        var soapEndPointAddress = new EndpointAddress(thisServiceAddress.ToString());

                        //-----
                        // Build request package contents (original MICROS IFC8 Interface standards):
                        thisOgHeader = BuildResvAdvancedHeader(thisPmsUsername, thisPmsPassword, thisPmsDomain);
                        // The header XML is stored, and RawRequest is joined from header and body
                        // for the record only. The SOAP client below serializes the objects
                        // itself.
                        thisResponse.thisError.RequestHeader = ResvAdvancedOGHeaderXml(thisOgHeader);

                        thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody
                        (
                            thisResponse.thisError.RequestHeader,
                            thisResponse.thisError.RequestBody
                        );

                        //-----
                        // Make physical web service call:
                        var soapResvAdvanced = new ResvAdvancedServiceSoapClient
                        (
                            (System.ServiceModel.Channels.Binding)base.GetBinding(thisServiceAddress.ToString()),
                            soapEndPointAddress
                        );
                        // The OGHeader is passed by ref, so whatever header the client hands back
                        // replaces the local one.
                        thisCheckOutResponse = soapResvAdvanced.CheckOut
                        (
                            ref thisOgHeader,
                            thisCheckOutRequest
                        );

                        // Original XML Response from MICROS IFC8 interface:
                        thisResponse.thisError.RawResponse = CheckOutResponseXml(thisCheckOutResponse);

                        break;

                    //-----------------------------------------
                    case clsAppBase.pmsProviderIdType.OperaCloud:               // OPERA 5 Cruises MICROS Advanced IFC8 - /Wsdl
                        //-----
                        string thisSecurityHeader = SecurityHeader(thisPmsUsername, thisPmsPassword);

                        // Build request package contents (original MICROS IFC8 Interface standards):
                        thisOgHeader = BuildResvAdvancedHeader(thisPmsOgUsername, thisPmsOgPassword, thisPmsDomain);
                        // In this branch the OGHeader is built from the Og credentials.
                        thisResponse.thisError.RequestHeader = ResvAdvancedOGHeaderXml(thisOgHeader);

                        // The whole message is assembled as text from the plain credentials, the
                        // stored header and body, the error flag and the two node names. This text
                        // is exactly what gets posted.
                        thisResponse.thisError.RawRequest = BuildFullXmlMessage
                        (
                            thisPmsUsername,
                            thisPmsPassword,
                            thisResponse.thisError.RequestHeader,
                            thisResponse.thisError.RequestBody,
                            thisErrorFlag,
                            thisRequestNodeName,
                            thisResponseItemsNodeName
                        );

                        // The SOAP action is the service base plus this class name plus "#" plus
                        // the method name, e.g. ending in ".wsdl#CheckOut".
                        string thisSoapAction = @"http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisMethodName;

                        //-----
                        // Make physical Wsdl SOAP web service call:
                        clsInitiatedComms thesePostResults = PostMessage(thisServiceAddress.ToString(), thisSoapAction, thisResponse.thisError.RawRequest);

                        // WebResponse is successfully communicated with the hotel interface:
                        thisResponse.thisError.RawResponse = thesePostResults.Response;

                        // RaisedError of 0 means the post itself succeeded. Only then is the reply
                        // parsed; otherwise the else branch records the transport error.
                        if (thesePostResults.RaisedError == 0)
                        {
                            //-----
                            // Strip everything outside the outer body of the message leaving the outbound xml:
                            string response = thisResponse.thisError.RawResponse;

                            // SortXmlResponse receives "CheckOutResponse" and "CheckOutComplete"
                            // to locate the part of the reply that gets deserialized.
                            response = SortXmlResponse(response, thisResponseNodeName, thisCompleteNodeName);

                            //-----
                            // Make sense of Raw Response XML:
                           // We are really just checking it arrived when you send a null ErrorXmlFile
                           thisCheckOutResponse = CheckOutResponseFromXml(response, "");
                    
                            // A null here means the trimmed reply could not be turned into a
                            // CheckOutResponse. A FAIL result is substituted so the final check
                            // reports failure instead of dereferencing null.
                            if (thisCheckOutResponse == null)
                            {
                              thisResponse.thisError.Success = 0;
                              thisResponse.thisError.ErrorMessage = thesePostResults.Error;
                              
                              // If the post returned no body, the error text is copied into
                              // RawResponse so callers that only log RawResponse still see
                              // something.
                              if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "") thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                              
                              thisCheckOutResponse = new CheckOutResponse();
                              thisCheckOutResponse.Result = new GDSResultStatus();
                              thisCheckOutResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                            
                        }
                        else
                        {
                            // Transport failure: the error text from PostMessage becomes the
                            // message, and RawResponse keeps any body the server did return.
                            thisResponse.thisError.Success = 0;
                            thisResponse.thisError.ErrorMessage = thesePostResults.Error;

                            if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "") thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                            
                            // Each level is created only if missing, then forced to FAIL, so the
                            // final status check always takes the failure path here.
                            if (thisCheckOutResponse == null) thisCheckOutResponse = new CheckOutResponse();
                            if (thisCheckOutResponse.Result == null) thisCheckOutResponse.Result = new GDSResultStatus();
                            
                            thisCheckOutResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }

                        break;

                    //-----------------------------------------
                }
            }
            catch (System.Net.WebException thisExp)
            {
                // Catches all HTTP transport error strings
                thisResponse.thisError.Success = 0;
                // displayError formats the WebException. The early return skips the final status
                // block, so Success stays 0 and this message is not replaced.
                thisResponse.thisError.ErrorMessage = displayError(thisExp);

                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "") thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                
                return thisResponse;
            }
            catch (System.Exception thisExp)
            {
                thisResponse.thisError.Success = 0;
                // Any other exception, including errors raised while building or serializing the
                // request, ends here with Success 0 and an early return.
                thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(thisExp);

                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "") thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                
                return thisResponse;
            }


            //---------
            // Build return before sending it back
            if (thisCheckOutResponse != null && thisCheckOutResponse.Result != null && thisCheckOutResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                // Success is 1 only when a response exists, carries a Result, and its flag is
                // SUCCESS. Every other combination falls to the else branch.
                thisResponse.thisError.Success = 1;
            }
            else
            {
                //-----
                thisResponse.thisError.Success = 0;
                // ErrorMessage is replaced by RawResponse unconditionally here. After a failed
                // post with an empty body, RawResponse already holds the earlier error text, so
                // that text survives. If the server returned a body, that body becomes the message
                // instead.
                thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse;

                // This only matters when both fields are blank, in which case both stay blank.
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "") thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
            }

            return thisResponse;
        }


        #region POST CHARGE
        //=========================================================================================================
        public PostChargeRequest PostChargeRequestFromXml
        (
            XmlReader         thisReader
            , string          thisErrorFile
        )
        // =================================================================================
        {
        	// Deserializes from a reader the caller owns and positions. On any failure it returns
        	// null rather than throwing, so callers must test for null.
        	try
        	{
            	var thisSerializer = new XmlSerializer(typeof(PostChargeRequest));
            	var thisBooking = (PostChargeRequest)thisSerializer.Deserialize(thisReader);
            	return thisBooking;
        	}
        	catch (Exception thisEx)
        	{
            	string thisError = GetGeneralUsefulErrorData(thisEx);
            	return null;
        	}
        }


        //------------------------------------------------------------------------------------
        public PostChargeRequest PostChargeRequestFromXml
        (
              string          thisString
            , string          thisErrorFile
        )
        // =================================================================================
        {
            try
            {
                // String overload: it wraps the text in an XmlTextReader whose XmlResolver is
                // null, so external DTDs or entities referenced by the document are not fetched.
                XmlReader thisReader;
                var thisStringReader = new StringReader(thisString);
                thisReader = new XmlTextReader(thisStringReader) { XmlResolver = null };

                // A serializer for PostChargeRequest is built per call. Malformed or mismatched
                // XML throws and is mapped to a null return below.
                var thisSerializer = new XmlSerializer(typeof(PostChargeRequest));
                var thisBooking = (PostChargeRequest)thisSerializer.Deserialize(thisReader);
                return thisBooking;
            }
            catch (Exception thisEx)
            {
                string thisError = GetGeneralUsefulErrorData(thisEx);
                return null;
            }
        }


        //=========================================================================================================
        public string PostChargeRequestXml
        (
            PostChargeRequest thisAccessOperaRequest
        )
        // =================================================================================
        {
            // Declared outside the try so the finally block can close whatever was opened before a
            // failure.
            MemoryStream thisStream = null;
            TextWriter thisWriter = null;
            try
            {
                thisStream = new MemoryStream();
                // The writer encodes UTF-16, and the bytes are later decoded with UnicodeEncoding,
                // so the two encodings must stay the same or the text comes back garbled.
                thisWriter = new StreamWriter(thisStream, System.Text.Encoding.Unicode);

                var thisSerializerObj = new XmlSerializer(typeof (PostChargeRequest));

                thisSerializerObj.Serialize(thisWriter, thisAccessOperaRequest);

                // The whole serialized length is read back from the start of the stream. The
                // stream must be rewound first, because writing leaves its position at the end.
                int thisCount = (int) thisStream.Length;
                byte[] thisArr = new byte[thisCount];
                thisStream.Seek(0, SeekOrigin.Begin);
                thisStream.Read(thisArr, 0, thisCount);

                UnicodeEncoding thisUni = new UnicodeEncoding();
                // Trim removes leading and trailing whitespace from the decoded text.
                return thisUni.GetString(thisArr).Trim();
            }
            catch
            {
                // Any serialization failure yields an empty string, so RequestBody ends up empty
                // instead of the operation aborting.
                return string.Empty;
            }
            finally
            {
                // Both objects are closed whether serialization succeeded or not.
                if (thisStream != null) thisStream.Close();
                if (thisWriter != null) thisWriter.Close();
            }
        }


        #region POST CHARGE RESPONSE
        //=========================================================================================================
        public PostChargeResponse PostChargeResponseFromXml
        (
            XmlReader         thisReader
            , string          thisErrorFile
        )
        // =================================================================================
        {
        	// Same pattern as the request reader overload: any deserialization failure returns
        	// null.
        	try
        	{
            	var thisSerializer = new XmlSerializer(typeof(PostChargeResponse));
            	var thisBooking = (PostChargeResponse)thisSerializer.Deserialize(thisReader);
            	return thisBooking;
        	}
        	catch (Exception thisEx)
        	{
            	string thisError = GetGeneralUsefulErrorData(thisEx);
            	return null;
        	}
        }


        //------------------------------------------------------------------------------------
        public PostChargeResponse PostChargeResponseFromXml
        (
              string          thisString
            , string          thisErrorFile
        )
        // =================================================================================
        {
            try
            {
                // The reply text is read through an XmlTextReader with no resolver. PostCharge's
                // `OperaCloud` branch relies on the null return to detect a reply it cannot parse.
                XmlReader thisReader;
                var thisStringReader = new StringReader(thisString);
                thisReader = new XmlTextReader(thisStringReader) { XmlResolver = null };

                var thisSerializer = new XmlSerializer(typeof(PostChargeResponse));
                var thisBooking = (PostChargeResponse)thisSerializer.Deserialize(thisReader);
                return thisBooking;
            }
            catch (Exception thisEx)
            {
                string thisError = GetGeneralUsefulErrorData(thisEx);
                return null;
            }
        }


        //=========================================================================================================
        public string PostChargeResponseXml
        (
            PostChargeResponse thisAccessOperaResponse
        )
        // =================================================================================
        {
            // Mirrors PostChargeRequestXml for the response type. The `Opera` branch uses it to
            // record the client's reply as RawResponse, and any failure gives an empty string.
            MemoryStream thisStream = null;
            TextWriter thisWriter = null;
            try
            {
                thisStream = new MemoryStream();
                thisWriter = new StreamWriter(thisStream, System.Text.Encoding.Unicode);

                var thisSerializerObj = new XmlSerializer(typeof (PostChargeResponse));
                
                thisSerializerObj.Serialize(thisWriter, thisAccessOperaResponse);

                int thisCount = (int) thisStream.Length;
                byte[] thisArr = new byte[thisCount];
                thisStream.Seek(0, SeekOrigin.Begin);
                thisStream.Read(thisArr, 0, thisCount);

                UnicodeEncoding thisUni = new UnicodeEncoding();
                // The decoded text is trimmed the same way as the request serializer's output.
                return thisUni.GetString(thisArr).Trim();
            }
            catch
            {
                // An empty string here leaves RawResponse blank, which the failure handling later
                // fills from ErrorMessage.
                return string.Empty;
            }
            finally
            {
                if (thisStream != null) thisStream.Close();
                if (thisWriter != null) thisWriter.Close();
            }
        }
        #endregion POST CHARGE RESPONSE

        // =================================================================================
        public clsGeneralResponse PostCharge
        (
            clsPmsProviderSettings thesePmsProviderSettings,
            string         ResvNameId,  // resvnameid
            DateTime       PostDateTime,
            string         ShortInfo, //short desc
            string         LongInfo,
            double         Charge, //final amt in currency
            int            FolioViewNo,
            string         StationId
        )
        // =================================================================================
        {
            // Same settings unpacking as in CheckOut.
            clsAppBase.pmsProviderIdType thisPmsProviderTypeId = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
            string thisPmsServerAddress          = thesePmsProviderSettings.PmsServerAddress;
            string thisPmsServerDomain           = thesePmsProviderSettings.PmsServerDomain;
            string thisPmsUsername               = thesePmsProviderSettings.PmsUsername;
            string thisPmsPassword               = thesePmsProviderSettings.PmsPassword;
            string thisPmsOgUsername             = thesePmsProviderSettings.PmsOgUsername;
            string thisPmsOgPassword             = thesePmsProviderSettings.PmsOgPassword;
            string thisPmsDomain                 = thesePmsProviderSettings.PmsDomain;
            string thisPmsChainCode              = thesePmsProviderSettings.PmsChainCode;
            string thisPmsHotelCode              = thesePmsProviderSettings.PmsHotelCode;

            string thisMethodName                = "PostCharge";
            bool thisErrorFlag                   = false;
            string thisRequestNodeName           = "PostChargeRequest";
            // "Posting" is passed to BuildFullXmlMessage as the items node, matching the Posting
            // element that wraps this request's content.
            string thisRequestItemsNodeName      = "Posting";
            string thisResponseNodeName          = "PostChargeResponse";

            // Given to SortXmlResponse with "PostChargeResponse" to mark where the useful part of
            // the reply ends.
            string thisCompleteNodeName          = "ReservationID";

            // Originally used for IFC8 Advanced interfaces:
            StringBuilder thisServiceAddress     = new StringBuilder(thisPmsServerAddress + OWSWebServiceSubFolder + thisClassName);

            clsGeneralResponse thisResponse = new clsGeneralResponse();
            thisResponse.thisError = new clsError();
            thisResponse.thisError.ErrorMessage = "";

            // Created up front for the same reason as in CheckOut: later checks always have an
            // object to examine.
            var thisPostChargeRequest = new PostChargeRequest();
            var thisPostChargeResponse = new PostChargeResponse();

            try
            {
                //-------
                // Set up request stuff
                thisPostChargeRequest.Posting = new Posting();

                // The reservation reference sits inside Posting. The same non-empty rule applies
                // to the chain and hotel codes, with one INTERNAL UniqueID.
                thisPostChargeRequest.Posting.ReservationRequestBase = new ReservationRequestBase();
                thisPostChargeRequest.Posting.ReservationRequestBase.HotelReference = new HotelReference();
                if (thisPmsHotelCode != "" || thisPmsChainCode != "")
                {
                    if (thisPmsChainCode != "") thisPostChargeRequest.Posting.ReservationRequestBase.HotelReference.chainCode = thisPmsChainCode;
                    if (thisPmsHotelCode != "") thisPostChargeRequest.Posting.ReservationRequestBase.HotelReference.hotelCode = thisPmsHotelCode;
                }

                thisPostChargeRequest.Posting.ReservationRequestBase.ReservationID = new UniqueID[1];
                thisPostChargeRequest.Posting.ReservationRequestBase.ReservationID[0] = new UniqueID();
                thisPostChargeRequest.Posting.ReservationRequestBase.ReservationID[0].type = UniqueIDType.INTERNAL;
                thisPostChargeRequest.Posting.ReservationRequestBase.ReservationID[0].Value = ResvNameId;
                
                // Date and time both come from the one PostDateTime value. Their Specified flags
                // are set so both elements are always serialized.
                thisPostChargeRequest.Posting.PostDateSpecified = true;
                thisPostChargeRequest.Posting.PostDate = PostDateTime;
                thisPostChargeRequest.Posting.PostTimeSpecified = true;
                thisPostChargeRequest.Posting.PostTime = PostDateTime;

                thisPostChargeRequest.Posting.ShortInfo = ShortInfo;
                thisPostChargeRequest.Posting.LongInfo = LongInfo;

                thisPostChargeRequest.Posting.ChargeSpecified = true;
                // The double is converted to decimal. A NaN or out-of-range value throws here and
                // is reported through the general catch. For example, 12.5 becomes 12.5m.
                thisPostChargeRequest.Posting.Charge = Convert.ToDecimal(Charge);
                // A folio view is sent only for positive numbers. With 0 or a negative value the
                // Specified flag is false and the element is omitted.
                if (FolioViewNo > 0)
                {
                    thisPostChargeRequest.Posting.FolioViewNoSpecified = true;
                	thisPostChargeRequest.Posting.FolioViewNo = FolioViewNo;
                }
                else
                    thisPostChargeRequest.Posting.FolioViewNoSpecified = false;

                thisPostChargeRequest.Posting.StationID = StationId;

                // Built before branching. PostChargeRequestXml returns an empty string on failure,
                // so RequestBody may be empty while the call still proceeds.
                thisResponse.thisError.RequestBody = PostChargeRequestXml(thisPostChargeRequest);
                var thisOgHeader = new OGHeader();


                //---------
                // Make the actual request
                switch (thisPmsProviderTypeId)
                {
                    //-----------------------------------------
                    case clsAppBase.pmsProviderIdType.Opera:                    // OPERA 5 Cruises MICROS Advanced IFC8 broker - /Asmx
                        //-----
                        // Add '.asmx' to end of service address:
                        thisServiceAddress.Append(".asmx");

                        // Make a physical original SOAP standard web service Asmx SOAP call:
                        // Set the EndPoint Address:
                        var soapEndPointAddress = new EndpointAddress(thisServiceAddress.ToString());

                        //-----
                        // Build request package contents (original MICROS IFC8 Interface standards):
                        thisOgHeader = BuildResvAdvancedHeader(thisPmsUsername, thisPmsPassword, thisPmsDomain);
                        // Header XML is recorded, and RawRequest is assembled for the record only;
                        // the SOAP client serializes the objects itself.
                        thisResponse.thisError.RequestHeader = ResvAdvancedOGHeaderXml(thisOgHeader);

                        thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody
                        (
                            thisResponse.thisError.RequestHeader,
                            thisResponse.thisError.RequestBody
                        );

                        //-----
                        // Make physical web service call:
                        var soapResvAdvanced = new ResvAdvancedServiceSoapClient
                        (
                            (System.ServiceModel.Channels.Binding)base.GetBinding(thisServiceAddress.ToString()),
                            soapEndPointAddress
                        );
                        // The OGHeader is passed by ref, so the returned header replaces the local
                        // one.
                        thisPostChargeResponse = soapResvAdvanced.PostCharge
                        (
                            ref thisOgHeader,
                            thisPostChargeRequest
                        );

                        // Original XML Response from MICROS IFC8 interface:
                        thisResponse.thisError.RawResponse = PostChargeResponseXml(thisPostChargeResponse);

                        break;

                    //-----------------------------------------
                    case clsAppBase.pmsProviderIdType.OperaCloud:               // OPERA 5 Cruises MICROS Advanced IFC8 - /Wsdl
                        //-----
                        string thisSecurityHeader = SecurityHeader(thisPmsUsername, thisPmsPassword);

                        // Build request package contents (original MICROS IFC8 Interface standards):
                        thisOgHeader = BuildResvAdvancedHeader(thisPmsOgUsername, thisPmsOgPassword, thisPmsDomain);
                        // Header built from the Og credentials, as in CheckOut's `OperaCloud`
                        // branch.
                        thisResponse.thisError.RequestHeader = ResvAdvancedOGHeaderXml(thisOgHeader);

                        // Assembled envelope text that is posted verbatim, built from the plain
                        // credentials, header, body and the "PostChargeRequest" and "Posting" node
                        // names.
                        thisResponse.thisError.RawRequest = BuildFullXmlMessage
                        (
                            thisPmsUsername,
                            thisPmsPassword,
                            thisResponse.thisError.RequestHeader,
                            thisResponse.thisError.RequestBody,
                            thisErrorFlag,
                            thisRequestNodeName,
                            thisRequestItemsNodeName
                        );

                        // SOAP action ends in ".wsdl#PostCharge" for this operation.
                        string thisSoapAction = @"http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisMethodName;

                        //-----
                        // Make physical Wsdl SOAP web service call:
                        clsInitiatedComms thesePostResults = PostMessage(thisServiceAddress.ToString(), thisSoapAction, thisResponse.thisError.RawRequest);

                        // WebResponse is successfully communicated with the hotel interface:
                        thisResponse.thisError.RawResponse = thesePostResults.Response;

                        // The reply is parsed only when the post reports no raised error.
                        if (thesePostResults.RaisedError == 0)
                        {
                            //-----
                            // Strip everything outside the outer body of the message leaving the outbound xml:
                            string response = thisResponse.thisError.RawResponse;

                            // SortXmlResponse cuts the raw reply down using "PostChargeResponse"
                            // and "ReservationID" before deserialization.
                            response = SortXmlResponse(response, thisResponseNodeName, thisCompleteNodeName);

                            //-----
                            // Make sense of Raw Response XML:
                           // We are really just checking it arrived when you send a null ErrorXmlFile
                           thisPostChargeResponse = PostChargeResponseFromXml(response, "");
                    
                            // Null means PostChargeResponseFromXml hit an exception. A FAIL result
                            // is substituted so the final check reports failure.
                            if (thisPostChargeResponse == null)
                            {
                              thisResponse.thisError.Success = 0;
                              thisResponse.thisError.ErrorMessage = thesePostResults.Error;
                              
                              // If the post returned no body, RawResponse gets the error text so
                              // it is not left blank while an error message exists.
                              if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "") thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                              
                              thisPostChargeResponse = new PostChargeResponse();
                              thisPostChargeResponse.Result = new GDSResultStatus();
                              thisPostChargeResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                            }
                            
                        }
                        else
                        {
                            // Transport failure: PostMessage's error text becomes the message, and
                            // any body received stays in RawResponse.
                            thisResponse.thisError.Success = 0;
                            thisResponse.thisError.ErrorMessage = thesePostResults.Error;

                            if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "") thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                            
                            // Each level is created only if missing, then set to FAIL so the final
                            // block reports failure.
                            if (thisPostChargeResponse == null) thisPostChargeResponse = new PostChargeResponse();
                            if (thisPostChargeResponse.Result == null) thisPostChargeResponse.Result = new GDSResultStatus();
                            
                            thisPostChargeResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
                        }

                        break;

                    //-----------------------------------------
                }
            }
            catch (System.Net.WebException thisExp)
            {
                // Catches all HTTP transport error strings
                thisResponse.thisError.Success = 0;
                // The early return skips the final status block, keeping Success at 0 and this
                // formatted message intact.
                thisResponse.thisError.ErrorMessage = displayError(thisExp);

                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "") thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                
                return thisResponse;
            }
            catch (System.Exception thisExp)
            {
                thisResponse.thisError.Success = 0;
                // Covers failures such as the decimal conversion or request construction, reported
                // with the general error formatter.
                thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(thisExp);

                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "") thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
                
                return thisResponse;
            }


            //---------
            // Build return before sending it back
            if (thisPostChargeResponse != null && thisPostChargeResponse.Result != null && thisPostChargeResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
            {
                // Success is 1 only for a response whose Result flag is SUCCESS.
                thisResponse.thisError.Success = 1;
            }
            else
            {
                //-----
                thisResponse.thisError.Success = 0;
                // ErrorMessage is overwritten only when blank, so transport or parse error text
                // set in the OperaCloud branch survives. RawResponse is used only as a fallback.
                if (thisResponse.thisError.ErrorMessage == null || thisResponse.thisError.ErrorMessage == "") thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse;

                // RawResponse is filled from ErrorMessage only when blank. When both are blank,
                // both stay blank.
                if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "") thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
            }

            // The same clsGeneralResponse is returned on every path that does not exit from a
            // catch block.
            return thisResponse;
        }
        #endregion POST CHARGE
    }
}
