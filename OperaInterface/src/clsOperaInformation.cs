/*
 * Fetches lists of codes from the PMS through the QueryLov operation: room types, titles, country
 * codes, card types, nationalities, preference types and values, membership types, UDF mappings,
 * document types and address types. Each is mapped into the program's own list classes as code and
 * description pairs. Every query method fills a LovQueryType2 with a list identifier and optional
 * qualifiers, serializes it into clsError.RequestBody, then branches on the provider type. The
 * Opera case calls the generated InformationSoapClient. The OperaCloud case builds a full SOAP
 * message with base-class helpers, posts it, and parses the reply with LovResponseFromXml. Request
 * and reply text are kept on thisError for diagnosis, and Success becomes 1 only when the reply's
 * result flag is SUCCESS. The header builders and the FromXml and Xml pairs are XmlSerializer
 * round trips that report failure as null or an empty string rather than by throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.ServiceModel;
using System.Net;
using System.Net.Security;
using AppBase;
using System.Runtime.InteropServices;
using PmsAbstract;
using OperaInterface.OperaInformation;


namespace OperaInterface
{
	/// <summary>
	/// Fixes the class's GUID through System.Runtime.InteropServices. The type then keeps the same
	/// identity when it is reached through COM interop, whatever the build.
	/// </summary>
	[Guid("54AD3869-4E35-44F3-8C92-1DA93427ABB8")]
	public class clsOperaInformation : clsOperaBase
	{
		/// <summary>
		/// Passes "Information" to clsOperaBase. The query methods build the endpoint path from the
		/// inherited thisClassName, and on the OperaCloud path the SOAP action as well.
		/// </summary>
		public clsOperaInformation()
			: base("Information") { }

		#region Headers

		/// <summary>
		/// Builds the header for the OperaInformation proxy. The nested Authentication,
		/// UserCredentials, Origin and Destination objects are created first because the
		/// assignments below go through them and would throw NullReferenceException otherwise. The
		/// caller chooses the credentials: the Opera path passes PmsUsername and PmsPassword,
		/// the OperaCloud path passes the Og pair.
		/// </summary>
		public OperaInformation.OGHeader BuildInformationHeader(
			string UserName, string UserPassword, string Domain)
		{
			OperaInformation.OGHeader thisOGHeader = new OperaInformation.OGHeader();
			thisOGHeader.Authentication = new OperaInformation.OGHeaderAuthentication();
			thisOGHeader.Authentication.UserCredentials = new OperaInformation.OGHeaderAuthenticationUserCredentials();
			thisOGHeader.Origin = new OperaInformation.EndPoint();
			thisOGHeader.Destination = new OperaInformation.EndPoint();
			// The transaction ID is fetched from clsOperaBase each time a header is built, not
			// kept in a field of this class. It is called with an empty first argument and the
			// label "OperaHeader".
			thisOGHeader.transactionID = base.GetTransactionId("", "OperaHeader");
			thisOGHeader.primaryLangID = "E";
			// XmlSerializer writes an optional value-type member only when its matching Specified
			// flag is true. Without this line the timeStamp set next would be left out of the
			// serialized header.
			thisOGHeader.timeStampSpecified = true;
			// DateTime.Now is local machine time, not UTC. The query methods build the header just
			// before sending, so the stamp is close to the send time.
			thisOGHeader.timeStamp = DateTime.Now;
			thisOGHeader.Authentication.UserCredentials.UserName = UserName;
			thisOGHeader.Authentication.UserCredentials.UserPassword = UserPassword;
			thisOGHeader.Authentication.UserCredentials.Domain = Domain;
			// Origin and Destination carry fixed strings. Both entityID values are "KIOSK", while
			// systemType marks the sender as "WEB" and the receiver as "PMS". Only the credentials
			// and the transaction ID differ from one header to the next.
			thisOGHeader.Origin.entityID = "KIOSK";
			thisOGHeader.Origin.systemType = "WEB";
			thisOGHeader.Destination.entityID = "KIOSK";
			thisOGHeader.Destination.systemType = "PMS";
			return thisOGHeader;
		}

		/// <summary>
		/// Builds the header the same way as BuildInformationHeader, with the same language, origin
		/// and destination values, but from the types generated under OperaReservation. The two
		/// OGHeader classes are distinct, so a header built here cannot be passed to
		/// InformationOGHeaderXml or to the Information client.
		/// </summary>
		public OperaReservation.OGHeader BuildReservationHeader(
			string UserName, string UserPassword, string Domain)
		{
			OperaReservation.OGHeader thisOGHeader = new OperaReservation.OGHeader();
			thisOGHeader.Authentication = new OperaReservation.OGHeaderAuthentication();
			thisOGHeader.Authentication.UserCredentials = new OperaReservation.OGHeaderAuthenticationUserCredentials();
			thisOGHeader.Origin = new OperaReservation.EndPoint();
			thisOGHeader.Destination = new OperaReservation.EndPoint();
			thisOGHeader.transactionID = base.GetTransactionId("", "OperaHeader");
			thisOGHeader.primaryLangID = "E";
			thisOGHeader.timeStampSpecified = true;
			thisOGHeader.timeStamp = DateTime.Now;
			thisOGHeader.Authentication.UserCredentials.UserName = UserName;
			thisOGHeader.Authentication.UserCredentials.UserPassword = UserPassword;
			thisOGHeader.Authentication.UserCredentials.Domain = Domain;
			thisOGHeader.Origin.entityID = "KIOSK";
			thisOGHeader.Origin.systemType = "WEB";
			thisOGHeader.Destination.entityID = "KIOSK";
			thisOGHeader.Destination.systemType = "PMS";
			return thisOGHeader;
		}

		/// <summary>
		/// Reads an OperaInformation OGHeader from a reader positioned on its element. Any
		/// exception ends in a null return, including a root element that does not match the type,
		/// so callers have to test for null rather than catch.
		/// </summary>
		public OperaInterface.OperaInformation.OGHeader InformationOGHeaderFromXml(XmlReader thisReader, string thisErrorFile)
		{
			try
			{
				// The Type-only XmlSerializer constructor is cached by the framework. Building one
				// per call therefore does not generate a new serialization assembly each time.
				XmlSerializer xBuilder = new XmlSerializer(typeof(OperaInterface.OperaInformation.OGHeader));
				OperaInterface.OperaInformation.OGHeader thisOGHeader = (OperaInterface.OperaInformation.OGHeader)xBuilder.Deserialize(thisReader);
				return thisOGHeader;
			}
			catch (Exception e)
			{
				string errorResult = base.GetGeneralUsefulErrorData(e);
				return null;
			}
		}

		/// <summary>
		/// String overload: wraps the text in an XmlTextReader so that XML held in memory goes
		/// through the same deserialization as the reader overload.
		/// </summary>
		public OperaInterface.OperaInformation.OGHeader InformationOGHeaderFromXml(string thisString, string thisErrorFile)
		{
			try
			{
				XmlTextReader thisReader = new XmlTextReader(new StringReader(thisString));
				// With DTD processing prohibited, the reader throws on any DOCTYPE declaration.
				// The catch below turns that into a null return, so such text is never parsed into
				// a header.
				thisReader.DtdProcessing = DtdProcessing.Prohibit;
				XmlSerializer xBuilder = new XmlSerializer(typeof(OperaInterface.OperaInformation.OGHeader));
				OperaInterface.OperaInformation.OGHeader thisOGHeader = (OperaInterface.OperaInformation.OGHeader)xBuilder.Deserialize(thisReader);
				return thisOGHeader;
			}
			catch (Exception e)
			{
				string errorResult = base.GetGeneralUsefulErrorData(e);
				return null;
			}
		}

		/// <summary>
		/// Turns a header into XML text, which the query methods store as RequestHeader and, on the
		/// OperaCloud path, pass on to BuildFullXmlMessage. The serializer writes UTF-16 into a
		/// memory stream. The bytes are copied out, decoded with the same encoding and trimmed.
		/// </summary>
		public string InformationOGHeaderXml(OperaInterface.OperaInformation.OGHeader thisOGHeader)
		{
			MemoryStream thisStream = null;
			TextWriter thisTextWriter = null;

			try
			{
				thisStream = new MemoryStream();
				// Encoding.Unicode is little-endian UTF-16, and StreamWriter writes its two-byte
				// preamble into the empty stream first. The byte count read below includes that
				// preamble, so a 500-character header gives 2 + 1000 = 1002 bytes.
				thisTextWriter = new StreamWriter(thisStream, Encoding.Unicode);
				XmlSerializer xBuilder = new XmlSerializer(typeof(OperaInterface.OperaInformation.OGHeader));
				xBuilder.Serialize(thisTextWriter, thisOGHeader);
				int count = (int)thisStream.Length;             // saves object in memory stream
				byte[] thisArray = new byte[count];
				// Serializing leaves the stream position at the end. Without this seek back to
				// zero, Read would copy no bytes into the array.
				thisStream.Seek(0, SeekOrigin.Begin);
				thisStream.Read(thisArray, 0, count);
				// A default UnicodeEncoding is little-endian UTF-16 too, matching the writer, so
				// each pair of bytes decodes back to the character that was written.
				UnicodeEncoding utf = new UnicodeEncoding();
				return utf.GetString(thisArray).Trim();
			}
			catch
			{
				// Any failure while serializing yields string.Empty rather than an exception. An
				// empty RequestHeader therefore means this step failed.
				return string.Empty;
			}
			finally
			{
				// The finally block runs on both the normal return and the catch path. It closes
				// the stream first and the writer second.
				if (thisStream != null) thisStream.Close();
				if (thisTextWriter != null) thisTextWriter.Close();
			}
		}


		#endregion
		#region Messages

		#region QueryLov

		/// <summary>
		/// Reads the whole QueryLovRequest wrapper, the same type that QueryLovRequestXml writes,
		/// so a stored request body can be read back into an object. Any failure gives null.
		/// </summary>
		public OperaInterface.OperaInformation.QueryLovRequest QueryLovRequestFromXml(XmlReader thisReader, string thisErrorFile)
		{
			try
			{
				XmlSerializer xBuilder = new XmlSerializer(typeof(OperaInterface.OperaInformation.QueryLovRequest));
				OperaInterface.OperaInformation.QueryLovRequest thisQueryLovRequest = (OperaInterface.OperaInformation.QueryLovRequest)xBuilder.Deserialize(thisReader);
				return thisQueryLovRequest;
			}
			catch (Exception e)
			{
				string errorResult = base.GetGeneralUsefulErrorData(e);
				return null;
			}
		}

		/// <summary>
		/// String overload with DTD processing prohibited. Malformed text, a DOCTYPE or a root
		/// element of another type all give null.
		/// </summary>
		public OperaInterface.OperaInformation.QueryLovRequest QueryLovRequestFromXml(string thisString, string thisErrorFile)
		{
			try
			{
				XmlTextReader thisReader = new XmlTextReader(new StringReader(thisString));
				thisReader.DtdProcessing = DtdProcessing.Prohibit;
				XmlSerializer xBuilder = new XmlSerializer(typeof(OperaInterface.OperaInformation.QueryLovRequest));
				OperaInterface.OperaInformation.QueryLovRequest thisQueryLovRequest = (OperaInterface.OperaInformation.QueryLovRequest)xBuilder.Deserialize(thisReader);
				return thisQueryLovRequest;
			}
			catch (Exception e)
			{
				string errorResult = base.GetGeneralUsefulErrorData(e);
				return null;
			}
		}

		/// <summary>
		/// Produces the text stored in RequestBody. The OperaCloud path passes that text to
		/// BuildFullXmlMessage, so an empty string here means the request body could not be
		/// serialized.
		/// </summary>
		public string QueryLovRequestXml(OperaInterface.OperaInformation.QueryLovRequest thisQueryLovRequest)
		{
			MemoryStream thisStream = null;
			TextWriter thisTextWriter = null;

			try
			{
				thisStream = new MemoryStream();
				// Uses the same UTF-16 write and read-back as InformationOGHeaderXml. The whole
				// wrapper is written, LovRequest element included. On the OperaCloud path the node
				// names LovRequest and LovQuery2 go with it to BuildFullXmlMessage.
				thisTextWriter = new StreamWriter(thisStream, Encoding.Unicode);
				XmlSerializer xBuilder = new XmlSerializer(typeof(OperaInterface.OperaInformation.QueryLovRequest));
				xBuilder.Serialize(thisTextWriter, thisQueryLovRequest);
				int count = (int)thisStream.Length;             // saves object in memory stream
				byte[] thisArray = new byte[count];
				thisStream.Seek(0, SeekOrigin.Begin);
				thisStream.Read(thisArray, 0, count);
				UnicodeEncoding utf = new UnicodeEncoding();
				return utf.GetString(thisArray).Trim();
			}
			catch
			{
				// The query methods store this result in RequestBody without testing it. A failed
				// serialization shows there as an empty string, and the Opera path still sends the
				// request object itself.
				return string.Empty;
			}
			finally
			{
				if (thisStream != null) thisStream.Close();
				if (thisTextWriter != null) thisTextWriter.Close();
			}
		}

		#endregion
		#region LovResponse

		/// <summary>
		/// Reads the OperaInformation LovResponse, the same type the InformationSoapClient returns,
		/// so text written by LovResponseXml can be read back. Any failure gives null.
		/// </summary>
		public LovResponse LovResponseFromXml(XmlReader thisReader, string thisErrorFile)
		{
			try
			{
				XmlSerializer xBuilder = new XmlSerializer(typeof(LovResponse));
				LovResponse thisLovResponse = (LovResponse)xBuilder.Deserialize(thisReader);
				return thisLovResponse;
			}
			catch (Exception e)
			{
				string errorResult = base.GetGeneralUsefulErrorData(e);
				return null;
			}
		}

		public LovResponse LovResponseFromXml(string thisString, string thisErrorFile)
		{
			try
			{
				// The OperaCloud path calls this overload with "" as the error file argument, after
				// SortXmlResponse has prepared the text.
				XmlTextReader thisReader = new XmlTextReader(new StringReader(thisString));
				// A DOCTYPE in the reply makes the reader throw, and the catch returns null. The
				// OperaCloud branches then swap in a response flagged FAIL.
				thisReader.DtdProcessing = DtdProcessing.Prohibit;
				XmlSerializer xBuilder = new XmlSerializer(typeof(LovResponse));
				LovResponse thisLovResponse = (LovResponse)xBuilder.Deserialize(thisReader);
				return thisLovResponse;
			}
			catch (Exception e)
			{
				string errorResult = base.GetGeneralUsefulErrorData(e);
				return null;
			}
		}

		/// <summary>
		/// Used on the Opera path to fill RawResponse from the proxy's reply object. Returns
		/// string.Empty on failure, the same as the other serializers.
		/// </summary>
		public string LovResponseXml(LovResponse LovResponse)
		{
			MemoryStream thisStream = null;
			TextWriter thisTextWriter = null;

			try
			{
				thisStream = new MemoryStream();
				thisTextWriter = new StreamWriter(thisStream, Encoding.Unicode);
				XmlSerializer xBuilder = new XmlSerializer(typeof(LovResponse));
				// The proxy's reply object is serialized again here. On the Opera path RawResponse
				// therefore holds this re-serialized text, not the bytes that came over the wire.
				xBuilder.Serialize(thisTextWriter, LovResponse);
				int count = (int)thisStream.Length;             // saves object in memory stream
				byte[] thisArray = new byte[count];
				thisStream.Seek(0, SeekOrigin.Begin);
				thisStream.Read(thisArray, 0, count);
				UnicodeEncoding utf = new UnicodeEncoding();
				return utf.GetString(thisArray).Trim();
			}
			catch
			{
				return string.Empty;
			}
			finally
			{
				if (thisStream != null) thisStream.Close();
				if (thisTextWriter != null) thisTextWriter.Close();
			}
		}

		/// <summary>
		/// Counterpart of LovResponseFromXml for the LovResponse class generated under
		/// WSOperaInformation. That class is separate from the OperaInformation one, so text must
		/// be read with the overload that matches the type it came from. Failure gives null.
		/// </summary>
		public OperaInterface.WSOperaInformation.LovResponse WSLovResponseFromXml(XmlReader thisReader, string thisErrorFile)
		{
			try
			{
				XmlSerializer xBuilder = new XmlSerializer(typeof(OperaInterface.WSOperaInformation.LovResponse));
				OperaInterface.WSOperaInformation.LovResponse thisLovResponse = (OperaInterface.WSOperaInformation.LovResponse)xBuilder.Deserialize(thisReader);
				return thisLovResponse;
			}
			catch (Exception e)
			{
				string errorResult = base.GetGeneralUsefulErrorData(e);
				return null;
			}
		}

		/// <summary>
		/// String overload for the WSOperaInformation type. DTDs are prohibited and any failure
		/// returns null.
		/// </summary>
		public OperaInterface.WSOperaInformation.LovResponse WSLovResponseFromXml(string thisString, string thisErrorFile)
		{
			try
			{
				XmlTextReader thisReader = new XmlTextReader(new StringReader(thisString));
				thisReader.DtdProcessing = DtdProcessing.Prohibit;
				XmlSerializer xBuilder = new XmlSerializer(typeof(OperaInterface.WSOperaInformation.LovResponse));
				OperaInterface.WSOperaInformation.LovResponse thisLovResponse = (OperaInterface.WSOperaInformation.LovResponse)xBuilder.Deserialize(thisReader);
				return thisLovResponse;
			}
			catch (Exception e)
			{
				string errorResult = base.GetGeneralUsefulErrorData(e);
				return null;
			}
		}

		/// <summary>
		/// Serializes a WSOperaInformation LovResponse to UTF-16 text with the same stream steps as
		/// LovResponseXml. It returns string.Empty on failure.
		/// </summary>
		public string WSLovResponseXml(OperaInterface.WSOperaInformation.LovResponse LovResponse)
		{
			MemoryStream thisStream = null;
			TextWriter thisTextWriter = null;

			try
			{
				thisStream = new MemoryStream();
				thisTextWriter = new StreamWriter(thisStream, Encoding.Unicode);
				XmlSerializer xBuilder = new XmlSerializer(typeof(OperaInterface.WSOperaInformation.LovResponse));
				xBuilder.Serialize(thisTextWriter, LovResponse);
				int count = (int)thisStream.Length;             // saves object in memory stream
				byte[] thisArray = new byte[count];
				thisStream.Seek(0, SeekOrigin.Begin);
				thisStream.Read(thisArray, 0, count);
				UnicodeEncoding utf = new UnicodeEncoding();
				return utf.GetString(thisArray).Trim();
			}
			catch
			{
				return string.Empty;
			}
			finally
			{
				if (thisStream != null) thisStream.Close();
				if (thisTextWriter != null) thisTextWriter.Close();
			}
		}

		#endregion
		#endregion

		/// <summary>
		/// Fetches the hotel's room types through the ROOMTYPES list and maps them into
		/// clsPmsRoomType entries. Once the settings are read, every path returns the same response
		/// object with thisError set. Success is 1 and PmsRoomTypes is filled only for a SUCCESS
		/// reply. Otherwise Success is 0 and ErrorMessage holds the error text or the raw reply.
		/// </summary>
		public clsGetPmsRoomTypesResponse QueryHotelInformation(
			clsPmsProviderSettings thesePmsProviderSettings)
		{
			// The int setting is cast to the enum without a range check, and only Opera and
			// OperaCloud have cases in the switch. Any other value sends nothing: thisOperaResponse
			// keeps a null Result, so the method returns Success 0 with ErrorMessage copied from
			// the unset RawResponse.
			clsAppBase.pmsProviderIdType pmsProvider = (AppBase.clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
			// serverAddress is joined directly to OWSWebServiceSubFolder and thisClassName below,
			// with no separator added. Any slash between the parts has to come from the stored
			// address or the base-class folder value.
			string serverAddress = thesePmsProviderSettings.PmsServerAddress;
			string serverDomain = thesePmsProviderSettings.PmsServerDomain;
			string PmsUsername = thesePmsProviderSettings.PmsUsername;
			string PmsPassword = thesePmsProviderSettings.PmsPassword;
			string PmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
			string PmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
			string PmsDomain = thesePmsProviderSettings.PmsDomain;
			string PmsChainCode = thesePmsProviderSettings.PmsChainCode;
			string PmsHotelCode = thesePmsProviderSettings.PmsHotelCode;
			// These strings name the QueryLov operation and its request and response elements.
			// They are used only on the OperaCloud path, by BuildFullXmlMessage, SortXmlResponse and
			// the SOAP action, and they are the same for every list query in this class.
			string applicationRequest = "QueryLov";
			bool removeOuterRequestNode = true;
			string outerMostRequestNode = "LovRequest";
			string secondOuterMostRequestNode = "LovQuery2";
			string outerMostResponseNode = "LovResponse";
			string secondOuterMostResponseNode = "LovQueryResult";
			// Base endpoint path. Opera appends ".asmx", while the OperaCloud path posts to it bare.
			// If thisClassName is "Information", the two targets end in "/Information.asmx" and
			// "/Information".
			StringBuilder thisServerBuilder = new StringBuilder(serverAddress + OWSWebServiceSubFolder + thisClassName);
			// The response and its clsError are created before the try block, so both catch
			// handlers and the final status check write into the same object. ErrorMessage starts
			// as an empty string, not null.
			clsGetPmsRoomTypesResponse thisResponse = new clsGetPmsRoomTypesResponse();
			thisResponse.thisError = new clsError();
			thisResponse.thisError.ErrorMessage = "";
			OperaInterface.OperaInformation.QueryLovRequest thisRequest = new OperaInterface.OperaInformation.QueryLovRequest();
			OperaInterface.OperaInformation.LovQueryType2 thisOperaRequest = new OperaInterface.OperaInformation.LovQueryType2();
			// thisOperaResponse starts as a new object with no Result. The final check needs a
			// non-null Result flagged SUCCESS, so any path that never stores a real reply ends up
			// in the failure branch.
			OperaInterface.OperaInformation.LovResponse thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
			try
			{
				// ROOMTYPES picks the list. The qualifier array is sized for exactly two entries,
				// HOST=KIOSK and RESORT with the configured hotel code, so adding a qualifier
				// means growing the array as well.
				thisOperaRequest.LovIdentifier = "ROOMTYPES";
				thisOperaRequest.LovQueryQualifier = new OperaInterface.OperaInformation.LovQueryQualifierType[2];
				thisOperaRequest.LovQueryQualifier[0] = new OperaInterface.OperaInformation.LovQueryQualifierType();
				thisOperaRequest.LovQueryQualifier[0].qualifierType = "HOST";
				thisOperaRequest.LovQueryQualifier[0].Value = "KIOSK";
				thisOperaRequest.LovQueryQualifier[1] = new OperaInterface.OperaInformation.LovQueryQualifierType();
				thisOperaRequest.LovQueryQualifier[1].qualifierType = "RESORT";
				thisOperaRequest.LovQueryQualifier[1].Value = PmsHotelCode;
				thisRequest.LovRequest = new OperaInterface.OperaInformation.LovRequest();
				thisRequest.LovRequest.Item = new OperaInterface.OperaInformation.LovQueryType2();
				thisRequest.LovRequest.Item = thisOperaRequest;
				// The body is serialized once, before the provider switch, so both cases log the
				// same body. On the OperaCloud path this text is also the body given to
				// BuildFullXmlMessage, so the posted message depends on this call succeeding.
				thisResponse.thisError.RequestBody = QueryLovRequestXml(thisRequest);
				// This is a placeholder. Each provider case replaces it with a header from
				// BuildInformationHeader before anything is serialized or sent.
				OperaInterface.OperaInformation.OGHeader thisOGHeader = new OperaInterface.OperaInformation.OGHeader();
				switch (pmsProvider)
				{
					case (clsAppBase.pmsProviderIdType.Opera):
						// The suffix is added to the shared builder only inside this case. The
						// OperaCloud case therefore still posts to the bare path.
						thisServerBuilder.Append(".asmx");
						EndpointAddress thisEndpointAddress = new EndpointAddress(thisServerBuilder.ToString());
						// GetBinding in the base class supplies the WCF binding for this address.
						// The client is created for this one call and not kept.
						OperaInterface.OperaInformation.InformationSoapClient ows = new OperaInterface.OperaInformation.InformationSoapClient(GetBinding(thisServerBuilder.ToString()), thisEndpointAddress);
						thisOGHeader = BuildInformationHeader(PmsUsername, PmsPassword, PmsDomain);
						// The header is serialized before the call. QueryLov takes the header by
						// ref, so RequestHeader records what was sent even if the call replaces
						// the variable.
						thisResponse.thisError.RequestHeader = InformationOGHeaderXml(thisOGHeader);
						thisOperaResponse = ows.QueryLov(ref thisOGHeader, thisRequest.LovRequest);
						thisResponse.thisError.RawResponse = LovResponseXml(thisOperaResponse);
						// RawRequest is put together from the logged header and body after the
						// call returns. If QueryLov throws, this line is skipped and RawRequest
						// stays unset in the response the catch returns.
						thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
						break;
					case (clsAppBase.pmsProviderIdType.OperaCloud):
						string securityHeader = SecurityHeader(PmsUsername, PmsPassword);
						// The credentials are split on this path. The OGHeader inside the message
						// carries PmsOgUsername and PmsOgPassword, while PmsUsername and
						// PmsPassword go to BuildFullXmlMessage below. The Opera path puts
						// PmsUsername and PmsPassword in the OGHeader instead, so swapping the
						// pairs here changes which account each layer of the message presents.
						thisOGHeader = BuildInformationHeader(PmsOgUsername, PmsOgPassword, PmsDomain);
						thisResponse.thisError.RequestHeader = InformationOGHeaderXml(thisOGHeader);
						thisResponse.thisError.RawRequest = BuildFullXmlMessage(PmsUsername, PmsPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, outerMostRequestNode, secondOuterMostRequestNode);
						// The SOAP action joins the service's WSDL namespace, thisClassName,
						// ".wsdl#" and the operation name. When thisClassName is "Information" it
						// ends in "Information.wsdl#QueryLov".
						string access = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + applicationRequest;
						// PostMessage sends RawRequest to the bare endpoint path. The reply text
						// is stored in RawResponse before RaisedError is checked, so a failed post
						// still keeps whatever text came back.
						clsInitiatedComms comms = PostMessage(thisServerBuilder.ToString(), access, thisResponse.thisError.RawRequest);
						thisResponse.thisError.RawResponse = comms.Response;
						if (comms.RaisedError == 0)
						{
							string encodedResponse = thisResponse.thisError.RawResponse;
							// SortXmlResponse gets the reply text together with the names
							// LovResponse and LovQueryResult, and its output is what
							// LovResponseFromXml parses. RawResponse keeps the reply as received.
							encodedResponse = SortXmlResponse(encodedResponse, outerMostResponseNode, secondOuterMostResponseNode);
							thisOperaResponse = LovResponseFromXml(encodedResponse, "");
							// A null here means the reply could not be read as a LovResponse. A
							// new response flagged FAIL takes its place, so the final check takes
							// the failure branch and overwrites ErrorMessage with RawResponse. For
							// example, with comms.Error "x" and a non-empty reply, ErrorMessage
							// ends as the reply text, not "x".
							if (thisOperaResponse == null)
							{
								thisResponse.thisError.Success = 0;
								thisResponse.thisError.ErrorMessage = comms.Error;
								if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
									thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
								thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
								thisOperaResponse.Result = new OperaInterface.OperaInformation.GDSResultStatus();
								thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaInformation.ResultStatusFlag.FAIL;
							}
						}
						else
						{
							thisResponse.thisError.Success = 0;
							thisResponse.thisError.ErrorMessage = comms.Error;
							if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
								thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
							// On a failed post, thisOperaResponse is still the object made before
							// the try block. These checks only fill in missing parts before the
							// flag is forced to FAIL.
							if (thisOperaResponse == null) thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
							if (thisOperaResponse.Result == null) thisOperaResponse.Result = new OperaInterface.OperaInformation.GDSResultStatus();
							thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaInformation.ResultStatusFlag.FAIL;
						}
						break;
				}
			}
			catch (WebException e)
			{
				// WebException is caught first so that its details go through displayError. The
				// handler returns at once, which skips the status check and the mapping, so
				// PmsRoomTypes is not set.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = displayError(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}
			catch (Exception e)
			{
				// Every other exception, including anything thrown by the generated client, ends
				// here. The message comes from GetGeneralUsefulErrorData, and the method returns
				// early in the same way.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}

			// Success becomes 1 only when the reply's flag is SUCCESS. A SUCCESS reply with no
			// LovQueryResult still counts as success and leaves PmsRoomTypes unset by this method.
			if (thisOperaResponse != null &&
				thisOperaResponse.Result != null &&
				thisOperaResponse != null &&
				thisOperaResponse.Result != null &&
				thisOperaResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
			{
				thisResponse.thisError.Success = 1;
				if (thisOperaResponse.LovQueryResult != null &&
					thisOperaResponse.LovQueryResult.Count() > 0)
				{
					// Only LovQueryResult[0] is read for room types, and any further result sets
					// are not mapped. The other list queries in this class walk every set.
					if (thisOperaResponse.LovQueryResult[0].LovValue != null &&
						thisOperaResponse.LovQueryResult[0].LovValue.Length > 0)
					{
                        int thisCount = thisOperaResponse.LovQueryResult[0].LovValue.Length;
                        thisResponse.PmsRoomTypes = new List<clsPmsRoomType>();
                        for (int i = 0; i < thisCount; i++)
                        {
                            clsPmsRoomType tempLBGroup = new clsPmsRoomType();
                            // AffectOccupancy and NumberOfRooms get the fixed values 1 and -1 for
                            // every room type, because a list reply carries only a code and a
                            // description.
                            tempLBGroup.AffectOccupancy = 1;
                            tempLBGroup.NumberOfRooms = -1;
                            // The list code fills both PmsRoomTypeId and RoomTypeCode, and the
                            // description fills both RoomTypeDescription and RoomTypeName. Only
                            // the name may be shortened below, so RoomTypeDescription keeps the
                            // full text.
                            tempLBGroup.PmsRoomTypeId = thisOperaResponse.LovQueryResult[0].LovValue[i].Value;
                            tempLBGroup.RoomTypeCode = thisOperaResponse.LovQueryResult[0].LovValue[i].Value;
                            tempLBGroup.RoomTypeDescription = thisOperaResponse.LovQueryResult[0].LovValue[i].description;
                            tempLBGroup.RoomTypeName = thisOperaResponse.LovQueryResult[0].LovValue[i].description;
                            // trim
                            int hyphen = tempLBGroup.RoomTypeName == null ? -1 : tempLBGroup.RoomTypeName.IndexOf("-");
                            // Long names are cut at the first hyphen, but only when the name is
                            // longer than 50 characters and the hyphen comes after the first
                            // character. Substring(0, hyphen - 1) also drops the character just
                            // before the hyphen, and Trim removes any spaces left. For example,
                            // "Deluxe King Room - " followed by more text (over 50 characters) has
                            // its hyphen at 17 and becomes "Deluxe King Room". Names of 50
                            // characters or fewer are kept whole. A null description leaves
                            // RoomTypeName null and skips the cut.
                            if (hyphen > 0 && tempLBGroup.RoomTypeName.Length > 50)
                                tempLBGroup.RoomTypeName = tempLBGroup.RoomTypeName.Substring(0, hyphen - 1).Trim();
                            // Entries are added in reply order, so with three values the list
                            // holds three room types in the order the server sent them.
                            thisResponse.PmsRoomTypes.Add(tempLBGroup);
                        }
					}
				}
			}
			else
			{
				thisResponse.thisError.Success = 0;
				// A reply that arrived without SUCCESS ends here. On the Opera path RawResponse is
				// the re-serialized reply, so ErrorMessage becomes the whole reply XML. If
				// RawResponse is null or empty, both fields stay null or empty.
				thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse; // build error
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
			}


			return thisResponse;
		}

		/// <summary>
		/// Fetches the TITLE list and returns each value as a clsPmsTitle. Building the request,
		/// handling the provider and filling the errors follow the same steps as
		/// QueryHotelInformation.
		/// </summary>
		public clsGetPmsTitlesResponse QueryHotelInformationTitles(
			clsPmsProviderSettings thesePmsProviderSettings)
		{
			clsAppBase.pmsProviderIdType pmsProvider = (AppBase.clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
			string serverAddress = thesePmsProviderSettings.PmsServerAddress;
			string serverDomain = thesePmsProviderSettings.PmsServerDomain;
			string PmsUsername = thesePmsProviderSettings.PmsUsername;
			string PmsPassword = thesePmsProviderSettings.PmsPassword;
			string PmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
			string PmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
			string PmsDomain = thesePmsProviderSettings.PmsDomain;
			string PmsChainCode = thesePmsProviderSettings.PmsChainCode;
			string PmsHotelCode = thesePmsProviderSettings.PmsHotelCode;
			string applicationRequest = "QueryLov";
			bool removeOuterRequestNode = true;
			string outerMostRequestNode = "LovRequest";
			string secondOuterMostRequestNode = "LovQuery2";
			string outerMostResponseNode = "LovResponse";
			string secondOuterMostResponseNode = "LovQueryResult";
			StringBuilder thisServerBuilder = new StringBuilder(serverAddress + OWSWebServiceSubFolder + thisClassName);
			clsGetPmsTitlesResponse thisResponse = new clsGetPmsTitlesResponse();
			thisResponse.thisError = new clsError();
			thisResponse.thisError.ErrorMessage = "";
			OperaInterface.OperaInformation.QueryLovRequest thisRequest = new OperaInterface.OperaInformation.QueryLovRequest();
			OperaInterface.OperaInformation.LovQueryType2 thisOperaRequest = new OperaInterface.OperaInformation.LovQueryType2();
			OperaInterface.OperaInformation.LovResponse thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
			try
			{
				// The list identifier is the only request field that differs from the room type
				// query. HOST=KIOSK and RESORT with the hotel code are sent as before.
				thisOperaRequest.LovIdentifier = "TITLE";
				thisOperaRequest.LovQueryQualifier = new OperaInterface.OperaInformation.LovQueryQualifierType[2];
				thisOperaRequest.LovQueryQualifier[0] = new OperaInterface.OperaInformation.LovQueryQualifierType();
				thisOperaRequest.LovQueryQualifier[0].qualifierType = "HOST";
				thisOperaRequest.LovQueryQualifier[0].Value = "KIOSK";
				thisOperaRequest.LovQueryQualifier[1] = new OperaInterface.OperaInformation.LovQueryQualifierType();
				thisOperaRequest.LovQueryQualifier[1].qualifierType = "RESORT";
				thisOperaRequest.LovQueryQualifier[1].Value = PmsHotelCode;
				thisRequest.LovRequest = new OperaInterface.OperaInformation.LovRequest();
				thisRequest.LovRequest.Item = new OperaInterface.OperaInformation.LovQueryType2();
				thisRequest.LovRequest.Item = thisOperaRequest;
				// As in every list query, RequestBody is set before the switch, so it is present
				// even when the call later fails.
				thisResponse.thisError.RequestBody = QueryLovRequestXml(thisRequest);
				OperaInterface.OperaInformation.OGHeader thisOGHeader = new OperaInterface.OperaInformation.OGHeader();
				switch (pmsProvider)
				{
					case (clsAppBase.pmsProviderIdType.Opera):
						thisServerBuilder.Append(".asmx");
						EndpointAddress thisEndpointAddress = new EndpointAddress(thisServerBuilder.ToString());
						OperaInterface.OperaInformation.InformationSoapClient ows = new OperaInterface.OperaInformation.InformationSoapClient(GetBinding(thisServerBuilder.ToString()), thisEndpointAddress);
						// On the Opera path the header carries PmsUsername, PmsPassword and
						// PmsDomain, and the client sends it along with the request.
						thisOGHeader = BuildInformationHeader(PmsUsername, PmsPassword, PmsDomain);
						thisResponse.thisError.RequestHeader = InformationOGHeaderXml(thisOGHeader);
						// QueryLov takes the inner LovRequest, not the QueryLovRequest wrapper.
						// The wrapper is there so that the body can be serialized for logging and
						// for the OperaCloud message.
						thisOperaResponse = ows.QueryLov(ref thisOGHeader, thisRequest.LovRequest);
						thisResponse.thisError.RawResponse = LovResponseXml(thisOperaResponse);
						thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
						break;
					case (clsAppBase.pmsProviderIdType.OperaCloud):
						string securityHeader = SecurityHeader(PmsUsername, PmsPassword);
						thisOGHeader = BuildInformationHeader(PmsOgUsername, PmsOgPassword, PmsDomain);
						thisResponse.thisError.RequestHeader = InformationOGHeaderXml(thisOGHeader);
						thisResponse.thisError.RawRequest = BuildFullXmlMessage(PmsUsername, PmsPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, outerMostRequestNode, secondOuterMostRequestNode);
						string access = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + applicationRequest;
						clsInitiatedComms comms = PostMessage(thisServerBuilder.ToString(), access, thisResponse.thisError.RawRequest);
						thisResponse.thisError.RawResponse = comms.Response;
						if (comms.RaisedError == 0)
						{
							string encodedResponse = thisResponse.thisError.RawResponse;
							encodedResponse = SortXmlResponse(encodedResponse, outerMostResponseNode, secondOuterMostResponseNode);
							// This is the same sort-and-parse step as in the room type query. A
							// null result is replaced by a FAIL response so that the final check
							// reports the failure.
							thisOperaResponse = LovResponseFromXml(encodedResponse, "");
							if (thisOperaResponse == null)
							{
								thisResponse.thisError.Success = 0;
								thisResponse.thisError.ErrorMessage = comms.Error;
								if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
									thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
								thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
								thisOperaResponse.Result = new OperaInterface.OperaInformation.GDSResultStatus();
								thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaInformation.ResultStatusFlag.FAIL;
							}
						}
						else
						{
							thisResponse.thisError.Success = 0;
							thisResponse.thisError.ErrorMessage = comms.Error;
							if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
								thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
							if (thisOperaResponse == null) thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
							if (thisOperaResponse.Result == null) thisOperaResponse.Result = new OperaInterface.OperaInformation.GDSResultStatus();
							thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaInformation.ResultStatusFlag.FAIL;
						}
						break;
				}
			}
			catch (WebException e)
			{
				// The early return on WebException leaves PmsTitles unset and skips the status
				// check.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = displayError(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}
			catch (Exception e)
			{
				// The general handler also returns early. RawResponse keeps any reply stored
				// before the exception and takes the error text only when it was still empty.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}

			if (thisOperaResponse != null &&
				thisOperaResponse.Result != null &&
				thisOperaResponse != null &&
				thisOperaResponse.Result != null &&
				thisOperaResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
			{
				// Success is set before the result sets are examined, so a SUCCESS reply with no
				// values still reports success.
				thisResponse.thisError.Success = 1;
				if (thisOperaResponse.LovQueryResult != null &&
					thisOperaResponse.LovQueryResult.Count() > 0)
				{
                    // Unlike the room type query, every result set is walked, and all values go
                    // into one flat list in reply order. Two sets with 2 and 3 values give 5
                    // titles, set 0's values first.
                    int thisCount = thisOperaResponse.LovQueryResult.Count();
                    // The list is created whenever at least one result set exists. If every set
                    // lacks values, PmsTitles ends up empty but not null.
                    thisResponse.PmsTitles = new List<clsPmsTitle>();
                    for (int i = 0; i < thisCount; i++)
                    {
                        // A result set without a LovValue array adds no values.
                        int thisValueCount = thisOperaResponse.LovQueryResult[i].LovValue == null ? 0 : thisOperaResponse.LovQueryResult[i].LovValue.Count();
                        for (int j = 0; j < thisValueCount; j++)
                        {
                            clsPmsTitle tempTitle = new clsPmsTitle();
                            // TitleName takes the list code and TitleDescription the text. Neither
                            // is trimmed or checked for null.
                            tempTitle.TitleName = thisOperaResponse.LovQueryResult[i].LovValue[j].Value;
                            tempTitle.TitleDescription = thisOperaResponse.LovQueryResult[i].LovValue[j].description;
                            thisResponse.PmsTitles.Add(tempTitle);
                        }
                    }
				}
			}
			else
			{
				thisResponse.thisError.Success = 0;
				// On a non-SUCCESS reply the raw response text becomes the error message, as in
				// the other list queries.
				thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse; // build error
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
			}


			// The response returned here is the same object the catch handlers would have
			// returned. Callers read Success to tell the outcomes apart.
			return thisResponse;
		}

		/// <summary>
		/// Fetches COUNTRYCODES and maps each value to a clsPmsCountryCode. The code goes to
		/// CountryCodeName and the description to CountryCodeDescription.
		/// </summary>
		public clsGetPmsCountryCodesResponse QueryHotelInformationCountryCodes(
			clsPmsProviderSettings thesePmsProviderSettings)
		{
			clsAppBase.pmsProviderIdType pmsProvider = (AppBase.clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
			string serverAddress = thesePmsProviderSettings.PmsServerAddress;
			string serverDomain = thesePmsProviderSettings.PmsServerDomain;
			string PmsUsername = thesePmsProviderSettings.PmsUsername;
			string PmsPassword = thesePmsProviderSettings.PmsPassword;
			string PmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
			string PmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
			string PmsDomain = thesePmsProviderSettings.PmsDomain;
			string PmsChainCode = thesePmsProviderSettings.PmsChainCode;
			string PmsHotelCode = thesePmsProviderSettings.PmsHotelCode;
			string applicationRequest = "QueryLov";
			bool removeOuterRequestNode = true;
			string outerMostRequestNode = "LovRequest";
			string secondOuterMostRequestNode = "LovQuery2";
			string outerMostResponseNode = "LovResponse";
			string secondOuterMostResponseNode = "LovQueryResult";
			StringBuilder thisServerBuilder = new StringBuilder(serverAddress + OWSWebServiceSubFolder + thisClassName);
			clsGetPmsCountryCodesResponse thisResponse = new clsGetPmsCountryCodesResponse();
			thisResponse.thisError = new clsError();
			thisResponse.thisError.ErrorMessage = "";
			OperaInterface.OperaInformation.QueryLovRequest thisRequest = new OperaInterface.OperaInformation.QueryLovRequest();
			OperaInterface.OperaInformation.LovQueryType2 thisOperaRequest = new OperaInterface.OperaInformation.LovQueryType2();
			OperaInterface.OperaInformation.LovResponse thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
			try
			{
				// Only the identifier changes from the title query. The qualifiers still send
				// HOST=KIOSK and RESORT with the configured hotel code.
				thisOperaRequest.LovIdentifier = "COUNTRYCODES";
				thisOperaRequest.LovQueryQualifier = new OperaInterface.OperaInformation.LovQueryQualifierType[2];
				thisOperaRequest.LovQueryQualifier[0] = new OperaInterface.OperaInformation.LovQueryQualifierType();
				thisOperaRequest.LovQueryQualifier[0].qualifierType = "HOST";
				thisOperaRequest.LovQueryQualifier[0].Value = "KIOSK";
				thisOperaRequest.LovQueryQualifier[1] = new OperaInterface.OperaInformation.LovQueryQualifierType();
				thisOperaRequest.LovQueryQualifier[1].qualifierType = "RESORT";
				thisOperaRequest.LovQueryQualifier[1].Value = PmsHotelCode;
				thisRequest.LovRequest = new OperaInterface.OperaInformation.LovRequest();
				thisRequest.LovRequest.Item = new OperaInterface.OperaInformation.LovQueryType2();
				thisRequest.LovRequest.Item = thisOperaRequest;
				thisResponse.thisError.RequestBody = QueryLovRequestXml(thisRequest);
				OperaInterface.OperaInformation.OGHeader thisOGHeader = new OperaInterface.OperaInformation.OGHeader();
				switch (pmsProvider)
				{
					case (clsAppBase.pmsProviderIdType.Opera):
						thisServerBuilder.Append(".asmx");
						EndpointAddress thisEndpointAddress = new EndpointAddress(thisServerBuilder.ToString());
						OperaInterface.OperaInformation.InformationSoapClient ows = new OperaInterface.OperaInformation.InformationSoapClient(GetBinding(thisServerBuilder.ToString()), thisEndpointAddress);
						// The header gets PmsUsername and PmsPassword here. It is serialized right
						// after being built, before the client call that takes it by ref.
						thisOGHeader = BuildInformationHeader(PmsUsername, PmsPassword, PmsDomain);
						thisResponse.thisError.RequestHeader = InformationOGHeaderXml(thisOGHeader);
						thisOperaResponse = ows.QueryLov(ref thisOGHeader, thisRequest.LovRequest);
						thisResponse.thisError.RawResponse = LovResponseXml(thisOperaResponse);
						thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
						break;
					case (clsAppBase.pmsProviderIdType.OperaCloud):
						string securityHeader = SecurityHeader(PmsUsername, PmsPassword);
						thisOGHeader = BuildInformationHeader(PmsOgUsername, PmsOgPassword, PmsDomain);
						thisResponse.thisError.RequestHeader = InformationOGHeaderXml(thisOGHeader);
						thisResponse.thisError.RawRequest = BuildFullXmlMessage(PmsUsername, PmsPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, outerMostRequestNode, secondOuterMostRequestNode);
						string access = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + applicationRequest;
						// The posted text is the same string that is stored as RawRequest, so on
						// this path the logged request is exactly what was posted.
						clsInitiatedComms comms = PostMessage(thisServerBuilder.ToString(), access, thisResponse.thisError.RawRequest);
						thisResponse.thisError.RawResponse = comms.Response;
						// RaisedError 0 is the only value treated as a delivered reply. Any other
						// value takes the else branch, with comms.Error as the message.
						if (comms.RaisedError == 0)
						{
							string encodedResponse = thisResponse.thisError.RawResponse;
							encodedResponse = SortXmlResponse(encodedResponse, outerMostResponseNode, secondOuterMostResponseNode);
							thisOperaResponse = LovResponseFromXml(encodedResponse, "");
							if (thisOperaResponse == null)
							{
								thisResponse.thisError.Success = 0;
								thisResponse.thisError.ErrorMessage = comms.Error;
								if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
									thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
								thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
								thisOperaResponse.Result = new OperaInterface.OperaInformation.GDSResultStatus();
								thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaInformation.ResultStatusFlag.FAIL;
							}
						}
						else
						{
							// After a failed post, ErrorMessage takes comms.Error, and RawResponse
							// falls back to that message only when the post returned no text.
							thisResponse.thisError.Success = 0;
							thisResponse.thisError.ErrorMessage = comms.Error;
							if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
								thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
							if (thisOperaResponse == null) thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
							if (thisOperaResponse.Result == null) thisOperaResponse.Result = new OperaInterface.OperaInformation.GDSResultStatus();
							thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaInformation.ResultStatusFlag.FAIL;
						}
						break;
				}
			}
			catch (WebException e)
			{
				// The WebException message comes from displayError. The catch returns before any
				// mapping, so PmsCountryCodes is not set.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = displayError(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}
			catch (Exception e)
			{
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}

			if (thisOperaResponse != null &&
				thisOperaResponse.Result != null &&
				thisOperaResponse != null &&
				thisOperaResponse.Result != null &&
				thisOperaResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
			{
				// Success 1 needs both a Result and the SUCCESS flag. A parse failure and a failed
				// post both leave FAIL, so neither reaches here.
				thisResponse.thisError.Success = 1;
				if (thisOperaResponse.LovQueryResult != null &&
					thisOperaResponse.LovQueryResult.Count() > 0)
				{
                    // Result sets are read in order 0, 1, 2 and so on, and nothing is removed as a
                    // duplicate. A code that appears in two sets is added twice.
                    int thisCount = thisOperaResponse.LovQueryResult.Count();
                    thisResponse.PmsCountryCodes = new List<clsPmsCountryCode>();
                    for (int i = 0; i < thisCount; i++)
                    {
                        // A result set without a LovValue array adds no values.
                        int thisValueCount = thisOperaResponse.LovQueryResult[i].LovValue == null ? 0 : thisOperaResponse.LovQueryResult[i].LovValue.Count();
                        for (int j = 0; j < thisValueCount; j++)
                        {
                            clsPmsCountryCode tempCountryCode = new clsPmsCountryCode();
                            // The code is copied unchanged into CountryCodeName, and the
                            // description into CountryCodeDescription.
                            tempCountryCode.CountryCodeName = thisOperaResponse.LovQueryResult[i].LovValue[j].Value;
                            tempCountryCode.CountryCodeDescription = thisOperaResponse.LovQueryResult[i].LovValue[j].description;
                            thisResponse.PmsCountryCodes.Add(tempCountryCode);
                        }
                    }
				}
			}
			else
			{
				// On a non-SUCCESS reply ErrorMessage is replaced by the raw response, even when
				// an earlier step had set it to comms.Error.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse; // build error
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
			}


			// Every path that gets past the try block returns here, whether the result is a mapped
			// list or an error.
			return thisResponse;
		}

		/// <summary>
		/// Fetches CREDITCARDTYPE and maps each value into clsPmsCreditCardType as a name and
		/// description pair. The request, provider and error steps match the other list queries.
		/// </summary>
		public clsGetPmsCreditCardTypesResponse QueryHotelInformationCreditCardTypes(
			clsPmsProviderSettings thesePmsProviderSettings)
		{
			clsAppBase.pmsProviderIdType pmsProvider = (AppBase.clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
			string serverAddress = thesePmsProviderSettings.PmsServerAddress;
			string serverDomain = thesePmsProviderSettings.PmsServerDomain;
			string PmsUsername = thesePmsProviderSettings.PmsUsername;
			string PmsPassword = thesePmsProviderSettings.PmsPassword;
			string PmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
			string PmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
			string PmsDomain = thesePmsProviderSettings.PmsDomain;
			string PmsChainCode = thesePmsProviderSettings.PmsChainCode;
			string PmsHotelCode = thesePmsProviderSettings.PmsHotelCode;
			string applicationRequest = "QueryLov";
			bool removeOuterRequestNode = true;
			string outerMostRequestNode = "LovRequest";
			string secondOuterMostRequestNode = "LovQuery2";
			string outerMostResponseNode = "LovResponse";
			string secondOuterMostResponseNode = "LovQueryResult";
			StringBuilder thisServerBuilder = new StringBuilder(serverAddress + OWSWebServiceSubFolder + thisClassName);
			clsGetPmsCreditCardTypesResponse thisResponse = new clsGetPmsCreditCardTypesResponse();
			thisResponse.thisError = new clsError();
			thisResponse.thisError.ErrorMessage = "";
			OperaInterface.OperaInformation.QueryLovRequest thisRequest = new OperaInterface.OperaInformation.QueryLovRequest();
			OperaInterface.OperaInformation.LovQueryType2 thisOperaRequest = new OperaInterface.OperaInformation.LovQueryType2();
			OperaInterface.OperaInformation.LovResponse thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
			try
			{
				// CREDITCARDTYPE is sent with the usual HOST=KIOSK and RESORT qualifiers.
				thisOperaRequest.LovIdentifier = "CREDITCARDTYPE";
				thisOperaRequest.LovQueryQualifier = new OperaInterface.OperaInformation.LovQueryQualifierType[2];
				thisOperaRequest.LovQueryQualifier[0] = new OperaInterface.OperaInformation.LovQueryQualifierType();
				thisOperaRequest.LovQueryQualifier[0].qualifierType = "HOST";
				thisOperaRequest.LovQueryQualifier[0].Value = "KIOSK";
				thisOperaRequest.LovQueryQualifier[1] = new OperaInterface.OperaInformation.LovQueryQualifierType();
				thisOperaRequest.LovQueryQualifier[1].qualifierType = "RESORT";
				thisOperaRequest.LovQueryQualifier[1].Value = PmsHotelCode;
				thisRequest.LovRequest = new OperaInterface.OperaInformation.LovRequest();
				thisRequest.LovRequest.Item = new OperaInterface.OperaInformation.LovQueryType2();
				thisRequest.LovRequest.Item = thisOperaRequest;
				thisResponse.thisError.RequestBody = QueryLovRequestXml(thisRequest);
				OperaInterface.OperaInformation.OGHeader thisOGHeader = new OperaInterface.OperaInformation.OGHeader();
				switch (pmsProvider)
				{
					case (clsAppBase.pmsProviderIdType.Opera):
						thisServerBuilder.Append(".asmx");
						EndpointAddress thisEndpointAddress = new EndpointAddress(thisServerBuilder.ToString());
						OperaInterface.OperaInformation.InformationSoapClient ows = new OperaInterface.OperaInformation.InformationSoapClient(GetBinding(thisServerBuilder.ToString()), thisEndpointAddress);
						thisOGHeader = BuildInformationHeader(PmsUsername, PmsPassword, PmsDomain);
						thisResponse.thisError.RequestHeader = InformationOGHeaderXml(thisOGHeader);
						// If the client call throws, the two lines after it do not run. The catch
						// handlers then hold only RequestBody, RequestHeader and the error text.
						thisOperaResponse = ows.QueryLov(ref thisOGHeader, thisRequest.LovRequest);
						thisResponse.thisError.RawResponse = LovResponseXml(thisOperaResponse);
						thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
						break;
					case (clsAppBase.pmsProviderIdType.OperaCloud):
						string securityHeader = SecurityHeader(PmsUsername, PmsPassword);
						thisOGHeader = BuildInformationHeader(PmsOgUsername, PmsOgPassword, PmsDomain);
						thisResponse.thisError.RequestHeader = InformationOGHeaderXml(thisOGHeader);
						// The outer message is built with PmsUsername and PmsPassword, while the
						// header text inside it came from the Og pair a line earlier.
						thisResponse.thisError.RawRequest = BuildFullXmlMessage(PmsUsername, PmsPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, outerMostRequestNode, secondOuterMostRequestNode);
						string access = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + applicationRequest;
						clsInitiatedComms comms = PostMessage(thisServerBuilder.ToString(), access, thisResponse.thisError.RawRequest);
						thisResponse.thisError.RawResponse = comms.Response;
						if (comms.RaisedError == 0)
						{
							string encodedResponse = thisResponse.thisError.RawResponse;
							encodedResponse = SortXmlResponse(encodedResponse, outerMostResponseNode, secondOuterMostResponseNode);
							thisOperaResponse = LovResponseFromXml(encodedResponse, "");
							if (thisOperaResponse == null)
							{
								thisResponse.thisError.Success = 0;
								thisResponse.thisError.ErrorMessage = comms.Error;
								if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
									thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
								thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
								thisOperaResponse.Result = new OperaInterface.OperaInformation.GDSResultStatus();
								thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaInformation.ResultStatusFlag.FAIL;
							}
						}
						else
						{
							thisResponse.thisError.Success = 0;
							thisResponse.thisError.ErrorMessage = comms.Error;
							if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
								thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
							if (thisOperaResponse == null) thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
							if (thisOperaResponse.Result == null) thisOperaResponse.Result = new OperaInterface.OperaInformation.GDSResultStatus();
							// Forcing FAIL here makes the final check take the failure branch,
							// where ErrorMessage is replaced by RawResponse.
							thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaInformation.ResultStatusFlag.FAIL;
						}
						break;
				}
			}
			catch (WebException e)
			{
				// A WebException sets Success 0 and uses displayError for the message. RawResponse
				// is filled from the message only if nothing was stored yet, so a reply captured
				// before the exception is kept.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = displayError(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}
			catch (Exception e)
			{
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}

			if (thisOperaResponse != null &&
				thisOperaResponse.Result != null &&
				thisOperaResponse != null &&
				thisOperaResponse.Result != null &&
				thisOperaResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
			{
				// Success is set before the list is built, so an empty list still reports success.
				thisResponse.thisError.Success = 1;
				if (thisOperaResponse.LovQueryResult != null &&
					thisOperaResponse.LovQueryResult.Count() > 0)
				{
                    // Loop bounds come from Count() on the arrays and are worked out once before
                    // each loop starts.
                    int thisCount = thisOperaResponse.LovQueryResult.Count();
                    thisResponse.PmsCreditCardTypes = new List<clsPmsCreditCardType>();
                    for (int i = 0; i < thisCount; i++)
                    {
                        // A result set without a LovValue array adds no values.
                        int thisValueCount = thisOperaResponse.LovQueryResult[i].LovValue == null ? 0 : thisOperaResponse.LovQueryResult[i].LovValue.Count();
                        for (int j = 0; j < thisValueCount; j++)
                        {
                            clsPmsCreditCardType tempCreditCardType = new clsPmsCreditCardType();
                            // CreditCardTypeName takes the list code and CreditCardTypeDescription
                            // its text. The code is not checked against any known card list.
                            tempCreditCardType.CreditCardTypeName = thisOperaResponse.LovQueryResult[i].LovValue[j].Value;
                            tempCreditCardType.CreditCardTypeDescription = thisOperaResponse.LovQueryResult[i].LovValue[j].description;
                            thisResponse.PmsCreditCardTypes.Add(tempCreditCardType);
                        }
                    }
				}
			}
			else
			{
				// A non-SUCCESS reply leaves PmsCreditCardTypes unset and copies the raw response
				// into ErrorMessage.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse; // build error
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
			}


			return thisResponse;
		}

		/// <summary>
		/// Fetches NATIONALITY and maps each value into a clsPmsNationality as a name and
		/// description pair.
		/// </summary>
		public clsGetPmsNationalitiesResponse QueryHotelInformationNationalities(
			clsPmsProviderSettings thesePmsProviderSettings)
		{
			clsAppBase.pmsProviderIdType pmsProvider = (AppBase.clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
			string serverAddress = thesePmsProviderSettings.PmsServerAddress;
			string serverDomain = thesePmsProviderSettings.PmsServerDomain;
			string PmsUsername = thesePmsProviderSettings.PmsUsername;
			string PmsPassword = thesePmsProviderSettings.PmsPassword;
			string PmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
			string PmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
			string PmsDomain = thesePmsProviderSettings.PmsDomain;
			string PmsChainCode = thesePmsProviderSettings.PmsChainCode;
			string PmsHotelCode = thesePmsProviderSettings.PmsHotelCode;
			string applicationRequest = "QueryLov";
			bool removeOuterRequestNode = true;
			string outerMostRequestNode = "LovRequest";
			string secondOuterMostRequestNode = "LovQuery2";
			string outerMostResponseNode = "LovResponse";
			string secondOuterMostResponseNode = "LovQueryResult";
			StringBuilder thisServerBuilder = new StringBuilder(serverAddress + OWSWebServiceSubFolder + thisClassName);
			clsGetPmsNationalitiesResponse thisResponse = new clsGetPmsNationalitiesResponse();
			thisResponse.thisError = new clsError();
			thisResponse.thisError.ErrorMessage = "";
			OperaInterface.OperaInformation.QueryLovRequest thisRequest = new OperaInterface.OperaInformation.QueryLovRequest();
			OperaInterface.OperaInformation.LovQueryType2 thisOperaRequest = new OperaInterface.OperaInformation.LovQueryType2();
			OperaInterface.OperaInformation.LovResponse thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
			try
			{
				// NATIONALITY is sent with HOST=KIOSK and RESORT carrying the configured hotel
				// code.
				thisOperaRequest.LovIdentifier = "NATIONALITY";
				thisOperaRequest.LovQueryQualifier = new OperaInterface.OperaInformation.LovQueryQualifierType[2];
				thisOperaRequest.LovQueryQualifier[0] = new OperaInterface.OperaInformation.LovQueryQualifierType();
				thisOperaRequest.LovQueryQualifier[0].qualifierType = "HOST";
				thisOperaRequest.LovQueryQualifier[0].Value = "KIOSK";
				thisOperaRequest.LovQueryQualifier[1] = new OperaInterface.OperaInformation.LovQueryQualifierType();
				thisOperaRequest.LovQueryQualifier[1].qualifierType = "RESORT";
				thisOperaRequest.LovQueryQualifier[1].Value = PmsHotelCode;
				thisRequest.LovRequest = new OperaInterface.OperaInformation.LovRequest();
				thisRequest.LovRequest.Item = new OperaInterface.OperaInformation.LovQueryType2();
				thisRequest.LovRequest.Item = thisOperaRequest;
				thisResponse.thisError.RequestBody = QueryLovRequestXml(thisRequest);
				OperaInterface.OperaInformation.OGHeader thisOGHeader = new OperaInterface.OperaInformation.OGHeader();
				switch (pmsProvider)
				{
					case (clsAppBase.pmsProviderIdType.Opera):
						thisServerBuilder.Append(".asmx");
						EndpointAddress thisEndpointAddress = new EndpointAddress(thisServerBuilder.ToString());
						OperaInterface.OperaInformation.InformationSoapClient ows = new OperaInterface.OperaInformation.InformationSoapClient(GetBinding(thisServerBuilder.ToString()), thisEndpointAddress);
						// The Opera header is built from PmsUsername, PmsPassword and PmsDomain.
						// The domain comes from the settings whichever provider is chosen.
						thisOGHeader = BuildInformationHeader(PmsUsername, PmsPassword, PmsDomain);
						thisResponse.thisError.RequestHeader = InformationOGHeaderXml(thisOGHeader);
						thisOperaResponse = ows.QueryLov(ref thisOGHeader, thisRequest.LovRequest);
						thisResponse.thisError.RawResponse = LovResponseXml(thisOperaResponse);
						thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
						break;
					case (clsAppBase.pmsProviderIdType.OperaCloud):
						string securityHeader = SecurityHeader(PmsUsername, PmsPassword);
						thisOGHeader = BuildInformationHeader(PmsOgUsername, PmsOgPassword, PmsDomain);
						thisResponse.thisError.RequestHeader = InformationOGHeaderXml(thisOGHeader);
						thisResponse.thisError.RawRequest = BuildFullXmlMessage(PmsUsername, PmsPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, outerMostRequestNode, secondOuterMostRequestNode);
						string access = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + applicationRequest;
						// The message posted here is the string stored as RawRequest on the line
						// above, so what is logged matches what is sent.
						clsInitiatedComms comms = PostMessage(thisServerBuilder.ToString(), access, thisResponse.thisError.RawRequest);
						thisResponse.thisError.RawResponse = comms.Response;
						if (comms.RaisedError == 0)
						{
							string encodedResponse = thisResponse.thisError.RawResponse;
							encodedResponse = SortXmlResponse(encodedResponse, outerMostResponseNode, secondOuterMostResponseNode);
							// The empty second argument goes to the string overload, which returns
							// null on any parse failure. That null is the case handled just below.
							thisOperaResponse = LovResponseFromXml(encodedResponse, "");
							if (thisOperaResponse == null)
							{
								thisResponse.thisError.Success = 0;
								thisResponse.thisError.ErrorMessage = comms.Error;
								if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
									thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
								thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
								thisOperaResponse.Result = new OperaInterface.OperaInformation.GDSResultStatus();
								thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaInformation.ResultStatusFlag.FAIL;
							}
						}
						else
						{
							// A failed post sets Success 0 straight away. The final check sets it
							// again, because the response is forced to FAIL below.
							thisResponse.thisError.Success = 0;
							thisResponse.thisError.ErrorMessage = comms.Error;
							if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
								thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
							if (thisOperaResponse == null) thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
							if (thisOperaResponse.Result == null) thisOperaResponse.Result = new OperaInterface.OperaInformation.GDSResultStatus();
							thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaInformation.ResultStatusFlag.FAIL;
						}
						break;
				}
			}
			catch (WebException e)
			{
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = displayError(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}
			catch (Exception e)
			{
				// Any exception other than WebException is described by GetGeneralUsefulErrorData
				// and returned at once.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}

			if (thisOperaResponse != null &&
				thisOperaResponse.Result != null &&
				thisOperaResponse != null &&
				thisOperaResponse.Result != null &&
				thisOperaResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
			{
				// Success is 1 for a SUCCESS reply even when no LovQueryResult comes back. In that
				// case PmsNationalities is left unset.
				thisResponse.thisError.Success = 1;
				if (thisOperaResponse.LovQueryResult != null &&
					thisOperaResponse.LovQueryResult.Count() > 0)
				{
                    // Every result set contributes values. Sets of 4 and 0 values give 4
                    // nationalities, because a set without a LovValue array counts as zero.
                    int thisCount = thisOperaResponse.LovQueryResult.Count();
                    thisResponse.PmsNationalities = new List<clsPmsNationality>();
                    for (int i = 0; i < thisCount; i++)
                    {
                        // A result set without a LovValue array adds no values.
                        int thisValueCount = thisOperaResponse.LovQueryResult[i].LovValue == null ? 0 : thisOperaResponse.LovQueryResult[i].LovValue.Count();
                        for (int j = 0; j < thisValueCount; j++)
                        {
                            clsPmsNationality tempNationality = new clsPmsNationality();
                            // NationalityName is the list code and NationalityDescription its
                            // text. Both are copied without any change of case or length.
                            tempNationality.NationalityName = thisOperaResponse.LovQueryResult[i].LovValue[j].Value;
                            tempNationality.NationalityDescription = thisOperaResponse.LovQueryResult[i].LovValue[j].description;
                            thisResponse.PmsNationalities.Add(tempNationality);
                        }
                    }
				}
			}
			else
			{
				// A non-SUCCESS reply copies RawResponse into ErrorMessage. An empty RawResponse
				// leaves both fields empty.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse; // build error
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
			}


			return thisResponse;
		}

		/// <summary>
		/// Fetches PREFERENCETYPE and maps each value into a clsPmsPreferenceType as a name and
		/// description pair.
		/// </summary>
		public clsGetPmsPreferenceTypesResponse QueryHotelInformationPreferenceTypes(
			clsPmsProviderSettings thesePmsProviderSettings)
		{
			clsAppBase.pmsProviderIdType pmsProvider = (AppBase.clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
			string serverAddress = thesePmsProviderSettings.PmsServerAddress;
			string serverDomain = thesePmsProviderSettings.PmsServerDomain;
			string PmsUsername = thesePmsProviderSettings.PmsUsername;
			string PmsPassword = thesePmsProviderSettings.PmsPassword;
			string PmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
			string PmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
			string PmsDomain = thesePmsProviderSettings.PmsDomain;
			string PmsChainCode = thesePmsProviderSettings.PmsChainCode;
			string PmsHotelCode = thesePmsProviderSettings.PmsHotelCode;
			string applicationRequest = "QueryLov";
			bool removeOuterRequestNode = true;
			string outerMostRequestNode = "LovRequest";
			string secondOuterMostRequestNode = "LovQuery2";
			string outerMostResponseNode = "LovResponse";
			string secondOuterMostResponseNode = "LovQueryResult";
			StringBuilder thisServerBuilder = new StringBuilder(serverAddress + OWSWebServiceSubFolder + thisClassName);
			clsGetPmsPreferenceTypesResponse thisResponse = new clsGetPmsPreferenceTypesResponse();
			thisResponse.thisError = new clsError();
			thisResponse.thisError.ErrorMessage = "";
			OperaInterface.OperaInformation.QueryLovRequest thisRequest = new OperaInterface.OperaInformation.QueryLovRequest();
			OperaInterface.OperaInformation.LovQueryType2 thisOperaRequest = new OperaInterface.OperaInformation.LovQueryType2();
			OperaInterface.OperaInformation.LovResponse thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
			try
			{
				// PREFERENCETYPE is sent with HOST=KIOSK and RESORT with the configured hotel
				// code.
				thisOperaRequest.LovIdentifier = "PREFERENCETYPE";
				thisOperaRequest.LovQueryQualifier = new OperaInterface.OperaInformation.LovQueryQualifierType[2];
				thisOperaRequest.LovQueryQualifier[0] = new OperaInterface.OperaInformation.LovQueryQualifierType();
				thisOperaRequest.LovQueryQualifier[0].qualifierType = "HOST";
				thisOperaRequest.LovQueryQualifier[0].Value = "KIOSK";
				thisOperaRequest.LovQueryQualifier[1] = new OperaInterface.OperaInformation.LovQueryQualifierType();
				thisOperaRequest.LovQueryQualifier[1].qualifierType = "RESORT";
				thisOperaRequest.LovQueryQualifier[1].Value = PmsHotelCode;
				thisRequest.LovRequest = new OperaInterface.OperaInformation.LovRequest();
				thisRequest.LovRequest.Item = new OperaInterface.OperaInformation.LovQueryType2();
				thisRequest.LovRequest.Item = thisOperaRequest;
				thisResponse.thisError.RequestBody = QueryLovRequestXml(thisRequest);
				OperaInterface.OperaInformation.OGHeader thisOGHeader = new OperaInterface.OperaInformation.OGHeader();
				switch (pmsProvider)
				{
					case (clsAppBase.pmsProviderIdType.Opera):
						// The ".asmx" suffix goes on the builder only for this provider, so the
						// address used by the Opera client differs from the OperaCloud post path.
						thisServerBuilder.Append(".asmx");
						EndpointAddress thisEndpointAddress = new EndpointAddress(thisServerBuilder.ToString());
						OperaInterface.OperaInformation.InformationSoapClient ows = new OperaInterface.OperaInformation.InformationSoapClient(GetBinding(thisServerBuilder.ToString()), thisEndpointAddress);
						thisOGHeader = BuildInformationHeader(PmsUsername, PmsPassword, PmsDomain);
						thisResponse.thisError.RequestHeader = InformationOGHeaderXml(thisOGHeader);
						thisOperaResponse = ows.QueryLov(ref thisOGHeader, thisRequest.LovRequest);
						thisResponse.thisError.RawResponse = LovResponseXml(thisOperaResponse);
						thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
						break;
					case (clsAppBase.pmsProviderIdType.OperaCloud):
						string securityHeader = SecurityHeader(PmsUsername, PmsPassword);
						thisOGHeader = BuildInformationHeader(PmsOgUsername, PmsOgPassword, PmsDomain);
						thisResponse.thisError.RequestHeader = InformationOGHeaderXml(thisOGHeader);
						// BuildFullXmlMessage gets the flag and the two node names LovRequest and
						// LovQuery2 along with the logged header and body.
						thisResponse.thisError.RawRequest = BuildFullXmlMessage(PmsUsername, PmsPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, outerMostRequestNode, secondOuterMostRequestNode);
						string access = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + applicationRequest;
						clsInitiatedComms comms = PostMessage(thisServerBuilder.ToString(), access, thisResponse.thisError.RawRequest);
						thisResponse.thisError.RawResponse = comms.Response;
						if (comms.RaisedError == 0)
						{
							// The reply text is copied before sorting, so RawResponse keeps the
							// untouched reply for logging.
							string encodedResponse = thisResponse.thisError.RawResponse;
							encodedResponse = SortXmlResponse(encodedResponse, outerMostResponseNode, secondOuterMostResponseNode);
							thisOperaResponse = LovResponseFromXml(encodedResponse, "");
							if (thisOperaResponse == null)
							{
								thisResponse.thisError.Success = 0;
								thisResponse.thisError.ErrorMessage = comms.Error;
								if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
									thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
								thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
								thisOperaResponse.Result = new OperaInterface.OperaInformation.GDSResultStatus();
								thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaInformation.ResultStatusFlag.FAIL;
							}
						}
						else
						{
							// The fallback only fills RawResponse when the post returned nothing,
							// so an error page returned by the server stays in RawResponse.
							thisResponse.thisError.Success = 0;
							thisResponse.thisError.ErrorMessage = comms.Error;
							if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
								thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
							if (thisOperaResponse == null) thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
							if (thisOperaResponse.Result == null) thisOperaResponse.Result = new OperaInterface.OperaInformation.GDSResultStatus();
							thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaInformation.ResultStatusFlag.FAIL;
						}
						break;
				}
			}
			catch (WebException e)
			{
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = displayError(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}
			catch (Exception e)
			{
				// Any other exception returns at once, so PmsPreferenceTypes is not set.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}

			if (thisOperaResponse != null &&
				thisOperaResponse.Result != null &&
				thisOperaResponse != null &&
				thisOperaResponse.Result != null &&
				thisOperaResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
			{
				// Success is set only for a SUCCESS reply, as in the other list queries.
				thisResponse.thisError.Success = 1;
				if (thisOperaResponse.LovQueryResult != null &&
					thisOperaResponse.LovQueryResult.Count() > 0)
				{
                    int thisCount = thisOperaResponse.LovQueryResult.Count();
                    // The list is created as soon as at least one result set exists, so an
                    // all-empty reply gives an empty list rather than null.
                    thisResponse.PmsPreferenceTypes = new List<clsPmsPreferenceType>();
                    for (int i = 0; i < thisCount; i++)
                    {
                        // A result set without a LovValue array adds no values.
                        int thisValueCount = thisOperaResponse.LovQueryResult[i].LovValue == null ? 0 : thisOperaResponse.LovQueryResult[i].LovValue.Count();
                        for (int j = 0; j < thisValueCount; j++)
                        {
                            clsPmsPreferenceType tempPreferenceType = new clsPmsPreferenceType();
                            // PreferenceTypeName takes the list code and PreferenceTypeDescription
                            // its text.
                            tempPreferenceType.PreferenceTypeName = thisOperaResponse.LovQueryResult[i].LovValue[j].Value;
                            tempPreferenceType.PreferenceTypeDescription = thisOperaResponse.LovQueryResult[i].LovValue[j].description;
                            thisResponse.PmsPreferenceTypes.Add(tempPreferenceType);
                        }
                    }
				}
			}
			else
			{
				// On a non-SUCCESS reply, ErrorMessage takes the raw response text.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse; // build error
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
			}


			// Returned on both success and failure, with Success telling them apart.
			return thisResponse;
		}

		/// <summary>
		/// Fetches MEMBERSHIPTYPE and maps each value into a clsPmsMembershipType as a name and
		/// description pair.
		/// </summary>
		public clsGetPmsMembershipTypesResponse QueryHotelInformationMembershipTypes(
			clsPmsProviderSettings thesePmsProviderSettings)
		{
			clsAppBase.pmsProviderIdType pmsProvider = (AppBase.clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
			string serverAddress = thesePmsProviderSettings.PmsServerAddress;
			string serverDomain = thesePmsProviderSettings.PmsServerDomain;
			string PmsUsername = thesePmsProviderSettings.PmsUsername;
			string PmsPassword = thesePmsProviderSettings.PmsPassword;
			string PmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
			string PmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
			string PmsDomain = thesePmsProviderSettings.PmsDomain;
			string PmsChainCode = thesePmsProviderSettings.PmsChainCode;
			string PmsHotelCode = thesePmsProviderSettings.PmsHotelCode;
			string applicationRequest = "QueryLov";
			bool removeOuterRequestNode = true;
			string outerMostRequestNode = "LovRequest";
			string secondOuterMostRequestNode = "LovQuery2";
			string outerMostResponseNode = "LovResponse";
			string secondOuterMostResponseNode = "LovQueryResult";
			StringBuilder thisServerBuilder = new StringBuilder(serverAddress + OWSWebServiceSubFolder + thisClassName);
			clsGetPmsMembershipTypesResponse thisResponse = new clsGetPmsMembershipTypesResponse();
			thisResponse.thisError = new clsError();
			thisResponse.thisError.ErrorMessage = "";
			OperaInterface.OperaInformation.QueryLovRequest thisRequest = new OperaInterface.OperaInformation.QueryLovRequest();
			OperaInterface.OperaInformation.LovQueryType2 thisOperaRequest = new OperaInterface.OperaInformation.LovQueryType2();
			OperaInterface.OperaInformation.LovResponse thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
			try
			{
				// MEMBERSHIPTYPE is sent with HOST=KIOSK and RESORT with the configured hotel
				// code.
				thisOperaRequest.LovIdentifier = "MEMBERSHIPTYPE";
				thisOperaRequest.LovQueryQualifier = new OperaInterface.OperaInformation.LovQueryQualifierType[2];
				thisOperaRequest.LovQueryQualifier[0] = new OperaInterface.OperaInformation.LovQueryQualifierType();
				thisOperaRequest.LovQueryQualifier[0].qualifierType = "HOST";
				thisOperaRequest.LovQueryQualifier[0].Value = "KIOSK";
				thisOperaRequest.LovQueryQualifier[1] = new OperaInterface.OperaInformation.LovQueryQualifierType();
				thisOperaRequest.LovQueryQualifier[1].qualifierType = "RESORT";
				thisOperaRequest.LovQueryQualifier[1].Value = PmsHotelCode;
				thisRequest.LovRequest = new OperaInterface.OperaInformation.LovRequest();
				thisRequest.LovRequest.Item = new OperaInterface.OperaInformation.LovQueryType2();
				thisRequest.LovRequest.Item = thisOperaRequest;
				thisResponse.thisError.RequestBody = QueryLovRequestXml(thisRequest);
				OperaInterface.OperaInformation.OGHeader thisOGHeader = new OperaInterface.OperaInformation.OGHeader();
				switch (pmsProvider)
				{
					case (clsAppBase.pmsProviderIdType.Opera):
						thisServerBuilder.Append(".asmx");
						EndpointAddress thisEndpointAddress = new EndpointAddress(thisServerBuilder.ToString());
						// The client is built on each call from the address with the ".asmx"
						// suffix and the binding from GetBinding.
						OperaInterface.OperaInformation.InformationSoapClient ows = new OperaInterface.OperaInformation.InformationSoapClient(GetBinding(thisServerBuilder.ToString()), thisEndpointAddress);
						thisOGHeader = BuildInformationHeader(PmsUsername, PmsPassword, PmsDomain);
						thisResponse.thisError.RequestHeader = InformationOGHeaderXml(thisOGHeader);
						thisOperaResponse = ows.QueryLov(ref thisOGHeader, thisRequest.LovRequest);
						thisResponse.thisError.RawResponse = LovResponseXml(thisOperaResponse);
						thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
						break;
					case (clsAppBase.pmsProviderIdType.OperaCloud):
						string securityHeader = SecurityHeader(PmsUsername, PmsPassword);
						thisOGHeader = BuildInformationHeader(PmsOgUsername, PmsOgPassword, PmsDomain);
						thisResponse.thisError.RequestHeader = InformationOGHeaderXml(thisOGHeader);
						// The two credential pairs end up in different layers of the posted
						// message. Changing which pair goes to BuildFullXmlMessage changes the
						// outer credentials only.
						thisResponse.thisError.RawRequest = BuildFullXmlMessage(PmsUsername, PmsPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, outerMostRequestNode, secondOuterMostRequestNode);
						string access = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + applicationRequest;
						clsInitiatedComms comms = PostMessage(thisServerBuilder.ToString(), access, thisResponse.thisError.RawRequest);
						thisResponse.thisError.RawResponse = comms.Response;
						if (comms.RaisedError == 0)
						{
							string encodedResponse = thisResponse.thisError.RawResponse;
							encodedResponse = SortXmlResponse(encodedResponse, outerMostResponseNode, secondOuterMostResponseNode);
							// A reply that parses but lacks a Result still fails the final check,
							// because it needs a non-null Result flagged SUCCESS.
							thisOperaResponse = LovResponseFromXml(encodedResponse, "");
							if (thisOperaResponse == null)
							{
								thisResponse.thisError.Success = 0;
								thisResponse.thisError.ErrorMessage = comms.Error;
								if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
									thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
								thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
								thisOperaResponse.Result = new OperaInterface.OperaInformation.GDSResultStatus();
								thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaInformation.ResultStatusFlag.FAIL;
							}
						}
						else
						{
							thisResponse.thisError.Success = 0;
							thisResponse.thisError.ErrorMessage = comms.Error;
							if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
								thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
							// Only the missing parts of the response object are created before
							// FAIL is set, so any fields already present are left as they are.
							if (thisOperaResponse == null) thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
							if (thisOperaResponse.Result == null) thisOperaResponse.Result = new OperaInterface.OperaInformation.GDSResultStatus();
							thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaInformation.ResultStatusFlag.FAIL;
						}
						break;
				}
			}
			catch (WebException e)
			{
				// The WebException path returns at once with Success 0, and the membership list is
				// not set.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = displayError(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}
			catch (Exception e)
			{
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}

			if (thisOperaResponse != null &&
				thisOperaResponse.Result != null &&
				thisOperaResponse != null &&
				thisOperaResponse.Result != null &&
				thisOperaResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
			{
				// Success 1 is set before the values are mapped.
				thisResponse.thisError.Success = 1;
				if (thisOperaResponse.LovQueryResult != null &&
					thisOperaResponse.LovQueryResult.Count() > 0)
				{
                    int thisCount = thisOperaResponse.LovQueryResult.Count();
                    thisResponse.PmsMembershipTypes = new List<clsPmsMembershipType>();
                    // Values from every result set go into one list in reply order.
                    for (int i = 0; i < thisCount; i++)
                    {
                        // A result set without a LovValue array adds no values.
                        int thisValueCount = thisOperaResponse.LovQueryResult[i].LovValue == null ? 0 : thisOperaResponse.LovQueryResult[i].LovValue.Count();
                        for (int j = 0; j < thisValueCount; j++)
                        {
                            clsPmsMembershipType tempMembershipType = new clsPmsMembershipType();
                            // MembershipTypeName takes the list code and MembershipTypeDescription
                            // its text.
                            tempMembershipType.MembershipTypeName = thisOperaResponse.LovQueryResult[i].LovValue[j].Value;
                            tempMembershipType.MembershipTypeDescription = thisOperaResponse.LovQueryResult[i].LovValue[j].description;
                            thisResponse.PmsMembershipTypes.Add(tempMembershipType);
                        }
                    }
				}
			}
			else
			{
				// On a non-SUCCESS reply, ErrorMessage takes the raw response and the membership
				// list stays unset.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse; // build error
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
			}


			return thisResponse;
		}

		/// <summary>
		/// Fetches the OWSUDFSMAPPING list with a RESERVATION search type and maps each value into
		/// a clsPmsUDF as a name and description pair.
		/// </summary>
		public clsGetPmsUDFsResponse QueryHotelInformationUDFs(
			clsPmsProviderSettings thesePmsProviderSettings)
		{
			clsAppBase.pmsProviderIdType pmsProvider = (AppBase.clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
			string serverAddress = thesePmsProviderSettings.PmsServerAddress;
			string serverDomain = thesePmsProviderSettings.PmsServerDomain;
			string PmsUsername = thesePmsProviderSettings.PmsUsername;
			string PmsPassword = thesePmsProviderSettings.PmsPassword;
			string PmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
			string PmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
			string PmsDomain = thesePmsProviderSettings.PmsDomain;
			string PmsChainCode = thesePmsProviderSettings.PmsChainCode;
			string PmsHotelCode = thesePmsProviderSettings.PmsHotelCode;
			string applicationRequest = "QueryLov";
			bool removeOuterRequestNode = true;
			string outerMostRequestNode = "LovRequest";
			string secondOuterMostRequestNode = "LovQuery2";
			string outerMostResponseNode = "LovResponse";
			string secondOuterMostResponseNode = "LovQueryResult";
			StringBuilder thisServerBuilder = new StringBuilder(serverAddress + OWSWebServiceSubFolder + thisClassName);
			clsGetPmsUDFsResponse thisResponse = new clsGetPmsUDFsResponse();
			thisResponse.thisError = new clsError();
			thisResponse.thisError.ErrorMessage = "";
			OperaInterface.OperaInformation.QueryLovRequest thisRequest = new OperaInterface.OperaInformation.QueryLovRequest();
			OperaInterface.OperaInformation.LovQueryType2 thisOperaRequest = new OperaInterface.OperaInformation.LovQueryType2();
			OperaInterface.OperaInformation.LovResponse thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
			try
			{
				thisOperaRequest.LovIdentifier = "OWSUDFSMAPPING";
				thisOperaRequest.LovQueryQualifier = new OperaInterface.OperaInformation.LovQueryQualifierType[2];
				thisOperaRequest.LovQueryQualifier[0] = new OperaInterface.OperaInformation.LovQueryQualifierType();
				// Unlike most queries here, the first qualifier is SEARCH_TYPE=RESERVATION rather
				// than HOST=KIOSK. RESORT still carries the configured hotel code in the second
				// slot.
				thisOperaRequest.LovQueryQualifier[0].qualifierType = "SEARCH_TYPE";
				thisOperaRequest.LovQueryQualifier[0].Value = "RESERVATION";
				thisOperaRequest.LovQueryQualifier[1] = new OperaInterface.OperaInformation.LovQueryQualifierType();
				thisOperaRequest.LovQueryQualifier[1].qualifierType = "RESORT";
				thisOperaRequest.LovQueryQualifier[1].Value = PmsHotelCode;
				thisRequest.LovRequest = new OperaInterface.OperaInformation.LovRequest();
				thisRequest.LovRequest.Item = new OperaInterface.OperaInformation.LovQueryType2();
				thisRequest.LovRequest.Item = thisOperaRequest;
				thisResponse.thisError.RequestBody = QueryLovRequestXml(thisRequest);
				OperaInterface.OperaInformation.OGHeader thisOGHeader = new OperaInterface.OperaInformation.OGHeader();
				switch (pmsProvider)
				{
					case (clsAppBase.pmsProviderIdType.Opera):
						thisServerBuilder.Append(".asmx");
						EndpointAddress thisEndpointAddress = new EndpointAddress(thisServerBuilder.ToString());
						OperaInterface.OperaInformation.InformationSoapClient ows = new OperaInterface.OperaInformation.InformationSoapClient(GetBinding(thisServerBuilder.ToString()), thisEndpointAddress);
						thisOGHeader = BuildInformationHeader(PmsUsername, PmsPassword, PmsDomain);
						thisResponse.thisError.RequestHeader = InformationOGHeaderXml(thisOGHeader);
						// The same client call as the other list queries. Only the request content
						// differs.
						thisOperaResponse = ows.QueryLov(ref thisOGHeader, thisRequest.LovRequest);
						thisResponse.thisError.RawResponse = LovResponseXml(thisOperaResponse);
						thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
						break;
					case (clsAppBase.pmsProviderIdType.OperaCloud):
						string securityHeader = SecurityHeader(PmsUsername, PmsPassword);
						thisOGHeader = BuildInformationHeader(PmsOgUsername, PmsOgPassword, PmsDomain);
						thisResponse.thisError.RequestHeader = InformationOGHeaderXml(thisOGHeader);
						thisResponse.thisError.RawRequest = BuildFullXmlMessage(PmsUsername, PmsPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, outerMostRequestNode, secondOuterMostRequestNode);
						string access = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + applicationRequest;
						// The post goes to the same bare path and SOAP action as every other query
						// here, because the operation is QueryLov in each case.
						clsInitiatedComms comms = PostMessage(thisServerBuilder.ToString(), access, thisResponse.thisError.RawRequest);
						thisResponse.thisError.RawResponse = comms.Response;
						if (comms.RaisedError == 0)
						{
							string encodedResponse = thisResponse.thisError.RawResponse;
							encodedResponse = SortXmlResponse(encodedResponse, outerMostResponseNode, secondOuterMostResponseNode);
							// A null result from parsing is replaced by a FAIL response, so the
							// UDF list is left unset.
							thisOperaResponse = LovResponseFromXml(encodedResponse, "");
							if (thisOperaResponse == null)
							{
								thisResponse.thisError.Success = 0;
								thisResponse.thisError.ErrorMessage = comms.Error;
								if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
									thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
								thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
								thisOperaResponse.Result = new OperaInterface.OperaInformation.GDSResultStatus();
								thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaInformation.ResultStatusFlag.FAIL;
							}
						}
						else
						{
							// After a failed post, Success is 0 and comms.Error becomes the
							// message.
							thisResponse.thisError.Success = 0;
							thisResponse.thisError.ErrorMessage = comms.Error;
							if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
								thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
							if (thisOperaResponse == null) thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
							if (thisOperaResponse.Result == null) thisOperaResponse.Result = new OperaInterface.OperaInformation.GDSResultStatus();
							thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaInformation.ResultStatusFlag.FAIL;
						}
						break;
				}
			}
			catch (WebException e)
			{
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = displayError(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}
			catch (Exception e)
			{
				// Any other exception returns at once with its description from
				// GetGeneralUsefulErrorData.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}

			if (thisOperaResponse != null &&
				thisOperaResponse.Result != null &&
				thisOperaResponse != null &&
				thisOperaResponse.Result != null &&
				thisOperaResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
			{
				// Success 1 requires the SUCCESS flag on the parsed or returned reply.
				thisResponse.thisError.Success = 1;
				if (thisOperaResponse.LovQueryResult != null &&
					thisOperaResponse.LovQueryResult.Count() > 0)
				{
                    int thisCount = thisOperaResponse.LovQueryResult.Count();
                    // All result sets are flattened into one PmsUDFs list.
                    thisResponse.PmsUDFs = new List<clsPmsUDF>();
                    for (int i = 0; i < thisCount; i++)
                    {
                        // A result set without a LovValue array adds no values.
                        int thisValueCount = thisOperaResponse.LovQueryResult[i].LovValue == null ? 0 : thisOperaResponse.LovQueryResult[i].LovValue.Count();
                        for (int j = 0; j < thisValueCount; j++)
                        {
                            clsPmsUDF tempUDF = new clsPmsUDF();
                            // UDFName takes the list code and UDFDescription its text, both copied
                            // unchanged.
                            tempUDF.UDFName = thisOperaResponse.LovQueryResult[i].LovValue[j].Value;
                            tempUDF.UDFDescription = thisOperaResponse.LovQueryResult[i].LovValue[j].description;
                            thisResponse.PmsUDFs.Add(tempUDF);
                        }
                    }
				}
			}
			else
			{
				// On a non-SUCCESS reply, ErrorMessage takes the raw response text.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse; // build error
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
			}


			return thisResponse;
		}

		/// <summary>
		/// Fetches the PREFERENCEVALUE list for one preference type supplied by the caller, and
		/// maps each value into a clsPmsPreferenceTypePreferenceValue. It is the only list query
		/// here that takes an argument besides the settings.
		/// </summary>
		public clsGetPmsPreferenceTypePreferenceValuesResponse QueryHotelInformationPreferenceTypePreferenceValues(
			clsPmsProviderSettings thesePmsProviderSettings, string PreferenceType)
		{
			clsAppBase.pmsProviderIdType pmsProvider = (AppBase.clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
			string serverAddress = thesePmsProviderSettings.PmsServerAddress;
			string serverDomain = thesePmsProviderSettings.PmsServerDomain;
			string PmsUsername = thesePmsProviderSettings.PmsUsername;
			string PmsPassword = thesePmsProviderSettings.PmsPassword;
			string PmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
			string PmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
			string PmsDomain = thesePmsProviderSettings.PmsDomain;
			string PmsChainCode = thesePmsProviderSettings.PmsChainCode;
			string PmsHotelCode = thesePmsProviderSettings.PmsHotelCode;
			string applicationRequest = "QueryLov";
			bool removeOuterRequestNode = true;
			string outerMostRequestNode = "LovRequest";
			string secondOuterMostRequestNode = "LovQuery2";
			string outerMostResponseNode = "LovResponse";
			string secondOuterMostResponseNode = "LovQueryResult";
			StringBuilder thisServerBuilder = new StringBuilder(serverAddress + OWSWebServiceSubFolder + thisClassName);
			clsGetPmsPreferenceTypePreferenceValuesResponse thisResponse = new clsGetPmsPreferenceTypePreferenceValuesResponse();
			thisResponse.thisError = new clsError();
			thisResponse.thisError.ErrorMessage = "";
			OperaInterface.OperaInformation.QueryLovRequest thisRequest = new OperaInterface.OperaInformation.QueryLovRequest();
			OperaInterface.OperaInformation.LovQueryType2 thisOperaRequest = new OperaInterface.OperaInformation.LovQueryType2();
			OperaInterface.OperaInformation.LovResponse thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
			try
			{
				// PREFERENCEVALUE is narrowed by a PREFERENCETYPE qualifier in place of HOST, with
				// RESORT still in the second slot.
				thisOperaRequest.LovIdentifier = "PREFERENCEVALUE";
				thisOperaRequest.LovQueryQualifier = new OperaInterface.OperaInformation.LovQueryQualifierType[2];
				thisOperaRequest.LovQueryQualifier[0] = new OperaInterface.OperaInformation.LovQueryQualifierType();
				thisOperaRequest.LovQueryQualifier[0].qualifierType = "PREFERENCETYPE";
				// The caller's PreferenceType is sent exactly as given, with no check. The
				// server's reply alone decides whether it matches anything.
				thisOperaRequest.LovQueryQualifier[0].Value = PreferenceType;
				thisOperaRequest.LovQueryQualifier[1] = new OperaInterface.OperaInformation.LovQueryQualifierType();
				thisOperaRequest.LovQueryQualifier[1].qualifierType = "RESORT";
				thisOperaRequest.LovQueryQualifier[1].Value = PmsHotelCode;
				thisRequest.LovRequest = new OperaInterface.OperaInformation.LovRequest();
				thisRequest.LovRequest.Item = new OperaInterface.OperaInformation.LovQueryType2();
				thisRequest.LovRequest.Item = thisOperaRequest;
				thisResponse.thisError.RequestBody = QueryLovRequestXml(thisRequest);
				OperaInterface.OperaInformation.OGHeader thisOGHeader = new OperaInterface.OperaInformation.OGHeader();
				switch (pmsProvider)
				{
					case (clsAppBase.pmsProviderIdType.Opera):
						thisServerBuilder.Append(".asmx");
						EndpointAddress thisEndpointAddress = new EndpointAddress(thisServerBuilder.ToString());
						OperaInterface.OperaInformation.InformationSoapClient ows = new OperaInterface.OperaInformation.InformationSoapClient(GetBinding(thisServerBuilder.ToString()), thisEndpointAddress);
						// The Opera header uses PmsUsername and PmsPassword, as in every Opera
						// case in this class.
						thisOGHeader = BuildInformationHeader(PmsUsername, PmsPassword, PmsDomain);
						thisResponse.thisError.RequestHeader = InformationOGHeaderXml(thisOGHeader);
						thisOperaResponse = ows.QueryLov(ref thisOGHeader, thisRequest.LovRequest);
						thisResponse.thisError.RawResponse = LovResponseXml(thisOperaResponse);
						thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
						break;
					case (clsAppBase.pmsProviderIdType.OperaCloud):
						string securityHeader = SecurityHeader(PmsUsername, PmsPassword);
						thisOGHeader = BuildInformationHeader(PmsOgUsername, PmsOgPassword, PmsDomain);
						thisResponse.thisError.RequestHeader = InformationOGHeaderXml(thisOGHeader);
						thisResponse.thisError.RawRequest = BuildFullXmlMessage(PmsUsername, PmsPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, outerMostRequestNode, secondOuterMostRequestNode);
						string access = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + applicationRequest;
						// RawRequest is posted unchanged, so the logged text and the sent text are
						// the same string.
						clsInitiatedComms comms = PostMessage(thisServerBuilder.ToString(), access, thisResponse.thisError.RawRequest);
						thisResponse.thisError.RawResponse = comms.Response;
						if (comms.RaisedError == 0)
						{
							string encodedResponse = thisResponse.thisError.RawResponse;
							encodedResponse = SortXmlResponse(encodedResponse, outerMostResponseNode, secondOuterMostResponseNode);
							thisOperaResponse = LovResponseFromXml(encodedResponse, "");
							if (thisOperaResponse == null)
							{
								// When parsing fails, Success is set to 0 here, and the final
								// branch later replaces ErrorMessage with RawResponse.
								thisResponse.thisError.Success = 0;
								thisResponse.thisError.ErrorMessage = comms.Error;
								if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
									thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
								thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
								thisOperaResponse.Result = new OperaInterface.OperaInformation.GDSResultStatus();
								thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaInformation.ResultStatusFlag.FAIL;
							}
						}
						else
						{
							thisResponse.thisError.Success = 0;
							thisResponse.thisError.ErrorMessage = comms.Error;
							if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
								thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
							if (thisOperaResponse == null) thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
							if (thisOperaResponse.Result == null) thisOperaResponse.Result = new OperaInterface.OperaInformation.GDSResultStatus();
							thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaInformation.ResultStatusFlag.FAIL;
						}
						break;
				}
			}
			catch (WebException e)
			{
				// The WebException path returns at once, so the values list is not set.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = displayError(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}
			catch (Exception e)
			{
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}

			if (thisOperaResponse != null &&
				thisOperaResponse.Result != null &&
				thisOperaResponse != null &&
				thisOperaResponse.Result != null &&
				thisOperaResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
			{
				// Success 1 only for a SUCCESS reply.
				thisResponse.thisError.Success = 1;
				if (thisOperaResponse.LovQueryResult != null &&
					thisOperaResponse.LovQueryResult.Count() > 0)
				{
                    int thisCount = thisOperaResponse.LovQueryResult.Count();
                    thisResponse.PmsPreferenceTypePreferenceValues = new List<clsPmsPreferenceTypePreferenceValue>();
                    // Values from every result set are added in reply order. Sets of 1 and 2
                    // values give 3 entries.
                    for (int i = 0; i < thisCount; i++)
                    {
                        // A result set without a LovValue array adds no values.
                        int thisValueCount = thisOperaResponse.LovQueryResult[i].LovValue == null ? 0 : thisOperaResponse.LovQueryResult[i].LovValue.Count();
                        for (int j = 0; j < thisValueCount; j++)
                        {
                            clsPmsPreferenceTypePreferenceValue tempPreferenceTypePreferenceValue = new clsPmsPreferenceTypePreferenceValue();
                            // The name takes the list code and the description its text.
                            tempPreferenceTypePreferenceValue.PreferenceTypePreferenceValueName = thisOperaResponse.LovQueryResult[i].LovValue[j].Value;
                            tempPreferenceTypePreferenceValue.PreferenceTypePreferenceValueDescription = thisOperaResponse.LovQueryResult[i].LovValue[j].description;
                            thisResponse.PmsPreferenceTypePreferenceValues.Add(tempPreferenceTypePreferenceValue);
                        }
                    }
				}
			}
			else
			{
				// On a non-SUCCESS reply, ErrorMessage takes the raw response text.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse; // build error
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
			}


			// The same response object is returned on success and on failure.
			return thisResponse;
		}

		/// <summary>
		/// Fetches DOCUMENT_TYPES and maps each value into a clsPmsDocumentType as a name and
		/// description pair.
		/// </summary>
		public clsGetPmsDocumentTypesResponse QueryHotelInformationDocumentTypes(
			clsPmsProviderSettings thesePmsProviderSettings)
		{
			clsAppBase.pmsProviderIdType pmsProvider = (AppBase.clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
			string serverAddress = thesePmsProviderSettings.PmsServerAddress;
			string serverDomain = thesePmsProviderSettings.PmsServerDomain;
			string PmsUsername = thesePmsProviderSettings.PmsUsername;
			string PmsPassword = thesePmsProviderSettings.PmsPassword;
			string PmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
			string PmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
			string PmsDomain = thesePmsProviderSettings.PmsDomain;
			string PmsChainCode = thesePmsProviderSettings.PmsChainCode;
			string PmsHotelCode = thesePmsProviderSettings.PmsHotelCode;
			string applicationRequest = "QueryLov";
			bool removeOuterRequestNode = true;
			string outerMostRequestNode = "LovRequest";
			string secondOuterMostRequestNode = "LovQuery2";
			string outerMostResponseNode = "LovResponse";
			string secondOuterMostResponseNode = "LovQueryResult";
			StringBuilder thisServerBuilder = new StringBuilder(serverAddress + OWSWebServiceSubFolder + thisClassName);
			clsGetPmsDocumentTypesResponse thisResponse = new clsGetPmsDocumentTypesResponse();
			thisResponse.thisError = new clsError();
			thisResponse.thisError.ErrorMessage = "";
			OperaInterface.OperaInformation.QueryLovRequest thisRequest = new OperaInterface.OperaInformation.QueryLovRequest();
			OperaInterface.OperaInformation.LovQueryType2 thisOperaRequest = new OperaInterface.OperaInformation.LovQueryType2();
			OperaInterface.OperaInformation.LovResponse thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
			try
			{
				// No qualifiers are set for this list, so LovQueryQualifier stays null and
				// PmsHotelCode plays no part in the request.
				thisOperaRequest.LovIdentifier = "DOCUMENT_TYPES";
				thisRequest.LovRequest = new OperaInterface.OperaInformation.LovRequest();
				thisRequest.LovRequest.Item = new OperaInterface.OperaInformation.LovQueryType2();
				thisRequest.LovRequest.Item = thisOperaRequest;
				// With no qualifiers, the serialized body holds the list identifier and no
				// qualifier elements.
				thisResponse.thisError.RequestBody = QueryLovRequestXml(thisRequest);
				OperaInterface.OperaInformation.OGHeader thisOGHeader = new OperaInterface.OperaInformation.OGHeader();
				switch (pmsProvider)
				{
					case (clsAppBase.pmsProviderIdType.Opera):
						// The ".asmx" suffix is added only for the Opera client, as in the other
						// queries.
						thisServerBuilder.Append(".asmx");
						EndpointAddress thisEndpointAddress = new EndpointAddress(thisServerBuilder.ToString());
						OperaInterface.OperaInformation.InformationSoapClient ows = new OperaInterface.OperaInformation.InformationSoapClient(GetBinding(thisServerBuilder.ToString()), thisEndpointAddress);
						thisOGHeader = BuildInformationHeader(PmsUsername, PmsPassword, PmsDomain);
						thisResponse.thisError.RequestHeader = InformationOGHeaderXml(thisOGHeader);
						thisOperaResponse = ows.QueryLov(ref thisOGHeader, thisRequest.LovRequest);
						thisResponse.thisError.RawResponse = LovResponseXml(thisOperaResponse);
						thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
						break;
					case (clsAppBase.pmsProviderIdType.OperaCloud):
						string securityHeader = SecurityHeader(PmsUsername, PmsPassword);
						thisOGHeader = BuildInformationHeader(PmsOgUsername, PmsOgPassword, PmsDomain);
						// The message is built from the same header and body that are logged, with
						// PmsUsername and PmsPassword on the outer layer.
						thisResponse.thisError.RequestHeader = InformationOGHeaderXml(thisOGHeader);
						thisResponse.thisError.RawRequest = BuildFullXmlMessage(PmsUsername, PmsPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, outerMostRequestNode, secondOuterMostRequestNode);
						string access = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + applicationRequest;
						clsInitiatedComms comms = PostMessage(thisServerBuilder.ToString(), access, thisResponse.thisError.RawRequest);
						thisResponse.thisError.RawResponse = comms.Response;
						if (comms.RaisedError == 0)
						{
							string encodedResponse = thisResponse.thisError.RawResponse;
							encodedResponse = SortXmlResponse(encodedResponse, outerMostResponseNode, secondOuterMostResponseNode);
							// The parsed reply replaces the default object only when parsing
							// succeeds. A null is swapped for a FAIL response.
							thisOperaResponse = LovResponseFromXml(encodedResponse, "");
							if (thisOperaResponse == null)
							{
								thisResponse.thisError.Success = 0;
								thisResponse.thisError.ErrorMessage = comms.Error;
								if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
									thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
								thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
								thisOperaResponse.Result = new OperaInterface.OperaInformation.GDSResultStatus();
								thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaInformation.ResultStatusFlag.FAIL;
							}
						}
						else
						{
							thisResponse.thisError.Success = 0;
							thisResponse.thisError.ErrorMessage = comms.Error;
							if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
								thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
							if (thisOperaResponse == null) thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
							if (thisOperaResponse.Result == null) thisOperaResponse.Result = new OperaInterface.OperaInformation.GDSResultStatus();
							thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaInformation.ResultStatusFlag.FAIL;
						}
						break;
				}
			}
			catch (WebException e)
			{
				// A WebException returns at once with Success 0, and the document type list is not
				// set.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = displayError(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}
			catch (Exception e)
			{
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}

			if (thisOperaResponse != null &&
				thisOperaResponse.Result != null &&
				thisOperaResponse != null &&
				thisOperaResponse.Result != null &&
				thisOperaResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
			{
				// Success 1 only when the reply flag is SUCCESS.
				thisResponse.thisError.Success = 1;
				if (thisOperaResponse.LovQueryResult != null &&
					thisOperaResponse.LovQueryResult.Count() > 0)
				{
                    // All result sets are walked, and their values go into one list.
                    int thisCount = thisOperaResponse.LovQueryResult.Count();
                    thisResponse.PmsDocumentTypes = new List<clsPmsDocumentType>();
                    for (int i = 0; i < thisCount; i++)
                    {
                        // A result set without a LovValue array adds no values.
                        int thisValueCount = thisOperaResponse.LovQueryResult[i].LovValue == null ? 0 : thisOperaResponse.LovQueryResult[i].LovValue.Count();
                        for (int j = 0; j < thisValueCount; j++)
                        {
                            clsPmsDocumentType tempDocumentType = new clsPmsDocumentType();
                            // DocumentTypeName takes the list code and DocumentTypeDescription its
                            // text.
                            tempDocumentType.DocumentTypeName = thisOperaResponse.LovQueryResult[i].LovValue[j].Value;
                            tempDocumentType.DocumentTypeDescription = thisOperaResponse.LovQueryResult[i].LovValue[j].description;
                            thisResponse.PmsDocumentTypes.Add(tempDocumentType);
                        }
                    }
				}
			}
			else
			{
				// On a non-SUCCESS reply, ErrorMessage takes the raw response and the list stays
				// unset.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse; // build error
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
			}


			return thisResponse;
		}

		/// <summary>
		/// Fetches ADDRESSTYPE and maps each value into a clsPmsAddressType as a name and
		/// description pair.
		/// </summary>
		public clsGetPmsAddressTypesResponse QueryHotelInformationAddressTypes(
			clsPmsProviderSettings thesePmsProviderSettings)
		{
			clsAppBase.pmsProviderIdType pmsProvider = (AppBase.clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
			string serverAddress = thesePmsProviderSettings.PmsServerAddress;
			string serverDomain = thesePmsProviderSettings.PmsServerDomain;
			string PmsUsername = thesePmsProviderSettings.PmsUsername;
			string PmsPassword = thesePmsProviderSettings.PmsPassword;
			string PmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
			string PmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
			string PmsDomain = thesePmsProviderSettings.PmsDomain;
			string PmsChainCode = thesePmsProviderSettings.PmsChainCode;
			string PmsHotelCode = thesePmsProviderSettings.PmsHotelCode;
			string applicationRequest = "QueryLov";
			bool removeOuterRequestNode = true;
			string outerMostRequestNode = "LovRequest";
			string secondOuterMostRequestNode = "LovQuery2";
			string outerMostResponseNode = "LovResponse";
			string secondOuterMostResponseNode = "LovQueryResult";
			StringBuilder thisServerBuilder = new StringBuilder(serverAddress + OWSWebServiceSubFolder + thisClassName);
			clsGetPmsAddressTypesResponse thisResponse = new clsGetPmsAddressTypesResponse();
			thisResponse.thisError = new clsError();
			thisResponse.thisError.ErrorMessage = "";
			OperaInterface.OperaInformation.QueryLovRequest thisRequest = new OperaInterface.OperaInformation.QueryLovRequest();
			OperaInterface.OperaInformation.LovQueryType2 thisOperaRequest = new OperaInterface.OperaInformation.LovQueryType2();
			OperaInterface.OperaInformation.LovResponse thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
			try
			{
				// As with document types, only the identifier is set, so the request carries no
				// HOST or RESORT qualifier.
				thisOperaRequest.LovIdentifier = "ADDRESSTYPE";
				thisRequest.LovRequest = new OperaInterface.OperaInformation.LovRequest();
				thisRequest.LovRequest.Item = new OperaInterface.OperaInformation.LovQueryType2();
				thisRequest.LovRequest.Item = thisOperaRequest;
				// The body is serialized before the switch, so it is logged even when the provider
				// value matches neither case.
				thisResponse.thisError.RequestBody = QueryLovRequestXml(thisRequest);
				OperaInterface.OperaInformation.OGHeader thisOGHeader = new OperaInterface.OperaInformation.OGHeader();
				switch (pmsProvider)
				{
					case (clsAppBase.pmsProviderIdType.Opera):
						thisServerBuilder.Append(".asmx");
						EndpointAddress thisEndpointAddress = new EndpointAddress(thisServerBuilder.ToString());
						OperaInterface.OperaInformation.InformationSoapClient ows = new OperaInterface.OperaInformation.InformationSoapClient(GetBinding(thisServerBuilder.ToString()), thisEndpointAddress);
						// The header for the Opera client uses PmsUsername, PmsPassword and
						// PmsDomain.
						thisOGHeader = BuildInformationHeader(PmsUsername, PmsPassword, PmsDomain);
						thisResponse.thisError.RequestHeader = InformationOGHeaderXml(thisOGHeader);
						thisOperaResponse = ows.QueryLov(ref thisOGHeader, thisRequest.LovRequest);
						thisResponse.thisError.RawResponse = LovResponseXml(thisOperaResponse);
						thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
						break;
					case (clsAppBase.pmsProviderIdType.OperaCloud):
						string securityHeader = SecurityHeader(PmsUsername, PmsPassword);
						thisOGHeader = BuildInformationHeader(PmsOgUsername, PmsOgPassword, PmsDomain);
						thisResponse.thisError.RequestHeader = InformationOGHeaderXml(thisOGHeader);
						// The outer message uses PmsUsername and PmsPassword, while the header
						// text inside it carries the Og pair.
						thisResponse.thisError.RawRequest = BuildFullXmlMessage(PmsUsername, PmsPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, outerMostRequestNode, secondOuterMostRequestNode);
						string access = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + applicationRequest;
						clsInitiatedComms comms = PostMessage(thisServerBuilder.ToString(), access, thisResponse.thisError.RawRequest);
						thisResponse.thisError.RawResponse = comms.Response;
						if (comms.RaisedError == 0)
						{
							string encodedResponse = thisResponse.thisError.RawResponse;
							encodedResponse = SortXmlResponse(encodedResponse, outerMostResponseNode, secondOuterMostResponseNode);
							// Parsing works on the sorted text. A null result becomes a FAIL
							// response so that the final check reports failure.
							thisOperaResponse = LovResponseFromXml(encodedResponse, "");
							if (thisOperaResponse == null)
							{
								thisResponse.thisError.Success = 0;
								thisResponse.thisError.ErrorMessage = comms.Error;
								if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
									thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
								thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
								thisOperaResponse.Result = new OperaInterface.OperaInformation.GDSResultStatus();
								thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaInformation.ResultStatusFlag.FAIL;
							}
						}
						else
						{
							thisResponse.thisError.Success = 0;
							thisResponse.thisError.ErrorMessage = comms.Error;
							if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
								thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
							if (thisOperaResponse == null) thisOperaResponse = new OperaInterface.OperaInformation.LovResponse();
							if (thisOperaResponse.Result == null) thisOperaResponse.Result = new OperaInterface.OperaInformation.GDSResultStatus();
							thisOperaResponse.Result.resultStatusFlag = OperaInterface.OperaInformation.ResultStatusFlag.FAIL;
						}
						break;
				}
			}
			catch (WebException e)
			{
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = displayError(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}
			catch (Exception e)
			{
				// Any other exception returns early with its description as ErrorMessage.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}

			if (thisOperaResponse != null &&
				thisOperaResponse.Result != null &&
				thisOperaResponse != null &&
				thisOperaResponse.Result != null &&
				thisOperaResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
			{
				// Success 1 is set before mapping, so an empty reply still reports success.
				thisResponse.thisError.Success = 1;
				if (thisOperaResponse.LovQueryResult != null &&
					thisOperaResponse.LovQueryResult.Count() > 0)
				{
                    int thisCount = thisOperaResponse.LovQueryResult.Count();
                    // The address type list is created once at least one result set exists, and
                    // values from every set are added to it.
                    thisResponse.PmsAddressTypes = new List<clsPmsAddressType>();
                    for (int i = 0; i < thisCount; i++)
                    {
                        // A result set without a LovValue array adds no values.
                        int thisValueCount = thisOperaResponse.LovQueryResult[i].LovValue == null ? 0 : thisOperaResponse.LovQueryResult[i].LovValue.Count();
                        for (int j = 0; j < thisValueCount; j++)
                        {
                            clsPmsAddressType tempAddressType = new clsPmsAddressType();
                            // AddressTypeName takes the list code and AddressTypeDescription its
                            // text.
                            tempAddressType.AddressTypeName = thisOperaResponse.LovQueryResult[i].LovValue[j].Value;
                            tempAddressType.AddressTypeDescription = thisOperaResponse.LovQueryResult[i].LovValue[j].description;
                            thisResponse.PmsAddressTypes.Add(tempAddressType);
                        }
                    }
				}
			}
			else
			{
				// On a non-SUCCESS reply, ErrorMessage takes the raw response text.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse; // build error
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
			}


			// Every path that gets past the try block returns this object. The catch handlers
			// return it earlier.
			return thisResponse;
		}
	}
}
