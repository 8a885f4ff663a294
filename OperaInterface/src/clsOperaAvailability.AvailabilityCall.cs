/*
 * Maps the generated availability-service objects onto PmsAbstract objects, builds OGHeader
 * headers, converts headers, requests and responses to and from XML with XmlSerializer, and runs
 * an availability query. Availability builds a request with one segment from two day indexes and
 * the configured hotel and chain codes, and serializes it. It then either calls the generated SOAP
 * client (Opera) or posts a hand-built message and deserializes the reply (OperaCloud). Both paths
 * record the request header, body, raw request and raw response on the returned thisError, so
 * callers can see them on failure as well. The converters share the thisCompareDate field as the
 * fallback for any date that is not specified.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using System.IO;
using OperaInterface.OperaAvailability;
using System.ServiceModel;

namespace OperaInterface
{
	public partial class clsOperaAvailability : clsOperaBase
	{
		#region Pms Conversions

		/// <summary>
		/// Converts a rule schedule and its points schedules. If PointsSchedule is null or empty,
		/// the result's PointsSchedule is left as the constructor set it.
		/// </summary>
		public PmsAbstract.clsPmsRuleSchedule GetPmsRuleScheduleFromRuleSchedule(RuleSchedule thisRuleSchedule)
		{
			// Description is read without a null check, so a rule schedule without a Description
			// throws here.
			PmsAbstract.clsPmsRuleSchedule thisPmsRuleSchedule = new PmsAbstract.clsPmsRuleSchedule(thisRuleSchedule.Code, GetCommentDataFromItem(thisRuleSchedule.Description.Item));

			if (thisRuleSchedule.PointsSchedule != null && thisRuleSchedule.PointsSchedule.Count() > 0)
			{
				thisPmsRuleSchedule.PointsSchedule = new List<PmsAbstract.clsPmsPointsSchedule>();
				
				// loopTo is Count() - 1 with an inclusive bound, so each element is visited once
				// and an array of length 1 runs the body once.
				for (int i = 0, loopTo = thisRuleSchedule.PointsSchedule.Count() - 1; i <= loopTo; i++)
				{
					PointsSchedule thisPointsSchedule = thisRuleSchedule.PointsSchedule[i];
					PmsAbstract.clsPmsPointsSchedule thisPmsPointsSchedule = GetPmsPointsScheduleFromPointsSchedule(thisPointsSchedule);
					thisPmsRuleSchedule.PointsSchedule.Add(thisPmsPointsSchedule);
				}

				// The list is sorted by BeginDate, then EndDate, then PointsRequired. For example,
				// (begin 1, end 5, points 10) and (begin 1, end 3, points 20) end up with the
				// end-3 entry first because the begin dates tie. Full ties keep their input order
				// because LINQ OrderBy is stable.
				thisPmsRuleSchedule.PointsSchedule = thisPmsRuleSchedule.PointsSchedule.OrderBy(x => x.BeginDate).ThenBy(x => x.EndDate).ThenBy(x => x.PointsRequired).ToList();
			}

			return thisPmsRuleSchedule;
		}

		/// <summary>
		/// The id stays -1 when SpecialRequestIdSpecified is false. The text is built from the
		/// parallel ItemsElementName and Items arrays, which are passed to GetStringFromParagraph
		/// together.
		/// </summary>
		public PmsAbstract.clsPmsSpecialRequest GetPmsSpecialRequestFromSpecialRequest(SpecialRequest thisSpecial)
		{
			string code = thisSpecial.requestCode;
			double id = -1;
			if (thisSpecial.SpecialRequestIdSpecified)
				if (thisSpecial.SpecialRequestIdSpecified)
					id = thisSpecial.SpecialRequestId;
			string text = GetStringFromParagraph(thisSpecial.ItemsElementName, thisSpecial.Items);
			PmsAbstract.clsPmsSpecialRequest thisPmsSpecial = new PmsAbstract.clsPmsSpecialRequest(id, code, text);
			return thisPmsSpecial;
		}

		/// <summary>
		/// When Dates is null, the start and end dates both fall back to thisCompareDate and the
		/// duration stays an empty string.
		/// </summary>
		public PmsAbstract.clsPmsTimeSpanPoints GetPmsTimeSpanPointsFromTimeSpanPoints(TimeSpanPoints thisTimeSpanPoints)
		{
			int points = thisTimeSpanPoints.Points;
			DateTime startDate = thisCompareDate, endDate = thisCompareDate;
			string duration = "";
			PmsAbstract.clsPmsTimeSpanPoints thisPmsTimeSpanPoints;

			if (thisTimeSpanPoints.Dates != null)
			{
				// The namespace-qualified name is needed because both System and OperaAvailability
				// define a TimeSpan, so the bare name would not compile.
				OperaInterface.OperaAvailability.TimeSpan thisTimeSpan = thisTimeSpanPoints.Dates;
				startDate = thisTimeSpan.StartDate;
				// The end date and the duration are both derived from the same service TimeSpan by
				// separate helpers, while the start date is read directly.
				endDate = GetEndDateFromTimeSpan(thisTimeSpan);
				duration = GetDurationFromTimeSpan(thisTimeSpan);
			}

			thisPmsTimeSpanPoints = new PmsAbstract.clsPmsTimeSpanPoints(points, startDate, endDate, duration);
			return thisPmsTimeSpanPoints;
		}

		/// <summary>
		/// Each value-type field is copied only when its XmlSerializer "Specified" companion is
		/// true. Otherwise the defaults apply: traceId 0, the three dates thisCompareDate, and
		/// resolved unknown.
		/// </summary>
		public PmsAbstract.clsPmsTrace GetPmsTraceFromReservationTrace(ReservationTrace thisTrace)
		{
			double traceId = 0;
			string department = thisTrace.department;
			string resolvedBy = thisTrace.ResolvedBy;
			// Resolved has three states, so a missing flag becomes unknown rather than no.
			PmsAbstract.clsPmsBase.yesUnknownNoType resolved = PmsAbstract.clsPmsBase.yesUnknownNoType.unknown;
			if (thisTrace.resolvedSpecified)
			{
				if (thisTrace.resolved)
					resolved = PmsAbstract.clsPmsBase.yesUnknownNoType.yes;
				else
					resolved = PmsAbstract.clsPmsBase.yesUnknownNoType.no;
			}

			DateTime resolvedOn = thisCompareDate;
			if (thisTrace.ResolvedOnSpecified)
				resolvedOn = thisTrace.ResolvedOn;
			DateTime traceDate = thisCompareDate;
			if (thisTrace.TraceDateSpecified)
				traceDate = thisTrace.TraceDate;
			DateTime traceTime = thisCompareDate;
			if (thisTrace.TraceTimeSpecified)
				traceTime = thisTrace.TraceTime;
			if (thisTrace.TraceIdSpecified)
				traceId = thisTrace.TraceId;
			string text = GetStringFromParagraph(thisTrace.ItemsElementName, thisTrace.Items);
			PmsAbstract.clsPmsTrace thisPmsTrace = new PmsAbstract.clsPmsTrace(traceId, department, resolvedBy, resolved, text, resolvedOn, traceDate, traceTime);
			return thisPmsTrace;
		}

		/// <summary>
		/// The type code is mapped through GetPmsUniqueID, and Value holds the identifier text
		/// itself.
		/// </summary>
		public PmsAbstract.clsPmsUniqueId GetPmsUniqueIdFromUniqueID(UniqueID thisUniqueID)
		{
			string source = thisUniqueID.source;
			PmsAbstract.clsPmsBase.pmsUniqueIDType type = GetPmsUniqueID(thisUniqueID.type);
			string iD = thisUniqueID.Value;
			PmsAbstract.clsPmsUniqueId thisPmsUniqueId = new PmsAbstract.clsPmsUniqueId(source, type, iD);
			return thisPmsUniqueId;
		}

		public PmsAbstract.clsPmsVectorDirection GetPmsVectorDirectionFromVectorDirection(VectorDirection thisVectorDirection)
		{
			PmsAbstract.clsPmsBase.pmsVectorDirectionType vectorDirection = GetPmsVectorDirectionType(thisVectorDirection.vectorDirection);
			string otherVectorDirection = thisVectorDirection.otherVectorDirection;
			PmsAbstract.clsPmsVectorDirection thisPmsVectorDirection = new PmsAbstract.clsPmsVectorDirection(vectorDirection, otherVectorDirection);
			return thisPmsVectorDirection;
		}

		public PmsAbstract.clsPmsVectorDistance GetPmsVectorDistanceFromVectorDistance(VectorDistance thisVectorDistance)
		{
			PmsAbstract.clsPmsBase.pmsDistanceUnitType distanceUnit = GetPmsDistanceUnitType(thisVectorDistance.distanceUnit);
			string otherDistanceUnit = thisVectorDistance.otherDistanceUnit;
			double x = thisVectorDistance.Value;
			PmsAbstract.clsPmsVectorDistance thisPmsVectorDistance = new PmsAbstract.clsPmsVectorDistance(distanceUnit, otherDistanceUnit, x);
			return thisPmsVectorDistance;
		}

		/// <summary>
		/// Direction and Distance are optional, and a missing one reaches the clsPmsVector
		/// constructor as null.
		/// </summary>
		public PmsAbstract.clsPmsVector GetPmsVectorFromVector(Vector thisVector)
		{
			PmsAbstract.clsPmsVectorDirection vectorDirection = null;
			if (thisVector.Direction != null)
				vectorDirection = GetPmsVectorDirectionFromVectorDirection(thisVector.Direction);
			PmsAbstract.clsPmsVectorDistance vectorDistance = null;
			if (thisVector.Distance != null)
				vectorDistance = GetPmsVectorDistanceFromVectorDistance(thisVector.Distance);
			PmsAbstract.clsPmsVector thisPmsVector = new PmsAbstract.clsPmsVector(vectorDirection, vectorDistance);
			return thisPmsVector;
		}
		#endregion
		#region Availability

		/// <summary>
		/// Builds the header for the availability service from the given credentials and fixed
		/// origin and destination values. timeStampSpecified must be true, or XmlSerializer omits
		/// timeStamp from the output.
		/// </summary>
		public OGHeader BuildAvailabilityHeader(string UserName, string UserPassword, string Domain)
		{
			OGHeader thisHeader = new OperaInterface.OperaAvailability.OGHeader();

			thisHeader.Authentication = new OGHeaderAuthentication();
			thisHeader.Authentication.UserCredentials = new OGHeaderAuthenticationUserCredentials();
			thisHeader.Origin = new OperaInterface.OperaAvailability.EndPoint();
			thisHeader.Destination = new OperaInterface.OperaAvailability.EndPoint();

			thisHeader.transactionID = GetTransactionId("", "OperaHeader");
			thisHeader.primaryLangID = "E";
			thisHeader.timeStampSpecified = true;
			thisHeader.timeStamp = DateTime.Now;
			thisHeader.Authentication.UserCredentials.UserName = UserName;
			thisHeader.Authentication.UserCredentials.UserPassword = UserPassword;
			thisHeader.Authentication.UserCredentials.Domain = Domain;
			thisHeader.Origin.entityID = "KIOSK";
			thisHeader.Origin.systemType = "WEB";
			thisHeader.Destination.entityID = "KIOSK";
			thisHeader.Destination.systemType = "PMS";

			return thisHeader;

		}

		/// <summary>
		/// Fills the same fields with the same values as BuildAvailabilityHeader, but on the
		/// OperaReservation types, which are distinct classes from the availability ones. A change
		/// to one header's constant values must be copied to the other by hand.
		/// </summary>
		public OperaInterface.OperaReservation.OGHeader BuildReservationHeader(string UserName, string UserPassword, string Domain)
		{
			OperaInterface.OperaReservation.OGHeader thisHeader = new OperaInterface.OperaReservation.OGHeader();

			thisHeader.Authentication = new OperaInterface.OperaReservation.OGHeaderAuthentication();
			thisHeader.Authentication.UserCredentials = new OperaInterface.OperaReservation.OGHeaderAuthenticationUserCredentials();
			thisHeader.Origin = new OperaInterface.OperaReservation.EndPoint();
			thisHeader.Destination = new OperaInterface.OperaReservation.EndPoint();

			thisHeader.transactionID = GetTransactionId("", "OperaHeader");
			thisHeader.primaryLangID = "E";
			thisHeader.timeStampSpecified = true;
			thisHeader.timeStamp = DateTime.Now;
			thisHeader.Authentication.UserCredentials.UserName = UserName;
			thisHeader.Authentication.UserCredentials.UserPassword = UserPassword;
			thisHeader.Authentication.UserCredentials.Domain = Domain;
			thisHeader.Origin.entityID = "KIOSK";
			thisHeader.Origin.systemType = "WEB";
			thisHeader.Destination.entityID = "KIOSK";
			thisHeader.Destination.systemType = "PMS";

			return thisHeader;

		}

		// Conversion Of OG Header
		public OGHeader AvailabilityOGHeaderFromXml(XmlReader thisReader, string thisErrorFile)
		{
			// Deserializes an OGHeader from the reader's current position. On any exception it
			// returns null and the error text is not passed back, so callers must check for null.
			OGHeader thisOGHeader; 

			try
			{
				System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(OGHeader));


				thisOGHeader = (OGHeader)serializer.Deserialize(thisReader);

				return thisOGHeader;

			}
			catch (Exception e)
			{
				string ErrorMessage = GetGeneralUsefulErrorData(e);
				return null;
			}

		}

		/// <summary>
		/// Wraps the string in an XmlTextReader. Setting XmlResolver to null stops the reader from
		/// fetching external resources such as DTDs while parsing.
		/// </summary>
		public OGHeader AvailabilityOGHeaderFromXml(string thisString, string thisErrorFile)
		{
			OGHeader thisOGHeader;

			try
			{
				System.Xml.XmlReader thisReader;
				System.Xml.XmlTextReader tr = new System.Xml.XmlTextReader(new StringReader(thisString));
				tr.XmlResolver = null;
				thisReader = tr;

				System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(OGHeader));


				thisOGHeader = (OGHeader)serializer.Deserialize(thisReader);

				return thisOGHeader;

			}
			catch (Exception e)
			{
				string ErrorMessage = GetGeneralUsefulErrorData(e);
				return null;
			}

		}

		/// <summary>
		/// Serializes through a StreamWriter that writes UTF-16 into memory, then reads the bytes
		/// back and decodes them with the same little-endian UTF-16 encoding. Any exception yields
		/// an empty string, not null.
		/// </summary>
		public string AvailabilityOGHeaderXml(OGHeader thisOGHeader)
		{
			MemoryStream stream = null;
			TextWriter writer = null;

			try
			{
				stream = new MemoryStream();

				writer = new StreamWriter(stream, System.Text.Encoding.Unicode);

				System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(typeof(OGHeader));

				s.Serialize(writer, thisOGHeader);

				// The stream position is at the end after writing, so the Seek to the start is
				// required; without it, Read would copy zero bytes and the result would be empty.
				int count = (int)stream.Length;
				byte[] arr = new byte[count];
				stream.Seek(0, SeekOrigin.Begin);
				stream.Read(arr, 0, count);

				UnicodeEncoding utf = new UnicodeEncoding();

				return utf.GetString(arr).Trim();

			}
			catch (Exception Excep)
			{
				return "";
			}
			finally
			{
				// Both objects are closed here whether serialization succeeded or threw.
				stream?.Close();
				writer?.Close();
			}

		}

		// Conversion Of Availability Request
		public AvailabilityRequest AvailabilityRequestFromXml(XmlReader thisReader, string thisErrorFile)
		{
			// Same reader-based pattern as the header overload, applied to AvailabilityRequest. It
			// returns null on any parse or type mismatch.
			AvailabilityRequest thisAvailabilityRequest;

			try
			{
				System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(AvailabilityRequest));


				thisAvailabilityRequest = (AvailabilityRequest)serializer.Deserialize(thisReader);

				return thisAvailabilityRequest;

			}
			catch (Exception e)
			{
				string ErrorMessage = GetGeneralUsefulErrorData(e);
				return null;
			}

		}

		/// <summary>
		/// String input goes through an XmlTextReader with no resolver, as in the header overload.
		/// </summary>
		public AvailabilityRequest AvailabilityRequestFromXml(string thisString, string thisErrorFile)
		{
			AvailabilityRequest thisAvailabilityRequest;

			try
			{
				XmlReader thisReader;
				XmlTextReader tr = new XmlTextReader(new StringReader(thisString));
				tr.XmlResolver = null;
				thisReader = tr;

				XmlSerializer serializer = new XmlSerializer(typeof(AvailabilityRequest));


				thisAvailabilityRequest = (AvailabilityRequest)serializer.Deserialize(thisReader);

				return thisAvailabilityRequest;

			}
			catch (Exception e)
			{
				string ErrorMessage = GetGeneralUsefulErrorData(e);
				return null;
			}

		}

		/// <summary>
		/// Availability uses this serializer to build RequestBody before either provider branch
		/// runs. The OperaCloud path embeds this text in the posted message, so the empty string
		/// returned on failure would be posted as an empty body.
		/// </summary>
		public string AvailabilityRequestXml(AvailabilityRequest thisAvailabilityRequest)
		{
			MemoryStream stream = null;
			TextWriter writer = null;

			try
			{
				stream = new MemoryStream();

				writer = new StreamWriter(stream, System.Text.Encoding.Unicode);

				XmlSerializer s = new XmlSerializer(typeof(AvailabilityRequest));

				s.Serialize(writer, thisAvailabilityRequest);

				int count = (int)stream.Length;
				byte[] arr = new byte[count];
				stream.Seek(0, SeekOrigin.Begin);
				stream.Read(arr, 0, count);

				UnicodeEncoding utf = new UnicodeEncoding();

				return utf.GetString(arr).Trim();

			}
			catch (Exception Excep)
			{
				return "";
			}
			finally
			{
				stream?.Close();
				writer?.Close();
			}

		}

		// Conversion Of Availability Response
		public AvailabilityResponse AvailabilityResponseFromXml(XmlReader thisReader, string thisErrorFile)
		{
			// The instance created here is only a placeholder. It is replaced by the deserialized
			// object or discarded when null is returned.
			AvailabilityResponse AvailabilityResponse = new AvailabilityResponse();

			try
			{
				XmlSerializer serializer = new XmlSerializer(typeof(AvailabilityResponse));


				AvailabilityResponse = (AvailabilityResponse)serializer.Deserialize(thisReader);

				return AvailabilityResponse;

			}
			catch (Exception e)
			{
				string ErrorMessage = GetGeneralUsefulErrorData(e);
				return null;
			}

		}

		/// <summary>
		/// The OperaCloud path calls this overload on the reply text after SortXmlResponse has
		/// processed it. A null return is what triggers the synthesized FAIL result there.
		/// </summary>
		public AvailabilityResponse AvailabilityResponseFromXml(string thisString, string thisErrorFile)
		{
			AvailabilityResponse AvailabilityResponse = new AvailabilityResponse();

			try
			{
				XmlReader thisReader;
				XmlTextReader tr = new XmlTextReader(new StringReader(thisString));
				tr.XmlResolver = null;
				thisReader = tr;

				XmlSerializer serializer = new XmlSerializer(typeof(AvailabilityResponse));


				AvailabilityResponse = (AvailabilityResponse)serializer.Deserialize(thisReader);

				return AvailabilityResponse;

			}
			catch (Exception e)
			{
				string ErrorMessage = GetGeneralUsefulErrorData(e);
				return null;
			}

		}

		/// <summary>
		/// On the Opera path this turns the client's returned object back into XML so that
		/// RawResponse holds text for both providers.
		/// </summary>
		public string AvailabilityResponseXml(AvailabilityResponse AvailabilityResponse)
		{
			MemoryStream stream = null;
			TextWriter writer = null;

			try
			{
				stream = new MemoryStream();

				writer = new StreamWriter(stream, System.Text.Encoding.Unicode);

				XmlSerializer s = new XmlSerializer(typeof(AvailabilityResponse));

				s.Serialize(writer, AvailabilityResponse);

				int count = (int)stream.Length;
				byte[] arr = new byte[count];
				stream.Seek(0, SeekOrigin.Begin);
				stream.Read(arr, 0, count);

				UnicodeEncoding utf = new UnicodeEncoding();

				return utf.GetString(arr).Trim();

			}
			catch (Exception Excep)
			{
				return "";
			}
			finally
			{
				stream?.Close();
				writer?.Close();
			}
		}

		// Availability
		public PmsAbstract.clsGetPmsAvailabilityResponse Availability(AppBase.clsPmsProviderSettings thesePmsProviderSettings, int StartDayId, int EndDayId)
		{
			// The integer provider type is cast to the enum. Only Opera and OperaCloud have
			// branches. Any other value builds the request but makes no call, leaving
			// thisAvailabilityResponse as the object created below.
			AppBase.clsAppBase.pmsProviderIdType thisPmsProviderId = (AppBase.clsAppBase.pmsProviderIdType)thesePmsProviderSettings.PmsProviderType;
			string PmsServerAddress = thesePmsProviderSettings.PmsServerAddress;

			string PmsServerDomain = thesePmsProviderSettings.PmsServerDomain;
			string PmsUsername = thesePmsProviderSettings.PmsUsername;
			string PmsPassword = thesePmsProviderSettings.PmsPassword;
			string PmsOgUsername = thesePmsProviderSettings.PmsOgUsername;
			string PmsOgPassword = thesePmsProviderSettings.PmsOgPassword;
			string PmsDomain = thesePmsProviderSettings.PmsDomain;
			string PmsChainCode = thesePmsProviderSettings.PmsChainCode;
			string PmsHotelCode = thesePmsProviderSettings.PmsHotelCode;

			// These names are used only on the OperaCloud path, by BuildFullXmlMessage, the
			// SOAPAction string and SortXmlResponse.
			string thisActionName = "Availability";
			bool removeOuterRequestNode = true;
			string outerMostRequestNode = "LovRequest";
			string secondOuterMostRequestNode = "LovQuery2";
			string ResponseTag = "AvailabilityResponse";
			string ResultTag = "Result";

			// The base URL is the server address, then OWSWebServiceSubFolder, then thisClassName.
			// The Opera branch appends ".asmx" to it, and OperaCloud posts to it unchanged.
			StringBuilder TotalUrl = new StringBuilder(PmsServerAddress + OWSWebServiceSubFolder + thisClassName);

			//' Normal Fields
			PmsAbstract.clsGetPmsAvailabilityResponse thisResponse = new PmsAbstract.clsGetPmsAvailabilityResponse();

			// The error object is created before anything can throw, so every return path,
			// including both catch blocks, can fill it in.
			thisResponse.thisError = new AppBase.clsError();
			thisResponse.thisError.ErrorMessage = "";

			AvailabilityRequest thisAvailabilityRequest = new AvailabilityRequest();
			AvailabilityResponse thisAvailabilityResponse = new AvailabilityResponse();

			//' Internal Fields
			try
			{
				thisAvailabilityRequest.summaryOnly = true;

				// Add Availability Request
				thisAvailabilityRequest.AvailRequestSegment = new AvailRequestSegment[1];

				thisAvailabilityRequest.AvailRequestSegment[0] = new AvailRequestSegment();
                thisAvailabilityRequest.AvailRequestSegment[0].StayDateRange = new OperaInterface.OperaAvailability.TimeSpan();
				// Both ends of the stay come from day indexes through GetDateFromIndex. The end
				// date is stored in Item rather than in a named end-date property.
				thisAvailabilityRequest.AvailRequestSegment[0].StayDateRange.StartDate = GetDateFromIndex(StartDayId);
				thisAvailabilityRequest.AvailRequestSegment[0].StayDateRange.Item = GetDateFromIndex(EndDayId);

				// The search criterion is added only when at least one code is set, and each code
				// is copied only when it is set. A null code counts as set here, because null !=
				// "" is true, so it would be assigned as null.
				if (PmsHotelCode != "" || PmsChainCode != "")
				{
					thisAvailabilityRequest.AvailRequestSegment[0].HotelSearchCriteria = new HotelSearchCriterion[1];
					thisAvailabilityRequest.AvailRequestSegment[0].HotelSearchCriteria[0] = new HotelSearchCriterion();
					thisAvailabilityRequest.AvailRequestSegment[0].HotelSearchCriteria[0].HotelRef = new HotelReference();
					if (PmsHotelCode != "")
						thisAvailabilityRequest.AvailRequestSegment[0].HotelSearchCriteria[0].HotelRef.hotelCode = PmsHotelCode;
					if (PmsChainCode != "")
						thisAvailabilityRequest.AvailRequestSegment[0].HotelSearchCriteria[0].HotelRef.chainCode = PmsChainCode;
				}

				// The body is serialized before the switch because both branches need it. Opera
				// uses it to rebuild RawRequest, and OperaCloud embeds it in the posted message.
				thisResponse.thisError.RequestBody = AvailabilityRequestXml(thisAvailabilityRequest);

				OGHeader thisOGHeader = new OGHeader();

				switch (thisPmsProviderId)
				{
					case AppBase.clsAppBase.pmsProviderIdType.Opera:
                        {
                            // The Opera path calls the .asmx endpoint through the generated
                            // client. The OperaCloud path posts to the same base URL without the
                            // extension.
                            TotalUrl.Append(".asmx");

                            System.ServiceModel.EndpointAddress endPointAddress = new EndpointAddress(TotalUrl.ToString());

                            AvailabilityServiceSoapClient thisService = new AvailabilityServiceSoapClient(GetBinding(TotalUrl.ToString()), endPointAddress);

                            // The Opera path puts PmsUsername and PmsPassword into the OGHeader.
                            // OperaCloud puts the OG credentials there and uses PmsUsername and
                            // PmsPassword for the separate security header.
                            thisOGHeader = BuildAvailabilityHeader(PmsUsername, PmsPassword, PmsDomain);

                            // The header is serialized before the call because thisOGHeader is
                            // passed by ref and the client can replace it with the reply header.
                            // Serializing first records the header that was actually sent.
                            thisResponse.thisError.RequestHeader = AvailabilityOGHeaderXml(thisOGHeader);

                            thisAvailabilityResponse = thisService.Availability(ref thisOGHeader, thisAvailabilityRequest);
							
                            // RawRequest is rebuilt from the logged header and body, not captured
                            // from the transport.
                            thisResponse.thisError.RawResponse = AvailabilityResponseXml( thisAvailabilityResponse);
                            thisResponse.thisError.RawRequest = GetRequestFromHeaderAndBody(thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody);
						}
						break;
					case AppBase.clsAppBase.pmsProviderIdType.OperaCloud:
						{
							//' Set local Variables

							string thisSecurityHeader = SecurityHeader(PmsUsername, PmsPassword);

							// Build Header Request
							thisOGHeader = BuildAvailabilityHeader(PmsOgUsername, PmsOgPassword, PmsDomain);

							// The header XML must exist before BuildFullXmlMessage runs, because
							// it is passed in as text.
							thisResponse.thisError.RequestHeader = AvailabilityOGHeaderXml(thisOGHeader);

							// The OperaCloud path does not use the generated WCF client. It wraps the
							// serialized header and body in a hand-built SOAP message and posts
							// it, so the header and body must be serialized beforehand.
							thisResponse.thisError.RawRequest = BuildFullXmlMessage(PmsUsername, PmsPassword, thisResponse.thisError.RequestHeader, thisResponse.thisError.RequestBody, removeOuterRequestNode, outerMostRequestNode, secondOuterMostRequestNode);

							// The SOAPAction is the fixed prefix plus thisClassName, ".wsdl#" and
							// the action name, so it changes together with the class name used in
							// the URL.
							string SOAPAction = @"http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl#" + thisActionName;
							AppBase.clsInitiatedComms thisPostResponse = PostMessage(TotalUrl.ToString(), SOAPAction, thisResponse.thisError.RawRequest);
							thisResponse.thisError.RawResponse = thisPostResponse.Response;

							// No Error Found 
							if (thisPostResponse.RaisedError == 0)
							{
								//' Assign Values
								string TempText = thisResponse.thisError.RawResponse;

								TempText = SortXmlResponse(TempText, ResponseTag, ResultTag);
								thisAvailabilityResponse = AvailabilityResponseFromXml(TempText, "");

								//' Error found converting the Xml to Object
								if (thisAvailabilityResponse == null)
								{
									thisResponse.thisError.Success = 0;
									thisResponse.thisError.ErrorMessage = thisPostResponse.Error;
									if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
										thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;

									// Create Failed Response
									thisAvailabilityResponse = new AvailabilityResponse();
									thisAvailabilityResponse.Result = new GDSResultStatus();
									thisAvailabilityResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;

								}
							}
							else
							{
								// When the post fails, the response is marked failed and given a
								// FAIL result, creating Result if it is missing, so the check
								// after the try block cannot see SUCCESS.
								thisResponse.thisError.Success = 0;
								thisResponse.thisError.ErrorMessage = thisPostResponse.Error;
								if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
									thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;

								// Create Failed Response
								if (thisAvailabilityResponse == null)
									thisAvailabilityResponse = new AvailabilityResponse();
								if (thisAvailabilityResponse.Result == null)
									thisAvailabilityResponse.Result = new GDSResultStatus();
								thisAvailabilityResponse.Result.resultStatusFlag = ResultStatusFlag.FAIL;
							}
							
						}
						break;
				}
			}
			catch (System.Net.WebException excep)
			{
				// A WebException returns at once, so the SUCCESS check and the room-night
				// conversion are skipped. RawResponse is filled with the message if it is still
				// empty.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = displayError(excep);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}
			catch (Exception e)
			{
				// Any other exception, including serializer or client construction failures, is
				// handled the same way, with the text taken from GetGeneralUsefulErrorData.
				thisResponse.thisError.Success = 0;
				thisResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(e);
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
				return thisResponse;
			}

			//' Update the Client
			if (thisAvailabilityResponse != null && thisAvailabilityResponse.Result != null && thisAvailabilityResponse != null && thisAvailabilityResponse.Result != null && thisAvailabilityResponse.Result.resultStatusFlag == ResultStatusFlag.SUCCESS)
			{
				thisResponse.thisError.Success = 1;

				thisResponse.PmsBookingRoomNights = new List<PmsAbstract.clsPmsBookingRoomNight>();
				if (thisAvailabilityResponse.AvailResponseSegments != null && thisAvailabilityResponse.AvailResponseSegments.Count() > 0)
				{
					// Every room stay of every segment becomes one clsPmsBookingRoomNight, in
					// order, and segments with a null RoomStayList are skipped. For example, two
					// segments with 2 and 3 stays give five entries: the first two from segment 0,
					// then three from segment 1.
					for (int i = 0, loopTo = thisAvailabilityResponse.AvailResponseSegments.Count() - 1; i <= loopTo; i++)
					{
						if (thisAvailabilityResponse.AvailResponseSegments[i].RoomStayList != null)
						{
							int RoomStayCount = thisAvailabilityResponse.AvailResponseSegments[i].RoomStayList.Count();
							for (int j = 0, loopTo1 = RoomStayCount - 1; j <= loopTo1; j++)
							{
								PmsAbstract.clsPmsBookingRoomNight thisRoomNight = GetPmsBookingRoomNightFromRoomStay(thisAvailabilityResponse.AvailResponseSegments[i].RoomStayList[j]);

								thisResponse.PmsBookingRoomNights.Add(thisRoomNight);

							}
						}
					}
				}
			}
			else
			{
				// Any failure that reaches this point, including a missing Result or a flag other
				// than SUCCESS, sets Success to 0.
				thisResponse.thisError.Success = 0;
				// On failure the raw response doubles as the error message. This overwrites any
				// message set earlier, such as the post error from the OperaCloud branch.
				thisResponse.thisError.ErrorMessage = thisResponse.thisError.RawResponse;
				if (thisResponse.thisError.RawResponse == null || thisResponse.thisError.RawResponse == "")
					thisResponse.thisError.RawResponse = thisResponse.thisError.ErrorMessage;
			}

			return thisResponse;
		}

		#endregion
	}

}
