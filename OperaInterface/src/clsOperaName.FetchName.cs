/*
 * Sends guest-name operations to an Opera name service and turns the replies into the
 * application's response objects. InsertUpdateNameUDFs and FetchName follow the same path. Each
 * reads the provider settings and builds a typed request. For Opera it then calls the generated
 * SOAP client, and for OperaCloud it builds a full XML envelope and posts it. In both cases the
 * outcome is reduced to Success 1 or 0 in a clsError that also holds the raw request and response
 * text. The FromXml and Xml helper groups move the request and response types to and from UTF-16
 * XML strings with XmlSerializer, returning null or empty instead of throwing; the interface
 * methods use them to record bodies and to parse posted replies. On success FetchName copies name,
 * company, gender, birthdate, language and nationality data from the reply into a new
 * clsPmsProfile.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Net;
using System.ServiceModel;
using AppBase;
using PmsAbstract;
using static PmsAbstract.clsPmsBase;
using System.Linq;
using System.Collections.Generic;
using OperaInterface.OperaName;
using System.Runtime.Versioning;
#pragma warning disable CS1591

namespace OperaInterface
{
	public partial class clsOperaName : clsOperaBase
	{
		#region "[INTERFACE] InsertUpdateNameUDFs"

		/// <summary>
		/// Writes user-defined values for one guest, identified by the internal id GuestNoSourceId,
		/// and returns a clsGeneralResponse. Its thisError.Success is 1 only when the reply's
		/// result flag is SUCCESS. Exceptions raised inside the try are caught and returned as
		/// Success 0, with the error text in ErrorMessage and also in RawResponse when nothing was
		/// received.
		/// </summary>
		public clsGeneralResponse InsertUpdateNameUDFs(clsPmsProviderSettings thesePmsProviderSettings, int GuestNoSourceId,
			clsPmsUserDefinedValue[] theseNameUDFss)
		{
			// SETTINGS
			clsAppBase.pmsProviderIdType thisPmsProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
			string thisServerAddress = thesePmsProviderSettings.PmsServerAddress;
			string thisServerDomain = thesePmsProviderSettings.PmsServerDomain;
			string thisPmsUid = thesePmsProviderSettings.PmsUsername;
			string thisPmsPwd = thesePmsProviderSettings.PmsPassword;
			string thisOgUid = thesePmsProviderSettings.PmsOgUsername;
			string thisOgPwd = thesePmsProviderSettings.PmsOgPassword;
			string thisPmsDomain = thesePmsProviderSettings.PmsDomain;
			string thisChainCode = thesePmsProviderSettings.PmsChainCode;
			string thisHotelId = thesePmsProviderSettings.PmsHotelCode;


			// METHOD
			string thisMethod = "InsertUpdateNameUDFs";
			// These three values are passed only to BuildFullXmlMessage on the OperaCloud path.
			// The response element name and the empty sub-element below go only to
			// SortXmlResponse.
			bool removeOuterRequestNode = false;
			string thisRequestElementName = "InsertUpdateNameUDFsRequest";
			string thisIdElementName = "NameUDFs";
			string thisResponseElementName = "InsertUpdateNameUDFsResponse";
			string thisResponseSubElement = "";

			// The URL is server address + OWSWebServiceSubFolder + thisClassName. Only the Opera
			// case appends ".asmx", so the OperaCloud post goes to the URL without it.
			StringBuilder thisServiceUrl = new StringBuilder(thisServerAddress + OWSWebServiceSubFolder + thisClassName);

			// RESPONSE OBJECT
			clsGeneralResponse thisReturn = new clsGeneralResponse();
			// thisError exists before the try so that the catch blocks and the final status check
			// can always write into it.
			thisReturn.thisError = new clsError();
			thisReturn.thisError.ErrorMessage = "";

			// REQUEST/RESPONSE OBJECTS
			InsertUpdateNameUDFsRequest thisInsertUpdateNameUDFsRequest = new InsertUpdateNameUDFsRequest();
			// The response starts as a new object, not null. For a provider type that matches
			// neither case no call is made, and the final check decides from this untouched
			// object.
			InsertUpdateNameUDFsResponse thisInsertUpdateNameUDFsResponse = new InsertUpdateNameUDFsResponse();

			// WRAP ALL IN TRY/CATCH
			try
			{
				#region Build REQUEST

				// Enumerable.Count on a null array throws ArgumentNullException, which the general
				// catch turns into Success 0. An empty array sends an empty UserDefinedValues
				// array.
				int thisTotalCount = theseNameUDFss.Count();

				// One UserDefinedValue is built per input, in the same order, so index i links
				// each source entry to its target.
				thisInsertUpdateNameUDFsRequest.UserDefinedValues = new OperaInterface.OperaName.UserDefinedValue[thisTotalCount];
				for (int i = 0; i < thisTotalCount; i++)
				{
					thisInsertUpdateNameUDFsRequest.UserDefinedValues[i] = new OperaInterface.OperaName.UserDefinedValue();
					thisInsertUpdateNameUDFsRequest.UserDefinedValues[i].valueName = theseNameUDFss[i].ValueName;

					// ValueType decides which typed value goes into Item. The match is exact and
					// case-sensitive, so a value such as "Decimal" or "System.String" hits no case
					// and leaves Item unset, sending only the name.
					switch (theseNameUDFss[i].ValueType)
					{
						case "system.decimal":
						case "decimal":
							thisInsertUpdateNameUDFsRequest.UserDefinedValues[i].Item = theseNameUDFss[i].NumericValue;
							break;

						case "system.datetime":
						case "datetime":
							thisInsertUpdateNameUDFsRequest.UserDefinedValues[i].Item = theseNameUDFss[i].DateTimeValue;
							break;

						case "system.string":
						case "string":
							thisInsertUpdateNameUDFsRequest.UserDefinedValues[i].Item = theseNameUDFss[i].StringValue;
							break;

						// "text" wraps StringValue in a Text object taken from the
						// OperaReservation proxy types, not from OperaName.
						case "text":
							var thisText = new OperaInterface.OperaReservation.Text();
							thisText.Value = theseNameUDFss[i].StringValue;
							thisInsertUpdateNameUDFsRequest.UserDefinedValues[i].Item = thisText;
							break;

						case "textelement":
						case "textelement[]":
							// Both "textelement" and "textelement[]" produce a one-element
							// TextElement array holding StringValue.
							OperaInterface.OperaReservation.TextElement[] thisTextElement = new OperaInterface.OperaReservation.TextElement[1];
							thisTextElement[0] = new OperaInterface.OperaReservation.TextElement();
							thisTextElement[0].Value = theseNameUDFss[i].StringValue;
							thisInsertUpdateNameUDFsRequest.UserDefinedValues[i].Item = thisTextElement;
							break;
					}
				}

				// The guest is sent as an INTERNAL UniqueID with no source; GuestNoSourceId 12345
				// becomes the text "12345".
				thisInsertUpdateNameUDFsRequest.NameID = new UniqueID();
				thisInsertUpdateNameUDFsRequest.NameID.type = UniqueIDType.INTERNAL;
				thisInsertUpdateNameUDFsRequest.NameID.Value = GuestNoSourceId.ToString();

				// ^^Build Body^^

				#endregion Build REQUEST

				OGHeader thisOgHeader = new OGHeader();

				// Build and call depending on PmsType and version
				switch (thisPmsProviderType)
				{
					// Opera path: the OG header uses the PMS username, password and domain.
					// Header, body and the combined raw request are stored before the call, so
					// they are still in thisError if the call throws.
					case clsAppBase.pmsProviderIdType.Opera:
						#region OPERA_OWS
						// Build Url

						thisServiceUrl.Append(".asmx");

						// Build Header

						thisOgHeader = BuildNameHeader(thisPmsUid, thisPmsPwd, thisPmsDomain);

						thisReturn.thisError.RequestHeader = NameOGHeaderXml(thisOgHeader);
						thisReturn.thisError.RequestBody = InsertUpdateNameUDFsRequestXml(thisInsertUpdateNameUDFsRequest);
						thisReturn.thisError.RawRequest = GetRequestFromHeaderAndBody(thisReturn.thisError.RequestHeader,
							thisReturn.thisError.RequestBody);

						// Call
						EndpointAddress thisEndpoint = new EndpointAddress(thisServiceUrl.ToString());
						var thisSoapClient = new NameServiceSoapClient(GetBinding(thisServiceUrl.ToString()), thisEndpoint);
						// The header is passed by ref, so the client call can replace
						// thisOgHeader. A fault from the service surfaces as an exception and is
						// handled by the catches below.
						thisInsertUpdateNameUDFsResponse = thisSoapClient.InsertUpdateNameUDFs(ref thisOgHeader,
							thisInsertUpdateNameUDFsRequest);

						// RawResponse here is the typed reply serialized back to XML, not the
						// bytes received. If that serialization fails, the helper returns an empty
						// string.
						thisReturn.thisError.RawResponse = InsertUpdateNameUDFsResponseXml(thisInsertUpdateNameUDFsResponse);
						break;
					#endregion OPERA_OWS

					// OperaCloud path: the PMS username and password go into the envelope built by
					// BuildFullXmlMessage, while the OG header is built from the separate Og
					// username and password.
					case clsAppBase.pmsProviderIdType.OperaCloud:
						#region OPERA_OWS_XML

						string thisPmsAuth = SecurityHeader(thisPmsUid, thisPmsPwd);
						thisOgHeader = BuildNameHeader(thisOgUid, thisOgPwd, thisPmsDomain);

						thisReturn.thisError.RequestHeader = NameOGHeaderXml(thisOgHeader);
						thisReturn.thisError.RequestBody = InsertUpdateNameUDFsRequestXml(thisInsertUpdateNameUDFsRequest);
						thisReturn.thisError.RawRequest = BuildFullXmlMessage(thisPmsUid, thisPmsPwd,
							thisReturn.thisError.RequestHeader, thisReturn.thisError.RequestBody, removeOuterRequestNode, thisRequestElementName,
							thisIdElementName);

						// The SOAPAction joins the OWS 5.1 namespace, the class name and the
						// method, so it ends in "<class>.wsdl#InsertUpdateNameUDFs".
						string thisSoapAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisMethod;

						clsInitiatedComms thisWebResponse = PostMessage(thisServiceUrl.ToString(), thisSoapAction,
							thisReturn.thisError.RawRequest);
						// RawResponse is taken from the post before any check, so a failed post
						// still keeps whatever body came back.
						thisReturn.thisError.RawResponse = thisWebResponse.Response;

						// RaisedError 0 means the post itself succeeded. The reply is trimmed by
						// SortXmlResponse and parsed; a parse failure yields null, which is
						// replaced by a FAIL result with the post's error text.
						if (thisWebResponse.RaisedError == 0)
						{
							// Response
							string thisXmlResponseMessage = thisReturn.thisError.RawResponse;
							thisXmlResponseMessage = SortXmlResponse(thisXmlResponseMessage, thisResponseElementName, thisResponseSubElement);
							thisInsertUpdateNameUDFsResponse = InsertUpdateNameUDFsResponseFromXml(thisXmlResponseMessage, "");

							if (thisInsertUpdateNameUDFsResponse == null)
							{
								thisReturn.thisError.Success = 0;
								thisReturn.thisError.ErrorMessage = thisWebResponse.Error;
								// RawResponse is filled from the error text only when it is empty,
								// so a received body is never overwritten.
								if (thisReturn.thisError.RawResponse == null || thisReturn.thisError.RawResponse == "")
									thisReturn.thisError.RawResponse = thisReturn.thisError.ErrorMessage;

								thisInsertUpdateNameUDFsResponse = new InsertUpdateNameUDFsResponse();
								thisInsertUpdateNameUDFsResponse.Result = new GDSResultStatus();
								thisInsertUpdateNameUDFsResponse.Result.resultStatusFlag = OperaInterface.OperaName.ResultStatusFlag.FAIL;
							}
						}
						else
						{
							// The post failed. Any existing response object and Result are kept,
							// but the flag is forced to FAIL so the final check reports failure.
							thisReturn.thisError.Success = 0;
							thisReturn.thisError.ErrorMessage = thisWebResponse.Error;
							if (thisReturn.thisError.RawResponse == null || thisReturn.thisError.RawResponse == "")
								thisReturn.thisError.RawResponse = thisReturn.thisError.ErrorMessage;

							if (thisInsertUpdateNameUDFsResponse == null)
								thisInsertUpdateNameUDFsResponse = new InsertUpdateNameUDFsResponse();
							if (thisInsertUpdateNameUDFsResponse.Result == null)
								thisInsertUpdateNameUDFsResponse.Result = new GDSResultStatus();
							thisInsertUpdateNameUDFsResponse.Result.resultStatusFlag = OperaInterface.OperaName.ResultStatusFlag.FAIL;
						}

						break;

						#endregion OPERA_OWS_XML
				}
			}
			catch (WebException webExp)
			{
				// WebException returns at once and skips the final status check. ErrorMessage
				// comes from displayError.
				thisReturn.thisError.Success = 0;
				thisReturn.thisError.ErrorMessage = displayError(webExp);
				if (thisReturn.thisError.RawResponse == null || thisReturn.thisError.RawResponse == "")
					thisReturn.thisError.RawResponse = thisReturn.thisError.ErrorMessage;

				return thisReturn;
			}
			catch (Exception webExp)
			{
				// Any other exception inside the try, such as a null UDF array or a fault from the
				// SOAP client, is reported through GetGeneralUsefulErrorData and also returns at
				// once.
				thisReturn.thisError.Success = 0;
				thisReturn.thisError.ErrorMessage = GetGeneralUsefulErrorData(webExp);
				if (thisReturn.thisError.RawResponse == null || thisReturn.thisError.RawResponse == "")
					thisReturn.thisError.RawResponse = thisReturn.thisError.ErrorMessage;

				return thisReturn;
			}

			// RESPONSE
			if (thisInsertUpdateNameUDFsResponse != null &&
				thisInsertUpdateNameUDFsResponse.Result != null &&
				thisInsertUpdateNameUDFsResponse.Result.resultStatusFlag == OperaInterface.OperaName.ResultStatusFlag.SUCCESS)
			{
				// This is the only place Success becomes 1; ErrorMessage stays "" on success.
				thisReturn.thisError.Success = 1;
			}
			else
			{
				thisReturn.thisError.Success = 0;
				// This overwrites any ErrorMessage set above with the raw response text. When
				// RawResponse was empty it had already been filled from ErrorMessage, so the
				// post's error text survives. If both are empty, both stay empty.
				thisReturn.thisError.ErrorMessage = thisReturn.thisError.RawResponse;
				if (thisReturn.thisError.RawResponse == null || thisReturn.thisError.RawResponse == "")
					thisReturn.thisError.RawResponse = thisReturn.thisError.ErrorMessage;
			}

			return thisReturn;
		}

		#endregion "[INTERFACE] InsertUpdateNameUDFs"


		#region "[REQUEST] FetchNameRequest"

		/// <summary>
		/// Deserializes a FetchNameRequest from a reader the caller supplies and does not close.
		/// Any exception yields null, so callers must test for null.
		/// </summary>
		public FetchNameRequest FetchNameRequestFromXml(XmlReader thisReader, string thisErrorFile)
		{
			try
			{
				var thisSerializer = new XmlSerializer(typeof(FetchNameRequest));
				FetchNameRequest thisMessage = (FetchNameRequest)thisSerializer.Deserialize(thisReader);

				return thisMessage;
			}
			catch (Exception thisErr)
			{
				string thisExceptionMessage = GetGeneralUsefulErrorData(thisErr);
				return null;
			}
		}

		/// <summary>
		/// Wraps the string in an XmlTextReader with XmlResolver set to null, so external resources
		/// the XML refers to are not fetched. A null or malformed string ends in the catch and
		/// returns null.
		/// </summary>
		public FetchNameRequest FetchNameRequestFromXml(string thisString, string thisErrorFile)
		{
			FetchNameRequest thisMessage = null;

			try
			{
				XmlTextReader thisXmlMessageReader = new XmlTextReader(new StringReader(thisString));
				thisXmlMessageReader.XmlResolver = null;

				var thisSerializer = new XmlSerializer(typeof(FetchNameRequest));
				thisMessage = (FetchNameRequest)thisSerializer.Deserialize(thisXmlMessageReader);

				return thisMessage;
			}
			catch (Exception thisErr)
			{
				string thisExceptionMessage = GetGeneralUsefulErrorData(thisErr);
				return null;
			}
		}

		/// <summary>
		/// Serializes into a MemoryStream through a UTF-16 StreamWriter, copies out Length bytes
		/// from the start, and decodes and trims them as UTF-16. Any failure returns string.Empty,
		/// and both stream and writer are closed in finally on every path.
		/// </summary>
		public string FetchNameRequestXml(FetchNameRequest thisAccessOperaRequest)
		{
			MemoryStream thisMemoryStream = null;
			TextWriter thisXmlMessageWriter = null;

			try
			{
				thisMemoryStream = new MemoryStream();
				thisXmlMessageWriter = new StreamWriter(thisMemoryStream, Encoding.Unicode);

				var thisSerializer = new XmlSerializer(typeof(FetchNameRequest));
				thisSerializer.Serialize(thisXmlMessageWriter, thisAccessOperaRequest);
				int thisStreamLength = (int)thisMemoryStream.Length;

				byte[] thisBytesMessageXml = new byte[thisStreamLength];
				thisMemoryStream.Seek(0, SeekOrigin.Begin);
				thisMemoryStream.Read(thisBytesMessageXml, 0, thisStreamLength);

				UnicodeEncoding thisUnicodeEncoding = new UnicodeEncoding();
				return thisUnicodeEncoding.GetString(thisBytesMessageXml).Trim();
			}
			catch
			{
				return string.Empty;
			}
			finally
			{
				if (thisMemoryStream != null)
					thisMemoryStream.Close();
				if (thisXmlMessageWriter != null)
					thisXmlMessageWriter.Close();
			}
		}

		#endregion "[REQUEST] FetchNameRequest"


		#region "[RESPONSE] FetchNameResponse"

		/// <summary>
		/// Same reader-based pattern as the request version, for FetchNameResponse; failure returns
		/// null.
		/// </summary>
		public FetchNameResponse FetchNameResponseFromXml(XmlReader thisReader, string thisErrorFile)
		{
			try
			{
				var thisSerializer = new XmlSerializer(typeof(FetchNameResponse));
				FetchNameResponse thisMessage = (FetchNameResponse)thisSerializer.Deserialize(thisReader);

				return thisMessage;
			}
			catch (Exception thisErr)
			{
				string thisExceptionMessage = GetGeneralUsefulErrorData(thisErr);
				return null;
			}
		}

		/// <summary>
		/// FetchName's OperaCloud path parses the output of SortXmlResponse through this overload.
		/// A null result there is turned into a FAIL response.
		/// </summary>
		public FetchNameResponse FetchNameResponseFromXml(string thisString, string thisErrorFile)
		{
			FetchNameResponse thisMessage = null;

			try
			{
				XmlTextReader thisXmlMessageReader = new XmlTextReader(new StringReader(thisString));
				thisXmlMessageReader.XmlResolver = null;

				var thisSerializer = new XmlSerializer(typeof(FetchNameResponse));
				thisMessage = (FetchNameResponse)thisSerializer.Deserialize(thisXmlMessageReader);

				return thisMessage;
			}
			catch (Exception thisErr)
			{
				string thisExceptionMessage = GetGeneralUsefulErrorData(thisErr);
				return null;
			}
		}

		/// <summary>
		/// FetchName's Opera path records RawResponse through this method. A serialization failure
		/// leaves RawResponse empty, and that empty text then becomes the failure message.
		/// </summary>
		public string FetchNameResponseXml(FetchNameResponse thisAccessOperaResponse)
		{
			MemoryStream thisMemoryStream = null;
			TextWriter thisXmlMessageWriter = null;

			try
			{
				thisMemoryStream = new MemoryStream();
				thisXmlMessageWriter = new StreamWriter(thisMemoryStream, Encoding.Unicode);

				var thisSerializer = new XmlSerializer(typeof(FetchNameResponse));
				thisSerializer.Serialize(thisXmlMessageWriter, thisAccessOperaResponse);
				int thisStreamLength = (int)thisMemoryStream.Length;

				byte[] thisBytesMessageXml = new byte[thisStreamLength];
				thisMemoryStream.Seek(0, SeekOrigin.Begin);
				thisMemoryStream.Read(thisBytesMessageXml, 0, thisStreamLength);

				UnicodeEncoding thisUnicodeEncoding = new UnicodeEncoding();
				return thisUnicodeEncoding.GetString(thisBytesMessageXml).Trim();
			}
			catch
			{
				return string.Empty;
			}
			finally
			{
				if (thisMemoryStream != null)
					thisMemoryStream.Close();
				if (thisXmlMessageWriter != null)
					thisXmlMessageWriter.Close();
			}
		}

		#endregion "[RESPONSE] FetchNameResponse"



		#region "[INTERFACE] FetchName"

		/// <summary>
		/// Looks up one name record by one of three ids and returns a clsGetFetchNameResponse.
		/// PmsProfile is set only when the reply's flag is SUCCESS. An empty string means an id was
		/// not given.
		/// </summary>
		public clsGetFetchNameResponse FetchName(clsPmsProviderSettings thesePmsProviderSettings, string GuestNoSourceId,
			string LegNumber, string ResvNameId)
		{
			// SETTINGS
			clsAppBase.pmsProviderIdType thisPmsProviderType = (clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
			string thisServerAddress = thesePmsProviderSettings.PmsServerAddress;
			string thisServerDomain = thesePmsProviderSettings.PmsServerDomain;
			string thisPmsUid = thesePmsProviderSettings.PmsUsername;
			string thisPmsPwd = thesePmsProviderSettings.PmsPassword;
			string thisOgUid = thesePmsProviderSettings.PmsOgUsername;
			string thisOgPwd = thesePmsProviderSettings.PmsOgPassword;
			string thisPmsDomain = thesePmsProviderSettings.PmsDomain;
			string thisChainCode = thesePmsProviderSettings.PmsChainCode;
			string thisHotelId = thesePmsProviderSettings.PmsHotelCode;

			// METHOD
			string thisMethod = "FetchName";
			bool removeOuterRequestNode = false;
			string thisRequestElementName = "FetchNameRequest";
			string thisIdElementName = "NameID";
			string thisResponseElementName = "FetchNameResponse";
			// "NameNameList" is passed to SortXmlResponse as the sub-element, whereas
			// InsertUpdateNameUDFs passes an empty one.
			string thisResponseSubElement = "NameNameList";

			StringBuilder thisServiceUrl = new StringBuilder(thisServerAddress + OWSWebServiceSubFolder + thisClassName);

			// RESPONSE OBJECT
			clsGetFetchNameResponse thisReturn = new clsGetFetchNameResponse();
			thisReturn.thisError = new clsError();
			thisReturn.thisError.ErrorMessage = "";

			// REQUEST/RESPONSE OBJECTS
			FetchNameRequest thisFetchNameRequest = new FetchNameRequest();
			// As in InsertUpdateNameUDFs, a provider type that matches no case leaves this new
			// object to the final check.
			FetchNameResponse thisFetchNameResponse = new FetchNameResponse();

			// WRAP ALL IN TRY/CATCH
			try
			{
				#region Build REQUEST

				thisFetchNameRequest.NameID = new UniqueID();
				// The checks run in order, and each non-empty id overwrites Value, so
				// GuestNoSourceId wins over ResvNameId, which wins over LegNumber. The
				// guest-number branch clears source, so a "RESVID" set above is not sent with
				// it. A null argument is not equal to "" and so counts as
				// given.
				if (LegNumber != "")
				{
					thisFetchNameRequest.NameID.source = "LEGNUMBER";
					thisFetchNameRequest.NameID.type = UniqueIDType.INTERNAL;
					thisFetchNameRequest.NameID.Value = LegNumber;
				}
				if (ResvNameId != "")
				{
					thisFetchNameRequest.NameID.source = "RESVID";
					thisFetchNameRequest.NameID.type = UniqueIDType.INTERNAL;
					thisFetchNameRequest.NameID.Value = ResvNameId;
				}
				if (GuestNoSourceId != "")
				{
					thisFetchNameRequest.NameID.source = null;
					thisFetchNameRequest.NameID.type = UniqueIDType.INTERNAL;
					thisFetchNameRequest.NameID.Value = GuestNoSourceId;
				}

				// ^^Build Body^^
				thisReturn.thisError.RequestBody = FetchNameRequestXml(thisFetchNameRequest);

				#endregion Build REQUEST

				// The request body was stored above, before the provider switch, so it is recorded
				// even for a provider type with no case.
				OGHeader thisOgHeader = new OGHeader();

				// Build and call depending on PmsType and version
				switch (thisPmsProviderType)
				{
					// Opera path: the OG header uses the PMS credentials. The raw request is
					// stored before the SOAP call so it survives an exception from the call.
					case clsAppBase.pmsProviderIdType.Opera:
						#region OPERA_OWS
						// Build Url

						thisServiceUrl.Append(".asmx");

						// Build Header

						thisOgHeader = BuildNameHeader(thisPmsUid, thisPmsPwd, thisPmsDomain);

						thisReturn.thisError.RequestHeader = NameOGHeaderXml(thisOgHeader);
						thisReturn.thisError.RawRequest = GetRequestFromHeaderAndBody(thisReturn.thisError.RequestHeader, thisReturn.thisError.RequestBody);

						// Call
						EndpointAddress thisEndpoint = new EndpointAddress(thisServiceUrl.ToString());
						var thisSoapClient = new NameServiceSoapClient(GetBinding(thisServiceUrl.ToString()), thisEndpoint);
						// The header goes by ref and can be replaced by the call. Faults arrive as
						// exceptions and are handled by the catch blocks.
						thisFetchNameResponse = thisSoapClient.FetchName(ref thisOgHeader, thisFetchNameRequest);

						thisReturn.thisError.RawResponse = FetchNameResponseXml(thisFetchNameResponse);
						break;
					#endregion OPERA_OWS

					// OperaCloud path: the envelope carries the PMS credentials and the OG header
					// carries the Og credentials, as in InsertUpdateNameUDFs.
					case clsAppBase.pmsProviderIdType.OperaCloud:
						#region OPERA_OWS_XML

						string thisPmsAuth = SecurityHeader(thisPmsUid, thisPmsPwd);
						thisOgHeader = BuildNameHeader(thisOgUid, thisOgPwd, thisPmsDomain);

						thisReturn.thisError.RequestHeader = NameOGHeaderXml(thisOgHeader);
						thisReturn.thisError.RawRequest = BuildFullXmlMessage(thisPmsUid, thisPmsPwd, thisReturn.thisError.RequestHeader, thisReturn.thisError.RequestBody, removeOuterRequestNode, thisRequestElementName, thisIdElementName);

						string thisSoapAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisMethod;

						// The SOAPAction ends in "<class>.wsdl#FetchName". RawResponse keeps the
						// posted reply even when the post reports an error.
						clsInitiatedComms thisWebResponse = PostMessage(thisServiceUrl.ToString(), thisSoapAction, thisReturn.thisError.RawRequest);
						thisReturn.thisError.RawResponse = thisWebResponse.Response;

						// On a good post the reply is trimmed to the response and its NameNameList
						// and then parsed. A null parse result becomes a FAIL response carrying
						// the post's error text.
						if (thisWebResponse.RaisedError == 0)
						{
							// Response
							string thisXmlResponseMessage = thisReturn.thisError.RawResponse;
							thisXmlResponseMessage = SortXmlResponse(thisXmlResponseMessage, thisResponseElementName, thisResponseSubElement);
							thisFetchNameResponse = FetchNameResponseFromXml(thisXmlResponseMessage, "");
							if (thisFetchNameResponse == null)
							{
								thisReturn.thisError.Success = 0;
								thisReturn.thisError.ErrorMessage = thisWebResponse.Error;
								if (thisReturn.thisError.RawResponse == null || thisReturn.thisError.RawResponse == "") thisReturn.thisError.RawResponse = thisReturn.thisError.ErrorMessage;

								thisFetchNameResponse = new FetchNameResponse();
								thisFetchNameResponse.Result = new GDSResultStatus();
								thisFetchNameResponse.Result.resultStatusFlag = OperaInterface.OperaName.ResultStatusFlag.FAIL;
							}
						}
						else
						{
							// Post failed: any existing response object is kept, with its flag
							// forced to FAIL.
							thisReturn.thisError.Success = 0;
							thisReturn.thisError.ErrorMessage = thisWebResponse.Error;
							if (thisReturn.thisError.RawResponse == null || thisReturn.thisError.RawResponse == "") thisReturn.thisError.RawResponse = thisReturn.thisError.ErrorMessage;
							if (thisFetchNameResponse == null) thisFetchNameResponse = new FetchNameResponse();
							if (thisFetchNameResponse.Result == null) thisFetchNameResponse.Result = new GDSResultStatus();
							thisFetchNameResponse.Result.resultStatusFlag = OperaInterface.OperaName.ResultStatusFlag.FAIL;
						}
						break;


						#endregion OPERA_OWS_XML
				}
			}
			catch (WebException webExp)
			{
				// WebException returns at once with no profile. RawResponse falls back to the
				// error text only when empty.
				thisReturn.thisError.Success = 0;
				thisReturn.thisError.ErrorMessage = displayError(webExp);
				if (thisReturn.thisError.RawResponse == null || thisReturn.thisError.RawResponse == "") thisReturn.thisError.RawResponse = thisReturn.thisError.ErrorMessage;

				return thisReturn;
			}
			catch (Exception webExp)
			{
				// Any other exception inside the try also returns at once without a profile.
				thisReturn.thisError.Success = 0;
				thisReturn.thisError.ErrorMessage = GetGeneralUsefulErrorData(webExp);
				if (thisReturn.thisError.RawResponse == null || thisReturn.thisError.RawResponse == "") thisReturn.thisError.RawResponse = thisReturn.thisError.ErrorMessage;

				return thisReturn;
			}

			// RESPONSE
			if (thisFetchNameResponse != null && thisFetchNameResponse.Result != null && thisFetchNameResponse.Result.resultStatusFlag == OperaInterface.OperaName.ResultStatusFlag.SUCCESS)
			{
				// On SUCCESS a profile is built. Every local below starts as "", null, unknown or
				// thisCompareDate, and each one the reply does not fill is passed on with that
				// default.
				thisReturn.thisError.Success = 1;

				string thisTitle = "";
				string thisFirstName = "";
				string thisLastName = "";
				// thisCompareDate is the "no date" marker for all date fields. thisBirthdate,
				// arrival and departure are never changed below, while the reply's birth date goes
				// into thisDob.
				DateTime thisBirthdate = thisCompareDate;
				DateTime thisArrivalDate = thisCompareDate;
				DateTime thisDepartureDate = thisCompareDate;
				string thisRoomType = "";
				string thisRoomNumber = "";
				clsPmsStayHistory thisStayHistory = null;
				clsPmsGovernmentId thisGovernmentId = null;

				// -----LIST FORMAT-----
				// Title
				string[] thisListPmsTitle = null;
				// FirstName
				string thisListFirstName = "";
				// MiddleName
				string[] thisListMiddleName = null;
				// LastName
				string thisListLastName = "";
				// Suffix
				string[] thisListSuffix = null;
				// Alias1
				string thisAlias1 = "";
				// Alias2
				string thisAlias2 = "";
				// Profession
				string thisProfession = "";
				// NameOrdered
				string thisNameOrdered = "";
				// FamiliarName
				string thisFamiliarName = "";
				// NameStatusType
				PmsAbstract.clsPmsBase.yesUnknownNoType thisNameActive = yesUnknownNoType.unknown;
				// NameStatusType
				string thisNameActiveCode = "";


				// Title
				string[] thisListLanguageTitle = null;
				// FirstName
				string thisListLanguageFirstName = "";
				// MiddleName
				string[] thisListLanguageMiddleName = null;
				// LastName
				string thisListLanguageLastName = "";
				// Suffix
				string[] thisListLanguageSuffix = null;
				// Alias1
				string thisLanguageAlias1 = "";
				// Alias2
				string thisLanguageAlias2 = "";
				// Profession
				string thisLanguageProfession = "";
				// NameOrdered
				string thisLanguageNameOrdered = "";
				// FamiliarName
				string thisLanguageFamiliarName = "";
				// NameStatusType
				PmsAbstract.clsPmsBase.yesUnknownNoType thisLanguageNameActive = yesUnknownNoType.unknown;


				DateTime thisDob = thisCompareDate;
				// Gender stays unknown unless the reply marks it as specified.
				pmsGenderType thisGender = pmsGenderType.unknown;
				string thisEmail = "";
				string thisEmail2 = "";
				// Government ids, e-mails, VIP, blacklist and mailing flags and their codes have
				// no source in this reply, so they reach the profile as null, "" or unknown.
				List<clsPmsGovernmentId> thisGovernmentIds = null;
				string thisCompanyName = "";
				string thisCompanyId = "";
				string thisCommissionCode = "";
				PmsAbstract.clsPmsBase.pmsCompanyType thisCompanyType = pmsCompanyType.unknown;
				PmsAbstract.clsPmsBase.yesUnknownNoType thisVip = yesUnknownNoType.unknown;
				PmsAbstract.clsPmsBase.pmsBlackListFlagType thisBlackList = pmsBlackListFlagType.unknown;
				PmsAbstract.clsPmsBase.yesUnknownNoType thisDoNotMove = yesUnknownNoType.unknown;
				PmsAbstract.clsPmsBase.yesUnknownNoType thisDoNotMail = yesUnknownNoType.unknown;
				// The user group is always sent as unknown, because nothing in this response sets it.
				PmsAbstract.clsPmsBase.pmsUserGroupType thisUserGroup = pmsUserGroupType.unknown;
				string thisBlackListCode = "";
				string thisMailingCode = "";
				string thisVipCode = "";
				string thisLanguage = "";
				string thisLanguageCode = "";
				string thisNationality = "";
				string thisNationalityCode = "";
				string thisAbToken = "";


				// Birthdate is copied only when BirthdateSpecified is true, so an absent birth
				// date stays thisCompareDate rather than a default DateTime.
				if (thisFetchNameResponse.BirthdateSpecified)
					thisDob = thisFetchNameResponse.Birthdate;
				// The four company fields are copied only when Company is present; its type is
				// mapped through GetPmsCompanyType and otherwise stays unknown.
				if (thisFetchNameResponse.Company != null)
				{
					thisCommissionCode = thisFetchNameResponse.Company.commissionCode;
					thisCompanyId = thisFetchNameResponse.Company.CompanyID;
					thisCompanyName = thisFetchNameResponse.Company.CompanyName;
					thisCompanyType = GetPmsCompanyType(thisFetchNameResponse.Company.CompanyType);
				}
				if (thisFetchNameResponse.GenderSpecified)
					thisGender = GetPmsGenderType(thisFetchNameResponse.Gender);
				// Language and nationality are copied as sent and may be null. Their Code
				// counterparts stay "".
				thisLanguage = thisFetchNameResponse.Language;

				thisNationality = thisFetchNameResponse.Nationality;

				// NativeName fills the "Language" set of name fields, with accountName2 and
				// accountName3 becoming alias 1 and 2. Active is three-way: unspecified gives
				// unknown, otherwise yes or no.
				if (thisFetchNameResponse.NativeName != null)
				{
					thisListLanguageTitle = thisFetchNameResponse.NativeName.nameTitle;
					thisListLanguageFirstName = thisFetchNameResponse.NativeName.firstName;
					thisListLanguageMiddleName = thisFetchNameResponse.NativeName.middleName;
					thisListLanguageLastName = thisFetchNameResponse.NativeName.lastName;
					thisListLanguageSuffix = thisFetchNameResponse.NativeName.nameSuffix;
					thisLanguageAlias1 = thisFetchNameResponse.NativeName.accountName2;
					thisLanguageAlias2 = thisFetchNameResponse.NativeName.accountName3;
					thisLanguageProfession = thisFetchNameResponse.NativeName.profession;
					thisLanguageNameOrdered = thisFetchNameResponse.NativeName.nameOrdered;
					thisLanguageFamiliarName = thisFetchNameResponse.NativeName.familiarName;
					if (thisFetchNameResponse.NativeName.activeSpecified)
					{
						if (thisFetchNameResponse.NativeName.active)
							thisLanguageNameActive = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
						else
							thisLanguageNameActive = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
					}
					else
						thisLanguageNameActive = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
				}
				// PersonName fills the main name set with the same mapping. Title, middle name and
				// suffix stay arrays, while first and last name are single strings.
				if (thisFetchNameResponse.PersonName != null)
				{
					thisListPmsTitle = thisFetchNameResponse.PersonName.nameTitle;
					thisListFirstName = thisFetchNameResponse.PersonName.firstName;
					thisListMiddleName = thisFetchNameResponse.PersonName.middleName;
					thisListLastName = thisFetchNameResponse.PersonName.lastName;
					thisListSuffix = thisFetchNameResponse.PersonName.nameSuffix;
					thisAlias1 = thisFetchNameResponse.PersonName.accountName2;
					thisAlias2 = thisFetchNameResponse.PersonName.accountName3;
					thisProfession = thisFetchNameResponse.PersonName.profession;
					thisNameOrdered = thisFetchNameResponse.PersonName.nameOrdered;
					thisFamiliarName = thisFetchNameResponse.PersonName.familiarName;
					if (thisFetchNameResponse.PersonName.activeSpecified)
					{
						if (thisFetchNameResponse.PersonName.active)
							thisNameActive = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
						else
							thisNameActive = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
					}
					else
						thisNameActive = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
				}

				// The constructor takes a long positional list. Many neighbouring arguments share
				// a type (string, string[], yesUnknownNoType), so a swapped pair would still
				// compile; keep the order matched to its parameters.
				thisReturn.PmsProfile = new clsPmsProfile(thisTitle, thisFirstName, thisLastName, thisBirthdate, thisArrivalDate, thisDepartureDate, thisRoomType, thisRoomNumber, thisStayHistory,
					thisGovernmentId, thisListPmsTitle, thisListFirstName, thisListMiddleName, thisListLastName, thisListSuffix, thisAlias1, thisAlias2,
					thisProfession, thisNameOrdered, thisFamiliarName, thisNameActive, thisNameActiveCode, thisListLanguageTitle, thisListLanguageFirstName,
					thisListLanguageMiddleName, thisListLanguageLastName, thisListLanguageSuffix, thisLanguageAlias1, thisLanguageAlias2, thisLanguageProfession, thisLanguageNameOrdered,
					thisLanguageFamiliarName, thisLanguageNameActive, thisDob, thisGender, thisEmail, thisEmail2, thisGovernmentIds, thisCompanyName, thisCompanyId, thisCommissionCode,
					thisCompanyType, thisVip, thisBlackList, thisDoNotMove, thisDoNotMail, thisUserGroup, thisBlackListCode, thisMailingCode, thisVipCode, thisLanguage, thisLanguageCode,
					thisNationality, thisNationalityCode, thisAbToken);
			}
			else
			{
				// On failure PmsProfile is not set here, and ErrorMessage becomes the raw response
				// text, as in InsertUpdateNameUDFs.
				thisReturn.thisError.Success = 0;
				thisReturn.thisError.ErrorMessage = thisReturn.thisError.RawResponse;
				if (thisReturn.thisError.RawResponse == null || thisReturn.thisError.RawResponse == "")
					thisReturn.thisError.RawResponse = thisReturn.thisError.ErrorMessage;
			}

			return thisReturn;
		}

		#endregion "[INTERFACE] FetchName"


		#region "[REQUEST] FetchProfileRequest"

		/// <summary>
		/// The same reader-based deserialize pattern for FetchProfileRequest; any exception returns
		/// null.
		/// </summary>
		public FetchProfileRequest FetchProfileRequestFromXml(XmlReader thisReader, string thisErrorFile)
		{
			try
			{
				var thisSerializer = new XmlSerializer(typeof(FetchProfileRequest));
				FetchProfileRequest thisMessage = (FetchProfileRequest)thisSerializer.Deserialize(thisReader);

				return thisMessage;
			}
			catch (Exception thisErr)
			{
				string thisExceptionMessage = GetGeneralUsefulErrorData(thisErr);
				return null;
			}
		}

		/// <summary>
		/// String overload: XmlResolver is null, and null or malformed input returns null.
		/// </summary>
		public FetchProfileRequest FetchProfileRequestFromXml(string thisString, string thisErrorFile)
		{
			FetchProfileRequest thisMessage = null;

			try
			{
				XmlTextReader thisXmlMessageReader = new XmlTextReader(new StringReader(thisString));
				thisXmlMessageReader.XmlResolver = null;

				var thisSerializer = new XmlSerializer(typeof(FetchProfileRequest));
				thisMessage = (FetchProfileRequest)thisSerializer.Deserialize(thisXmlMessageReader);

				return thisMessage;
			}
			catch (Exception thisErr)
			{
				string thisExceptionMessage = GetGeneralUsefulErrorData(thisErr);
				return null;
			}
		}

		/// <summary>
		/// UTF-16 serialization of a FetchProfileRequest. Failure returns string.Empty, and the
		/// stream and writer are closed in finally.
		/// </summary>
		public string FetchProfileRequestXml(FetchProfileRequest thisAccessOperaRequest)
		{
			MemoryStream thisMemoryStream = null;
			TextWriter thisXmlMessageWriter = null;

			try
			{
				thisMemoryStream = new MemoryStream();
				thisXmlMessageWriter = new StreamWriter(thisMemoryStream, Encoding.Unicode);

				var thisSerializer = new XmlSerializer(typeof(FetchProfileRequest));
				thisSerializer.Serialize(thisXmlMessageWriter, thisAccessOperaRequest);
				int thisStreamLength = (int)thisMemoryStream.Length;

				byte[] thisBytesMessageXml = new byte[thisStreamLength];
				thisMemoryStream.Seek(0, SeekOrigin.Begin);
				thisMemoryStream.Read(thisBytesMessageXml, 0, thisStreamLength);

				UnicodeEncoding thisUnicodeEncoding = new UnicodeEncoding();
				return thisUnicodeEncoding.GetString(thisBytesMessageXml).Trim();
			}
			catch
			{
				return string.Empty;
			}
			finally
			{
				if (thisMemoryStream != null)
					thisMemoryStream.Close();
				if (thisXmlMessageWriter != null)
					thisXmlMessageWriter.Close();
			}
		}

		#endregion "[REQUEST] FetchProfileRequest"


		#region "[RESPONSE] FetchProfileResponse"

		/// <summary>
		/// Reader-based deserialization of a FetchProfileResponse; any exception returns null.
		/// </summary>
		public FetchProfileResponse FetchProfileResponseFromXml(XmlReader thisReader, string thisErrorFile)
		{
			try
			{
				var thisSerializer = new XmlSerializer(typeof(FetchProfileResponse));
				FetchProfileResponse thisMessage = (FetchProfileResponse)thisSerializer.Deserialize(thisReader);

				return thisMessage;
			}
			catch (Exception thisErr)
			{
				string thisExceptionMessage = GetGeneralUsefulErrorData(thisErr);
				return null;
			}
		}

		/// <summary>
		/// String overload for FetchProfileResponse, with resolution of external resources turned
		/// off; failure returns null.
		/// </summary>
		public FetchProfileResponse FetchProfileResponseFromXml(string thisString, string thisErrorFile)
		{
			FetchProfileResponse thisMessage = null;

			try
			{
				XmlTextReader thisXmlMessageReader = new XmlTextReader(new StringReader(thisString));
				thisXmlMessageReader.XmlResolver = null;

				var thisSerializer = new XmlSerializer(typeof(FetchProfileResponse));
				thisMessage = (FetchProfileResponse)thisSerializer.Deserialize(thisXmlMessageReader);

				return thisMessage;
			}
			catch (Exception thisErr)
			{
				string thisExceptionMessage = GetGeneralUsefulErrorData(thisErr);
				return null;
			}
		}

		/// <summary>
		/// UTF-16 serialization of a FetchProfileResponse, trimmed. Failure returns string.Empty,
		/// and both streams are closed in finally.
		/// </summary>
		public string FetchProfileResponseXml(FetchProfileResponse thisAccessOperaResponse)
		{
			MemoryStream thisMemoryStream = null;
			TextWriter thisXmlMessageWriter = null;

			try
			{
				thisMemoryStream = new MemoryStream();
				thisXmlMessageWriter = new StreamWriter(thisMemoryStream, Encoding.Unicode);

				var thisSerializer = new XmlSerializer(typeof(FetchProfileResponse));
				thisSerializer.Serialize(thisXmlMessageWriter, thisAccessOperaResponse);
				int thisStreamLength = (int)thisMemoryStream.Length;

				byte[] thisBytesMessageXml = new byte[thisStreamLength];
				thisMemoryStream.Seek(0, SeekOrigin.Begin);
				thisMemoryStream.Read(thisBytesMessageXml, 0, thisStreamLength);

				UnicodeEncoding thisUnicodeEncoding = new UnicodeEncoding();
				return thisUnicodeEncoding.GetString(thisBytesMessageXml).Trim();
			}
			catch
			{
				return string.Empty;
			}
			finally
			{
				if (thisMemoryStream != null)
					thisMemoryStream.Close();
				if (thisXmlMessageWriter != null)
					thisXmlMessageWriter.Close();
			}
		}

		#endregion "[RESPONSE] FetchProfileResponse"

	}
}
