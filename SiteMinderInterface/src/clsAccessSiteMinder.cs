/*
 * Reshapes incoming SOAP reservation messages into plainer XML and converts five OTA message types
 * between XML text and objects. UpdateMessage rewrites the raw message text: it renames the
 * security header's prefix, strips several namespace declarations and attributes, collapses
 * prefixed names into unprefixed ones, and makes sure an XML declaration comes first. For each
 * type there are two deserializing overloads, one taking an XmlReader and one taking a string,
 * plus a serializer that writes UTF-16 text and passes it through SortXmlStart. Deserializers let
 * exceptions reach the caller, while serializers catch them and return an empty string. No state
 * is kept between calls, because each method builds its own XmlSerializer and streams.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using AppBase;
using PmsAbstract;
using System.Runtime.InteropServices;
namespace SiteMinderInterface
{
	/// <summary>
	/// This interface is used for incoming guest reservations from the Site Minder service provider.
	/// </summary>
	[Guid("15676769-D044-49FA-9F50-2D2592BCB2F0")]
	public partial class clsAccessSiteMinder : AppBase.clsAppBase
	{	
		/// <summary>
		/// Rewrites message text using plain string replacement, not an XML parser, so it also
		/// matches text inside attribute values and content. A null MessageData throws at the first
		/// IndexOf, and an empty string comes back as just the XML declaration.
		/// </summary>
		public string 
		UpdateMessage(string MessageData)
		{
			string field = ":Security";
			int index = field.Length;
			int pos = MessageData.IndexOf(field);
			// A missing ":Security" gives -1 and skips the prefix rewrite. A match at index 0 is
			// skipped too, since no tag can open before it.
			if( pos > 0 )
			{
				// Searching backwards from the match finds the '<' that opens the tag holding
				// ":Security". If the message begins directly with that tag, pos1 is 0, the check
				// below fails, and the prefix is left alone.
				int pos1 = MessageData.Substring( 0, pos ).LastIndexOf("<");
				if( pos1 > 0 )
				{
					// Takes the prefix together with its colon. For "...<o:Security" with '<' at
					// 10 and the match at 12, Substring(11, 2) gives "o:". Every start or end tag
					// name carrying that prefix then has it replaced by "wsse", so "<o:Security"
					// reads "<wsseSecurity".
					string field1 = MessageData.Substring( pos1 + 1, pos - pos1);
					MessageData = MessageData.Replace("<" + field1, "<wsse").Replace("</" + field1, "</wsse");
				}
			}
			
			// The order of this chain matters. soap12 and soapenv are first renamed SOAP-ENV, so
			// the following "SOAP-ENV:" step joins all three into single names such as
			// "SOAP-ENVBody". The wsu:Id and the password Type attribute are removed before "wsu:"
			// loses its colon; otherwise their exact text would no longer match. Once their xmlns
			// declarations are removed, the wsa, wsse and wsu prefixes are fused into the local
			// names, so no prefix is left without a binding. The OTA default namespaces are
			// dropped, including a spelling with a space before '='.
			string s = MessageData.Replace("soap12", "SOAP-ENV").Replace("soapenv", "SOAP-ENV").Replace("SOAP-ENV:", "SOAP-ENV").Replace("xmlns:wsa=\"http://schemas.xmlsoap.org/ws/2004/08/addressing\"", "").Replace("xmlns:wsu=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurityutility-1.0.xsd\"", "").Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "").Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "").Replace("xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\"", "").Replace("wsu:Id=\"UsernameToken-72135529\"", "").Replace("wsa:", "wsa").Replace("wsse:", "wsse").Replace("wsu:", "wsu").Replace("\"xmlns:", "\"xmlns").Replace("\"soap:", "\"soap").Replace("Type=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText\"", "").Replace("xmlns=\"http://www.opentravel.org/OTA/2003/05\"", "").Replace("xmlns =\"http://www.opentravel.org/OTA/2003/05\"", "").Replace("xmlns=\"http://www.opentravel.org/OTA/2002/08\"", "").Replace("soap:Envelope", "SOAP-ENVEnvelope").Replace("soap:Header", "SOAP-ENVHeader").Replace("soap:Body", "SOAP-ENVBody").Replace("soap:mustUnderstand=\"1\"", "");
			// The check lowercases the text but is anchored at position 0, so leading whitespace
			// or a byte order mark before an existing declaration still leads to a second
			// declaration being prepended.
			if(! s.ToLower().StartsWith("<?xml version")) s = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" + s;
			// The result still needs the rest of the pipeline, because the security prefix rewrite
			// above touched only tag names.
			return s;
		}
				
		/// <summary>
		/// Deserializes from a reader the caller already set up, so the reader's position, settings
		/// and resolver are the caller's responsibility. Malformed XML or a root element that does
		/// not match comes back from Deserialize as an InvalidOperationException, which is not
		/// caught here.
		/// </summary>
		public OTA_HotelResNotifRQHotelReservationsHotelReservation 				
		OTA_HotelResNotifRQHotelReservationsHotelReservationFromXml( XmlReader thisReader )			
		{
			XmlSerializer thisXmlSerializer = new XmlSerializer( typeof( OTA_HotelResNotifRQHotelReservationsHotelReservation ));
			OTA_HotelResNotifRQHotelReservationsHotelReservation retObject = (OTA_HotelResNotifRQHotelReservationsHotelReservation)thisXmlSerializer.Deserialize( thisReader );
			return retObject;
		} 
		
		public OTA_HotelResNotifRQHotelReservationsHotelReservation 				
		OTA_HotelResNotifRQHotelReservationsHotelReservationFromXml( string thisString )			
		{
			// Setting XmlResolver to null stops the reader from fetching any external DTD or
			// entity the string refers to. Parsing then relies only on the string itself.
			XmlTextReader thisTextReader = new XmlTextReader(new StringReader( thisString ));
			thisTextReader.XmlResolver = null;
			XmlReader thisReader = thisTextReader;
			XmlSerializer thisXmlSerializer = new XmlSerializer(typeof(OTA_HotelResNotifRQHotelReservationsHotelReservation ));
			OTA_HotelResNotifRQHotelReservationsHotelReservation retObject = (OTA_HotelResNotifRQHotelReservationsHotelReservation)thisXmlSerializer.Deserialize( thisReader );
			return retObject;
		} 
		
		
		/// <summary>
		/// Serializes into an in-memory UTF-16 stream, copies the whole stream back out as bytes,
		/// and decodes them with a default UnicodeEncoding, which is little-endian like
		/// Encoding.Unicode. The trimmed text then goes to SortXmlStart. Any exception, including
		/// one from SortXmlStart, is turned into string.Empty, so callers see failure only as an
		/// empty result.
		/// </summary>
		public string 
		OTA_HotelResNotifRQHotelReservationsHotelReservationXml(OTA_HotelResNotifRQHotelReservationsHotelReservation thisOTA_HotelResNotifRQHotelReservationsHotelReservation)		
		{
			MemoryStream thisMemoryStream = null;
			TextWriter thisTextWriter = null;
			try
			{
				thisMemoryStream = new MemoryStream();
				thisTextWriter = new StreamWriter( thisMemoryStream, System.Text.Encoding.Unicode );
				XmlSerializer thisXmlSerializer = new XmlSerializer( typeof( OTA_HotelResNotifRQHotelReservationsHotelReservation ) );
				thisXmlSerializer.Serialize( thisTextWriter, thisOTA_HotelResNotifRQHotelReservationsHotelReservation );	
				int count = (int)thisMemoryStream.Length;
				byte[] arr = new byte[count];
				// The writer has left the stream position at the end, so it is moved back to the
				// start before Read copies all count bytes.
				thisMemoryStream.Seek(0, SeekOrigin.Begin);
				thisMemoryStream.Read(arr, 0, count);
				UnicodeEncoding thisUnicodeEncoding = new UnicodeEncoding();
				return SortXmlStart( thisUnicodeEncoding.GetString(arr).Trim() );
			}
			catch(Exception)
			{
				return string.Empty;
			}
			finally
			{
				if(thisMemoryStream!= null) thisMemoryStream.Close();
				if(thisTextWriter!=null)thisTextWriter.Close();
			}
		}
		
		/// <summary>
		/// Same pattern as the other reader overloads, for the top-level notification type. Errors
		/// propagate to the caller.
		/// </summary>
		public OTA_HotelResNotifRQ 				
		OTA_HotelResNotifRQFromXml( XmlReader thisReader )			
		{
			XmlSerializer thisXmlSerializer = new XmlSerializer( typeof( OTA_HotelResNotifRQ ));
			OTA_HotelResNotifRQ retObject = (OTA_HotelResNotifRQ)thisXmlSerializer.Deserialize( thisReader );
			return retObject;
		} 
		
		public OTA_HotelResNotifRQ 				
		OTA_HotelResNotifRQFromXml( string thisString )			
		{
			// With no resolver, external references in the text are not loaded. The StringReader
			// and text reader are not disposed here.
			XmlTextReader thisTextReader = new XmlTextReader(new StringReader( thisString ));
			thisTextReader.XmlResolver = null;
			XmlReader thisReader = thisTextReader;
			XmlSerializer thisXmlSerializer = new XmlSerializer(typeof(OTA_HotelResNotifRQ ));
			OTA_HotelResNotifRQ retObject = (OTA_HotelResNotifRQ)thisXmlSerializer.Deserialize( thisReader );
			return retObject;
		} 
		
		
		/// <summary>
		/// Produces UTF-16 text for the whole notification. As with the other serializers, an empty
		/// return means serialization or the follow-up step failed.
		/// </summary>
		public string 
		OTA_HotelResNotifRQXml(OTA_HotelResNotifRQ thisOTA_HotelResNotifRQ)		
		{
			MemoryStream thisMemoryStream = null;
			TextWriter thisTextWriter = null;
			try
			{
				thisMemoryStream = new MemoryStream();
				thisTextWriter = new StreamWriter( thisMemoryStream, System.Text.Encoding.Unicode );
				XmlSerializer thisXmlSerializer = new XmlSerializer( typeof( OTA_HotelResNotifRQ ) );
				thisXmlSerializer.Serialize( thisTextWriter, thisOTA_HotelResNotifRQ );	
				// Casting Length to int limits this copy to streams under 2 GB, well above the
				// size of an in-memory message.
				int count = (int)thisMemoryStream.Length;
				byte[] arr = new byte[count];
				thisMemoryStream.Seek(0, SeekOrigin.Begin);
				thisMemoryStream.Read(arr, 0, count);
				UnicodeEncoding thisUnicodeEncoding = new UnicodeEncoding();
				return SortXmlStart( thisUnicodeEncoding.GetString(arr).Trim() );
			}
			catch(Exception)
			{
				return string.Empty;
			}
			finally
			{
				if(thisMemoryStream!= null) thisMemoryStream.Close();
				if(thisTextWriter!=null)thisTextWriter.Close();
			}
		}
		
		/// <summary>
		/// Reads a customer profile fragment. The reader must be positioned at an element that
		/// XmlSerializer maps to this type.
		/// </summary>
		public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomer 				
		OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerFromXml( XmlReader thisReader )			
		{
			XmlSerializer thisXmlSerializer = new XmlSerializer( typeof( OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomer ));
			OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomer retObject = (OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomer)thisXmlSerializer.Deserialize( thisReader );
			return retObject;
		} 
		
		public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomer 				
		OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerFromXml( string thisString )			
		{
			// The string overload builds its own reader with resolution turned off, then
			// deserializes the same way as the reader overload.
			XmlTextReader thisTextReader = new XmlTextReader(new StringReader( thisString ));
			thisTextReader.XmlResolver = null;
			XmlReader thisReader = thisTextReader;
			XmlSerializer thisXmlSerializer = new XmlSerializer(typeof(OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomer ));
			OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomer retObject = (OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomer)thisXmlSerializer.Deserialize( thisReader );
			return retObject;
		} 
		
		
		/// <summary>
		/// Serializes a customer profile alone, so the output's root element is this type's own
		/// element rather than the full notification.
		/// </summary>
		public string 
		OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomerXml(OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomer thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomer)		
		{
			MemoryStream thisMemoryStream = null;
			TextWriter thisTextWriter = null;
			try
			{
				thisMemoryStream = new MemoryStream();
				thisTextWriter = new StreamWriter( thisMemoryStream, System.Text.Encoding.Unicode );
				XmlSerializer thisXmlSerializer = new XmlSerializer( typeof( OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomer ) );
				thisXmlSerializer.Serialize( thisTextWriter, thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoProfileCustomer );	
				int count = (int)thisMemoryStream.Length;
				byte[] arr = new byte[count];
				thisMemoryStream.Seek(0, SeekOrigin.Begin);
				thisMemoryStream.Read(arr, 0, count);
				UnicodeEncoding thisUnicodeEncoding = new UnicodeEncoding();
				return SortXmlStart( thisUnicodeEncoding.GetString(arr).Trim() );
			}
			catch(Exception)
			{
				return string.Empty;
			}
			finally
			{
				if(thisMemoryStream!= null) thisMemoryStream.Close();
				if(thisTextWriter!=null)thisTextWriter.Close();
			}
		}
		
		/// <summary>
		/// Reader-based deserialization of the profile-info fragment. Exceptions are not caught.
		/// </summary>
		public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfo 				
		OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoFromXml( XmlReader thisReader )			
		{
			XmlSerializer thisXmlSerializer = new XmlSerializer( typeof( OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfo ));
			OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfo retObject = (OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfo)thisXmlSerializer.Deserialize( thisReader );
			return retObject;
		} 
		
		public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfo 				
		OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoFromXml( string thisString )			
		{
			// External resolution is disabled before the string is parsed.
			XmlTextReader thisTextReader = new XmlTextReader(new StringReader( thisString ));
			thisTextReader.XmlResolver = null;
			XmlReader thisReader = thisTextReader;
			XmlSerializer thisXmlSerializer = new XmlSerializer(typeof(OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfo ));
			OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfo retObject = (OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfo)thisXmlSerializer.Deserialize( thisReader );
			return retObject;
		} 
		
		
		/// <summary>
		/// Follows the same write, rewind, copy and decode steps as the other serializers. The
		/// finally block closes both the stream and the writer whether or not an exception was
		/// caught.
		/// </summary>
		public string 
		OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfoXml(OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfo thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfo)		
		{
			MemoryStream thisMemoryStream = null;
			TextWriter thisTextWriter = null;
			try
			{
				thisMemoryStream = new MemoryStream();
				thisTextWriter = new StreamWriter( thisMemoryStream, System.Text.Encoding.Unicode );
				XmlSerializer thisXmlSerializer = new XmlSerializer( typeof( OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfo ) );
				thisXmlSerializer.Serialize( thisTextWriter, thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGuestProfileInfo );	
				int count = (int)thisMemoryStream.Length;
				byte[] arr = new byte[count];
				thisMemoryStream.Seek(0, SeekOrigin.Begin);
				thisMemoryStream.Read(arr, 0, count);
				UnicodeEncoding thisUnicodeEncoding = new UnicodeEncoding();
				return SortXmlStart( thisUnicodeEncoding.GetString(arr).Trim() );
			}
			catch(Exception)
			{
				return string.Empty;
			}
			finally
			{
				if(thisMemoryStream!= null) thisMemoryStream.Close();
				if(thisTextWriter!=null)thisTextWriter.Close();
			}
		}
		
		/// <summary>
		/// Reader-based deserialization of a single guest entry. Errors reach the caller.
		/// </summary>
		public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuest 				
		OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestFromXml( XmlReader thisReader )			
		{
			XmlSerializer thisXmlSerializer = new XmlSerializer( typeof( OTA_HotelResNotifRQHotelReservationsHotelReservationResGuest ));
			OTA_HotelResNotifRQHotelReservationsHotelReservationResGuest retObject = (OTA_HotelResNotifRQHotelReservationsHotelReservationResGuest)thisXmlSerializer.Deserialize( thisReader );
			return retObject;
		} 
		
		public OTA_HotelResNotifRQHotelReservationsHotelReservationResGuest 				
		OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestFromXml( string thisString )			
		{
			// Builds a string reader with no resolver, then deserializes the guest fragment.
			XmlTextReader thisTextReader = new XmlTextReader(new StringReader( thisString ));
			thisTextReader.XmlResolver = null;
			XmlReader thisReader = thisTextReader;
			XmlSerializer thisXmlSerializer = new XmlSerializer(typeof(OTA_HotelResNotifRQHotelReservationsHotelReservationResGuest ));
			OTA_HotelResNotifRQHotelReservationsHotelReservationResGuest retObject = (OTA_HotelResNotifRQHotelReservationsHotelReservationResGuest)thisXmlSerializer.Deserialize( thisReader );
			return retObject;
		} 
		
		
		/// <summary>
		/// Turns one guest entry into trimmed UTF-16 text via SortXmlStart, or returns string.Empty
		/// on any exception.
		/// </summary>
		public string 
		OTA_HotelResNotifRQHotelReservationsHotelReservationResGuestXml(OTA_HotelResNotifRQHotelReservationsHotelReservationResGuest thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGuest)		
		{
			MemoryStream thisMemoryStream = null;
			TextWriter thisTextWriter = null;
			try
			{
				thisMemoryStream = new MemoryStream();
				thisTextWriter = new StreamWriter( thisMemoryStream, System.Text.Encoding.Unicode );
				XmlSerializer thisXmlSerializer = new XmlSerializer( typeof( OTA_HotelResNotifRQHotelReservationsHotelReservationResGuest ) );
				thisXmlSerializer.Serialize( thisTextWriter, thisOTA_HotelResNotifRQHotelReservationsHotelReservationResGuest );	
				int count = (int)thisMemoryStream.Length;
				byte[] arr = new byte[count];
				thisMemoryStream.Seek(0, SeekOrigin.Begin);
				thisMemoryStream.Read(arr, 0, count);
				UnicodeEncoding thisUnicodeEncoding = new UnicodeEncoding();
				return SortXmlStart( thisUnicodeEncoding.GetString(arr).Trim() );
			}
			catch(Exception)
			{
				return string.Empty;
			}
			finally
			{
				if(thisMemoryStream!= null) thisMemoryStream.Close();
				if(thisTextWriter!=null)thisTextWriter.Close();
			}
		}
		
		/// <summary>
		/// Returns its input exactly as given, including null. Callers that run this step get the
		/// message unchanged.
		/// </summary>
		public string
		PreFilterOTA_HotelResNotifRQ(string MessageData)
		{
			string s = MessageData; 
			return s;
		}
		
		
	}
}
