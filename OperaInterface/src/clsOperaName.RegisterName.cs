/*
 * Sends guest name records to a remote property management service over SOAP and returns a general
 * response that records the raw traffic and a success flag. UpdateNameFromRequest forwards a
 * ready-made update request, while RegisterName first builds a register request from a profile and
 * then sends it the same way. Each sender branches on the provider type. One branch calls a
 * generated service client, and the other posts a hand-built XML envelope and parses the reply
 * back with the FromXml helpers. The Xml helpers turn requests and responses into strings for
 * logging, and the FromXml helpers return null on any parse failure, which the senders treat as a
 * failed call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace OperaInterface
{
	public partial class clsOperaName : clsOperaBase
	{

		/// <summary>
		/// Sends an update built by the caller and reports the outcome on the returned object's
		/// thisError. Success is 1 only when the service's result flag is SUCCESS. On any failure,
		/// ErrorMessage and RawResponse are filled so that neither is left empty when the other
		/// holds text.
		/// </summary>
		public PmsAbstract.clsGeneralResponse UpdateNameFromRequest(AppBase.clsPmsProviderSettings thesePmsProviderSettings, OperaName.UpdateNameRequest thisRequest)
		{
			// The provider settings are copied into locals once; the chain and hotel codes and the
			// server domain are read here but are not used in this method.
			AppBase.clsAppBase.pmsProviderIdType thisPmsProviderType = (AppBase.clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
			string thisPmsServerAddress = thesePmsProviderSettings.PmsServerAddress;
			string thisPmsServerDomain = thesePmsProviderSettings.PmsServerDomain;
			string thisPmsUsername = thesePmsProviderSettings.PmsUsername;
			string thisPmsPassword = thesePmsProviderSettings.PmsPassword;
			string thisPmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
			string thisPmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
			string thisPmsDomain = thesePmsProviderSettings.PmsDomain;
			string thisPmsChainCode = thesePmsProviderSettings.PmsChainCode;
			string thisPmsHotelCode = thesePmsProviderSettings.PmsHotelCode;
			// These names are passed to BuildFullXmlMessage and SortXmlResponse to wrap the
			// outgoing body and unwrap the reply, and thisWhere also ends the SOAP action string.
			string thisWhere = "UpdateName";
			bool removeOuterRequestNode = false;
			string thisTopNode = "UpdateNameRequest";
			string thisDataNode = "Name";
			string thisResponseTopNode = "UpdateNameResponse";
			string thisResponseDataNode = "";

			// The base link is the server address plus the web service subfolder and this class's
			// name; only the branch that uses the generated client appends a file extension to it.
			StringBuilder thisLink = new StringBuilder(thisPmsServerAddress + OWSWebServiceSubFolder + thisClassName);
			PmsAbstract.clsGeneralResponse thisResponse = new PmsAbstract.clsGeneralResponse();
			thisResponse.thisError = new AppBase.clsError();
			// ErrorMessage starts empty rather than null, so a successful call returns an empty
			// message.
			thisResponse.thisError.ErrorMessage = "";
			// This placeholder keeps the final status check from seeing null when a branch leaves
			// the response untouched; a provider type with no matching case falls straight through
			// to that check with this object.
			OperaName.UpdateNameResponse thisAccessOperaResponse = new OperaName.UpdateNameResponse();

			try
			{
				OperaName.OGHeader myOGHeader = new OperaName.OGHeader();
				switch (thisPmsProviderType)
				{
					case AppBase.clsAppBase.pmsProviderIdType.Opera:
					{
						thisLink.Append(".asmx");
						// The generated client needs both an endpoint address and a binding, and
						// both are built from the same suffixed link.
						EndpointAddress ws_endpoint = new EndpointAddress(thisLink.ToString());
						myOGHeader = BuildNameHeader(thisPmsUsername, thisPmsPassword, thisPmsDomain);
						// Header, body and combined request are stored before the call, so an
						// exception during the call still leaves them on the returned object for
						// diagnosis.
						thisResponse.thisError.RequestHeader = NameOGHeaderXml(myOGHeader);
						thisResponse.thisError.RequestBody = UpdateNameRequestXml(thisRequest);
						thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
						OperaName.NameServiceSoapClient myService = new OperaName.NameServiceSoapClient(GetBinding(thisLink.ToString()), ws_endpoint);
						// The header is passed by ref because the generated SOAP client can hand
						// back an updated header from the reply.
						thisAccessOperaResponse = myService.UpdateName(ref myOGHeader, thisRequest);
						// The typed reply is serialized back to XML only to record it; the status
						// check below reads the typed object, not this string.
						thisResponse.thisError.RawResponse = UpdateNameResponseXml(thisAccessOperaResponse);
						break;
					}
					case AppBase.clsAppBase.pmsProviderIdType.OperaCloud:
					{
						string mySecurityHeader = SecurityHeader(thisPmsUsername, thisPmsPassword);
						// This branch puts the separate OG credentials in the header, while the
						// plain username and password go into BuildFullXmlMessage for the
						// envelope.
						myOGHeader = BuildNameHeader(thisPmsOgUsername, thisPmsOgPassword, thisPmsDomain);
						thisResponse.thisError.RequestHeader = NameOGHeaderXml(myOGHeader);
						thisResponse.thisError.RequestBody = UpdateNameRequestXml(thisRequest);
						thisResponse.thisError.RawRequest = BuildFullXmlMessage(
							thisPmsUsername, thisPmsPassword, thisResponse.thisError.RequestHeader, 
							thisResponse.thisError.RequestBody, removeOuterRequestNode, thisTopNode, thisDataNode);
						// The SOAP action is built from this class's name and the operation name
						// held in thisWhere.
						string mySoapAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisWhere;
						AppBase.clsInitiatedComms mySoapResponse = PostMessage(thisLink.ToString(), mySoapAction, thisResponse.thisError.RawRequest);
						thisResponse.thisError.RawResponse = mySoapResponse.Response;
						// A RaisedError of 0 means the post went through; the reply must still
						// parse and carry a SUCCESS flag before Success becomes 1.
						if (mySoapResponse.RaisedError == 0)
						{
							string modResponse = thisResponse.thisError.RawResponse;
							// The raw reply is reshaped around the response top node before
							// deserializing, and the unchanged reply stays in RawResponse.
							modResponse = SortXmlResponse(modResponse, thisResponseTopNode, thisResponseDataNode);
							thisAccessOperaResponse = UpdateNameResponseFromXml(modResponse, "");
							// A null here means the reply could not be deserialized, so a FAIL
							// result is made up to steer the final check into its failure branch.
							if (thisAccessOperaResponse == null)
							{
								thisResponse.thisError.Success = 0;
								thisResponse.thisError.ErrorMessage = mySoapResponse.Error;
								// If the service sent nothing back, the error text doubles as the
								// raw response, so the caller always has something to log.
								if (thisResponse.thisError.RawResponse == null
									|| thisResponse.thisError.RawResponse == "")
									thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
								thisAccessOperaResponse = new OperaName.UpdateNameResponse();
								thisAccessOperaResponse.Result = new OperaName.GDSResultStatus();
								thisAccessOperaResponse.Result.resultStatusFlag = OperaName.ResultStatusFlag.FAIL;
							}
						}
						else
						{
							thisResponse.thisError.Success = 0;
							thisResponse.thisError.ErrorMessage = mySoapResponse.Error;
							if (thisResponse.thisError.RawResponse == null
								|| thisResponse.thisError.RawResponse == "")
								thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
							// The two null guards let the FAIL flag be set whatever state the
							// placeholder response is in.
							if (thisAccessOperaResponse == null)
								thisAccessOperaResponse = new OperaName.UpdateNameResponse();
							if (thisAccessOperaResponse.Result == null)
								thisAccessOperaResponse.Result = new OperaName.GDSResultStatus();
							thisAccessOperaResponse.Result.resultStatusFlag = OperaName.ResultStatusFlag.FAIL;
						}
						break;
					}
				}
	        }
	        catch (WebException ex)
	        {
				// A WebException gets its text from displayError, and other exceptions fall to the
				// general handler below.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = displayError(ex);
				if (thisResponse.thisError.RawResponse == null
					|| thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				// Returning here skips the final status check, so Success stays 0 and the caught
				// error text is kept as the message.
				return thisResponse;
	        }
	        catch (Exception ex)
	        {
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
				if (thisResponse.thisError.RawResponse == null
					|| thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
	        }

			// For example, a parsed reply with flag FAIL and a non-empty RawResponse ends with
			// Success 0 and ErrorMessage equal to that raw reply text. A reply with flag SUCCESS
			// ends with Success 1 and an empty message.
			if (thisAccessOperaResponse != null
				&& thisAccessOperaResponse.Result != null
				&& thisAccessOperaResponse.Result.resultStatusFlag == OperaName.ResultStatusFlag.SUCCESS) 
			{
				thisResponse.thisError.Success = 1;
			}
			else 
			{
				thisResponse.thisError.Success = 0;
				// The failure message is the raw reply itself, which can be the service's full
				// XML; when that is empty, both fields end up empty.
				thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse;
				if (thisResponse.thisError.RawResponse == null
					|| thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
			}
			return thisResponse;
		}


		//==============================================
		// FOR REGISTER NAME
		//==============================================
		public OperaName.RegisterNameRequest RegisterNameRequestFromXml(XmlReader thisReader, string thisErrorFile)
		{
			try 
			{
				// Deserializes from a reader the caller supplies and returns null instead of
				// throwing on any failure; the error file argument is not used.
				XmlSerializer mySerializer = new XmlSerializer(typeof(OperaName.RegisterNameRequest));
				OperaName.RegisterNameRequest myResponse 
					= (OperaName.RegisterNameRequest)mySerializer.Deserialize(thisReader);
				return myResponse;
			}
			catch (Exception ex)
			{
				string thisError = GetGeneralUsefulErrorData(ex);
				return null;
			}
		}
		/// <summary>
		/// Parses a string into a request and returns null on any failure; callers treat null as a
		/// failed call.
		/// </summary>
		public OperaName.RegisterNameRequest RegisterNameRequestFromXml(string thisString, string thisErrorFile)
		{
			try
			{
				XmlTextReader myTextReader = new XmlTextReader(new StringReader(thisString));
				// A null resolver stops the parser from fetching any external DTDs or entities
				// named in the string.
				myTextReader.XmlResolver = null;
				XmlReader myReader = myTextReader;
				XmlSerializer mySerializer = new XmlSerializer(typeof(OperaName.RegisterNameRequest));
				OperaName.RegisterNameRequest myResponse = (OperaName.RegisterNameRequest)mySerializer.Deserialize(myReader);
				return myResponse;
			}
			catch (Exception ex)
			{
				string thisError = GetGeneralUsefulErrorData(ex);
				return null;
			}
		}
		/// <summary>
		/// Serializes a request to a string for logging, returning an empty string instead of
		/// throwing if serialization fails.
		/// </summary>
		public string RegisterNameRequestXml(OperaName.RegisterNameRequest thisAccessOperaRequest)
		{
			MemoryStream thisMemoryStream = null;
			TextWriter thisStreamWriter = null;
			try 
			{
				thisMemoryStream = new MemoryStream();
				// The text is written as UTF-16, so it must be decoded below with a matching
				// UnicodeEncoding or the bytes will not read back.
				thisStreamWriter = new StreamWriter(thisMemoryStream, Encoding.Unicode);
				XmlSerializer mySerializer = new XmlSerializer(typeof(OperaName.RegisterNameRequest));
				mySerializer.Serialize(thisStreamWriter, thisAccessOperaRequest);
				// The length is read after Serialize has written everything; the array is sized to
				// the whole stream.
				int intMemoryStreamLength = (int)thisMemoryStream.Length;
				Byte[] arrMemoryStream = new Byte[intMemoryStreamLength];
				// The stream position sits at the end after writing, so it is rewound before the
				// bytes are copied out.
				thisMemoryStream.Seek(0, SeekOrigin.Begin);
				thisMemoryStream.Read(arrMemoryStream, 0, intMemoryStreamLength);
				UnicodeEncoding utf = new UnicodeEncoding();
				// The bytes are decoded as UTF-16 and leading and trailing whitespace is trimmed
				// off.
				return utf.GetString(arrMemoryStream).Trim();
			}
			catch (Exception ex)
			{
				string thisError = GetGeneralUsefulErrorData(ex);
				return string.Empty;
			}
			finally
			{
				// Both streams are closed in finally, so they are released on success and on
				// failure alike.
				if (thisMemoryStream!=null)
					thisMemoryStream.Close();
				if (thisStreamWriter!=null)
					thisStreamWriter.Close();
			}
		}
		//================================================
		public OperaName.RegisterNameResponse RegisterNameResponseFromXml(XmlReader thisReader, string thisErrorFile)
		{
			try 
			{
				// The reader overload for responses; it returns null on any failure just as the
				// request version does.
				XmlSerializer mySerializer = new XmlSerializer(typeof(OperaName.RegisterNameResponse));
				OperaName.RegisterNameResponse myResponse 
					= (OperaName.RegisterNameResponse)mySerializer.Deserialize(thisReader);
				return myResponse;
			}
			catch (Exception ex)
			{
				string thisError = GetGeneralUsefulErrorData(ex);
				return null;
			}
		}
		/// <summary>
		/// RegisterName uses this overload on the reshaped reply, and a null result there is turned
		/// into a FAIL result.
		/// </summary>
		public OperaName.RegisterNameResponse RegisterNameResponseFromXml(string thisString, string thisErrorFile)
		{
			try
			{
				XmlTextReader myTextReader = new XmlTextReader(new StringReader(thisString));
				// As with requests, the null resolver keeps reply parsing from loading external
				// resources.
				myTextReader.XmlResolver = null;
				XmlReader myReader = myTextReader;
				XmlSerializer mySerializer = new XmlSerializer(typeof(OperaName.RegisterNameResponse));
				OperaName.RegisterNameResponse myResponse = (OperaName.RegisterNameResponse)mySerializer.Deserialize(myReader);
				return myResponse;
			}
			catch (Exception ex)
			{
				string thisError = GetGeneralUsefulErrorData(ex);
				return null;
			}
		}
		/// <summary>
		/// Serializes a response to UTF-16 text for RawResponse, in the same way as the request
		/// serializer.
		/// </summary>
		public string RegisterNameResponseXml(OperaName.RegisterNameResponse thisAccessOperaResponse)
		{
			MemoryStream thisMemoryStream = null;
			TextWriter thisStreamWriter = null;
			try 
			{
				thisMemoryStream = new MemoryStream();
				thisStreamWriter = new StreamWriter(thisMemoryStream, Encoding.Unicode);
				XmlSerializer mySerializer = new XmlSerializer(typeof(OperaName.RegisterNameResponse));
				mySerializer.Serialize(thisStreamWriter, thisAccessOperaResponse);
				int intMemoryStreamLength = (int)thisMemoryStream.Length;
				Byte[] arrMemoryStream = new Byte[intMemoryStreamLength];
				thisMemoryStream.Seek(0, SeekOrigin.Begin);
				thisMemoryStream.Read(arrMemoryStream, 0, intMemoryStreamLength);
				UnicodeEncoding utf = new UnicodeEncoding();
				return utf.GetString(arrMemoryStream).Trim();
			}
			catch 
			{
				// Unlike the request serializer, this catch records no error details; it only
				// returns an empty string.
				return string.Empty;
			}
			finally
			{
				if (thisMemoryStream!=null)
					thisMemoryStream.Close();
				if (thisStreamWriter!=null)
					thisStreamWriter.Close();
			}
		}
		/// <summary>
		/// Builds a register request from the profile, sends it like UpdateNameFromRequest, and on
		/// success copies every returned ID pair into IdList in the order received. GuestNoSourceId
		/// is not read here.
		/// </summary>
		public PmsAbstract.clsGeneralResponse RegisterName(AppBase.clsPmsProviderSettings thesePmsProviderSettings, int GuestNoSourceId, PmsAbstract.clsPmsProfile thisProfile)
		{
			AppBase.clsAppBase.pmsProviderIdType thisPmsProviderType = (AppBase.clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
			string thisPmsServerAddress = thesePmsProviderSettings.PmsServerAddress;
			string thisPmsServerDomain = thesePmsProviderSettings.PmsServerDomain;
			string thisPmsUsername = thesePmsProviderSettings.PmsUsername;
			string thisPmsPassword = thesePmsProviderSettings.PmsPassword;
			string thisPmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
			string thisPmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
			string thisPmsDomain = thesePmsProviderSettings.PmsDomain;
			string thisPmsChainCode = thesePmsProviderSettings.PmsChainCode;
			string thisPmsHotelCode = thesePmsProviderSettings.PmsHotelCode;
			string thisWhere = "RegisterName";
			bool removeOuterRequestNode = false;
			string thisTopNode = "RegisterNameRequest";
			string thisDataNode = "Name";
			string thisResponseTopNode = "RegisterNameResponse";
			string thisResponseDataNode = "";

			StringBuilder thisLink = new StringBuilder(thisPmsServerAddress + OWSWebServiceSubFolder + thisClassName);
			PmsAbstract.clsGeneralResponse thisResponse = new PmsAbstract.clsGeneralResponse();
			thisResponse.thisError = new AppBase.clsError();
			thisResponse.thisError.ErrorMessage = "";
			// The request starts empty; optional parts are filled in only when the profile holds a
			// value for them.
			OperaName.RegisterNameRequest thisRequest = new OperaName.RegisterNameRequest();
			OperaName.RegisterNameResponse thisAccessOperaResponse = new OperaName.RegisterNameResponse();

			try
			{
				//=========================================================
				// DEAL WITH SPECIAL INFO HERE FIRST
				//=========================================================
				if (thisProfile.BirthDate != thisCompareDate)
				{
					// A birthdate is sent only when it differs from thisCompareDate, and the
					// Specified flag makes XmlSerializer emit the element.
					thisRequest.BirthdateSpecified = true;
					thisRequest.Birthdate = thisProfile.BirthDate;
				}

				// The company block is added only when CompanyName is non-empty, so a profile with
				// just a company ID sends no company at all.
				if (thisProfile.CompanyName != null
					&& thisProfile.CompanyName != "")
				{
					thisRequest.Company = new OperaName.Company();
					thisRequest.Company.commissionCode = thisProfile.CompanyCommissionCode;
					thisRequest.Company.CompanyID = thisProfile.CompanyId;
					thisRequest.Company.CompanyName = thisProfile.CompanyName;
					// A company type whose value is 0 is left unset rather than converted.
					if ((int)thisProfile.CompanyType != 0)
					{
						thisRequest.Company.CompanyType = GetCompanyCompanyType(thisProfile.CompanyType);
					}
				}

				PmsAbstract.clsPmsBase.pmsGenderType thisGender = thisProfile.Gender;
				// Gender maps to MALE or FEMALE; unknown and any other value leave GenderSpecified
				// false, so no gender element is serialized.
				switch (thisGender)
				{
					case PmsAbstract.clsPmsBase.pmsGenderType.unknown:
					{
						thisRequest.GenderSpecified = false;
						break;
					}
					case PmsAbstract.clsPmsBase.pmsGenderType.female:
					{
						thisRequest.GenderSpecified = true;
						thisRequest.Gender = OperaName.Gender.FEMALE;
						break;
					}
					case PmsAbstract.clsPmsBase.pmsGenderType.male:
					{
						thisRequest.GenderSpecified = true;
						thisRequest.Gender = OperaName.Gender.MALE;
						break;
					}
					default:
					{
						thisRequest.GenderSpecified = false;
						break;
					}
				}

				// Language and nationality are copied as they are, including null.
				thisRequest.Language = thisProfile.LanguageCode;
				thisRequest.nationality = thisProfile.Nationality;

				// The native name block is always created, even when every native field in the
				// profile is empty.
				thisRequest.NativeName = new OperaName.NativeName();
				thisRequest.NativeName.nameTitle = thisProfile.NativeTitle;
				thisRequest.NativeName.firstName = thisProfile.NativeFirstName;
				thisRequest.NativeName.middleName = thisProfile.NativeMiddleName;
				thisRequest.NativeName.lastName = thisProfile.NativeLastName;
				thisRequest.NativeName.nameSuffix = thisProfile.NativeNameSuffix;
				thisRequest.NativeName.accountName2 = thisProfile.NativeAccountName2;
				thisRequest.NativeName.accountName3 = thisProfile.NativeAccountName3;
				thisRequest.NativeName.profession = thisProfile.NativeProfession;
				thisRequest.NativeName.nameOrdered = thisProfile.NativeNameOrdered;
				thisRequest.NativeName.familiarName = thisProfile.NativeFamiliarName;

				PmsAbstract.clsPmsBase.yesUnknownNoType thisNativeActive = thisProfile.NativeActive;
				// The tri-state active value maps yes and no to a specified true or false; unknown
				// or any other value omits the element.
				switch (thisNativeActive)
				{
					case PmsAbstract.clsPmsBase.yesUnknownNoType.unknown:
					{
						thisRequest.NativeName.activeSpecified = false;
						break;
					}
					case PmsAbstract.clsPmsBase.yesUnknownNoType.no:
					{
						thisRequest.NativeName.activeSpecified = true;
						thisRequest.NativeName.active = false;
						break;
					}
					case PmsAbstract.clsPmsBase.yesUnknownNoType.yes:
					{
						thisRequest.NativeName.activeSpecified = true;
						thisRequest.NativeName.active = true;
						break;
					}
					default:
					{
						thisRequest.NativeName.activeSpecified = false;
						break;
					}
				}

				// The person name is sent only if a first or a last name is present; a profile
				// with only a title or middle name sends no person name.
				if ((thisProfile.PersonFirstName != null && thisProfile.PersonFirstName != "")
					|| (thisProfile.PersonLastName != null && thisProfile.PersonLastName != ""))
				{
					thisRequest.PersonName = new OperaName.PersonName();
					thisRequest.PersonName.nameTitle = thisProfile.PersonTitle;
					thisRequest.PersonName.firstName = thisProfile.PersonFirstName;
					thisRequest.PersonName.middleName = thisProfile.PersonMiddleName;
					thisRequest.PersonName.lastName = thisProfile.PersonLastName;
					thisRequest.PersonName.nameSuffix = thisProfile.PersonNameSuffix;
					thisRequest.PersonName.accountName2 = thisProfile.PersonAccountName2;
					thisRequest.PersonName.accountName3 = thisProfile.PersonAccountName3;
					thisRequest.PersonName.profession = thisProfile.PersonProfession;
					thisRequest.PersonName.nameOrdered = thisProfile.PersonNameOrdered;
					thisRequest.PersonName.familiarName = thisProfile.PersonFamiliarName;

					PmsAbstract.clsPmsBase.yesUnknownNoType thisPersonActive = thisProfile.PersonActive;
					// The same tri-state mapping as the native name's active flag, applied to the
					// person name.
					switch (thisPersonActive)
					{
						case PmsAbstract.clsPmsBase.yesUnknownNoType.unknown:
						{
							thisRequest.PersonName.activeSpecified = false;
							break;
						}
						case PmsAbstract.clsPmsBase.yesUnknownNoType.no:
						{
							thisRequest.PersonName.activeSpecified = true;
							thisRequest.PersonName.active = false;
							break;
						}
						case PmsAbstract.clsPmsBase.yesUnknownNoType.yes:
						{
							thisRequest.PersonName.activeSpecified = true;
							thisRequest.PersonName.active = true;
							break;
						}
						default:
						{
							thisRequest.PersonName.activeSpecified = false;
							break;
						}
					}
				}
				//==============================================
				// SEND REQUEST HERE
				//==============================================

				OperaName.OGHeader myOGHeader = new OperaName.OGHeader();
				// Sending works as in UpdateNameFromRequest; only the request type, operation name
				// and node names differ.
				switch (thisPmsProviderType)
				{
					case AppBase.clsAppBase.pmsProviderIdType.Opera:
					{
						thisLink.Append(".asmx");
						EndpointAddress ws_endpoint = new EndpointAddress(thisLink.ToString());
						myOGHeader = BuildNameHeader(thisPmsUsername, thisPmsPassword, thisPmsDomain);
						thisResponse.thisError.RequestHeader = NameOGHeaderXml(myOGHeader);
						// The request is built fully before this point, so the logged body matches
						// what the client sends.
						thisResponse.thisError.RequestBody = RegisterNameRequestXml(thisRequest);
						thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
						OperaName.NameServiceSoapClient myService = new OperaName.NameServiceSoapClient(GetBinding(thisLink.ToString()), ws_endpoint);
						// Any exception thrown by the client is caught below, and RawResponse is
						// then left unset unless filled from the error text.
						thisAccessOperaResponse = myService.RegisterName(ref myOGHeader, thisRequest);
						thisResponse.thisError.RawResponse = RegisterNameResponseXml(thisAccessOperaResponse);
						break;
					}
					case AppBase.clsAppBase.pmsProviderIdType.OperaCloud:
					{
						string mySecurityHeader = SecurityHeader(thisPmsUsername, thisPmsPassword);
						// The OG credentials go in the header, and the plain credentials are used
						// to build the outer envelope.
						myOGHeader = BuildNameHeader(thisPmsOgUsername, thisPmsOgPassword, thisPmsDomain);
						thisResponse.thisError.RequestHeader = NameOGHeaderXml(myOGHeader);
						thisResponse.thisError.RequestBody = RegisterNameRequestXml(thisRequest);
						thisResponse.thisError.RawRequest = BuildFullXmlMessage(
							thisPmsUsername,
							thisPmsPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, thisTopNode, thisDataNode);
						string mySoapAction = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisWhere;
						AppBase.clsInitiatedComms mySoapResponse = PostMessage(thisLink.ToString(), mySoapAction, thisResponse.thisError.RawRequest);
						thisResponse.thisError.RawResponse = mySoapResponse.Response;
						// A non-zero RaisedError skips parsing entirely and goes to the failure
						// path with the post's error text.
						if (mySoapResponse.RaisedError == 0)
						{
							string modResponse = thisResponse.thisError.RawResponse;
							modResponse = SortXmlResponse(modResponse, thisResponseTopNode, thisResponseDataNode);
							// The error file argument is passed empty; a null return means the
							// reshaped reply did not match the response type.
							thisAccessOperaResponse = RegisterNameResponseFromXml(modResponse, "");
							if (thisAccessOperaResponse == null)
							{
								thisResponse.thisError.Success = 0;
								thisResponse.thisError.ErrorMessage = mySoapResponse.Error;
								if (thisResponse.thisError.RawResponse == null
									|| thisResponse.thisError.RawResponse == "")
									thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
								thisAccessOperaResponse = new OperaName.RegisterNameResponse();
								thisAccessOperaResponse.Result = new OperaName.GDSResultStatus();
								thisAccessOperaResponse.Result.resultStatusFlag = OperaName.ResultStatusFlag.FAIL;
							}
						}
						else
						{
							thisResponse.thisError.Success = 0;
							thisResponse.thisError.ErrorMessage = mySoapResponse.Error;
							if (thisResponse.thisError.RawResponse == null
								|| thisResponse.thisError.RawResponse == "")
								thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
							// The placeholder response is never null at this point in the code
							// shown, but the guards still make setting FAIL independent of its
							// state.
							if (thisAccessOperaResponse == null)
								thisAccessOperaResponse = new OperaName.RegisterNameResponse();
							if (thisAccessOperaResponse.Result == null)
								thisAccessOperaResponse.Result = new OperaName.GDSResultStatus();
							thisAccessOperaResponse.Result.resultStatusFlag = OperaName.ResultStatusFlag.FAIL;
						}
						break;
					}
				}
			}
			catch (WebException ex)
			{
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = displayError(ex);
				if (thisResponse.thisError.RawResponse == null
					|| thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				// An early return leaves IdList unset, so callers must check Success before
				// reading it.
				return thisResponse;
			}
			catch (Exception ex)
			{
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(ex);
				if (thisResponse.thisError.RawResponse == null
					|| thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}

			// IDs are read only when the result flag is SUCCESS; a failed or unparsed reply leaves
			// IdList unset.
			if (thisAccessOperaResponse != null
				&& thisAccessOperaResponse.Result != null
				&& thisAccessOperaResponse.Result.resultStatusFlag == OperaName.ResultStatusFlag.SUCCESS) 
			{
				thisResponse.thisError.Success = 1;
				// A successful reply without IDs still returns Success 1, with IdList left unset
				// rather than empty.
				if (thisAccessOperaResponse.Result.IDs != null)
				{
					// For example, a reply with two ID pairs gives an IdList of two entries, each
					// converted by GetPmsIdFromIDPair in the same order.
					int thisCount = thisAccessOperaResponse.Result.IDs.Count();
					thisResponse.IdList = new List<PmsAbstract.clsPmsId>();
					for (int i = 0; i < thisCount; i++)
					{
						OperaName.IDPair thisIdPair = thisAccessOperaResponse.Result.IDs[i];
						PmsAbstract.clsPmsId thisId = GetPmsIdFromIDPair(thisIdPair);
						thisResponse.IdList.Add(thisId);
					}
				}
			}
			else 
			{
				thisResponse.thisError.Success = 0;
				// As in the update call, the failure message is the raw reply text; it is empty
				// only when nothing was received or recorded.
				thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse;
				if (thisResponse.thisError.RawResponse == null
					|| thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
			}
			return thisResponse;
		}
	}
}
