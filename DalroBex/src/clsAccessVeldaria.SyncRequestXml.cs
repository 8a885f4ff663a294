/*
 * Converts several booking, check-in, user-defined-value and sync message types to and from XML
 * text with XmlSerializer, and refreshes a property's stored room types from a room-type list
 * response. Each deserializer comes as a pair: one overload reads from a caller's XmlReader, the
 * other builds its own reader over a string. Each serializer writes UTF-16 text into a memory
 * stream and decodes it back to a string. Errors raised while converting are caught: deserializers
 * then return null and serializers an empty string, most of them after writing a failure entry
 * through Log. UpdateRoomTypesFromResponse parses the response, builds clsPmsRoomType entries,
 * then matches them by code against the property's database rows, updating matches, inserting new
 * codes and deactivating rows the response no longer lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;

using Newtonsoft.Json.Linq;

using DalroBex;
using OperaInterface;
using PmsAbstract;
using AppBase;
using CMSInterface;
using VeldariaSync = AppBase.VeldariaSync;


namespace DalroBex
{
    public partial class clsAccessVeldaria : clsGeneralBase
    {

		// Serialize/Deserialize
		public List<clsPmsUserDefinedValue> PmsAbstractclsPmsUserDefinedValueListFromXml(XmlReader thisReader) 
		{
			// Deserializes a list of user-defined values from a reader the caller has created and
			// positioned. The caller keeps ownership of the reader, and this method does not close
			// it. Any exception during deserialization ends in the catch, so callers must test for
			// null rather than for an empty list.
			try
			{
				XmlSerializer xmlSerializerObject = new XmlSerializer(typeof(List<clsPmsUserDefinedValue>));
				List<clsPmsUserDefinedValue> thisclsPmsUserDefinedValue = (List<clsPmsUserDefinedValue>)xmlSerializerObject.Deserialize(thisReader);
				return(thisclsPmsUserDefinedValue);
			}
			catch (Exception E)
			{
				DateTime Now = DateTime.Now;
				clsParameters parameters = new clsParameters();
				parameters.Parameters = new List<clsParameter>();
				parameters.Parameters.Add(new clsParameter("thisclsPmsUserDefinedValue", thisReader.ToString()));
				clsAppBase.veldariaSyncInstructionType requestType = clsAppBase.veldariaSyncInstructionType.RequestUnknown;
				string method = "PmsAbstractclsPmsUserDefinedValueFromXml";
				int nResult = errorType_noError();
				nResult = errorType_failure();
				// The failure is logged as a request-side entry with an unknown instruction type,
				// carrying the exception details built by GetGeneralUsefulErrorData.
				Log(0, 0, targetType_none(), requestResponseType_request(), nResult, (int)requestType, parameters, method, GetGeneralUsefulErrorData(E), 0.0 );
				return(null);
			}
		}

		public List<clsPmsUserDefinedValue> PmsAbstractclsPmsUserDefinedValueListFromXml(string thisString)
		{
			// Wraps the text in an XmlTextReader so the same serializer can read it. An empty or
			// malformed string makes Deserialize throw; the catch then logs the whole input text
			// as the parameter and returns null.
			try
			{
				XmlTextReader xmlTextReader = new XmlTextReader(new StringReader(thisString));
				// With no resolver set, references to external resources such as DTDs or external
				// entities in the incoming text are not fetched.
				xmlTextReader.XmlResolver = null;
				XmlSerializer xmlSerializerObject = new XmlSerializer(typeof(List<clsPmsUserDefinedValue>));
				List<clsPmsUserDefinedValue> thisclsPmsUserDefinedValue = (List<clsPmsUserDefinedValue>)xmlSerializerObject.Deserialize(xmlTextReader);
				return(thisclsPmsUserDefinedValue);
			}
			catch (Exception E)
			{
				DateTime Now = DateTime.Now;
				clsParameters parameters = new clsParameters();
				parameters.Parameters = new List<clsParameter>();
				parameters.Parameters.Add(new clsParameter("thisclsPmsUserDefinedValue", thisString));
				clsAppBase.veldariaSyncInstructionType requestType = clsAppBase.veldariaSyncInstructionType.RequestUnknown;
				string method = "PmsAbstractclsPmsUserDefinedValueListFromXml";
				int nResult = errorType_noError();
				nResult = errorType_failure();
				Log(0, 0, targetType_none(), requestResponseType_request(), nResult, (int)requestType, parameters, method, GetGeneralUsefulErrorData(E), 0.0 );
				return(null);
			}
		}

		public string PmsAbstractclsPmsUserDefinedValueListXml(List<clsPmsUserDefinedValue> thisclsPmsUserDefinedValue)
		{
      		// Both objects are declared outside the try so the finally block can close whatever
      		// was created; either may still be null if construction failed.
      		MemoryStream mMemoryStream = null;
      		TextWriter mTextWriter = null;
			try
			{
                mMemoryStream = new MemoryStream();
                // UnicodeEncoding(false, false) selects little-endian UTF-16 without a byte-order
                // mark, so each character of the XML takes two bytes in the stream.
                mTextWriter = new StreamWriter(mMemoryStream, new UnicodeEncoding(false, false));
				XmlSerializer xmlSerializerObject = new XmlSerializer(typeof(List<clsPmsUserDefinedValue>));
				xmlSerializerObject.Serialize(mTextWriter, thisclsPmsUserDefinedValue);
				// The stream length is the byte count written: for example, a 120-character
				// document gives Length 240, which decodes back to 120 characters.
				int Length = (int)mMemoryStream.Length;
				Byte[] buffer = new Byte[Length];
				// Rewinds first, because after writing the position sits at the end of the stream
				// and Read would copy nothing.
				mMemoryStream.Seek(0, SeekOrigin.Begin);
                mMemoryStream.Read(buffer, 0, Length);
				// A default UnicodeEncoding is also little-endian, matching the writer, so the
				// bytes decode to the same characters.
				UnicodeEncoding Uni = new UnicodeEncoding();
				// The writer emits no byte-order mark, so the text starts with the declaration.
				string thisString = Uni.GetString(buffer);
				// Trim removes leading and trailing whitespace before the text is returned.
				return(thisString.Trim());
			}
			catch (Exception E)
			{
				DateTime Now = DateTime.Now;
				clsParameters parameters = new clsParameters();
				parameters.Parameters = new List<clsParameter>();
				parameters.Parameters.Add(new clsParameter("thisclsPmsUserDefinedValue", thisclsPmsUserDefinedValue.ToString()));
				clsAppBase.veldariaSyncInstructionType requestType = clsAppBase.veldariaSyncInstructionType.RequestUnknown;
				string method = "PmsAbstractclsPmsUserDefinedValueListXml";
				int nResult = errorType_noError();
				nResult = errorType_failure();
				Log(0, 0, targetType_none(), requestResponseType_request(), nResult, (int)requestType, parameters, method, GetGeneralUsefulErrorData(E), 0.0 );
				// On failure an empty string is returned, not null, so callers should test the
				// length of the result.
				return(String.Empty);
			}
			finally
			{
                // Both objects are closed whether serialization succeeded or threw; the null
                // checks cover a failure before either was created.
                if (mMemoryStream != null) mMemoryStream.Close();
                if (mTextWriter != null) mTextWriter.Close();
			}
		}



		// Serialize/Deserialize
		public SetBookingsRequest PmsAbstractSetBookingsRequestFromXml(XmlReader thisReader) 
		{
			// The unqualified SetBookingsRequest resolves through the imported namespaces, not
			// through the VeldariaSync alias. It is therefore a separate type from
			// VeldariaSync.SetBookingsRequest, and XML from one pair of methods is not read by the
			// other. The reader stays open and owned by the caller, and the result is null on
			// failure.
			try
			{
				XmlSerializer xmlSerializerObject = new XmlSerializer(typeof(SetBookingsRequest));
				SetBookingsRequest thisSetBookingsRequest = (SetBookingsRequest)xmlSerializerObject.Deserialize(thisReader);
				return(thisSetBookingsRequest);
			}
			catch (Exception E)
			{
				DateTime Now = DateTime.Now;
				clsParameters parameters = new clsParameters();
				parameters.Parameters = new List<clsParameter>();
				parameters.Parameters.Add(new clsParameter("thisclsPmsBooking", thisReader.ToString()));
				clsAppBase.veldariaSyncInstructionType requestType = clsAppBase.veldariaSyncInstructionType.RequestUnknown;
				string method = "PmsAbstractSetBookingsRequestFromXml";
				int nResult = errorType_noError();
				nResult = errorType_failure();
				Log(0, 0, targetType_none(), requestResponseType_request(), nResult, (int)requestType, parameters, method, GetGeneralUsefulErrorData(E), 0.0 );
				return(null);
			}
		}

		public SetBookingsRequest PmsAbstractSetBookingsRequestFromXml(string thisString)
		{
			// String overload for the same type. The XmlTextReader is used through its XmlReader
			// base type, and resolution of external resources is switched off as in the list
			// overload.
			try
			{
				XmlReader thisReader;
				XmlTextReader xmlTextReader = new XmlTextReader(new StringReader(thisString));
				xmlTextReader.XmlResolver = null;
				thisReader = (XmlReader)xmlTextReader;
				XmlSerializer xmlSerializerObject = new XmlSerializer(typeof(SetBookingsRequest));
				SetBookingsRequest thisSetBookingsRequest = (SetBookingsRequest)xmlSerializerObject.Deserialize(thisReader);
				return(thisSetBookingsRequest);
			}
			catch (Exception E)
			{
				DateTime Now = DateTime.Now;
				clsParameters parameters = new clsParameters();
				parameters.Parameters = new List<clsParameter>();
				parameters.Parameters.Add(new clsParameter("thisclsPmsBooking", thisString));
				clsAppBase.veldariaSyncInstructionType requestType = clsAppBase.veldariaSyncInstructionType.RequestUnknown;
				string method = "PmsAbstractSetBookingsRequestFromXml";
				int nResult = errorType_noError();
				nResult = errorType_failure();
				Log(0, 0, targetType_none(), requestResponseType_request(), nResult, (int)requestType, parameters, method, GetGeneralUsefulErrorData(E), 0.0 );
				return(null);
			}
		}

		/// <summary>
		/// Serializes with the same UTF-16 memory-stream steps as the list serializer. Unlike it,
		/// the catch swallows the exception without logging, so a failure returns an empty string
		/// and leaves no log entry.
		/// </summary>
		public string PmsAbstractSetBookingsRequestXml(SetBookingsRequest thisSetBookingsRequest)
		{
      		MemoryStream mMemoryStream = null;
      		TextWriter mTextWriter = null;
			try
			{
                mMemoryStream = new MemoryStream();
                mTextWriter = new StreamWriter(mMemoryStream, new UnicodeEncoding(false, false));
				XmlSerializer xmlSerializerObject = new XmlSerializer(typeof(SetBookingsRequest));
				xmlSerializerObject.Serialize(mTextWriter, thisSetBookingsRequest);
				int Length = (int)mMemoryStream.Length;
				Byte[] buffer = new Byte[Length];
				mMemoryStream.Seek(0, SeekOrigin.Begin);
                mMemoryStream.Read(buffer, 0, Length);
				UnicodeEncoding Uni = new UnicodeEncoding();
				string thisString = Uni.GetString(buffer);
				return(thisString.Trim());
			}
			catch
			{
				return(String.Empty);
			}
			finally
			{
                if (mMemoryStream != null) mMemoryStream.Close();
                // Dispose rather than Close is called on the writer; for a StreamWriter both
                // release it the same way.
                if (mTextWriter != null) mTextWriter.Dispose();
			}
		}


		// Serialize/Deserialize
		public clsPmsCheckInComplete PmsAbstractclsPmsCheckInCompleteFromXml(XmlReader thisReader) 
		{
			// Deserializes a check-in completion from the caller's reader. The reader stays open
			// and owned by the caller. On failure the error is logged and null is returned.
			try
			{
				XmlSerializer xmlSerializerObject = new XmlSerializer(typeof(clsPmsCheckInComplete));
				clsPmsCheckInComplete thisclsPmsCheckInComplete = (clsPmsCheckInComplete)xmlSerializerObject.Deserialize(thisReader);
				return(thisclsPmsCheckInComplete);
			}
			catch (Exception E)
			{
				DateTime Now = DateTime.Now;
				clsParameters parameters = new clsParameters();
				parameters.Parameters = new List<clsParameter>();
				parameters.Parameters.Add(new clsParameter("thisclsPmsBooking", thisReader.ToString()));
				clsAppBase.veldariaSyncInstructionType requestType = clsAppBase.veldariaSyncInstructionType.RequestUnknown;
				string method = "PmsAbstractclsPmsCheckInCompleteFromXml";
				int nResult = errorType_noError();
				nResult = errorType_failure();
				Log(0, 0, targetType_none(), requestResponseType_request(), nResult, (int)requestType, parameters, method, GetGeneralUsefulErrorData(E), 0.0 );
				return(null);
			}
		}

		public clsPmsCheckInComplete PmsAbstractclsPmsCheckInCompleteFromXml(string thisString)
		{
			// String overload for check-in completions. It builds a resolver-free XmlTextReader
			// over the text, and on failure logs the full input string before returning null.
			try
			{
				XmlReader thisReader;
				XmlTextReader xmlTextReader = new XmlTextReader(new StringReader(thisString));
				xmlTextReader.XmlResolver = null;
				thisReader = (XmlReader)xmlTextReader;
				XmlSerializer xmlSerializerObject = new XmlSerializer(typeof(clsPmsCheckInComplete));
				clsPmsCheckInComplete thisclsPmsCheckInComplete = (clsPmsCheckInComplete)xmlSerializerObject.Deserialize(thisReader);
				return(thisclsPmsCheckInComplete);
			}
			catch (Exception E)
			{
				DateTime Now = DateTime.Now;
				clsParameters parameters = new clsParameters();
				parameters.Parameters = new List<clsParameter>();
				parameters.Parameters.Add(new clsParameter("thisclsPmsBooking", thisString));
				clsAppBase.veldariaSyncInstructionType requestType = clsAppBase.veldariaSyncInstructionType.RequestUnknown;
				string method = "PmsAbstractclsPmsCheckInCompleteFromXml";
				int nResult = errorType_noError();
				nResult = errorType_failure();
				Log(0, 0, targetType_none(), requestResponseType_request(), nResult, (int)requestType, parameters, method, GetGeneralUsefulErrorData(E), 0.0 );
				return(null);
			}
		}

		/// <summary>
		/// Serializes a check-in completion to UTF-16 XML text. A failure returns an empty string
		/// and, as with the booking request serializer above, writes no log entry.
		/// </summary>
		public string PmsAbstractclsPmsCheckInCompleteXml(clsPmsCheckInComplete thisclsPmsCheckInComplete)
		{
      		MemoryStream mMemoryStream = null;
      		TextWriter mTextWriter = null;
			try
			{
                mMemoryStream = new MemoryStream();
                mTextWriter = new StreamWriter(mMemoryStream, new UnicodeEncoding(false, false));
				XmlSerializer xmlSerializerObject = new XmlSerializer(typeof(clsPmsCheckInComplete));
				xmlSerializerObject.Serialize(mTextWriter, thisclsPmsCheckInComplete);
				int Length = (int)mMemoryStream.Length;
				Byte[] buffer = new Byte[Length];
				mMemoryStream.Seek(0, SeekOrigin.Begin);
                mMemoryStream.Read(buffer, 0, Length);
				UnicodeEncoding Uni = new UnicodeEncoding();
				string thisString = Uni.GetString(buffer);
				return(thisString.Trim());
			}
			catch
			{
				return(String.Empty);
			}
			finally
			{
                if (mMemoryStream != null) mMemoryStream.Close();
                if (mTextWriter != null) mTextWriter.Dispose();
			}
		}




		// Serialize/Deserialize
		public VeldariaSync.SetBookingsRequest VeldariaSyncSetBookingsRequestFromXml(XmlReader thisReader) 
		{
			// Counterpart of the booking methods above for the type reached through the
			// VeldariaSync alias to AppBase.VeldariaSync. It reads from the caller's reader, which
			// it leaves open, and returns null on failure.
			try
			{
				XmlSerializer xmlSerializerObject = new XmlSerializer(typeof(VeldariaSync.SetBookingsRequest));
				VeldariaSync.SetBookingsRequest thisSetBookingsRequest = (VeldariaSync.SetBookingsRequest)xmlSerializerObject.Deserialize(thisReader);
				return(thisSetBookingsRequest);
			}
			catch (Exception E)
			{
				DateTime Now = DateTime.Now;
				clsParameters parameters = new clsParameters();
				parameters.Parameters = new List<clsParameter>();
				parameters.Parameters.Add(new clsParameter("thisReader", thisReader.ToString()));
				clsAppBase.veldariaSyncInstructionType requestType = clsAppBase.veldariaSyncInstructionType.RequestUnknown;
				string method = "VeldariaSyncSetBookingsRequestFromXml";
				int nResult = errorType_noError();
				nResult = errorType_failure();
				Log(0, 0, targetType_none(), requestResponseType_request(), nResult, (int)requestType, parameters, method, GetGeneralUsefulErrorData(E), 0.0 );
				return(null);
			}
		}

		public VeldariaSync.SetBookingsRequest VeldariaSyncSetBookingsRequestFromXml(string thisString)
		{
			// Builds a resolver-free reader over the text. On failure the whole input string is
			// logged under the parameter name thisReader, and null is returned.
			try
			{
				XmlReader thisReader;
				XmlTextReader xmlTextReader = new XmlTextReader(new StringReader(thisString));
				xmlTextReader.XmlResolver = null;
				thisReader = (XmlReader)xmlTextReader;
				XmlSerializer xmlSerializerObject = new XmlSerializer(typeof(VeldariaSync.SetBookingsRequest));
				VeldariaSync.SetBookingsRequest thisSetBookingsRequest = (VeldariaSync.SetBookingsRequest)xmlSerializerObject.Deserialize(thisReader);
				return(thisSetBookingsRequest);
			}
			catch (Exception E)
			{
				DateTime Now = DateTime.Now;
				clsParameters parameters = new clsParameters();
				parameters.Parameters = new List<clsParameter>();
				parameters.Parameters.Add(new clsParameter("thisReader", thisString));
				clsAppBase.veldariaSyncInstructionType requestType = clsAppBase.veldariaSyncInstructionType.RequestUnknown;
				string method = "VeldariaSyncSetBookingsRequestFromXml";
				int nResult = errorType_noError();
				nResult = errorType_failure();
				Log(0, 0, targetType_none(), requestResponseType_request(), nResult, (int)requestType, parameters, method, GetGeneralUsefulErrorData(E), 0.0 );
				return(null);
			}
		}
		
		/// <summary>
		/// Serializes a VeldariaSync booking request to UTF-16 XML text. Unlike the PmsAbstract
		/// booking serializer, it logs the exception before returning an empty string.
		/// </summary>
		public string VeldariaSyncSetBookingsRequestXml(VeldariaSync.SetBookingsRequest thisSetBookingsRequest)
		{
      		MemoryStream mMemoryStream = null;
      		TextWriter mTextWriter = null;
			try
			{
                mMemoryStream = new MemoryStream();
                mTextWriter = new StreamWriter(mMemoryStream, new UnicodeEncoding(false, false));
				XmlSerializer xmlSerializerObject = new XmlSerializer(typeof(VeldariaSync.SetBookingsRequest));
				xmlSerializerObject.Serialize(mTextWriter, thisSetBookingsRequest);
				int Length = (int)mMemoryStream.Length;
				Byte[] buffer = new Byte[Length];
				mMemoryStream.Seek(0, SeekOrigin.Begin);
                mMemoryStream.Read(buffer, 0, Length);
				UnicodeEncoding Uni = new UnicodeEncoding();
				string thisString = Uni.GetString(buffer);
				return(thisString.Trim());
			}
			catch (Exception E)
			{
				DateTime Now = DateTime.Now;
				clsParameters parameters = new clsParameters();
				parameters.Parameters = new List<clsParameter>();
				parameters.Parameters.Add(new clsParameter("SetBookingsRequest", thisSetBookingsRequest.ToString()));
				clsAppBase.veldariaSyncInstructionType requestType = clsAppBase.veldariaSyncInstructionType.RequestUnknown;
				string method = "VeldariaSyncSetBookingsRequestXml";
				int nResult = errorType_noError();
				nResult = errorType_failure();
				Log(0, 0, targetType_none(), requestResponseType_request(), nResult, (int)requestType, parameters, method, GetGeneralUsefulErrorData(E), 0.0 );
				return(String.Empty);
			}
			finally
			{
                if (mMemoryStream != null) mMemoryStream.Close();
                if (mTextWriter != null) mTextWriter.Dispose();
			}
		}


		// Serialize/Deserialize
		public VeldariaSync.SetBookingStubsRequest VeldariaSyncSetBookingStubsRequestFromXml(XmlReader thisReader) 
		{
			// Deserializes a VeldariaSync booking-stubs request from the caller's reader, which
			// stays open. On failure the error is logged and null is returned.
			try
			{
				XmlSerializer xmlSerializerObject = new XmlSerializer(typeof(VeldariaSync.SetBookingStubsRequest));
				VeldariaSync.SetBookingStubsRequest thisSetBookingStubsRequest = (VeldariaSync.SetBookingStubsRequest)xmlSerializerObject.Deserialize(thisReader);
				return(thisSetBookingStubsRequest);
			}
			catch (Exception E)
			{
				DateTime Now = DateTime.Now;
				clsParameters parameters = new clsParameters();
				parameters.Parameters = new List<clsParameter>();
				parameters.Parameters.Add(new clsParameter("thisReader", thisReader.ToString()));
				clsAppBase.veldariaSyncInstructionType requestType = clsAppBase.veldariaSyncInstructionType.RequestUnknown;
				string method = "VeldariaSyncSetBookingStubsRequestFromXml";
				int nResult = errorType_noError();
				nResult = errorType_failure();
				Log(0, 0, targetType_none(), requestResponseType_request(), nResult, (int)requestType, parameters, method, GetGeneralUsefulErrorData(E), 0.0 );
				return(null);
			}
		}

		public VeldariaSync.SetBookingStubsRequest VeldariaSyncSetBookingStubsRequestFromXml(string thisString)
		{
			// String overload for booking stubs. It uses the same resolver-free reader set-up, and
			// on failure logs the input text and returns null.
			try
			{
				XmlReader thisReader;
				XmlTextReader xmlTextReader = new XmlTextReader(new StringReader(thisString));
				xmlTextReader.XmlResolver = null;
				thisReader = (XmlReader)xmlTextReader;
				XmlSerializer xmlSerializerObject = new XmlSerializer(typeof(VeldariaSync.SetBookingStubsRequest));
				VeldariaSync.SetBookingStubsRequest thisSetBookingStubsRequest = (VeldariaSync.SetBookingStubsRequest)xmlSerializerObject.Deserialize(thisReader);
				return(thisSetBookingStubsRequest);
			}
			catch (Exception E)
			{
				DateTime Now = DateTime.Now;
				clsParameters parameters = new clsParameters();
				parameters.Parameters = new List<clsParameter>();
				parameters.Parameters.Add(new clsParameter("thisReader", thisString));
				clsAppBase.veldariaSyncInstructionType requestType = clsAppBase.veldariaSyncInstructionType.RequestUnknown;
				string method = "VeldariaSyncSetBookingStubsRequestFromXml";
				int nResult = errorType_noError();
				nResult = errorType_failure();
				Log(0, 0, targetType_none(), requestResponseType_request(), nResult, (int)requestType, parameters, method, GetGeneralUsefulErrorData(E), 0.0 );
				return(null);
			}
		}
		
		/// <summary>
		/// Serializes a booking-stubs request with the same memory-stream steps, logging any
		/// failure and returning an empty string.
		/// </summary>
		public string VeldariaSyncSetBookingStubsRequestXml(VeldariaSync.SetBookingStubsRequest thisSetBookingStubsRequest)
		{
      		MemoryStream mMemoryStream = null;
      		TextWriter mTextWriter = null;
			try
			{
                mMemoryStream = new MemoryStream();
                mTextWriter = new StreamWriter(mMemoryStream, new UnicodeEncoding(false, false));
				XmlSerializer xmlSerializerObject = new XmlSerializer(typeof(VeldariaSync.SetBookingStubsRequest));
				xmlSerializerObject.Serialize(mTextWriter, thisSetBookingStubsRequest);
				int Length = (int)mMemoryStream.Length;
				Byte[] buffer = new Byte[Length];
				mMemoryStream.Seek(0, SeekOrigin.Begin);
                mMemoryStream.Read(buffer, 0, Length);
				UnicodeEncoding Uni = new UnicodeEncoding();
				string thisString = Uni.GetString(buffer);
				return(thisString.Trim());
			}
			catch (Exception E)
			{
				DateTime Now = DateTime.Now;
				clsParameters parameters = new clsParameters();
				parameters.Parameters = new List<clsParameter>();
				parameters.Parameters.Add(new clsParameter("SetBookingStubsRequest", thisSetBookingStubsRequest.ToString()));
				clsAppBase.veldariaSyncInstructionType requestType = clsAppBase.veldariaSyncInstructionType.RequestUnknown;
				string method = "VeldariaSyncSetBookingStubsRequestXml";
				int nResult = errorType_noError();
				nResult = errorType_failure();
				Log(0, 0, targetType_none(), requestResponseType_request(), nResult, (int)requestType, parameters, method, GetGeneralUsefulErrorData(E), 0.0 );
				return(String.Empty);
			}
			finally
			{
                if (mMemoryStream != null) mMemoryStream.Close();
                if (mTextWriter != null) mTextWriter.Dispose();
			}
		}


		/// <summary>
		/// Only a serializer exists here for ThirdPartyResponse; no matching FromXml method is
		/// defined in this class part. A failure is logged and an empty string is returned.
		/// </summary>
		public string VeldariaSyncThirdPartyResponseXml(VeldariaSync.ThirdPartyResponse thisThirdPartyResponse)
		{
      		MemoryStream mMemoryStream = null;
      		TextWriter mTextWriter = null;
			try
			{
                mMemoryStream = new MemoryStream();
                mTextWriter = new StreamWriter(mMemoryStream, new UnicodeEncoding(false, false));
				XmlSerializer xmlSerializerObject = new XmlSerializer(typeof(VeldariaSync.ThirdPartyResponse));
				xmlSerializerObject.Serialize(mTextWriter, thisThirdPartyResponse);
				int Length = (int)mMemoryStream.Length;
				Byte[] buffer = new Byte[Length];
				mMemoryStream.Seek(0, SeekOrigin.Begin);
                mMemoryStream.Read(buffer, 0, Length);
				UnicodeEncoding Uni = new UnicodeEncoding();
				string thisString = Uni.GetString(buffer);
				return(thisString.Trim());
			}
			catch (Exception E)
			{
				DateTime Now = DateTime.Now;
				clsParameters parameters = new clsParameters();
				parameters.Parameters = new List<clsParameter>();
				parameters.Parameters.Add(new clsParameter("thisThirdPartyResponse", thisThirdPartyResponse.ToString()));
				clsAppBase.veldariaSyncInstructionType requestType = clsAppBase.veldariaSyncInstructionType.RequestUnknown;
				string method = "VeldariaSyncThirdPartyResponseXml";
				int nResult = errorType_noError();
				nResult = errorType_failure();
				Log(0, 0, targetType_none(), requestResponseType_request(), nResult, (int)requestType, parameters, method, GetGeneralUsefulErrorData(E), 0.0 );
				return(String.Empty);
			}
			finally
			{
                if (mMemoryStream != null) mMemoryStream.Close();
                if (mTextWriter != null) mTextWriter.Close();
			}
		}



		/// <summary>
		/// Synchronizes the stored room types of PropertyId with a room-type list response and
		/// returns how many room types the response held. Example: stored codes A, B and C with a
		/// response listing A and D: A is refreshed, D is inserted, B and C get IsActive 0, and 2
		/// is returned.
		/// </summary>
		public int UpdateRoomTypesFromResponse(int PropertyId, string Response)
		{
			// Rows inserted by this method are stamped with user id 0 and an empty program name.
			int LastFoundUserId = 0;
			string LastFoundProgramName = "";
			// Now is read once, so every row touched in one call carries the same timestamp.
			DateTime Now = System.DateTime.Now;

            clsOperaInformation thisclsOperaInformation = new clsOperaInformation();
            OperaInterface.OperaInformation.LovResponse thisresponse = thisclsOperaInformation.LovResponseFromXml(SortXmlStart(Response), "");
			clsGetPmsRoomTypesResponse thisclsGetPmsRoomTypesResponse = new clsGetPmsRoomTypesResponse();

			// Only the first LovQueryResult is read; any further query results in the response are
			// ignored.
			int nr = thisresponse.LovQueryResult[0].LovValue.Count();

            thisclsGetPmsRoomTypesResponse.PmsRoomTypes = new List<clsPmsRoomType>();

			for (int thisOperaRoomTypeCount = 0; thisOperaRoomTypeCount < nr;  thisOperaRoomTypeCount++)
		{
            clsPmsRoomType thisclsRoomType = new clsPmsRoomType();

			// Every converted entry gets AffectOccupancy 1 and NumberOfRooms -1. The LOV Value
			// serves as both id and code, and the description serves as both name and description.
			thisclsRoomType.AffectOccupancy = 1;
			thisclsRoomType.NumberOfRooms = -1;
            thisclsRoomType.PmsRoomTypeId = thisresponse.LovQueryResult[0].LovValue[thisOperaRoomTypeCount].Value;
            thisclsRoomType.RoomTypeCode = thisresponse.LovQueryResult[0].LovValue[thisOperaRoomTypeCount].Value;
            thisclsRoomType.RoomTypeDescription = thisresponse.LovQueryResult[0].LovValue[thisOperaRoomTypeCount].description;
            thisclsRoomType.RoomTypeName = thisresponse.LovQueryResult[0].LovValue[thisOperaRoomTypeCount].description;

			// Attempt to shorten name that may be too large
			int n = thisclsRoomType.RoomTypeName.IndexOf("-");
			// Names over 50 characters are cut before the first hyphen. For "Superior Double Room
			// with Balcony and Sea View - Non Smoking" (60 characters, hyphen at index 47),
			// Substring(0, 46) also drops the space before the hyphen, leaving "Superior Double
			// Room with Balcony and Sea View". A name with no hyphen, or one starting with a
			// hyphen, keeps its full length, and a cut name can still exceed 50 if the hyphen
			// comes late.
			if ((thisclsRoomType.RoomTypeName.Length > 50) && (n > 0))
			{
				thisclsRoomType.RoomTypeName = thisclsRoomType.RoomTypeName.Substring(0, (n - 1)).Trim();
			}

			thisclsGetPmsRoomTypesResponse.PmsRoomTypes.Add(thisclsRoomType);
		}

		// See which room types are no longer setup in the system or have been added

			clsDbRoomType thisclsDbRoomType =  new clsDbRoomType(thisDbType, localRecords.dbConnection);
			
			// Loads the property's stored room types into thisclsDbRoomType; the return value is
			// used as the row count, and the my_ accessors below read those rows by index.
			int DbCount = thisclsDbRoomType.GetByPropertyId(PropertyId);

			// Holds one flag per stored row, recording whether any response entry matched it. Rows
			// inserted later in this call are not covered by the array, so the deactivation pass
			// never touches them.
			bool[] gotMatch = new bool[DbCount];
			for (int i = 0; i < DbCount; i++)
			{
				gotMatch[i] = false;
			}

			int PmsCount = thisclsGetPmsRoomTypesResponse.PmsRoomTypes.Count;

			const int IsActiveOn = 1;
			const int IsActiveOff = 0;

			for (int PmsCountIndex = 0; PmsCountIndex < PmsCount; PmsCountIndex++)
			{
				//	Matching on Room Type Code
				string tempPmsRoomTypeCode  = "";
				// Null fields from the response become empty strings, so the comparisons and the
				// insert below never see null.
				if (thisclsGetPmsRoomTypesResponse.PmsRoomTypes[PmsCountIndex].RoomTypeCode != null)
				{
					tempPmsRoomTypeCode = thisclsGetPmsRoomTypesResponse.PmsRoomTypes[PmsCountIndex].RoomTypeCode;
				}
				string tempPmsRoomTypeName = "";
				if (thisclsGetPmsRoomTypesResponse.PmsRoomTypes[PmsCountIndex].RoomTypeName != null)
				{
					tempPmsRoomTypeName = thisclsGetPmsRoomTypesResponse.PmsRoomTypes[PmsCountIndex].RoomTypeName;
				}
				string tempPmsRoomTypeDescription = "";
				if (thisclsGetPmsRoomTypesResponse.PmsRoomTypes[PmsCountIndex].RoomTypeDescription != null)
				{
					tempPmsRoomTypeDescription = thisclsGetPmsRoomTypesResponse.PmsRoomTypes[PmsCountIndex].RoomTypeDescription;
				}
				bool isMatching = false;
				// Matching is an exact, case-sensitive comparison of the response code with the
				// stored PmsRoomTypeId, and the loop stops at the first hit. If two stored rows
				// share an id, only the first is matched and the other is deactivated later. Two
				// response entries with the same code both update that one row.
				for (int DbCountIndex = 0; ((DbCountIndex < DbCount) && (isMatching == false)); DbCountIndex++)
				{
					string tempPmsRoomTypeId = thisclsDbRoomType.my_PmsRoomTypeId(DbCountIndex);
					if (tempPmsRoomTypeCode == tempPmsRoomTypeId)
					{
						isMatching = true;
						gotMatch[DbCountIndex] = true;
						int tempDbRoomTypeId = thisclsDbRoomType.my_DbRoomTypeId(DbCountIndex);
						string tempRoomTypeCode = thisclsDbRoomType.my_RoomTypeCode(DbCountIndex);
						string tempRoomTypeName = thisclsDbRoomType.my_RoomTypeName(DbCountIndex);
						string tempRoomTypeDescription = thisclsDbRoomType.my_RoomTypeDescription(DbCountIndex);
						int tempIsActive = thisclsDbRoomType.my_IsActive(DbCountIndex);
						string tempDateTimeFirstFound = thisclsDbRoomType.my_DateTimeFirstFound(DbCountIndex);

						// A separate clsDbRoomType carries each update, while thisclsDbRoomType
						// keeps the loaded rows that the loops read by index.
						clsDbRoomType thisUpdateclsDbRoomType = new clsDbRoomType(thisDbType, localRecords.dbConnection);

						// The code and DateTimeLastFound are written for every match. SetAttribute
						// comes first, the further columns are added with AddAttributeToSet, and a
						// single Save ends the update.
						thisUpdateclsDbRoomType.SetAttribute(tempDbRoomTypeId, "RoomTypeCode", tempPmsRoomTypeCode);

						thisUpdateclsDbRoomType.AddAttributeToSet(tempDbRoomTypeId, "DateTimeLastFound", localRecords.DBDateTime(Now));

						// Name, description and IsActive are written only when they differ from
						// the stored values, so a row that was inactive and reappears is switched
						// back to IsActive 1.
						if (tempPmsRoomTypeName != tempRoomTypeName)
						{
							thisUpdateclsDbRoomType.AddAttributeToSet(tempDbRoomTypeId, "RoomTypeName", tempPmsRoomTypeName);
						}
						if (tempPmsRoomTypeDescription != tempRoomTypeDescription)
						{
							thisUpdateclsDbRoomType.AddAttributeToSet(tempDbRoomTypeId, "RoomTypeDescription", tempPmsRoomTypeDescription);
						}
						if (tempIsActive !=  IsActiveOn)
						{
							thisUpdateclsDbRoomType.AddAttributeToSet(tempDbRoomTypeId, "IsActive", IsActiveOn.ToString());
						}
						// DateTimeFirstFound is filled only when the stored value is empty, so an
						// existing first-found time is never overwritten.
						if (tempDateTimeFirstFound == "")
						{
							thisUpdateclsDbRoomType.AddAttributeToSet(tempDbRoomTypeId, "DateTimeFirstFound", localRecords.DBDateTime(Now));
						}
						thisUpdateclsDbRoomType.Save();
					}
				}

				// Add if no match
				if (isMatching == false)
				{
					// A code with no stored counterpart is inserted as active. The code is passed
					// twice, Now is used as both timestamps, and the same literals 1 and -1 appear
					// as on the in-memory entries.
					clsDbRoomType thisInsertclsDbRoomType = new clsDbRoomType(thisDbType, localRecords.dbConnection);
					thisInsertclsDbRoomType.Add(PropertyId, tempPmsRoomTypeCode, tempPmsRoomTypeCode, tempPmsRoomTypeName, tempPmsRoomTypeDescription, 1, -1, IsActiveOn, localRecords.DBDateTime(Now), localRecords.DBDateTime(Now), "", "", "", "", LastFoundUserId, LastFoundProgramName);
					thisInsertclsDbRoomType.Save();
				}
			}

			// If we had any results then all missing records should be set to IsActive = 0
			if (PmsCount > 0)
			{
				// Deactivation runs only when the response had entries, so an empty list leaves
				// every stored row as it was instead of switching all room types off.
				for (int DbCountIndex = 0; DbCountIndex < DbCount; DbCountIndex++)
				{
					if (gotMatch[DbCountIndex] == false)
					{
						int tempDbRoomTypeId = thisclsDbRoomType.my_DbRoomTypeId(DbCountIndex);
						clsDbRoomType thisUpdateclsDbRoomType = new clsDbRoomType(thisDbType, localRecords.dbConnection);				
						// Unmatched rows are only flagged IsActive 0, never deleted, so a later
						// response listing the code again reactivates the same row.
						thisUpdateclsDbRoomType.SetAttribute(tempDbRoomTypeId, "IsActive", IsActiveOff.ToString());
						thisUpdateclsDbRoomType.Save();
					}				
				}
			}

			// The count is of room types received in the response, not of rows updated or
			// inserted.
			return(PmsCount);

		}

	}
}
