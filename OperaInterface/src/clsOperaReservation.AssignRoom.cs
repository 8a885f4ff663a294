/*
 * Sends room-assignment and room-release calls for a reservation and converts their request and
 * response objects to and from XML text. AssignRoom and ReleaseRoom each fill a request from the
 * provider settings and arguments, then choose a transport by provider type. The Opera case uses
 * the generated SOAP client; the OperaCloud case posts a hand-built XML message, trims the reply
 * with SortXmlResponse and deserializes it with the string-based FromXml helper. The ...Xml
 * helpers render objects as text for the clsError record, and the FromXml helpers return null on
 * any failure, which callers map to a failed result.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using AppBase;

namespace OperaInterface
{
	public partial class clsOperaReservation : clsOperaBase
	{
		/// <summary>
		/// Serializes the request with XmlSerializer through a UTF-16 StreamWriter into memory,
		/// then reads every byte back and decodes it with UnicodeEncoding so the text matches the
		/// writer's encoding. Trim strips surrounding white space. Any exception during
		/// serialization yields an empty string instead of propagating, so callers get an empty
		/// RequestBody rather than a crash.
		/// </summary>
		public string AssignRoomRequestXml(OperaReservation.AssignRoomRequest thisAccessOperaRequest)
		{
			MemoryStream thisMemoryStream = null;
			TextWriter thisStreamWriter = null;
			try
			{
				thisMemoryStream = new MemoryStream();
				thisStreamWriter = new StreamWriter(thisMemoryStream, System.Text.Encoding.Unicode);
				System.Xml.Serialization.XmlSerializer thisSerializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaReservation.AssignRoomRequest));
				thisSerializer.Serialize(thisStreamWriter, thisAccessOperaRequest);
				// The buffer is sized to the whole stream length, so the single Read below copies
				// the full serialized output.
				int thisCount = (int)thisMemoryStream.Length;
				byte[] thisBinaryArray = new byte[thisCount];
				// Writing left the position at the end of the stream, and without rewinding, Read
				// would copy zero bytes and the result would be empty.
				thisMemoryStream.Seek(0, SeekOrigin.Begin);
				thisMemoryStream.Read(thisBinaryArray, 0, thisCount);

				System.Text.UnicodeEncoding enc = new System.Text.UnicodeEncoding();
				return enc.GetString(thisBinaryArray).Trim();
			}
			catch
			{
				return string.Empty;
			}
			finally
			{
				// Runs on success and failure alike, so both objects are closed even when the
				// method returns early from the catch.
				if (thisMemoryStream != null) thisMemoryStream.Close();
				if (thisStreamWriter != null) thisStreamWriter.Close();
			}
		}
		/// <summary>
		/// Deserializes an AssignRoomResponse from a reader the caller supplies. On any exception,
		/// the error text is computed through GetGeneralUsefulErrorData and null is returned, so
		/// callers must test for null.
		/// </summary>
		public OperaReservation.AssignRoomResponse AssignRoomResponseFromXml(XmlReader thisReader, string thisErrorFile)
		{
			try
			{
				System.Xml.Serialization.XmlSerializer thisSerializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaReservation.AssignRoomResponse));
				OperaReservation.AssignRoomResponse thisAccessOperaResponse = (OperaReservation.AssignRoomResponse)thisSerializer.Deserialize(thisReader);
				return thisAccessOperaResponse;
			}
			catch (Exception ex)
			{
				string thisError = GetGeneralUsefulErrorData(ex);
				return null;
			}
		}
		/// <summary>
		/// Wraps the string in an XmlTextReader before deserializing. AssignRoom relies on the null
		/// return from this overload to detect an OperaCloud reply that could not be parsed.
		/// </summary>
		public OperaReservation.AssignRoomResponse AssignRoomResponseFromXml(string thisString, string thisErrorFile)
		{
			try
			{
				System.Xml.XmlReader thisReader;
				System.Xml.XmlTextReader thisxmlTestReader = new XmlTextReader(new StringReader(thisString));
				// With XmlResolver set to null, the reader does not fetch external resources such
				// as DTDs or entities referenced by the text.
				thisxmlTestReader.XmlResolver = null;
				thisReader = thisxmlTestReader;
				System.Xml.Serialization.XmlSerializer thisSerializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaReservation.AssignRoomResponse));
				OperaReservation.AssignRoomResponse thisAccessOperaResponse = (OperaReservation.AssignRoomResponse)thisSerializer.Deserialize(thisReader);
				return thisAccessOperaResponse;
			}
			catch (Exception ex)
			{
				string thisError = GetGeneralUsefulErrorData(ex);
				return null;
			}
		}
		/// <summary>
		/// Serializes a response the same way AssignRoomRequestXml serializes a request. AssignRoom
		/// stores the result as RawResponse for the Opera transport, and a failure gives an empty
		/// string.
		/// </summary>
		public string AssignRoomResponseXml(OperaReservation.AssignRoomResponse thisAccessOperaResponse)
		{
			MemoryStream thisMemoryStream = null;
			TextWriter thisStreamWriter = null;
			try
			{
				thisMemoryStream = new MemoryStream();
				thisStreamWriter = new StreamWriter(thisMemoryStream, System.Text.Encoding.Unicode);
				System.Xml.Serialization.XmlSerializer thisSerializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaReservation.AssignRoomResponse));
				thisSerializer.Serialize(thisStreamWriter, thisAccessOperaResponse);
				int thisCount = (int)thisMemoryStream.Length;
				byte[] thisBinaryArray = new byte[thisCount];
				thisMemoryStream.Seek(0, SeekOrigin.Begin);
				thisMemoryStream.Read(thisBinaryArray, 0, thisCount);

				System.Text.UnicodeEncoding enc = new System.Text.UnicodeEncoding();
				return enc.GetString(thisBinaryArray).Trim();
			}
			catch
			{
				return string.Empty;
			}
			finally
			{
				if (thisMemoryStream != null) thisMemoryStream.Close();
				if (thisStreamWriter != null) thisStreamWriter.Close();
			}
		}
		/// <summary>
		/// Assigns a room to a reservation and returns the assigned room number plus a clsError
		/// record. That record holds the request header and body, the raw request and response, the
		/// error message, and a Success flag. Exceptions are caught and turned into a failure
		/// result instead of being thrown.
		/// </summary>
		public PmsAbstract.clsGetAssignRoomResponse AssignRoom(clsPmsProviderSettings thesePmsProviderSettings, string ResvNameId, string RoomNoRequested, string StationId)
		{
			// The stored provider type is cast to the enum that the switch below uses to choose a
			// transport. A value matching neither case sends nothing.
			clsAppBase.pmsProviderIdType PmsProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
			string PmsServerAddress = thesePmsProviderSettings.PmsServerAddress;
			string PmsServerDomain = thesePmsProviderSettings.PmsServerDomain;
			string PmsUsername = thesePmsProviderSettings.PmsUsername;
			string PmsPassword = thesePmsProviderSettings.PmsPassword;
			string PmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
			string PmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
			string PmsDomain = thesePmsProviderSettings.PmsDomain;
			string PmsChainCode = thesePmsProviderSettings.PmsChainCode;
			string PmsHotelCode = thesePmsProviderSettings.PmsHotelCode;

			string thisOperaCommand = "AssignRoom";
			bool removeOuterRequestNode = false;
			string rootElementName = "AssignRoomRequest";
			string HotelReferenceElementName = "HotelReference";
			string responseRootElementName = "AssignRoomResponse";
			string secondOuterMostResponseNode = "";
			// The base URL joins the server address, OWSWebServiceSubFolder and thisClassName. For
			// example, address A, subfolder S and class C give "ASC". The Opera case then appends
			// ".asmx" to get "ASC.asmx", while OperaCloud posts to "ASC" unchanged.
			StringBuilder sb = new StringBuilder(PmsServerAddress + OWSWebServiceSubFolder + thisClassName);
			PmsAbstract.clsGetAssignRoomResponse returnValue = new PmsAbstract.clsGetAssignRoomResponse();
			// The error record is created before the try so both catch blocks can fill it.
			// ErrorMessage starts empty rather than null.
			returnValue.thisError = new clsError();
			returnValue.thisError.ErrorMessage = "";
			OperaReservation.AssignRoomRequest thisRequest = new OperaReservation.AssignRoomRequest();
			// The response is pre-created with no Result. If neither switch case runs, the final
			// check is skipped and Success keeps the value clsError starts with.
			OperaReservation.AssignRoomResponse thisResponse = new OperaReservation.AssignRoomResponse();
			try
			{
				thisRequest.RoomNoRequested = RoomNoRequested;
				thisRequest.StationID = StationId;
				// The reservation id is attached only when the argument is not "". A null argument
				// is not equal to "", so it still creates the id, with a null value.
				if (ResvNameId != "")
				{
					thisRequest.ResvNameId = new OperaReservation.UniqueID();
					thisRequest.ResvNameId.type = OperaReservation.UniqueIDType.INTERNAL;
					thisRequest.ResvNameId.Value = ResvNameId;
				}

				// The hotel reference is added only when a hotel code is configured, and the chain
				// code is copied as is, even if it is empty.
				if (PmsHotelCode != "")
				{
					thisRequest.HotelReference = new OperaReservation.HotelReference();
					thisRequest.HotelReference.chainCode = PmsChainCode;
					thisRequest.HotelReference.hotelCode = PmsHotelCode;
				}
				// The body is serialized before any network step, so RequestBody is already
				// recorded when sending later throws.
				returnValue.thisError.RequestBody = AssignRoomRequestXml(thisRequest);
				OperaReservation.OGHeader thisRequestHeader = new OperaReservation.OGHeader();
				switch (PmsProviderType)
				{
					// The Opera case builds the header from the plain username and password.
					// RawRequest is assembled only for the record; the generated client builds its
					// own envelope.
					case clsAppBase.pmsProviderIdType.Opera:
						sb.Append(".asmx");
						System.ServiceModel.EndpointAddress thisAddress = new System.ServiceModel.EndpointAddress(sb.ToString());
						thisRequestHeader = BuildReservationHeader(PmsUsername, PmsPassword, PmsDomain);
						returnValue.thisError.RequestHeader = ReservationOGHeaderXml(thisRequestHeader);
						returnValue.thisError.RawRequest = GetRequestFromHeaderAndBody(returnValue.thisError.RequestHeader, returnValue.thisError.RequestBody);
						OperaReservation.ReservationServiceSoapClient lclwebSrvGetRes = new OperaReservation.ReservationServiceSoapClient(GetBinding(sb.ToString()), thisAddress);
						// The header is passed by ref, so the client call can replace it with the
						// header returned by the service.
						thisResponse = lclwebSrvGetRes.AssignRoom(ref thisRequestHeader, thisRequest);
						// The typed response is serialized back to text so the record holds the
						// reply even on this transport.
						returnValue.thisError.RawResponse = AssignRoomResponseXml(thisResponse);
						break;
					// The OperaCloud case puts the Og credentials into the header. The plain
					// username and password go to BuildFullXmlMessage together with the header,
					// the body, the root element name and the hotel reference element name.
					case clsAppBase.pmsProviderIdType.OperaCloud:
						string thisUsernameToken = SecurityHeader(PmsUsername, PmsPassword);
						thisRequestHeader = BuildReservationHeader(PmsOgUsername, PmsOgPassword, PmsDomain);
						returnValue.thisError.RequestHeader = ReservationOGHeaderXml(thisRequestHeader);
						returnValue.thisError.RawRequest = BuildFullXmlMessage(PmsUsername, PmsPassword, returnValue.thisError.RequestHeader, returnValue.thisError.RequestBody, removeOuterRequestNode, rootElementName, HotelReferenceElementName);
						// The SOAP action is a fixed service namespace followed by thisClassName,
						// ".wsdl#" and the command name. For this method it ends in
						// ".wsdl#AssignRoom".
						string actionString = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisOperaCommand;
						clsInitiatedComms thisComms = PostMessage(sb.ToString(), actionString, returnValue.thisError.RawRequest);
						// The raw reply is recorded before it is checked, so it is kept even when
						// parsing fails.
						returnValue.thisError.RawResponse = thisComms.Response;
						// The reply is parsed only when PostMessage reports Success. Any other
						// code goes to the else branch as a transport failure.
						if (thisComms.RaisedError == (int)clsInitiatedComms.wsErrorValues.Success)
						{
							string thisCleanedResponseString = returnValue.thisError.RawResponse;
							// SortXmlResponse is given the response root element name and an empty
							// second node name. Its output is what gets deserialized below.
							thisCleanedResponseString = SortXmlResponse(thisCleanedResponseString, responseRootElementName, secondOuterMostResponseNode);
							thisResponse = AssignRoomResponseFromXml(thisCleanedResponseString, "");
							// A null result means the reply did not deserialize. A FAIL response
							// is substituted so the final check still runs and marks the call as
							// failed.
							if (thisResponse == null)
							{
								returnValue.thisError.Success = (int)clsError.PmsMethodResult.Failure;
								// This message does not last: the final check sees FAIL and
								// replaces ErrorMessage with RawResponse. For example, a non-empty
								// reply "X" that fails to parse ends with ErrorMessage "X".
								returnValue.thisError.ErrorMessage = thisComms.Error;
								// RawResponse falls back to the error text, so it is never left
								// empty when an error message exists.
								if (returnValue.thisError.RawResponse == null || returnValue.thisError.RawResponse == "") returnValue.thisError.RawResponse = returnValue.thisError.ErrorMessage;
								thisResponse = new OperaReservation.AssignRoomResponse();
								thisResponse.Result = new OperaReservation.GDSResultStatus();
								thisResponse.Result.resultStatusFlag = OperaReservation.ResultStatusFlag.FAIL;
							}
						}
						else
						{
							// On a transport failure, the record takes the message from
							// PostMessage.
							returnValue.thisError.Success = (int)clsError.PmsMethodResult.Failure;
							returnValue.thisError.ErrorMessage = thisComms.Error;
							if (returnValue.thisError.RawResponse == null || returnValue.thisError.RawResponse == "") returnValue.thisError.RawResponse = returnValue.thisError.ErrorMessage;
							// These steps make sure a Result exists and is set to FAIL. The final
							// check then sets Failure and copies RawResponse into ErrorMessage.
							if (thisResponse == null) thisResponse = new OperaReservation.AssignRoomResponse();
							if (thisResponse.Result == null) thisResponse.Result = new OperaReservation.GDSResultStatus();
							thisResponse.Result.resultStatusFlag = OperaReservation.ResultStatusFlag.FAIL;
						}
						break;
				}
			}
			catch (System.Net.WebException webEx)
			{
				returnValue.thisError.Success = (int)clsError.PmsMethodResult.Failure;
				returnValue.thisError.ErrorMessage = displayError(webEx);
				if (returnValue.thisError.RawResponse == null || returnValue.thisError.RawResponse == "") returnValue.thisError.RawResponse = returnValue.thisError.ErrorMessage;
				return returnValue;
			}
			catch (Exception ex)
			{
				returnValue.thisError.Success = (int)clsError.PmsMethodResult.Failure;
				returnValue.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
				if (returnValue.thisError.RawResponse == null || returnValue.thisError.RawResponse == "") returnValue.thisError.RawResponse = returnValue.thisError.ErrorMessage;
				return returnValue;
			}
			// The outcome is mapped from the response flag. SUCCESS sets Success and copies
			// RoomNoAssigned; any other flag sets Failure and replaces ErrorMessage with the raw
			// reply text.
			if (thisResponse != null && thisResponse.Result != null)
			{
				if (thisResponse.Result.resultStatusFlag == OperaReservation.ResultStatusFlag.SUCCESS)
				{
					returnValue.thisError.Success = (int)clsError.PmsMethodResult.Success;
					returnValue.RoomNoAssigned = thisResponse.RoomNoAssigned;
				}
				else
				{
					returnValue.thisError.Success = (int)clsError.PmsMethodResult.Failure;
					returnValue.thisError.ErrorMessage = returnValue.thisError.RawResponse;
				}
			}
			return returnValue;
		}
		/// <summary>
		/// Deserializes a ReleaseRoomRequest, not a response, from the caller's reader. It returns
		/// null on any exception after computing the error text.
		/// </summary>
		public OperaReservation.ReleaseRoomRequest ReleaseRoomRequestFromXml(XmlReader thisReader, string thisErrorFile)
		{
			try
			{
				System.Xml.Serialization.XmlSerializer thisSerializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaReservation.ReleaseRoomRequest));
				OperaReservation.ReleaseRoomRequest thisAccessOperaResponse = (OperaReservation.ReleaseRoomRequest)thisSerializer.Deserialize(thisReader);
				return thisAccessOperaResponse;
			}
			catch (Exception ex)
			{
				string thisError = GetGeneralUsefulErrorData(ex);
				return null;
			}
		}
		/// <summary>
		/// Deserializes a ReleaseRoomRequest from a string. The text is wrapped in an XmlTextReader
		/// with XmlResolver set to null, so no external resources are fetched, and the method
		/// returns null on failure.
		/// </summary>
		public OperaReservation.ReleaseRoomRequest ReleaseRoomRequestFromXml(string thisString, string thisErrorFile)
		{
			try
			{
				System.Xml.XmlReader thisReader;
				System.Xml.XmlTextReader thisxmlTestReader = new XmlTextReader(new StringReader(thisString));
				thisxmlTestReader.XmlResolver = null;
				thisReader = thisxmlTestReader;
				System.Xml.Serialization.XmlSerializer thisSerializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaReservation.ReleaseRoomRequest));
				OperaReservation.ReleaseRoomRequest thisAccessOperaResponse = (OperaReservation.ReleaseRoomRequest)thisSerializer.Deserialize(thisReader);
				return thisAccessOperaResponse;
			}
			catch (Exception ex)
			{
				string thisError = GetGeneralUsefulErrorData(ex);
				return null;
			}
		}
		/// <summary>
		/// Serializes the release request to UTF-16 text in the same way as AssignRoomRequestXml.
		/// ReleaseRoom stores the result as RequestBody, and a failure gives an empty string.
		/// </summary>
		public string ReleaseRoomRequestXml(OperaReservation.ReleaseRoomRequest thisAccessOperaRequest)
		{
			MemoryStream thisMemoryStream = null;
			TextWriter thisStreamWriter = null;
			try
			{
				thisMemoryStream = new MemoryStream();
				thisStreamWriter = new StreamWriter(thisMemoryStream, System.Text.Encoding.Unicode);
				System.Xml.Serialization.XmlSerializer thisSerializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaReservation.ReleaseRoomRequest));
				thisSerializer.Serialize(thisStreamWriter, thisAccessOperaRequest);
				int thisCount = (int)thisMemoryStream.Length;
				byte[] thisBinaryArray = new byte[thisCount];
				// The stream is rewound to its start so the Read below copies what was written
				// rather than nothing.
				thisMemoryStream.Seek(0, SeekOrigin.Begin);
				thisMemoryStream.Read(thisBinaryArray, 0, thisCount);

				System.Text.UnicodeEncoding enc = new System.Text.UnicodeEncoding();
				return enc.GetString(thisBinaryArray).Trim();
			}
			catch
			{
				return string.Empty;
			}
			finally
			{
				if (thisMemoryStream != null) thisMemoryStream.Close();
				if (thisStreamWriter != null) thisStreamWriter.Close();
			}
		}
		/// <summary>
		/// Deserializes a ReleaseRoomResponse from the caller's reader and returns null on any
		/// exception.
		/// </summary>
		public OperaReservation.ReleaseRoomResponse ReleaseRoomResponseFromXml(XmlReader thisReader, string thisErrorFile)
		{
			try
			{
				System.Xml.Serialization.XmlSerializer thisSerializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaReservation.ReleaseRoomResponse));
				OperaReservation.ReleaseRoomResponse thisAccessOperaResponse = (OperaReservation.ReleaseRoomResponse)thisSerializer.Deserialize(thisReader);
				return thisAccessOperaResponse;
			}
			catch (Exception ex)
			{
				string thisError = GetGeneralUsefulErrorData(ex);
				return null;
			}
		}
		/// <summary>
		/// ReleaseRoom calls this string overload on the OperaCloud path and treats a null result
		/// as a reply that could not be parsed.
		/// </summary>
		public OperaReservation.ReleaseRoomResponse ReleaseRoomResponseFromXml(string thisString, string thisErrorFile)
		{
			try
			{
				System.Xml.XmlReader thisReader;
				System.Xml.XmlTextReader thisxmlTestReader = new XmlTextReader(new StringReader(thisString));
				thisxmlTestReader.XmlResolver = null;
				thisReader = thisxmlTestReader;
				System.Xml.Serialization.XmlSerializer thisSerializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaReservation.ReleaseRoomResponse));
				OperaReservation.ReleaseRoomResponse thisAccessOperaResponse = (OperaReservation.ReleaseRoomResponse)thisSerializer.Deserialize(thisReader);
				return thisAccessOperaResponse;
			}
			catch (Exception ex)
			{
				string thisError = GetGeneralUsefulErrorData(ex);
				return null;
			}
		}
		/// <summary>
		/// Serializes a ReleaseRoomResponse. ReleaseRoom stores the result as RawResponse for the
		/// Opera transport.
		/// </summary>
		public string ReleaseRoomResponseXml(OperaReservation.ReleaseRoomResponse thisAccessOperaResponse)
		{
			MemoryStream thisMemoryStream = null;
			TextWriter thisStreamWriter = null;
			try
			{
				thisMemoryStream = new MemoryStream();
				thisStreamWriter = new StreamWriter(thisMemoryStream, System.Text.Encoding.Unicode);
				System.Xml.Serialization.XmlSerializer thisSerializer = new System.Xml.Serialization.XmlSerializer(typeof(OperaReservation.ReleaseRoomResponse));
				thisSerializer.Serialize(thisStreamWriter, thisAccessOperaResponse);
				int thisCount = (int)thisMemoryStream.Length;
				byte[] thisBinaryArray = new byte[thisCount];
				thisMemoryStream.Seek(0, SeekOrigin.Begin);
				thisMemoryStream.Read(thisBinaryArray, 0, thisCount);

				System.Text.UnicodeEncoding enc = new System.Text.UnicodeEncoding();
				return enc.GetString(thisBinaryArray).Trim();
			}
			catch
			{
				return string.Empty;
			}
			finally
			{
				if (thisMemoryStream != null) thisMemoryStream.Close();
				if (thisStreamWriter != null) thisStreamWriter.Close();
			}
		}

		/// <summary>
		/// Releases the room held by a reservation. It follows the same steps as AssignRoom without
		/// a room number and returns only the clsError record.
		/// </summary>
		public PmsAbstract.clsGeneralResponse ReleaseRoom(clsPmsProviderSettings thesePmsProviderSettings, string ResvNameId, string StationId)
		{
			clsAppBase.pmsProviderIdType PmsProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
			string PmsServerAddress = thesePmsProviderSettings.PmsServerAddress;
			string PmsServerDomain = thesePmsProviderSettings.PmsServerDomain;
			string PmsUsername = thesePmsProviderSettings.PmsUsername;
			string PmsPassword = thesePmsProviderSettings.PmsPassword;
			string PmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
			string PmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
			string PmsDomain = thesePmsProviderSettings.PmsDomain;
			string PmsChainCode = thesePmsProviderSettings.PmsChainCode;
			string PmsHotelCode = thesePmsProviderSettings.PmsHotelCode;

			string thisOperaCommand = "ReleaseRoom";
			bool removeOuterRequestNode = false;
			string rootElementName = "ReleaseRoomRequest";
			string HotelReferenceElementName = "HotelReference";
			string responseRootElementName = "ReleaseRoomResponse";
			string secondOuterMostResponseNode = "";
			// The base URL is built as in AssignRoom: the Opera case appends ".asmx", and
			// OperaCloud posts to the URL as built.
			StringBuilder sb = new StringBuilder(PmsServerAddress + OWSWebServiceSubFolder + thisClassName);
			PmsAbstract.clsGeneralResponse returnValue = new PmsAbstract.clsGeneralResponse();
			returnValue.thisError = new clsError();
			returnValue.thisError.ErrorMessage = "";
			OperaReservation.ReleaseRoomRequest thisRequest = new OperaReservation.ReleaseRoomRequest();
			// As in AssignRoom, the pre-created response has no Result, so an unmatched provider
			// type skips the final status check.
			OperaReservation.ReleaseRoomResponse thisResponse = new OperaReservation.ReleaseRoomResponse();
			try
			{
				thisRequest.StationID = StationId;
				// The reservation id is attached only when the argument is not "". A null argument
				// still creates the id, with a null value.
				if (ResvNameId != "")
				{
					thisRequest.ResvNameId = new OperaReservation.UniqueID();
					thisRequest.ResvNameId.type = OperaReservation.UniqueIDType.INTERNAL;
					thisRequest.ResvNameId.Value = ResvNameId;
				}

				if (PmsHotelCode != "")
				{
					thisRequest.HotelReference = new OperaReservation.HotelReference();
					thisRequest.HotelReference.chainCode = PmsChainCode;
					thisRequest.HotelReference.hotelCode = PmsHotelCode;
				}
				// The body is recorded before sending, so it is kept even if the call later
				// throws.
				returnValue.thisError.RequestBody = ReleaseRoomRequestXml(thisRequest);
				OperaReservation.OGHeader thisRequestHeader = new OperaReservation.OGHeader();
				switch (PmsProviderType)
				{
					case clsAppBase.pmsProviderIdType.Opera:
						sb.Append(".asmx");
						System.ServiceModel.EndpointAddress thisAddress = new System.ServiceModel.EndpointAddress(sb.ToString());
						thisRequestHeader = BuildReservationHeader(PmsUsername, PmsPassword, PmsDomain);
						returnValue.thisError.RequestHeader = ReservationOGHeaderXml(thisRequestHeader);
						returnValue.thisError.RawRequest = GetRequestFromHeaderAndBody(returnValue.thisError.RequestHeader, returnValue.thisError.RequestBody);
						OperaReservation.ReservationServiceSoapClient lclwebSrvGetRes = new OperaReservation.ReservationServiceSoapClient(GetBinding(sb.ToString()), thisAddress);
						// The header is passed by ref to the generated client call, and the typed
						// reply is then serialized into RawResponse.
						thisResponse = lclwebSrvGetRes.ReleaseRoom(ref thisRequestHeader, thisRequest);
						returnValue.thisError.RawResponse = ReleaseRoomResponseXml(thisResponse);
						break;
					case clsAppBase.pmsProviderIdType.OperaCloud:
						string thisUsernameToken = SecurityHeader(PmsUsername, PmsPassword);
						thisRequestHeader = BuildReservationHeader(PmsOgUsername, PmsOgPassword, PmsDomain);
						returnValue.thisError.RequestHeader = ReservationOGHeaderXml(thisRequestHeader);
						// OperaCloud puts the Og credentials into the header and passes the plain
						// credentials and element names to BuildFullXmlMessage.
						returnValue.thisError.RawRequest = BuildFullXmlMessage(PmsUsername, PmsPassword, returnValue.thisError.RequestHeader, returnValue.thisError.RequestBody, removeOuterRequestNode, rootElementName, HotelReferenceElementName);
						string actionString = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisOperaCommand;
						clsInitiatedComms thisComms = PostMessage(sb.ToString(), actionString, returnValue.thisError.RawRequest);
						returnValue.thisError.RawResponse = thisComms.Response;
						// The reply is parsed only when PostMessage reports Success. Otherwise the
						// else branch records the transport error.
						if (thisComms.RaisedError == (int)clsInitiatedComms.wsErrorValues.Success)
						{
							string thisCleanedResponseString = returnValue.thisError.RawResponse;
							thisCleanedResponseString = SortXmlResponse(thisCleanedResponseString, responseRootElementName, secondOuterMostResponseNode);
							thisResponse = ReleaseRoomResponseFromXml(thisCleanedResponseString, "");
							// A reply that does not deserialize is replaced by a FAIL response,
							// and Failure has already been set just below.
							if (thisResponse == null)
							{
								returnValue.thisError.Success = (int)clsError.PmsMethodResult.Failure;
								returnValue.thisError.ErrorMessage = thisComms.Error;
								if (returnValue.thisError.RawResponse == null || returnValue.thisError.RawResponse == "") returnValue.thisError.RawResponse = returnValue.thisError.ErrorMessage;
								thisResponse = new OperaReservation.ReleaseRoomResponse();
								thisResponse.Result = new OperaReservation.GDSResultStatus();
								thisResponse.Result.resultStatusFlag = OperaReservation.ResultStatusFlag.FAIL;
							}
						}
						else
						{
							returnValue.thisError.Success = (int)clsError.PmsMethodResult.Failure;
							returnValue.thisError.ErrorMessage = thisComms.Error;
							if (returnValue.thisError.RawResponse == null || returnValue.thisError.RawResponse == "") returnValue.thisError.RawResponse = returnValue.thisError.ErrorMessage;
							// These steps make sure a Result with FAIL exists. Success has already
							// been set to Failure on this path.
							if (thisResponse == null) thisResponse = new OperaReservation.ReleaseRoomResponse();
							if (thisResponse.Result == null) thisResponse.Result = new OperaReservation.GDSResultStatus();
							thisResponse.Result.resultStatusFlag = OperaReservation.ResultStatusFlag.FAIL;
						}
						break;
				}
			}
			catch (System.Net.WebException webEx)
			{
				returnValue.thisError.Success = (int)clsError.PmsMethodResult.Failure;
				returnValue.thisError.ErrorMessage = displayError(webEx);
				if (returnValue.thisError.RawResponse == null || returnValue.thisError.RawResponse == "") returnValue.thisError.RawResponse = returnValue.thisError.ErrorMessage;
				return returnValue;
			}
			catch (Exception ex)
			{
				returnValue.thisError.Success = (int)clsError.PmsMethodResult.Failure;
				returnValue.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
				if (returnValue.thisError.RawResponse == null || returnValue.thisError.RawResponse == "") returnValue.thisError.RawResponse = returnValue.thisError.ErrorMessage;
				return returnValue;
			}
			// Unlike AssignRoom, a flag other than SUCCESS changes nothing here. Success and
			// ErrorMessage keep the values set earlier in the call, or the values clsError starts
			// with.
			if (thisResponse != null && thisResponse.Result != null)
			{
				if (thisResponse.Result.resultStatusFlag == OperaReservation.ResultStatusFlag.SUCCESS)
				{
					returnValue.thisError.Success = (int)clsError.PmsMethodResult.Success;
				}
			}
			return returnValue;
		}
	}
}
