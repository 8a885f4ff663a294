/*
 * Holds an instance-level staging area and turns it into XML feed messages for a remote hotel
 * service. Callers add listings, matches and points of sale, photos and room types, and allowed
 * room ids and packages through Add methods; each later call collects what was staged before it,
 * so the order of calls decides which items belong together. The Set methods build OTA inventory,
 * rate and restriction requests or a property-data transaction. Each one serializes the request
 * through the paired Xml method, posts it with PostMessage, parses the reply with the matching
 * FromXml method and records the request, reply, success flag and error text in a clsError. The
 * remaining members convert each message type to and from XML text.
 */
namespace GoogleHotelsInterface {
	using System;
	using System.IO;
	using System.Text;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.Linq;
	using System.Collections;
	using System.Runtime.InteropServices;
	using AppBase;
	using PmsAbstract;
	
	
	/// <summary>
	/// The fixed Guid gives this class a stable identity for COM interop, and the public
	/// parameterless constructor lets it be created without arguments.
	/// </summary>
	[Guid("49667591-1807-4085-9D2F-8E3F049BE914")]
    public class clsAccessGoogleHotels : clsAppBase {
		/// <summary>
		/// Listings staged by both AddListing overloads. Listings copies them out in insertion
		/// order. Nothing in this class clears the list, so every call to Listings returns all
		/// listings added since construction.
		/// </summary>
		private ArrayList theseListings = new ArrayList();
		/// <summary>
		/// Match entries staged by AddLanguageMatch and AddCurrencyMatch. AddPointOfSale moves them
		/// into the point of sale it creates and then swaps in an empty list, so matches must be
		/// added before the point of sale they belong to.
		/// </summary>
		private ArrayList theseMatchs = new ArrayList();
		/// <summary>
		/// Points of sale built by AddPointOfSale. LandingPages reads them in order and does not
		/// clear the list.
		/// </summary>
		private ArrayList thesePointOfSales = new ArrayList();
		/// <summary>
		/// Photo entries staged by AddPhotoURL for the next AddRoomType call, which attaches all of
		/// them and then starts an empty list.
		/// </summary>
		private ArrayList thesePhotoURLs = new ArrayList();
		/// <summary>
		/// Room data added by AddRoomType. It is public and is read by SetTransaction, and by
		/// SetRoomTypes when that method is given no transaction. Neither method clears it, so the
		/// same rooms go into every later transaction.
		/// </summary>
		public ArrayList theseRoomTypes = new ArrayList();
		/// <summary>
		/// Room ids staged by AddAllowableRoomID for the next AddPackage, which copies them into
		/// that package and then resets this list.
		/// </summary>
		private ArrayList theseAllowableRoomIDs = new ArrayList();
		/// <summary>
		/// Package data added by AddPackage. It is public and is read by SetTransaction and
		/// SetRoomTypes in the same way as theseRoomTypes.
		/// </summary>
		public ArrayList thesePackages = new ArrayList();

		// Functions and Methods
		public clsAccessGoogleHotels() {
		}
		/// <summary>
		/// Rewrites SOAP message text into a flattened form using string replacement only. A
		/// prefixed Security tag is renamed to a wsse tag, envelope prefixes become SOAP-ENV, the
		/// listed namespace declarations and attributes are deleted, and the colon after several
		/// prefixes is removed. Because every step is a plain Replace, matching text is changed
		/// wherever it appears, element content included. A null MessageData throws at the first
		/// IndexOf.
		/// </summary>
		public string UpdateMessage(string MessageData) {
			const string SecurityMarker = ":Security";
			int SecurityMarkerLen = SecurityMarker.Length;

			// Only the first occurrence of the marker is used. When there is no match IndexOf
			// returns -1, and the Security renaming step is skipped entirely.
			int SecurityMarkerPos = MessageData.IndexOf(SecurityMarker);
			if (SecurityMarkerPos>0) { // ie found (zero is not really possible, as it would also imply :SomeNameBeforeSecurity)
				// Searches backwards from the marker for the nearest '<' to find where the tag
				// name starts. In "<x><ab:Security>" the marker is at 6 and that angle is at 3.
				int LeftAngleMarkerPos = MessageData.Substring(0, SecurityMarkerPos).LastIndexOf("<");
				if (LeftAngleMarkerPos>0) { // ie found (not sure about that ZERO though)
					// Taking SecurityMarkerPos-LeftAngleMarkerPos characters copies the prefix
					// together with its colon. With the angle at 3 and the marker at 6,
					// Substring(4, 3) yields "ab:".
					string OldTagContent = MessageData.Substring(LeftAngleMarkerPos+1, SecurityMarkerPos-LeftAngleMarkerPos);
                    // The replacement is applied to start and end tag names only. Each tag
                    // carrying the old prefix and its colon (for example "ab:") gets "wsse"
                    // instead, so "<ab:Security" turns into "<wsseSecurity".
                    MessageData = MessageData.Replace("<"+OldTagContent,"<wsse").Replace("</"+OldTagContent,"</wsse"); // ie <$OldTagContent:Security replaced by <wsse:Secuirty
				}
			}
            
			// Order matters here. soap12 and soapenv are first renamed to SOAP-ENV, so the
			// following "SOAP-ENV:" replacement also strips their colon: "<soapenv:Body>" becomes
			// "<SOAP-ENV:Body>" and then "<SOAP-ENVBody>". The wsa:, wsse: and wsu: steps remove
			// colons in the same way, and a colon right after an opening quote is dropped only for
			// values that begin with xmlns: or soap:.
			string Result = MessageData.Replace("soap12", "SOAP-ENV")
                .Replace("soapenv","SOAP-ENV")
				.Replace("SOAP-ENV:","SOAP-ENV")
                .Replace("xmlns:wsa=\"http://schemas.xmlsoap.org/ws/2004/08/addressing\"", "")
                .Replace("xmlns:wsu=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurityutility-1.0.xsd\"", "")
                .Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "")
                .Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "")
                .Replace("xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\"", "")
                .Replace("wsu:Id=\"UsernameToken-72135529\"", "")
                .Replace("wsa:", "wsa")
				.Replace("wsse:", "wsse")
                .Replace("wsu:", "wsu")
                .Replace("\"xmlns:", "\"xmlns")
                .Replace("\"soap:", "\"soap")
                .Replace("Type=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText\"", "")
                .Replace("xmlns=\"http://www.opentravel.org/OTA/2003/05\"", "")
                .Replace("xmlns =\"http://www.opentravel.org/OTA/2003/05\"", "")
                .Replace("xmlns=\"http://www.opentravel.org/OTA/2002/08\"", "")
                .Replace("soap:Envelope", "SOAP-ENVEnvelope")
				.Replace("soap:Header", "SOAP-ENVHeader")
				.Replace("soap:Body", "SOAP-ENVBody")
                .Replace("soap:mustUnderstand=\"1\"", "")
                ;
            
            // The test lowercases the text first, so an existing declaration in any letter case is
            // kept. Otherwise a UTF-8 declaration followed by CRLF is prepended. Text that has
            // anything before its declaration, such as whitespace, fails the test and gets a
            // second declaration in front.
            if (!Result.ToLower().StartsWith("<?xml version"))
                Result = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n"+Result;
            
            return Result;
        }
        /// <summary>
        /// Performs one HTTP POST through clsInitiatedComms. The constructor receives the method,
        /// the URL, an empty authorization key and text/xml for both content-type arguments; the
        /// optional SOAPAction header is then added and the message sent. The item is returned so
        /// the caller can read Response, RaisedError and Error. Every Set method here passes an
        /// empty SoapAction, so this class never adds that header.
        /// </summary>
        public clsInitiatedComms PostMessage(string Url, string SoapAction, string Message) {
            string Method = "POST";
            string AuthorizationKey = "";
            string ContentType = "text/xml";
            clsInitiatedComms CommItem = new clsInitiatedComms(Method, Url, AuthorizationKey, ContentType, ContentType);
            // An empty string suppresses the header. A null SoapAction is not equal to "" and
            // would be passed on to AddHeader.
            if (SoapAction!="")
                CommItem.AddHeader("SOAPAction", SoapAction);
			// Callers read the outcome from RaisedError, Response and Error on the returned item,
			// and they also catch WebException around this call.
			CommItem.SendMessage(Message);
			return CommItem;
        }
		/// <summary>
		/// Reader overload. The caller owns the reader and its settings, including whether DTDs and
		/// external entities are resolved. XmlSerializer reads one listings root from the reader's
		/// current position, and malformed or mismatched XML raises InvalidOperationException
		/// rather than returning null.
		/// </summary>
		public listings listingsFromXml(XmlReader thisReader) {
			// A new XmlSerializer is built on each call. For the constructor that takes only a
			// Type, the framework caches the generated serializer, so repeated calls do not
			// rebuild it.
			XmlSerializer serializer = new XmlSerializer(typeof(listings));
			listings MdtLLReports = (listings)serializer.Deserialize(thisReader);
			return MdtLLReports;
		}
		/// <summary>
		/// String overload. It wraps the text in an XmlTextReader with XmlResolver set to null, so
		/// external DTDs or entities referenced in the text are not fetched, and then deserializes
		/// as the reader overload does. A null string makes StringReader throw
		/// ArgumentNullException.
		/// </summary>
		public listings listingsFromXml(string thisString) {
			XmlTextReader reader = new XmlTextReader(new StringReader(thisString));
			reader.XmlResolver = null;
			XmlReader thisReader = reader;
			XmlSerializer serializer = new XmlSerializer(typeof(listings));
			listings MdtLLReports = (listings)serializer.Deserialize(thisReader);
			return MdtLLReports;
		}
		/// <summary>
		/// Serializes through a MemoryStream with a StreamWriter using Encoding.Unicode, so the XML
		/// declaration names utf-16; the Set methods later relabel it. The bytes are read back from
		/// the start, decoded with UnicodeEncoding, trimmed and passed to the inherited
		/// SortXmlStart. Any exception yields String.Empty instead of propagating.
		/// </summary>
		public string listingsXml(listings thislistings) {
			MemoryStream oStream = null;
			TextWriter Writer = null;
			try {
				oStream = new MemoryStream();
				Writer = new StreamWriter(oStream, Encoding.Unicode);
				XmlSerializer serializer = new XmlSerializer(typeof(listings));
				serializer.Serialize(Writer, thislistings);
				// The stream length in bytes sizes the buffer. The Seek back to 0 is needed
				// because writing leaves the position at the end of the stream, where Read would
				// copy nothing.
				int iStringSize = Convert.ToInt32(oStream.Length);
				Byte[] arrBytes = new Byte[iStringSize];
				oStream.Seek(0, SeekOrigin.Begin);
				oStream.Read(arrBytes, 0, iStringSize);
				UnicodeEncoding oEncoding = new UnicodeEncoding();
				return SortXmlStart(oEncoding.GetString(arrBytes).Trim());
			}
			catch (Exception) {
				// Callers get an empty string instead of an exception. A Set method that receives
				// it still posts it, so a serialization failure appears as an empty RawRequest.
				return String.Empty;
			} finally {
				if (oStream != null) oStream.Close();
				if (Writer != null) Writer.Close();
			}
		}
		/// <summary>
		/// Reader overload for a single listing element. Like listingsFromXml, it leaves resolver
		/// settings to the caller's reader.
		/// </summary>
		public listingsListing listingsListingFromXml(XmlReader thisReader) {
			XmlSerializer serializer = new XmlSerializer(typeof(listingsListing));
			listingsListing MdtLLReports = (listingsListing)serializer.Deserialize(thisReader);
			return MdtLLReports;
		}
		/// <summary>
		/// Parses one listing from text with external resolution disabled. The text must have a
		/// listing element as its root, not a listings wrapper, or the serializer throws.
		/// </summary>
		public listingsListing listingsListingFromXml(string thisString) {
			XmlTextReader reader = new XmlTextReader(new StringReader(thisString));
			reader.XmlResolver = null;
			XmlReader thisReader = reader;
			XmlSerializer serializer = new XmlSerializer(typeof(listingsListing));
			listingsListing MdtLLReports = (listingsListing)serializer.Deserialize(thisReader);
			return MdtLLReports;
		}
		/// <summary>
		/// Serializes a single listing, for example one returned by SetListing, using the same
		/// UTF-16 stream round trip as listingsXml. It returns String.Empty on any failure.
		/// </summary>
		public string listingsListingXml(listingsListing thislistingsListing) {
			MemoryStream oStream = null;
			TextWriter Writer = null;
			try {
				oStream = new MemoryStream();
				Writer = new StreamWriter(oStream, Encoding.Unicode);
				XmlSerializer serializer = new XmlSerializer(typeof(listingsListing));
				serializer.Serialize(Writer, thislistingsListing);
				int iStringSize = Convert.ToInt32(oStream.Length);
				Byte[] arrBytes = new Byte[iStringSize];
				oStream.Seek(0, SeekOrigin.Begin);
				oStream.Read(arrBytes, 0, iStringSize);
				UnicodeEncoding oEncoding = new UnicodeEncoding();
				return SortXmlStart(oEncoding.GetString(arrBytes).Trim());
			}
			catch (Exception) {
				return String.Empty;
			} finally {
				if (oStream != null) oStream.Close();
				if (Writer != null) Writer.Close();
			}
		}

		/// <summary>
		/// Reader overload for the property-data transaction. The root element must be named
		/// transaction, as set by the type's XmlRoot attribute.
		/// </summary>
		public Transaction TransactionFromXml(XmlReader thisReader) {
			XmlSerializer serializer = new XmlSerializer(typeof(Transaction));
			Transaction Transaction = (Transaction)serializer.Deserialize(thisReader);
			return Transaction;
		}
		/// <summary>
		/// Text overload for the transaction type with external resolution disabled. It has no
		/// caller in this class.
		/// </summary>
		public Transaction TransactionFromXml(string thisString) {
			XmlTextReader reader = new XmlTextReader(new StringReader(thisString));
			reader.XmlResolver = null;
			XmlReader thisReader = reader;
			XmlSerializer serializer = new XmlSerializer(typeof(Transaction));
			Transaction Transaction = (Transaction)serializer.Deserialize(thisReader);
			return Transaction;
		}
		/// <summary>
		/// Used by SetRoomTypes to produce RawRequest. The output root is transaction with id,
		/// timestamp and partner attributes, and an empty string comes back if serialization fails.
		/// </summary>
		public string TransactionXml(Transaction thisTransaction) {
			MemoryStream oStream = null;
			TextWriter Writer = null;
			try {
				oStream = new MemoryStream();
				Writer = new StreamWriter(oStream, Encoding.Unicode);
				XmlSerializer serializer = new XmlSerializer(typeof(Transaction));
				serializer.Serialize(Writer, thisTransaction);
				int iStringSize = Convert.ToInt32(oStream.Length);
				Byte[] arrBytes = new Byte[iStringSize];
				oStream.Seek(0, SeekOrigin.Begin);
				oStream.Read(arrBytes, 0, iStringSize);
				UnicodeEncoding oEncoding = new UnicodeEncoding();
				return SortXmlStart(oEncoding.GetString(arrBytes).Trim());
			}
			catch (Exception) {
				return String.Empty;
			} finally {
				if (oStream != null) oStream.Close();
				if (Writer != null) Writer.Close();
			}
		}
		/// <summary>
		/// Reader overload for a single room data element.
		/// </summary>
		public TransactionPropertyDataSetRoomData TransactionPropertyDataSetRoomDataFromXml(XmlReader thisReader) {
			XmlSerializer serializer = new XmlSerializer(typeof(TransactionPropertyDataSetRoomData));
			TransactionPropertyDataSetRoomData TransactionPropertyDataSetRoomData = (TransactionPropertyDataSetRoomData)serializer.Deserialize(thisReader);
			return TransactionPropertyDataSetRoomData;
		}
		/// <summary>
		/// Text overload for room data with external resolution disabled.
		/// </summary>
		public TransactionPropertyDataSetRoomData TransactionPropertyDataSetRoomDataFromXml(string thisString) {
			XmlTextReader reader = new XmlTextReader(new StringReader(thisString));
			reader.XmlResolver = null;
			XmlReader thisReader = reader;
			XmlSerializer serializer = new XmlSerializer(typeof(TransactionPropertyDataSetRoomData));
			TransactionPropertyDataSetRoomData TransactionPropertyDataSetRoomData = (TransactionPropertyDataSetRoomData)serializer.Deserialize(thisReader);
			return TransactionPropertyDataSetRoomData;
		}
		/// <summary>
		/// Used by AddRoomType to return the room it has just staged. It follows the same UTF-16
		/// round trip, and failures give String.Empty.
		/// </summary>
		public string TransactionPropertyDataSetRoomDataXml(TransactionPropertyDataSetRoomData thisTransactionPropertyDataSetRoomData) {
			MemoryStream oStream = null;
			TextWriter Writer = null;
			try {
				oStream = new MemoryStream();
				Writer = new StreamWriter(oStream, Encoding.Unicode);
				XmlSerializer serializer = new XmlSerializer(typeof(TransactionPropertyDataSetRoomData));
				serializer.Serialize(Writer, thisTransactionPropertyDataSetRoomData);
				int iStringSize = Convert.ToInt32(oStream.Length);
				Byte[] arrBytes = new Byte[iStringSize];
				oStream.Seek(0, SeekOrigin.Begin);
				oStream.Read(arrBytes, 0, iStringSize);
				UnicodeEncoding oEncoding = new UnicodeEncoding();
				return SortXmlStart(oEncoding.GetString(arrBytes).Trim());
			}
			catch (Exception) {
				return String.Empty;
			} finally {
				if (oStream != null) oStream.Close();
				if (Writer != null) Writer.Close();
			}
		}
		/// <summary>
		/// Reader overload for the property-data reply, whose root must be transactionResponse.
		/// </summary>
		public TransactionResponse TransactionResponseFromXml(XmlReader thisReader) {
			XmlSerializer serializer = new XmlSerializer(typeof(TransactionResponse));
			TransactionResponse TransactionResponse = (TransactionResponse)serializer.Deserialize(thisReader);
			return TransactionResponse;
		}
		/// <summary>
		/// Used by SetRoomTypes on the raw reply. If the reply is not a transactionResponse
		/// document, the serializer throws and SetRoomTypes records the exception through its
		/// general catch.
		/// </summary>
		public TransactionResponse TransactionResponseFromXml(string thisString) {
			XmlTextReader reader = new XmlTextReader(new StringReader(thisString));
			reader.XmlResolver = null;
			XmlReader thisReader = reader;
			XmlSerializer serializer = new XmlSerializer(typeof(TransactionResponse));
			TransactionResponse TransactionResponse = (TransactionResponse)serializer.Deserialize(thisReader);
			return TransactionResponse;
		}
		/// <summary>
		/// Turns a parsed reply back into text, for example for logging. It returns String.Empty on
		/// failure.
		/// </summary>
		public string TransactionResponseXml(TransactionResponse thisTransactionResponse) {
			MemoryStream oStream = null;
			TextWriter Writer = null;
			try {
				oStream = new MemoryStream();
				Writer = new StreamWriter(oStream, Encoding.Unicode);
				XmlSerializer serializer = new XmlSerializer(typeof(TransactionResponse));
				serializer.Serialize(Writer, thisTransactionResponse);
				int iStringSize = Convert.ToInt32(oStream.Length);
				Byte[] arrBytes = new Byte[iStringSize];
				oStream.Seek(0, SeekOrigin.Begin);
				oStream.Read(arrBytes, 0, iStringSize);
				UnicodeEncoding oEncoding = new UnicodeEncoding();
				return SortXmlStart(oEncoding.GetString(arrBytes).Trim());
			}
			catch (Exception) {
				return String.Empty;
			} finally {
				if (oStream != null) oStream.Close();
				if (Writer != null) Writer.Close();
			}
		}
		/// <summary>
		/// Reader overload for the inventory count request.
		/// </summary>
		public OTA_HotelInvCountNotifRQ OTA_HotelInvCountNotifRQFromXml(XmlReader thisReader) {
			XmlSerializer serializer = new XmlSerializer(typeof(OTA_HotelInvCountNotifRQ));
			OTA_HotelInvCountNotifRQ OTA_HotelInvCountNotifRQ = (OTA_HotelInvCountNotifRQ)serializer.Deserialize(thisReader);
			return OTA_HotelInvCountNotifRQ;
		}
		/// <summary>
		/// Text overload for the inventory count request with external resolution disabled.
		/// </summary>
		public OTA_HotelInvCountNotifRQ OTA_HotelInvCountNotifRQFromXml(string thisString) {
			XmlTextReader reader = new XmlTextReader(new StringReader(thisString));
			reader.XmlResolver = null;
			XmlReader thisReader = reader;
			XmlSerializer serializer = new XmlSerializer(typeof(OTA_HotelInvCountNotifRQ));
			OTA_HotelInvCountNotifRQ OTA_HotelInvCountNotifRQ = (OTA_HotelInvCountNotifRQ)serializer.Deserialize(thisReader);
			return OTA_HotelInvCountNotifRQ;
		}
		/// <summary>
		/// Used by SetAvailabilitys for RawRequest. The caller then replaces the utf-16 label in
		/// the declaration.
		/// </summary>
		public string OTA_HotelInvCountNotifRQXml(OTA_HotelInvCountNotifRQ thisOTA_HotelInvCountNotifRQ) {
			MemoryStream oStream = null;
			TextWriter Writer = null;
			try {
				oStream = new MemoryStream();
				Writer = new StreamWriter(oStream, Encoding.Unicode);
				XmlSerializer serializer = new XmlSerializer(typeof(OTA_HotelInvCountNotifRQ));
				serializer.Serialize(Writer, thisOTA_HotelInvCountNotifRQ);
				int iStringSize = Convert.ToInt32(oStream.Length);
				Byte[] arrBytes = new Byte[iStringSize];
				oStream.Seek(0, SeekOrigin.Begin);
				oStream.Read(arrBytes, 0, iStringSize);
				UnicodeEncoding oEncoding = new UnicodeEncoding();
				return SortXmlStart(oEncoding.GetString(arrBytes).Trim());
			}
			catch (Exception) {
				return String.Empty;
			} finally {
				if (oStream != null) oStream.Close();
				if (Writer != null) Writer.Close();
			}
		}
		/// <summary>
		/// Reader overload for the inventory count reply.
		/// </summary>
		public OTA_HotelInvCountNotifRS OTA_HotelInvCountNotifRSFromXml(XmlReader thisReader) {
			XmlSerializer serializer = new XmlSerializer(typeof(OTA_HotelInvCountNotifRS));
			OTA_HotelInvCountNotifRS OTA_HotelInvCountNotifRS = (OTA_HotelInvCountNotifRS)serializer.Deserialize(thisReader);
			return OTA_HotelInvCountNotifRS;
		}
		/// <summary>
		/// Used by SetAvailabilitys to parse RawResponse. Text that does not match the reply type
		/// throws InvalidOperationException, which that method's general catch handles.
		/// </summary>
		public OTA_HotelInvCountNotifRS OTA_HotelInvCountNotifRSFromXml(string thisString) {
			XmlTextReader reader = new XmlTextReader(new StringReader(thisString));
			reader.XmlResolver = null;
			XmlReader thisReader = reader;
			XmlSerializer serializer = new XmlSerializer(typeof(OTA_HotelInvCountNotifRS));
			OTA_HotelInvCountNotifRS OTA_HotelInvCountNotifRS = (OTA_HotelInvCountNotifRS)serializer.Deserialize(thisReader);
			return OTA_HotelInvCountNotifRS;
		}
		/// <summary>
		/// Serializes an inventory count reply with the shared stream round trip.
		/// </summary>
		public string OTA_HotelInvCountNotifRSXml(OTA_HotelInvCountNotifRS thisOTA_HotelInvCountNotifRS) {
			MemoryStream oStream = null;
			TextWriter Writer = null;
			try {
				oStream = new MemoryStream();
				Writer = new StreamWriter(oStream, Encoding.Unicode);
				XmlSerializer serializer = new XmlSerializer(typeof(OTA_HotelInvCountNotifRS));
				serializer.Serialize(Writer, thisOTA_HotelInvCountNotifRS);
				int iStringSize = Convert.ToInt32(oStream.Length);
				Byte[] arrBytes = new Byte[iStringSize];
				oStream.Seek(0, SeekOrigin.Begin);
				oStream.Read(arrBytes, 0, iStringSize);
				UnicodeEncoding oEncoding = new UnicodeEncoding();
				return SortXmlStart(oEncoding.GetString(arrBytes).Trim());
			}
			catch (Exception) {
				return String.Empty;
			} finally {
				if (oStream != null) oStream.Close();
				if (Writer != null) Writer.Close();
			}
		}
		/// <summary>
		/// Reader overload for the rate amount request.
		/// </summary>
		public OTA_HotelRateAmountNotifRQ OTA_HotelRateAmountNotifRQFromXml(XmlReader thisReader) {
			XmlSerializer serializer = new XmlSerializer(typeof(OTA_HotelRateAmountNotifRQ));
			OTA_HotelRateAmountNotifRQ OTA_HotelRateAmountNotifRQ = (OTA_HotelRateAmountNotifRQ)serializer.Deserialize(thisReader);
			return OTA_HotelRateAmountNotifRQ;
		}
		/// <summary>
		/// Text overload for the rate amount request with external resolution disabled.
		/// </summary>
		public OTA_HotelRateAmountNotifRQ OTA_HotelRateAmountNotifRQFromXml(string thisString) {
			XmlTextReader reader = new XmlTextReader(new StringReader(thisString));
			reader.XmlResolver = null;
			XmlReader thisReader = reader;
			XmlSerializer serializer = new XmlSerializer(typeof(OTA_HotelRateAmountNotifRQ));
			OTA_HotelRateAmountNotifRQ OTA_HotelRateAmountNotifRQ = (OTA_HotelRateAmountNotifRQ)serializer.Deserialize(thisReader);
			return OTA_HotelRateAmountNotifRQ;
		}
		/// <summary>
		/// Used by SetRates for RawRequest. An empty string here means the rates are posted as an
		/// empty body.
		/// </summary>
		public string OTA_HotelRateAmountNotifRQXml(OTA_HotelRateAmountNotifRQ thisOTA_HotelRateAmountNotifRQ) {
			MemoryStream oStream = null;
			TextWriter Writer = null;
			try {
				oStream = new MemoryStream();
				Writer = new StreamWriter(oStream, Encoding.Unicode);
				XmlSerializer serializer = new XmlSerializer(typeof(OTA_HotelRateAmountNotifRQ));
				serializer.Serialize(Writer, thisOTA_HotelRateAmountNotifRQ);
				int iStringSize = Convert.ToInt32(oStream.Length);
				Byte[] arrBytes = new Byte[iStringSize];
				oStream.Seek(0, SeekOrigin.Begin);
				oStream.Read(arrBytes, 0, iStringSize);
				UnicodeEncoding oEncoding = new UnicodeEncoding();
				return SortXmlStart(oEncoding.GetString(arrBytes).Trim());
			}
			catch (Exception) {
				return String.Empty;
			} finally {
				if (oStream != null) oStream.Close();
				if (Writer != null) Writer.Close();
			}
		}
		/// <summary>
		/// Reader overload for the rate amount reply.
		/// </summary>
		public OTA_HotelRateAmountNotifRS OTA_HotelRateAmountNotifRSFromXml(XmlReader thisReader) {
			XmlSerializer serializer = new XmlSerializer(typeof(OTA_HotelRateAmountNotifRS));
			OTA_HotelRateAmountNotifRS OTA_HotelRateAmountNotifRS = (OTA_HotelRateAmountNotifRS)serializer.Deserialize(thisReader);
			return OTA_HotelRateAmountNotifRS;
		}
		/// <summary>
		/// Used by SetRates to parse the reply. Its Errors collection decides the Success flag
		/// there.
		/// </summary>
		public OTA_HotelRateAmountNotifRS OTA_HotelRateAmountNotifRSFromXml(string thisString) {
			XmlTextReader reader = new XmlTextReader(new StringReader(thisString));
			reader.XmlResolver = null;
			XmlReader thisReader = reader;
			XmlSerializer serializer = new XmlSerializer(typeof(OTA_HotelRateAmountNotifRS));
			OTA_HotelRateAmountNotifRS OTA_HotelRateAmountNotifRS = (OTA_HotelRateAmountNotifRS)serializer.Deserialize(thisReader);
			return OTA_HotelRateAmountNotifRS;
		}
		/// <summary>
		/// Serializes a rate amount reply with the shared stream round trip.
		/// </summary>
		public string OTA_HotelRateAmountNotifRSXml(OTA_HotelRateAmountNotifRS thisOTA_HotelRateAmountNotifRS) {
			MemoryStream oStream = null;
			TextWriter Writer = null;
			try {
				oStream = new MemoryStream();
				Writer = new StreamWriter(oStream, Encoding.Unicode);
				XmlSerializer serializer = new XmlSerializer(typeof(OTA_HotelRateAmountNotifRS));
				serializer.Serialize(Writer, thisOTA_HotelRateAmountNotifRS);
				int iStringSize = Convert.ToInt32(oStream.Length);
				Byte[] arrBytes = new Byte[iStringSize];
				oStream.Seek(0, SeekOrigin.Begin);
				oStream.Read(arrBytes, 0, iStringSize);
				UnicodeEncoding oEncoding = new UnicodeEncoding();
				return SortXmlStart(oEncoding.GetString(arrBytes).Trim());
			}
			catch (Exception) {
				return String.Empty;
			} finally {
				if (oStream != null) oStream.Close();
				if (Writer != null) Writer.Close();
			}
		}
		/// <summary>
		/// Reader overload for the availability and restriction request.
		/// </summary>
		public OTA_HotelAvailNotifRQ OTA_HotelAvailNotifRQFromXml(XmlReader thisReader) {
			XmlSerializer serializer = new XmlSerializer(typeof(OTA_HotelAvailNotifRQ));
			OTA_HotelAvailNotifRQ OTA_HotelAvailNotifRQ = (OTA_HotelAvailNotifRQ)serializer.Deserialize(thisReader);
			return OTA_HotelAvailNotifRQ;
		}
		/// <summary>
		/// Text overload for the availability request with external resolution disabled.
		/// </summary>
		public OTA_HotelAvailNotifRQ OTA_HotelAvailNotifRQFromXml(string thisString) {
			XmlTextReader reader = new XmlTextReader(new StringReader(thisString));
			reader.XmlResolver = null;
			XmlReader thisReader = reader;
			XmlSerializer serializer = new XmlSerializer(typeof(OTA_HotelAvailNotifRQ));
			OTA_HotelAvailNotifRQ OTA_HotelAvailNotifRQ = (OTA_HotelAvailNotifRQ)serializer.Deserialize(thisReader);
			return OTA_HotelAvailNotifRQ;
		}
		/// <summary>
		/// Used by SetRestrictions for RawRequest on every set type except the rejected ones, which
		/// return before serialization.
		/// </summary>
		public string OTA_HotelAvailNotifRQXml(OTA_HotelAvailNotifRQ thisOTA_HotelAvailNotifRQ) {
			MemoryStream oStream = null;
			TextWriter Writer = null;
			try {
				oStream = new MemoryStream();
				Writer = new StreamWriter(oStream, Encoding.Unicode);
				XmlSerializer serializer = new XmlSerializer(typeof(OTA_HotelAvailNotifRQ));
				serializer.Serialize(Writer, thisOTA_HotelAvailNotifRQ);
				int iStringSize = Convert.ToInt32(oStream.Length);
				Byte[] arrBytes = new Byte[iStringSize];
				oStream.Seek(0, SeekOrigin.Begin);
				oStream.Read(arrBytes, 0, iStringSize);
				UnicodeEncoding oEncoding = new UnicodeEncoding();
				return SortXmlStart(oEncoding.GetString(arrBytes).Trim());
			}
			catch (Exception) {
				return String.Empty;
			} finally {
				if (oStream != null) oStream.Close();
				if (Writer != null) Writer.Close();
			}
		}
		/// <summary>
		/// Reader overload for the availability and restriction reply.
		/// </summary>
		public OTA_HotelAvailNotifRS OTA_HotelAvailNotifRSFromXml(XmlReader thisReader) {
			XmlSerializer serializer = new XmlSerializer(typeof(OTA_HotelAvailNotifRS));
			OTA_HotelAvailNotifRS OTA_HotelAvailNotifRS = (OTA_HotelAvailNotifRS)serializer.Deserialize(thisReader);
			return OTA_HotelAvailNotifRS;
		}
		/// <summary>
		/// Used by SetRestrictions to parse RawResponse with external resolution disabled.
		/// </summary>
		public OTA_HotelAvailNotifRS OTA_HotelAvailNotifRSFromXml(string thisString) {
			XmlTextReader reader = new XmlTextReader(new StringReader(thisString));
			reader.XmlResolver = null;
			XmlReader thisReader = reader;
			XmlSerializer serializer = new XmlSerializer(typeof(OTA_HotelAvailNotifRS));
			OTA_HotelAvailNotifRS OTA_HotelAvailNotifRS = (OTA_HotelAvailNotifRS)serializer.Deserialize(thisReader);
			return OTA_HotelAvailNotifRS;
		}
		/// <summary>
		/// Serializes an availability reply with the shared stream round trip.
		/// </summary>
		public string OTA_HotelAvailNotifRSXml(OTA_HotelAvailNotifRS thisOTA_HotelAvailNotifRS) {
			MemoryStream oStream = null;
			TextWriter Writer = null;
			try {
				oStream = new MemoryStream();
				Writer = new StreamWriter(oStream, Encoding.Unicode);
				XmlSerializer serializer = new XmlSerializer(typeof(OTA_HotelAvailNotifRS));
				serializer.Serialize(Writer, thisOTA_HotelAvailNotifRS);
				int iStringSize = Convert.ToInt32(oStream.Length);
				Byte[] arrBytes = new Byte[iStringSize];
				oStream.Seek(0, SeekOrigin.Begin);
				oStream.Read(arrBytes, 0, iStringSize);
				UnicodeEncoding oEncoding = new UnicodeEncoding();
				return SortXmlStart(oEncoding.GetString(arrBytes).Trim());
			}
			catch (Exception) {
				return String.Empty;
			} finally {
				if (oStream != null) oStream.Close();
				if (Writer != null) Writer.Close();
			}
		}
		
		/// <summary>
		/// Builds a listing from plain values, appends it to theseListings and returns the new
		/// count, which is the 1-based position of this listing. SetListing builds the same shape
		/// without staging it.
		/// </summary>
		public int AddListing(string Id, string Name, string[] Address, 
            string City, string Region, string PostCode, string Country2LA, 
			double Latitude, double Longitude, 
            string FreePhoneNumber, string Category) {
			listingsListing thisListing = new listingsListing();
			thisListing.id = Id;
			thisListing.name = Name;
			// GetUpperBound(0)+1 is the array length, and it is 0 for an empty array, so the
			// component array has at least four slots. With two lines there are six slots: addr1
			// at 0, addr2 at 1, city at 3, province at 4 and postal_code at 5. A null Address
			// throws NullReferenceException before anything is staged.
			int NumAddressLines = Address.GetUpperBound(0)+1;
			int NumAddressComponents = NumAddressLines+4;
			if (NumAddressComponents>0) {
				thisListing.address = new listingsListingAddress();
	            thisListing.address.format = "simple";
                thisListing.address.component = new listingsListingAddressComponent[NumAddressComponents];
                for (int C = 0; C < NumAddressLines; C += 1) {
                    thisListing.address.component[C] = new listingsListingAddressComponent();
                    // Component names count from 1, so index 0 is named addr1. Each value is
                    // trimmed, and a null line throws.
                    thisListing.address.component[C].name = (("addr" + Convert.ToString(C + 1))).Trim();
                    thisListing.address.component[C].Value = Address[C].Trim();
                }
                thisListing.address.component[NumAddressLines + 1] = new listingsListingAddressComponent();
                thisListing.address.component[NumAddressLines + 1].name = "city";
                thisListing.address.component[NumAddressLines + 1].Value = City;
                thisListing.address.component[NumAddressLines + 2] = new listingsListingAddressComponent();
                thisListing.address.component[NumAddressLines + 2].name = "province";
                thisListing.address.component[NumAddressLines + 2].Value = Region;
                thisListing.address.component[NumAddressLines + 3] = new listingsListingAddressComponent();
                thisListing.address.component[NumAddressLines + 3].name = "postal_code";
                thisListing.address.component[NumAddressLines + 3].Value = PostCode;
			}
            // Country, coordinates and category are copied unchanged. The doubles are written in
            // XML number format, independent of the current culture.
            thisListing.country = Country2LA;
            thisListing.latitude = Latitude;
            thisListing.longitude = Longitude;
            // A main phone element is created even when FreePhoneNumber is null or empty.
            thisListing.phone = new listingsListingPhone();
            thisListing.phone.type = "main";
            thisListing.phone.Value = FreePhoneNumber;
			thisListing.category = Category;
			// The listing is stored in the shared list, where Listings picks it up later.
			theseListings.Add(thisListing);
			return theseListings.Count;
		}
		
		/// <summary>
		/// Stages a listing built elsewhere, such as by SetListing. The object is stored as given,
		/// not copied, so later changes to it appear in Listings.
		/// </summary>
		public int AddListing(listingsListing thisListing) {
			theseListings.Add(thisListing);
			return theseListings.Count;
		}
		
		/// <summary>
		/// Same construction as the first AddListing overload, but the listing is returned instead
		/// of staged. The caller can adjust it, then pass it to AddListing(listingsListing) or
		/// serialize it with listingsListingXml.
		/// </summary>
		public listingsListing SetListing(string Id, string Name, string[] Address, 
            string City, string Region, string PostCode, string Country2LA, 
			double Latitude, double Longitude, 
            string FreePhoneNumber, string Category) {
			listingsListing thisListing = new listingsListing();
			thisListing.id = Id;
			thisListing.name = Name;
			// Uses the same address slot layout as AddListing: address lines from 0, then city,
			// province and postal_code in the last three slots.
			int NumAddressLines = Address.GetUpperBound(0)+1;
			int NumAddressComponents = NumAddressLines+4;
			if (NumAddressComponents>0) {
				thisListing.address = new listingsListingAddress();
	            thisListing.address.format = "simple";
                thisListing.address.component = new listingsListingAddressComponent[NumAddressComponents];
                for (int C = 0; C < NumAddressLines; C += 1) {
                    thisListing.address.component[C] = new listingsListingAddressComponent();
                    thisListing.address.component[C].name = (("addr" + Convert.ToString(C + 1))).Trim();
                    thisListing.address.component[C].Value = Address[C].Trim();
                }
                thisListing.address.component[NumAddressLines + 1] = new listingsListingAddressComponent();
                thisListing.address.component[NumAddressLines + 1].name = "city";
                thisListing.address.component[NumAddressLines + 1].Value = City;
                thisListing.address.component[NumAddressLines + 2] = new listingsListingAddressComponent();
                thisListing.address.component[NumAddressLines + 2].name = "province";
                thisListing.address.component[NumAddressLines + 2].Value = Region;
                thisListing.address.component[NumAddressLines + 3] = new listingsListingAddressComponent();
                thisListing.address.component[NumAddressLines + 3].name = "postal_code";
                thisListing.address.component[NumAddressLines + 3].Value = PostCode;
			}
            thisListing.country = Country2LA;
            thisListing.latitude = Latitude;
            thisListing.longitude = Longitude;
            thisListing.phone = new listingsListingPhone();
            thisListing.phone.type = "main";
            thisListing.phone.Value = FreePhoneNumber;
			thisListing.category = Category;
			return thisListing;
		}
		
		/// <summary>
		/// Gathers every staged listing into a new listings root with the given language. The
		/// version attribute keeps decimal's default of 0. The array holds the same listing objects
		/// that were staged, and an empty stage gives a zero-length array.
		/// </summary>
		public listings Listings(string Language) {
			listings thisListings = new listings();
			thisListings.language = Language;
            int NumRecords = theseListings.Count;
            thisListings.listing = new listingsListing[NumRecords];
            for (int R = 0; R < NumRecords; R += 1)
                thisListings.listing[R] = (listingsListing)theseListings[R];
			return thisListings;
		}
		
		/// <summary>
		/// Stages a match that carries only a status and a language; its currency stays null. It
		/// returns how many matches are now waiting for the next AddPointOfSale.
		/// </summary>
		public int AddLanguageMatch(string Status, string Language) {
			PointsOfSalePointOfSaleMatch thisMatch = new PointsOfSalePointOfSaleMatch();
			thisMatch.status = Status;
			thisMatch.language = Language;
			theseMatchs.Add(thisMatch);
			return theseMatchs.Count;
		}
		
		/// <summary>
		/// Stages a match that carries only a status and a currency, leaving its language null.
		/// Language and currency matches share one list and keep their relative order.
		/// </summary>
		public int AddCurrencyMatch(string Status, string Currency) {
			PointsOfSalePointOfSaleMatch thisMatch = new PointsOfSalePointOfSaleMatch();
			thisMatch.status = Status;
			thisMatch.currency = Currency;
			theseMatchs.Add(thisMatch);
			return theseMatchs.Count;
		}
		
		/// <summary>
		/// Creates a point of sale with the id and URL and moves all currently staged matches into
		/// its Match array in the order they were added. It then replaces theseMatchs so the next
		/// point of sale starts with none. With no staged matches the array is empty rather than
		/// null. It returns the running count of points of sale.
		/// </summary>
		public int AddPointOfSale(string Id, string Url) {
			PointsOfSalePointOfSale thisPointOfSale = new PointsOfSalePointOfSale();
			thisPointOfSale.id = Id;
			thisPointOfSale.URL = Url;
            int NumRecords = theseMatchs.Count;
            thisPointOfSale.Match = new PointsOfSalePointOfSaleMatch[NumRecords];
            for (int R = 0; R < NumRecords; R += 1) {
                PointsOfSalePointOfSaleMatch thisMatch = (PointsOfSalePointOfSaleMatch)theseMatchs[R];
                thisPointOfSale.Match[R] = thisMatch;
            }
			thesePointOfSales.Add(thisPointOfSale);
			// Replacing the list rather than clearing it keeps the array just built independent of
			// the next matches.
			theseMatchs = new ArrayList();
			return thesePointOfSales.Count;
		}
		
		/// <summary>
		/// Wraps every point of sale added so far in a PointsOfSale root, keeping insertion order.
		/// The list is not cleared, so repeated calls return the same entries, and version keeps
		/// the decimal default of 0.
		/// </summary>
		public PointsOfSale LandingPages() {
			int NumRecords = thesePointOfSales.Count;
			PointsOfSale pointOfSales = new PointsOfSale();
			pointOfSales.PointOfSale = new PointsOfSalePointOfSale[NumRecords];
			for (int R = 0; R < NumRecords; R += 1) {
				PointsOfSalePointOfSale thisPointOfSale = (PointsOfSalePointOfSale)thesePointOfSales[R];
				pointOfSales.PointOfSale[R] = thisPointOfSale;
			}
			return pointOfSales;
		}
		
		/// <summary>
		/// Convenience overload that applies the room count to every weekday by passing true for
		/// all seven day flags.
		/// </summary>
		public clsSetAvailabilitysResponse SetAvailabilitys(string Url, string PartnerKey, 
			decimal ServiceVersionNumber, string HotelCode, 
			string InvTypeCode, 
			int StartDayId, int EndDayId, 
			int RoomsAvailable) {
			bool Mon = true;
			bool Tue = true;
			bool Wed = true;
			bool Thu = true;
			bool Fri = true;
			bool Sat = true;
			bool Sun = true;
			return SetAvailabilitys (Url, PartnerKey,
			    ServiceVersionNumber, HotelCode,
			    InvTypeCode,
			    StartDayId, EndDayId, 
			    Mon, Tue, Wed, Thu, Fri, 
			    Sat, Sun,
			    RoomsAvailable);
		}
		
        /// <summary>
        /// Sends one inventory count for a room type over a day range. It builds an
        /// OTA_HotelInvCountNotifRQ, serializes it, posts it, parses the reply and records the
        /// outcome in the returned clsError. Success is 1 only when the reply parses and has no
        /// Errors element; every other path sets 0 and fills ErrorMessage. Exceptions thrown while
        /// building the request, before the try block, reach the caller.
        /// </summary>
        public clsSetAvailabilitysResponse SetAvailabilitys(string Url, string PartnerKey, 
			decimal ServiceVersionNumber, string HotelCode, 
			string InvTypeCode, 
			int StartDayId, int EndDayId, 
			bool Mon, bool Tue, bool Wed, bool Thu, bool Fri, bool Sat, bool Sun, 
            int RoomsAvailable) {
			clsSetAvailabilitysResponse SetAvailabilitysResponse = new clsSetAvailabilitysResponse();
            OTA_HotelInvCountNotifRQ thisOTA_HotelInvCountNotifRQ = new OTA_HotelInvCountNotifRQ();
            clsPmsBase thisPmsBase = new clsPmsBase();
            clsPmsBase.worksheetSetType thisSetType = clsPmsBase.worksheetSetType.totalRoomsAvailable;
            // The process id comes from the inherited GetLogProcessStem, using the hotel and the
            // name of the totalRoomsAvailable set type. It is reused as the EchoToken and as
            // MessageIdentifier, which ties the logged request to its reply.
            string thissetTypeName = thisPmsBase.getworksheetSetTypeName((int)thisSetType);
            string thisProcessId = GetLogProcessStem(HotelCode, thissetTypeName);
            thisOTA_HotelInvCountNotifRQ.EchoToken = thisProcessId;
            // ToIsoDate and GetDateFromIndex come from the base class. The timestamp uses the
            // local clock through DateTime.Now, and the day ids are turned into dates there.
            thisOTA_HotelInvCountNotifRQ.TimeStamp = ToIsoDate(System.DateTime.Now,true,true);
            // InvariantCulture keeps a dot as the decimal separator whatever the machine culture
            // is: 1.5m is written as 1.5, never 1,5.
            thisOTA_HotelInvCountNotifRQ.Version = ServiceVersionNumber.ToString(System.Globalization.CultureInfo.InvariantCulture);
            thisOTA_HotelInvCountNotifRQ.POS = new OTA_HotelInvCountNotifRQPOS();
            thisOTA_HotelInvCountNotifRQ.POS.Source = new OTA_HotelInvCountNotifRQPOSSource();
            thisOTA_HotelInvCountNotifRQ.POS.Source.RequestorID = new OTA_HotelInvCountNotifRQPOSSourceRequestorID();
            thisOTA_HotelInvCountNotifRQ.POS.Source.RequestorID.ID = PartnerKey;
            thisOTA_HotelInvCountNotifRQ.Inventories = new OTA_HotelInvCountNotifRQInventories();
            thisOTA_HotelInvCountNotifRQ.Inventories.HotelCode = HotelCode;
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory = new OTA_HotelInvCountNotifRQInventoriesInventory();
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.StatusApplicationControl = new OTA_HotelInvCountNotifRQInventoriesInventoryStatusApplicationControl();
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.StatusApplicationControl.Start = ToIsoDate(GetDateFromIndex(StartDayId), false);
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.StatusApplicationControl.End = ToIsoDate(GetDateFromIndex(EndDayId), false);
            // Each Specified flag is set so the serializer writes the day values. Without these
            // flags none of the seven day values would be written, whether true or false.
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.StatusApplicationControl.MonSpecified = true;
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.StatusApplicationControl.TueSpecified = true;
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.StatusApplicationControl.WedsSpecified = true;
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.StatusApplicationControl.ThurSpecified = true;
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.StatusApplicationControl.FriSpecified = true;
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.StatusApplicationControl.SatSpecified = true;
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.StatusApplicationControl.SunSpecified = true;
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.StatusApplicationControl.Mon = Mon;
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.StatusApplicationControl.Tue = Tue;
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.StatusApplicationControl.Weds = Wed;
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.StatusApplicationControl.Thur = Thu;
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.StatusApplicationControl.Fri = Fri;
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.StatusApplicationControl.Sat = Sat;
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.StatusApplicationControl.Sun = Sun;
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.StatusApplicationControl.InvTypeCode = InvTypeCode;
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.InvCounts = new OTA_HotelInvCountNotifRQInventoriesInventoryInvCounts();
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.InvCounts.InvCount = new OTA_HotelInvCountNotifRQInventoriesInventoryInvCountsInvCount();
            // CountSpecified and CountTypeSpecified must be true, or the serializer drops Count
            // and CountType. CountType is fixed at the member Item2 on every call.
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.InvCounts.InvCount.CountSpecified = true;
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.InvCounts.InvCount.Count = RoomsAvailable;
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.InvCounts.InvCount.CountTypeSpecified = true;
            thisOTA_HotelInvCountNotifRQ.Inventories.Inventory.InvCounts.InvCount.CountType = OTA_HotelInvCountNotifRQInventoriesInventoryInvCountsInvCountCountType.Item2;

            // The clsError is created before the try, so every path, the catch blocks included,
            // has a record to fill.
            SetAvailabilitysResponse.thisError = new clsError();
            SetAvailabilitysResponse.thisError.MessageIdentifier = thisProcessId;
            // Only the encoding label in the declaration text changes here; the characters
            // themselves are left as they are.
            SetAvailabilitysResponse.thisError.RawRequest = OTA_HotelInvCountNotifRQXml(thisOTA_HotelInvCountNotifRQ).Replace("encoding=\"utf-16\"", "encoding=\"utf-8\"");
            
		    try {
                // The fixed path is appended to the caller's base Url, so a base ending in a slash
                // yields a double slash, and a null Url concatenates as empty.
                SetAvailabilitysResponse.thisError.Url = "" + Url + "/travel/hotels/uploads/ota/hotel_inv_count_notif";
                string SoapAction = "";
				clsInitiatedComms thisCommItem = PostMessage(SetAvailabilitysResponse.thisError.Url.ToString(), SoapAction, SetAvailabilitysResponse.thisError.RawRequest);
				// The raw reply is stored before any parsing, so it survives a failed parse and
				// can still be logged.
				SetAvailabilitysResponse.thisError.RawResponse = thisCommItem.Response;
				// A RaisedError of 0 is treated as a completed exchange. Any other value skips
				// parsing and copies the item's Error text.
				if (thisCommItem.RaisedError == 0) {
					string NewResponse = SetAvailabilitysResponse.thisError.RawResponse;
					// A reply that does not match the reply type throws from the serializer and
					// goes to the general catch, with the raw reply already saved. The null check
					// covers the case where no object comes back.
					SetAvailabilitysResponse.thisResponse = OTA_HotelInvCountNotifRSFromXml(NewResponse);
					if (SetAvailabilitysResponse.thisResponse==null) {
						SetAvailabilitysResponse.thisError.Success = 0;
						SetAvailabilitysResponse.thisError.ErrorMessage = thisCommItem.Error;
                        // An empty reply is replaced by the error text, so the record still holds
                        // something to show in place of the reply.
                        if (SetAvailabilitysResponse.thisError.RawResponse == null || SetAvailabilitysResponse.thisError.RawResponse == "")
                            SetAvailabilitysResponse.thisError.RawResponse = SetAvailabilitysResponse.thisError.ErrorMessage;
                    } else {
                        // A present Errors element counts as failure even when it holds no items.
                        // Each item's ShortText is appended with CRLF to whatever ErrorMessage
                        // already holds; two items A and B add "A\r\nB\r\n".
                        if (SetAvailabilitysResponse.thisResponse.Errors != null) {
                            SetAvailabilitysResponse.thisError.Success = 0;
                            int ErrorNum = SetAvailabilitysResponse.thisResponse.Errors.Count();
                            if (ErrorNum>0) {
								for (int I=0 ; I < ErrorNum ; I++)
									SetAvailabilitysResponse.thisError.ErrorMessage = SetAvailabilitysResponse.thisError.ErrorMessage+SetAvailabilitysResponse.thisResponse.Errors[I].ShortText + "\r\n";
							}
                        } else
                            SetAvailabilitysResponse.thisError.Success = 1;
                    }
				} else {
					// Transport-level failure reported by clsInitiatedComms: the flag is cleared
					// and its Error text becomes the message.
					SetAvailabilitysResponse.thisError.Success = 0;
					SetAvailabilitysResponse.thisError.ErrorMessage = thisCommItem.Error;
                    if (SetAvailabilitysResponse.thisError.RawResponse == null || SetAvailabilitysResponse.thisError.RawResponse == "")
                        SetAvailabilitysResponse.thisError.RawResponse = SetAvailabilitysResponse.thisError.ErrorMessage;
                }
			}
			catch (System.Net.WebException excep) {
				SetAvailabilitysResponse.thisError.Success = 0;
                SetAvailabilitysResponse.thisError.ErrorMessage = displayError(excep);
                if (SetAvailabilitysResponse.thisError.RawResponse == null || SetAvailabilitysResponse.thisError.RawResponse == "")
                    SetAvailabilitysResponse.thisError.RawResponse = SetAvailabilitysResponse.thisError.ErrorMessage;
                return SetAvailabilitysResponse;
			} catch (Exception excep) {
				SetAvailabilitysResponse.thisError.Success = 0;
                SetAvailabilitysResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(excep);
                if (SetAvailabilitysResponse.thisError.RawResponse == null || SetAvailabilitysResponse.thisError.RawResponse == "")
                    SetAvailabilitysResponse.thisError.RawResponse = SetAvailabilitysResponse.thisError.ErrorMessage;
                return SetAvailabilitysResponse;
			}
			return SetAvailabilitysResponse;
		}

		/// <summary>
		/// Convenience overload that sends the rates for every weekday by passing true for all
		/// seven day flags.
		/// </summary>
		public clsSetRatesResponse SetRates(string Url, string PartnerKey, 
			decimal ServiceVersionNumber, string HotelCode, 
			string InvTypeCode,
			string RatePlanCode, 
			string CurrencyCode, decimal TaxPercent, int NumberOfDigitsAfterTheDecimalMark, 
			int StartDayId, int EndDayId, 
			bool IncludeSingleRate, int NumberOfGuestsAtBaseRate, int MaxTotalAdults, 
			decimal SingleRateAmountAfterTax, decimal AmountAfterTax, decimal ExtraAdultsAfterTax) {
			bool Mon = true;
			bool Tue = true;
			bool Wed = true;
			bool Thu = true;
			bool Fri = true;
			bool Sat = true;
			bool Sun = true;
			return SetRates(Url, PartnerKey, ServiceVersionNumber, HotelCode, InvTypeCode,
				RatePlanCode, CurrencyCode, TaxPercent, NumberOfDigitsAfterTheDecimalMark, 
				StartDayId, EndDayId, 
				Mon, Tue, Wed, Thu, Fri, Sat, Sun, 
				IncludeSingleRate, NumberOfGuestsAtBaseRate, MaxTotalAdults, SingleRateAmountAfterTax, AmountAfterTax, ExtraAdultsAfterTax);
		}
		
		/// <summary>
		/// Sends per-occupancy rates for one room type and rate plan over a day range as an
		/// OTA_HotelRateAmountNotifRQ with scope ProductRate and type Overlay. It posts the request
		/// and classifies the reply in the same way as SetAvailabilitys. It fills one
		/// BaseByGuestAmt per adult count from 1 to MaxTotalAdults and derives each before-tax
		/// amount from the after-tax amount with the inherited GetBeforeTaxRate.
		/// </summary>
		public clsSetRatesResponse SetRates(string Url, string PartnerKey, 
			decimal ServiceVersionNumber, string HotelCode, 
			string InvTypeCode,
			string RatePlanCode, 
			string CurrencyCode, decimal TaxPercent, int NumberOfDigitsAfterTheDecimalMark, 
			int StartDayId, int EndDayId, 
			bool Mon, bool Tue, bool Wed, bool Thu, bool Fri, bool Sat, bool Sun, 
			bool IncludeSingleRate, int NumberOfGuestsAtBaseRate, int MaxTotalAdults, 
			decimal SingleRateAmountAfterTax, decimal AmountAfterTax, decimal ExtraAdultsAfterTax) {
			clsSetRatesResponse SetRatesResponse = new clsSetRatesResponse();
            OTA_HotelRateAmountNotifRQ thisOTA_HotelRateAmountNotifRQ = new OTA_HotelRateAmountNotifRQ();
            clsPmsBase thisPmsBase = new clsPmsBase();
			// The process id stem here uses the baseRate set type name; the rest of the header
			// mirrors the inventory message.
			clsPmsBase.worksheetSetType thisSetType = clsPmsBase.worksheetSetType.baseRate;
			string thissetTypeName = thisPmsBase.getworksheetSetTypeName((int)thisSetType);
			string thisProcessId = GetLogProcessStem(HotelCode, thissetTypeName);
			thisOTA_HotelRateAmountNotifRQ.EchoToken = thisProcessId;
            thisOTA_HotelRateAmountNotifRQ.NotifScopeType = "ProductRate";
            thisOTA_HotelRateAmountNotifRQ.NotifType = "Overlay";
            thisOTA_HotelRateAmountNotifRQ.TimeStamp = ToIsoDate(System.DateTime.Now, true, true);
            thisOTA_HotelRateAmountNotifRQ.Version = ServiceVersionNumber.ToString(System.Globalization.CultureInfo.InvariantCulture);
            thisOTA_HotelRateAmountNotifRQ.POS = new OTA_HotelRateAmountNotifRQPOS();
            thisOTA_HotelRateAmountNotifRQ.POS.Source = new OTA_HotelRateAmountNotifRQPOSSource();
            thisOTA_HotelRateAmountNotifRQ.POS.Source.RequestorID = new OTA_HotelRateAmountNotifRQPOSSourceRequestorID();
            thisOTA_HotelRateAmountNotifRQ.POS.Source.RequestorID.ID = PartnerKey;
            thisOTA_HotelRateAmountNotifRQ.RateAmountMessages = new OTA_HotelRateAmountNotifRQRateAmountMessages();
            thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.HotelCode = HotelCode;
            thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage = new OTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessage();
            thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.StatusApplicationControl = new OTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageStatusApplicationControl();
            thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.StatusApplicationControl.Start = ToIsoDate(GetDateFromIndex(StartDayId), false);
            thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.StatusApplicationControl.End = ToIsoDate(GetDateFromIndex(EndDayId), false);
            thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.StatusApplicationControl.Mon = Mon;
            thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.StatusApplicationControl.Tue = Tue;
            thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.StatusApplicationControl.Weds = Wed;
            thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.StatusApplicationControl.Thur = Thu;
            thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.StatusApplicationControl.Fri = Fri;
            thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.StatusApplicationControl.Sat = Sat;
            thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.StatusApplicationControl.Sun = Sun;
            thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.StatusApplicationControl.InvTypeCode = InvTypeCode;
            thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.StatusApplicationControl.RatePlanCode = RatePlanCode;
            thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates = new OTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRates();
            thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate = new OTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRate();
            // There is one slot per adult count. A MaxTotalAdults of 0 gives an empty array and no
            // amounts. A negative value throws OverflowException here, outside the try block, so
            // the exception reaches the caller.
            thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts = new OTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRateBaseByGuestAmt[MaxTotalAdults];
            // N runs from 1 to MaxTotalAdults, and slot N-1 holds the price for N guests. With
            // MaxTotalAdults 4, NumberOfGuestsAtBaseRate 2, IncludeSingleRate true, single 80,
            // base 100 and extra 25: N=1 gives 80, N=2 gives 100, N=3 gives 100+1*25=125 and N=4
            // gives 100+2*25=150.
            for (int N = 1; N < MaxTotalAdults + 1; N++) {
                // The single rate applies only to one guest and only when IncludeSingleRate is
                // set. Otherwise one guest falls through to the base branch, or to the extra
                // branch when NumberOfGuestsAtBaseRate is 0.
                if (N == 1 & IncludeSingleRate) {
                    thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts[N - 1] = new OTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRateBaseByGuestAmt();
                    thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts[N - 1].AmountAfterTax = SingleRateAmountAfterTax;
                    // Each amount is converted with the same TaxPercent and
                    // NumberOfDigitsAfterTheDecimalMark, so every occupancy is rounded in the same
                    // way.
                    thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts[N - 1].AmountBeforeTax = GetBeforeTaxRate(SingleRateAmountAfterTax, TaxPercent, NumberOfDigitsAfterTheDecimalMark);
                    thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts[N - 1].CurrencyCode = CurrencyCode;
                    thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts[N - 1].NumberOfGuests = 1;
                } else {
                    // Every count up to NumberOfGuestsAtBaseRate pays AmountAfterTax unchanged.
                    if (N < NumberOfGuestsAtBaseRate + 1) {
                        thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts[N - 1] = new OTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRateBaseByGuestAmt();
                        thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts[N - 1].AmountAfterTax = AmountAfterTax;
                        thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts[N - 1].AmountBeforeTax = GetBeforeTaxRate(AmountAfterTax, TaxPercent, NumberOfDigitsAfterTheDecimalMark);
                        thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts[N - 1].CurrencyCode = CurrencyCode;
                        thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts[N - 1].NumberOfGuests = N;
                    } else {
                        // Each adult beyond the base occupancy adds ExtraAdultsAfterTax. With a
                        // base occupancy of 2, N=4 gives ExtraAdults 2; with a base of 0, N=1
                        // already counts as one extra adult.
                        int ExtraAdults = N - NumberOfGuestsAtBaseRate;
                        decimal ThisRateAmountAfterTax = AmountAfterTax + ExtraAdults * ExtraAdultsAfterTax;
                        thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts[N - 1] = new OTA_HotelRateAmountNotifRQRateAmountMessagesRateAmountMessageRatesRateBaseByGuestAmt();
                        thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts[N - 1].AmountAfterTax = ThisRateAmountAfterTax;
                        thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts[N - 1].AmountBeforeTax = GetBeforeTaxRate(ThisRateAmountAfterTax, TaxPercent, NumberOfDigitsAfterTheDecimalMark);
                        thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts[N - 1].CurrencyCode = CurrencyCode;
                        thisOTA_HotelRateAmountNotifRQ.RateAmountMessages.RateAmountMessage.Rates.Rate.BaseByGuestAmts[N - 1].NumberOfGuests = N;
                    }
                }
            }
            SetRatesResponse.thisError = new clsError();
            SetRatesResponse.thisError.MessageIdentifier = thisProcessId;
            // The rate request text is relabeled as utf-8 before posting, the same way as for the
            // other OTA messages.
            SetRatesResponse.thisError.RawRequest = OTA_HotelRateAmountNotifRQXml(thisOTA_HotelRateAmountNotifRQ).Replace("encoding=\"utf-16\"", "encoding=\"utf-8\"");
            
		    try {
                // Rates go to their own endpoint path under the caller's base Url.
                SetRatesResponse.thisError.Url = "" + Url + "/travel/hotels/uploads/ota/hotel_rate_amount_notif";
                string SoapAction = "";
				clsInitiatedComms thisCommItem = PostMessage(SetRatesResponse.thisError.Url.ToString(), SoapAction, SetRatesResponse.thisError.RawRequest);
				SetRatesResponse.thisError.RawResponse = thisCommItem.Response;
				if (thisCommItem.RaisedError == 0) {
					string NewResponse = SetRatesResponse.thisError.RawResponse;
					// The reply is parsed as an OTA_HotelRateAmountNotifRS, and its Errors element
					// decides Success below.
					SetRatesResponse.thisResponse = OTA_HotelRateAmountNotifRSFromXml(NewResponse);
					if (SetRatesResponse.thisResponse==null) {
						SetRatesResponse.thisError.Success = 0;
						SetRatesResponse.thisError.ErrorMessage = thisCommItem.Error;
                        if (SetRatesResponse.thisError.RawResponse == null || SetRatesResponse.thisError.RawResponse == "")
                            SetRatesResponse.thisError.RawResponse = SetRatesResponse.thisError.ErrorMessage;
                    } else {
                        if (SetRatesResponse.thisResponse.Errors != null) {
                            SetRatesResponse.thisError.Success = 0;
                            int ErrorNum = SetRatesResponse.thisResponse.Errors.Count();
                            if (ErrorNum>0) {
								for (int I=0 ; I < ErrorNum ; I++)
									SetRatesResponse.thisError.ErrorMessage = SetRatesResponse.thisError.ErrorMessage+SetRatesResponse.thisResponse.Errors[I].ShortText + "\r\n";
							}
                        } else
                            SetRatesResponse.thisError.Success = 1;
                    }
				} else {
					SetRatesResponse.thisError.Success = 0;
					SetRatesResponse.thisError.ErrorMessage = thisCommItem.Error;
                    if (SetRatesResponse.thisError.RawResponse == null || SetRatesResponse.thisError.RawResponse == "")
                        SetRatesResponse.thisError.RawResponse = SetRatesResponse.thisError.ErrorMessage;
                }
			}
			catch (System.Net.WebException excep) {
				SetRatesResponse.thisError.Success = 0;
                SetRatesResponse.thisError.ErrorMessage = displayError(excep);
                if (SetRatesResponse.thisError.RawResponse == null || SetRatesResponse.thisError.RawResponse == "")
                    SetRatesResponse.thisError.RawResponse = SetRatesResponse.thisError.ErrorMessage;
                return SetRatesResponse;
			} catch (Exception excep) {
				SetRatesResponse.thisError.Success = 0;
                SetRatesResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(excep);
                if (SetRatesResponse.thisError.RawResponse == null || SetRatesResponse.thisError.RawResponse == "")
                    SetRatesResponse.thisError.RawResponse = SetRatesResponse.thisError.ErrorMessage;
                return SetRatesResponse;
			}
			return SetRatesResponse;
		}

		/// <summary>
		/// Convenience overload that applies the restriction to every weekday, passing the caller's
		/// SetType through unchanged.
		/// </summary>
		public clsSetRestrictionsResponse SetRestrictions(string Url, string PartnerKey, 
			decimal ServiceVersionNumber, string HotelCode, 
			string InvTypeCode, string RatePlanCode, 
			int StartDayId, int EndDayId, clsPmsBase.worksheetSetType SetType,
            bool StopSell, bool ClosedToArrival, bool ClosedToDeparture, 
            int MinStay, int MaxStay) {
			bool Mon = true;
			bool Tue = true;
			bool Wed = true;
			bool Thu = true;
			bool Fri = true;
			bool Sat = true;
			bool Sun = true;
			return SetRestrictions(Url, PartnerKey, ServiceVersionNumber, HotelCode, InvTypeCode, RatePlanCode, 
				StartDayId, EndDayId, Mon, Tue, Wed, Thu, Fri, Sat, Sun, SetType, 
            	StopSell, ClosedToArrival, ClosedToDeparture, MinStay, MaxStay);
		}
		
        /// <summary>
        /// Sends one restriction for a room type and rate plan as an OTA_HotelAvailNotifRQ with a
        /// single AvailStatusMessage. SetType chooses the restriction and which one of StopSell,
        /// ClosedToArrival, ClosedToDeparture, MinStay and MaxStay is read; the others are ignored.
        /// Unsupported set types return at once without posting.
        /// </summary>
        public clsSetRestrictionsResponse SetRestrictions(string Url, string PartnerKey, 
			decimal ServiceVersionNumber, string HotelCode, 
			string InvTypeCode, string RatePlanCode, 
			int StartDayId, int EndDayId, 
			bool Mon, bool Tue, bool Wed, bool Thu, bool Fri, bool Sat, bool Sun, clsPmsBase.worksheetSetType SetType,
            bool StopSell, bool ClosedToArrival, bool ClosedToDeparture, 
            int MinStay, int MaxStay) {
			clsSetRestrictionsResponse SetRestrictionsResponse = new clsSetRestrictionsResponse();
            OTA_HotelAvailNotifRQ thisOTA_HotelAvailNotifRQ = new OTA_HotelAvailNotifRQ();
            clsPmsBase thisPmsBase = new clsPmsBase();
			// The set type name comes from the caller's SetType, so the process id stem follows
			// the restriction being sent.
			string thissetTypeName = thisPmsBase.getworksheetSetTypeName((int)SetType);
			string thisProcessId = GetLogProcessStem(HotelCode, thissetTypeName);
			thisOTA_HotelAvailNotifRQ.EchoToken = thisProcessId;
            thisOTA_HotelAvailNotifRQ.TimeStamp = ToIsoDate(System.DateTime.Now, true, true);
            thisOTA_HotelAvailNotifRQ.Version = ServiceVersionNumber.ToString(System.Globalization.CultureInfo.InvariantCulture);
            thisOTA_HotelAvailNotifRQ.POS = new OTA_HotelAvailNotifRQPOS();
            thisOTA_HotelAvailNotifRQ.POS.Source = new OTA_HotelAvailNotifRQPOSSource();
            thisOTA_HotelAvailNotifRQ.POS.Source.RequestorID = new OTA_HotelAvailNotifRQPOSSourceRequestorID();
            thisOTA_HotelAvailNotifRQ.POS.Source.RequestorID.ID = PartnerKey;
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages = new OTA_HotelAvailNotifRQAvailStatusMessages();
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages.HotelCode = HotelCode;
            // Exactly one status message is sent per call, so several restrictions need several
            // calls.
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage = new OTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessage[1];
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0] = new OTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessage();
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].StatusApplicationControl = new OTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessageStatusApplicationControl();
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].StatusApplicationControl.Start = ToIsoDate(GetDateFromIndex(StartDayId), false);
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].StatusApplicationControl.End = ToIsoDate(GetDateFromIndex(EndDayId), false);
            // As in the inventory message, the Specified flags make the serializer write all seven
            // day values, false ones included.
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].StatusApplicationControl.MonSpecified = true;
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].StatusApplicationControl.TueSpecified = true;
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].StatusApplicationControl.WedsSpecified = true;
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].StatusApplicationControl.ThurSpecified = true;
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].StatusApplicationControl.FriSpecified = true;
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].StatusApplicationControl.SatSpecified = true;
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].StatusApplicationControl.SunSpecified = true;
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].StatusApplicationControl.Mon = Mon;
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].StatusApplicationControl.Tue = Tue;
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].StatusApplicationControl.Weds = Wed;
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].StatusApplicationControl.Thur = Thu;
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].StatusApplicationControl.Fri = Fri;
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].StatusApplicationControl.Sat = Sat;
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].StatusApplicationControl.Sun = Sun;
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].StatusApplicationControl.InvTypeCode = InvTypeCode;
            thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].StatusApplicationControl.RatePlanCode = RatePlanCode;
            
            SetRestrictionsResponse.thisError = new clsError();
			// stopSell, disableCheckIn and disableCheckOut each send a RestrictionStatus whose
			// Status is Close when the matching flag is true and Open otherwise, with Restriction
			// set to Master, Arrival or Departure. minStay and maxStay send a LengthOfStay counted
			// in days. For example, minStay with MinStay 3 sends Time 3, TimeUnit Day and
			// SetForwardMinStay.
			switch (SetType) {
                case clsPmsBase.worksheetSetType.stopSell:
					thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].RestrictionStatus = new OTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessageRestrictionStatus();
					if (StopSell)
						thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].RestrictionStatus.Status = "Close";
					else
						thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].RestrictionStatus.Status = "Open";
                    thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].RestrictionStatus.Restriction = "Master";
                    break;
                case clsPmsBase.worksheetSetType.disableCheckIn:
					thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].RestrictionStatus = new OTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessageRestrictionStatus();
					if (ClosedToArrival)
						thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].RestrictionStatus.Status = "Close";
					else
						thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].RestrictionStatus.Status = "Open";
                    thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].RestrictionStatus.Restriction = "Arrival";
                    break;
                case clsPmsBase.worksheetSetType.disableCheckOut:
					thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].RestrictionStatus = new OTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessageRestrictionStatus();
					if (ClosedToDeparture)
						thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].RestrictionStatus.Status = "Close";
					else
						thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].RestrictionStatus.Status = "Open";
                    thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].RestrictionStatus.Restriction = "Departure";
                    break;
                case clsPmsBase.worksheetSetType.minStay:
					thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].LengthsOfStay = new OTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessageLengthsOfStay();
					thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].LengthsOfStay.LengthOfStay = new OTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessageLengthsOfStayLengthOfStay();
					// TimeSpecified must be true, or the serializer leaves the stay length out.
					thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].LengthsOfStay.LengthOfStay.TimeSpecified = true;
					thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].LengthsOfStay.LengthOfStay.Time = MinStay;
					thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].LengthsOfStay.LengthOfStay.TimeUnit = "Day";
					thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].LengthsOfStay.LengthOfStay.MinMaxMessageType = "SetForwardMinStay";
                    break;
                case clsPmsBase.worksheetSetType.maxStay:
					thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].LengthsOfStay = new OTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessageLengthsOfStay();
					thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].LengthsOfStay.LengthOfStay = new OTA_HotelAvailNotifRQAvailStatusMessagesAvailStatusMessageLengthsOfStayLengthOfStay();
					thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].LengthsOfStay.LengthOfStay.TimeSpecified = true;
					thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].LengthsOfStay.LengthOfStay.Time = MaxStay;
					thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].LengthsOfStay.LengthOfStay.TimeUnit = "Day";
					thisOTA_HotelAvailNotifRQ.AvailStatusMessages.AvailStatusMessage[0].LengthsOfStay.LengthOfStay.MinMaxMessageType = "SetForwardMaxStay";
                    break;
				// Any other set type returns a failure before serializing or posting.
				// MessageIdentifier, RawRequest and Url stay unset on this path, and the message
				// gives the type name and its integer value.
				default:
					SetRestrictionsResponse.thisError.Success = 0;
					SetRestrictionsResponse.thisError.ErrorMessage = "SetType: "+thissetTypeName+"("+((int)SetType).ToString()+")\r\n not acceptable for this method";
					return SetRestrictionsResponse;
			}                  
            // A new clsError replaces the one used by the default branch, so the normal path
            // starts from a fresh record.
            SetRestrictionsResponse.thisError = new clsError();
            SetRestrictionsResponse.thisError.MessageIdentifier = thisProcessId;
            SetRestrictionsResponse.thisError.RawRequest = OTA_HotelAvailNotifRQXml(thisOTA_HotelAvailNotifRQ).Replace("encoding=\"utf-16\"", "encoding=\"utf-8\"");
			
		    try {
                SetRestrictionsResponse.thisError.Url = "" + Url + "/travel/hotels/uploads/ota/hotel_avail_notif";
                string SoapAction = "";
				// The Url is already a string here, so no ToString call is needed before posting.
				clsInitiatedComms thisCommItem = PostMessage(SetRestrictionsResponse.thisError.Url, SoapAction, SetRestrictionsResponse.thisError.RawRequest);
				SetRestrictionsResponse.thisError.RawResponse = thisCommItem.Response;
				if (thisCommItem.RaisedError == 0) {
					string NewResponse = SetRestrictionsResponse.thisError.RawResponse;
					// The reply is parsed as an OTA_HotelAvailNotifRS, and a present Errors
					// element makes the call a failure as in the other OTA methods.
					SetRestrictionsResponse.thisResponse = OTA_HotelAvailNotifRSFromXml(NewResponse);
					if (SetRestrictionsResponse.thisResponse==null) {
						SetRestrictionsResponse.thisError.Success = 0;
						SetRestrictionsResponse.thisError.ErrorMessage = thisCommItem.Error;
                        if (SetRestrictionsResponse.thisError.RawResponse == null || SetRestrictionsResponse.thisError.RawResponse == "")
                            SetRestrictionsResponse.thisError.RawResponse = SetRestrictionsResponse.thisError.ErrorMessage;
                    } else {
                        if (SetRestrictionsResponse.thisResponse.Errors != null) {
                            SetRestrictionsResponse.thisError.Success = 0;
                            int ErrorNum = SetRestrictionsResponse.thisResponse.Errors.Count();
                            if (ErrorNum>0) {
								for (int I=0 ; I < ErrorNum ; I++)
									SetRestrictionsResponse.thisError.ErrorMessage = SetRestrictionsResponse.thisError.ErrorMessage+SetRestrictionsResponse.thisResponse.Errors[I].ShortText + "\r\n";
							}
                        } else
                            SetRestrictionsResponse.thisError.Success = 1;
                    }
				} else {
					SetRestrictionsResponse.thisError.Success = 0;
					SetRestrictionsResponse.thisError.ErrorMessage = thisCommItem.Error;
                    if (SetRestrictionsResponse.thisError.RawResponse == null || SetRestrictionsResponse.thisError.RawResponse == "")
                        SetRestrictionsResponse.thisError.RawResponse = SetRestrictionsResponse.thisError.ErrorMessage;
                }
			}
			catch (System.Net.WebException excep) {
				SetRestrictionsResponse.thisError.Success = 0;
                SetRestrictionsResponse.thisError.ErrorMessage = displayError(excep);
                if (SetRestrictionsResponse.thisError.RawResponse == null || SetRestrictionsResponse.thisError.RawResponse == "")
                    SetRestrictionsResponse.thisError.RawResponse = SetRestrictionsResponse.thisError.ErrorMessage;
                return SetRestrictionsResponse;
			} catch (Exception excep) {
				SetRestrictionsResponse.thisError.Success = 0;
                SetRestrictionsResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(excep);
                if (SetRestrictionsResponse.thisError.RawResponse == null || SetRestrictionsResponse.thisError.RawResponse == "")
                    SetRestrictionsResponse.thisError.RawResponse = SetRestrictionsResponse.thisError.ErrorMessage;
                return SetRestrictionsResponse;
			}
			return SetRestrictionsResponse;
		}
		
		/// <summary>
		/// Stages one photo with a caption in a single language for the next AddRoomType, which
		/// takes all staged photos. It returns how many photos are staged for that room.
		/// </summary>
		public int AddPhotoURL(string PhotoDescription, string Language, string PhotoUrl) {
			TransactionPropertyDataSetRoomDataPhotoURL thisPhotoURL = new TransactionPropertyDataSetRoomDataPhotoURL();
			thisPhotoURL.URL = PhotoUrl;
			thisPhotoURL.Caption = new TransactionPropertyDataSetRoomDataPhotoURLCaption();
            thisPhotoURL.Caption.Text = new TransactionPropertyDataSetRoomDataPhotoURLCaptionText();
            thisPhotoURL.Caption.Text.language = Language;
            thisPhotoURL.Caption.Text.text = PhotoDescription;
			thesePhotoURLs.Add(thisPhotoURL);
			return thesePhotoURLs.Count;
		}
		
		/// <summary>
		/// Builds room data with a name and description in one language and three capacities. It
		/// attaches every staged photo in order, clears the photo stage, adds the room to
		/// theseRoomTypes and returns the room serialized as XML rather than a count.
		/// </summary>
		public string AddRoomType(string Id, string Language, string Name, string Description, int Capacity, int MaxAdults, int MaxChildren) {
			TransactionPropertyDataSetRoomData thisRoom = new TransactionPropertyDataSetRoomData();
            thisRoom.RoomID = Id;
            thisRoom.Name = new TransactionPropertyDataSetRoomDataName();
            thisRoom.Name.Text = new TransactionPropertyDataSetRoomDataNameText();
            thisRoom.Name.Text.language = Language;
            thisRoom.Name.Text.text = Name;
            thisRoom.Description = new TransactionPropertyDataSetRoomDataDescription();
            thisRoom.Description.Text = new TransactionPropertyDataSetRoomDataDescriptionText();
            thisRoom.Description.Text.language = Language;
            thisRoom.Description.Text.text = Description;
            // The capacities are cast from int to uint. In the default unchecked context a
            // negative value does not throw but wraps, so -1 becomes 4294967295. The Specified
            // flags make all three values be written.
            thisRoom.CapacitySpecified = true;
            thisRoom.Capacity = (uint)Capacity;
            thisRoom.AdultCapacitySpecified = true;
            thisRoom.AdultCapacity = (uint)MaxAdults;
            thisRoom.ChildCapacitySpecified = true;
            thisRoom.ChildCapacity = (uint)MaxChildren;
			int NumPhotoURLs = thesePhotoURLs.Count;
			// With no staged photos, PhotoURL stays null and no PhotoURL elements are written.
			if (NumPhotoURLs>0) {
    			thisRoom.PhotoURL = new TransactionPropertyDataSetRoomDataPhotoURL[NumPhotoURLs];
				for (int P=0 ; P < NumPhotoURLs ; P++) {
					thisRoom.PhotoURL[P] = (TransactionPropertyDataSetRoomDataPhotoURL)thesePhotoURLs[P];
				}
			}
			// A fresh list is used so the array just built is not affected by photos added for the
			// next room.
			thesePhotoURLs = new ArrayList();
			theseRoomTypes.Add(thisRoom);
			// The room is staged before serialization, so it is kept even when the returned text
			// is empty.
			return TransactionPropertyDataSetRoomDataXml(thisRoom);
		}
		
		/// <summary>
		/// Stages a room id for the next AddPackage. Duplicates and nulls are kept as given.
		/// </summary>
		public int AddAllowableRoomID(string RoomId) {
			theseAllowableRoomIDs.Add(RoomId);
			return theseAllowableRoomIDs.Count;
		}

		/// <summary>
		/// Builds package data with a name and description in one language, a refund policy and
		/// three included-amenity flags, then attaches the staged room ids. It appends the package
		/// to thesePackages and returns the new package count.
		/// </summary>
		public int AddPackage (string Id, string Language, string Name, string Description, 
			clsPmsBase.yesUnknownNoType Refundable, int RefundableDays, DateTime RefundableTime, 
			clsPmsBase.yesUnknownNoType BreakfastIncluded, clsPmsBase.yesUnknownNoType InternetIncluded, clsPmsBase.yesUnknownNoType ParkingIncluded) {
			TransactionPropertyDataSetPackageData thisPackage = new TransactionPropertyDataSetPackageData();
            thisPackage.PackageID = Id;
            thisPackage.Name = new TransactionPropertyDataSetPackageDataName();
            thisPackage.Name.Text = new TransactionPropertyDataSetPackageDataNameText();
            thisPackage.Name.Text.language = Language;
            thisPackage.Name.Text.text = Name;
            thisPackage.Description = new TransactionPropertyDataSetPackageDataDescription();
            thisPackage.Description.Text = new TransactionPropertyDataSetPackageDataDescriptionText();
            thisPackage.Description.Text.language = Language;
            thisPackage.Description.Text.text = Description;
            // unknown leaves Refundable null, so that element is omitted. no writes only available
            // false. yes also writes the day count and the time. RefundableDays and RefundableTime
            // are read only for yes, and a value outside the three cases matches nothing and
            // behaves like unknown.
            switch (Refundable) {
				case clsPmsBase.yesUnknownNoType.unknown:
					break;
				case clsPmsBase.yesUnknownNoType.no:
	            	thisPackage.Refundable = new TransactionPropertyDataSetPackageDataRefundable();
					thisPackage.Refundable.availableSpecified = true;
		            thisPackage.Refundable.available = false;
					break;
				case clsPmsBase.yesUnknownNoType.yes:
	            	thisPackage.Refundable = new TransactionPropertyDataSetPackageDataRefundable();
					thisPackage.Refundable.availableSpecified = true;
		            thisPackage.Refundable.available = true;
		            thisPackage.Refundable.refundable_until_daysSpecified = true;
		            thisPackage.Refundable.refundable_until_days = RefundableDays;
                	// The time is written as a 24-hour hours and minutes value with a colon,
                	// whatever the current culture.
                	thisPackage.Refundable.refundable_until_time = RefundableTime.ToString("HH:mm", System.Globalization.CultureInfo.InvariantCulture);
					break;
            }
            // For each amenity, unknown clears the Specified flag so the element is omitted, while
            // no and yes set it so that false and true are both written explicitly.
            switch (BreakfastIncluded) {
				case clsPmsBase.yesUnknownNoType.unknown:
		        	thisPackage.BreakfastIncludedSpecified = false;
					break;
				case clsPmsBase.yesUnknownNoType.no:
		        	thisPackage.BreakfastIncludedSpecified = true;
					thisPackage.BreakfastIncluded = false;
					break;
				case clsPmsBase.yesUnknownNoType.yes:
		        	thisPackage.BreakfastIncludedSpecified = true;
					thisPackage.BreakfastIncluded = true;
					break;
            }
            switch (InternetIncluded) {
				case clsPmsBase.yesUnknownNoType.unknown:
		        	thisPackage.InternetIncludedSpecified = false;
					break;
				case clsPmsBase.yesUnknownNoType.no:
		        	thisPackage.InternetIncludedSpecified = true;
					thisPackage.InternetIncluded = false;
					break;
				case clsPmsBase.yesUnknownNoType.yes:
		        	thisPackage.InternetIncludedSpecified = true;
					thisPackage.InternetIncluded = true;
					break;
            }
            switch (ParkingIncluded) {
				case clsPmsBase.yesUnknownNoType.unknown:
		        	thisPackage.ParkingIncludedSpecified = false;
					break;
				case clsPmsBase.yesUnknownNoType.no:
		        	thisPackage.ParkingIncludedSpecified = true;
					thisPackage.ParkingIncluded = false;
					break;
				case clsPmsBase.yesUnknownNoType.yes:
		        	thisPackage.ParkingIncludedSpecified = true;
					thisPackage.ParkingIncluded = true;
					break;
			}
			// Staged room ids become AllowableRoomIDs in order, and with none staged the property
			// stays null. The stage is then replaced so the next package starts empty.
			int NumAllowableRoomIDs = theseAllowableRoomIDs.Count;
			if (NumAllowableRoomIDs>0) {
            	thisPackage.AllowableRoomIDs = new string[NumAllowableRoomIDs];
				for (int R=0 ; R < NumAllowableRoomIDs ; R++) {
	            	thisPackage.AllowableRoomIDs[R] = (string)theseAllowableRoomIDs[R];
				}
			}
			theseAllowableRoomIDs = new ArrayList();
			thesePackages.Add(thisPackage);
			return thesePackages.Count;
		}
		
		/// <summary>
		/// Builds an overlay property-data transaction for one hotel from all staged room types and
		/// packages, stamped with a SetTransaction process id, the current time and the partner
		/// key, without sending it. The stage is not cleared, and empty lists leave RoomData or
		/// PackageData null.
		/// </summary>
		public Transaction SetTransaction(string PartnerKey, string HotelCode) {
			Transaction thisTransaction = new Transaction();
            string thisProcessId = GetLogProcessStem(HotelCode, "SetTransaction");
			thisTransaction.id = thisProcessId;
			thisTransaction.timestamp = ToIsoDate(System.DateTime.Now, true, true);
			thisTransaction.partner = PartnerKey;
            thisTransaction.PropertyDataSet = new TransactionPropertyDataSet();
            thisTransaction.PropertyDataSet.action = "overlay";
            thisTransaction.PropertyDataSet.Property = HotelCode;
			// The arrays reference the staged objects themselves, so changes made later through
			// theseRoomTypes or thesePackages show up in this transaction.
			int NumRoomDatas = theseRoomTypes.Count;
			if (NumRoomDatas>0) {
                thisTransaction.PropertyDataSet.RoomData = new TransactionPropertyDataSetRoomData[NumRoomDatas];
				for (int R=0 ; R < NumRoomDatas ; R++) {
					thisTransaction.PropertyDataSet.RoomData[R] = (TransactionPropertyDataSetRoomData)theseRoomTypes[R];
				}
			}
			int NumPackageDatas = thesePackages.Count;
			if (NumPackageDatas>0) {
                thisTransaction.PropertyDataSet.PackageData = new TransactionPropertyDataSetPackageData[NumPackageDatas];
				for (int R=0 ; R < NumPackageDatas ; R++) {
					thisTransaction.PropertyDataSet.PackageData[R] = (TransactionPropertyDataSetPackageData)thesePackages[R];
				}
			}
			return thisTransaction;
		}

        /// <summary>
        /// Posts a property-data transaction and records the outcome. Given null, it builds the
        /// same content as SetTransaction. Given a transaction, it keeps that content but
        /// overwrites id, timestamp and partner. Success here depends only on the reply parsing as
        /// a transactionResponse.
        /// </summary>
        public clsSetRoomTypesResponse SetRoomTypes(string Url, string PartnerKey, string HotelCode, Transaction Transaction) {
            clsSetRoomTypesResponse SetRoomTypesResponse = new clsSetRoomTypesResponse();
            string thisProcessId = GetLogProcessStem(HotelCode, "SetRoomTypes");
            if (Transaction == null) {
                Transaction = new Transaction();
                Transaction.PropertyDataSet = new TransactionPropertyDataSet();
                Transaction.PropertyDataSet.action = "overlay";
                Transaction.PropertyDataSet.Property = HotelCode;
                int NumRoomDatas = theseRoomTypes.Count;
                if (NumRoomDatas>0) {
                    Transaction.PropertyDataSet.RoomData = new TransactionPropertyDataSetRoomData[NumRoomDatas];
                    for (int R=0 ; R < NumRoomDatas ; R++) {
                        Transaction.PropertyDataSet.RoomData[R] = (TransactionPropertyDataSetRoomData)theseRoomTypes[R];
                    }
                }
                int NumPackageDatas = thesePackages.Count;
                if (NumPackageDatas>0) {
                    Transaction.PropertyDataSet.PackageData = new TransactionPropertyDataSetPackageData[NumPackageDatas];
                    for (int R=0 ; R < NumPackageDatas ; R++) {
                        Transaction.PropertyDataSet.PackageData[R] = (TransactionPropertyDataSetPackageData)thesePackages[R];
                    }
                }
            }
            // These are assigned after the null branch, so both paths get a fresh id with the
            // SetRoomTypes stem and the current timestamp.
            Transaction.id = thisProcessId;
            Transaction.timestamp = ToIsoDate(System.DateTime.Now, true, true);
            Transaction.partner = PartnerKey;
            SetRoomTypesResponse.thisError = new clsError();
            SetRoomTypesResponse.thisError.MessageIdentifier = Transaction.id;
            // As with the OTA messages, the utf-16 label from TransactionXml is rewritten to utf-8
            // before the text is posted.
            SetRoomTypesResponse.thisError.RawRequest = TransactionXml(Transaction).Replace("encoding=\"utf-16\"", "encoding=\"utf-8\"");
            
            try {
                // Property data goes to the uploads property_data path under the caller's base
                // Url.
                SetRoomTypesResponse.thisError.Url = "" + Url + "/travel/hotels/uploads/property_data";
                string SoapAction = "";
                clsInitiatedComms thisCommItem = PostMessage(SetRoomTypesResponse.thisError.Url.ToString(), SoapAction, SetRoomTypesResponse.thisError.RawRequest);
                SetRoomTypesResponse.thisError.RawResponse = thisCommItem.Response;
                if (thisCommItem.RaisedError == 0) {
                    string NewResponse = SetRoomTypesResponse.thisError.RawResponse;
                    // The reply must have a transactionResponse root. Its state and data are not
                    // inspected here, so the caller has to read thisResponse for details.
                    SetRoomTypesResponse.thisResponse = TransactionResponseFromXml(NewResponse);
                    if (SetRoomTypesResponse.thisResponse==null) {
                        SetRoomTypesResponse.thisError.Success = 0;
                        SetRoomTypesResponse.thisError.ErrorMessage = thisCommItem.Error;
                        if (SetRoomTypesResponse.thisError.RawResponse == null || SetRoomTypesResponse.thisError.RawResponse == "")
                            SetRoomTypesResponse.thisError.RawResponse = SetRoomTypesResponse.thisError.ErrorMessage;
                    } else
                        SetRoomTypesResponse.thisError.Success = 1;
                } else {
                    SetRoomTypesResponse.thisError.Success = 0;
                    SetRoomTypesResponse.thisError.ErrorMessage = thisCommItem.Error;
                    if (SetRoomTypesResponse.thisError.RawResponse == null || SetRoomTypesResponse.thisError.RawResponse == "")
                        SetRoomTypesResponse.thisError.RawResponse = SetRoomTypesResponse.thisError.ErrorMessage;
                }
            }
            catch (System.Net.WebException excep) {
                // A WebException is formatted by displayError, as in the OTA methods, and an empty
                // reply is replaced by that text.
                SetRoomTypesResponse.thisError.Success = 0;
                SetRoomTypesResponse.thisError.ErrorMessage = displayError(excep);
                if (SetRoomTypesResponse.thisError.RawResponse == null || SetRoomTypesResponse.thisError.RawResponse == "")
                    SetRoomTypesResponse.thisError.RawResponse = SetRoomTypesResponse.thisError.ErrorMessage;
                return SetRoomTypesResponse;
            } catch (Exception excep) {
                // Other exceptions, including a reply that does not parse, are formatted by
                // GetGeneralUsefulErrorData before the response object is returned.
                SetRoomTypesResponse.thisError.Success = 0;
                SetRoomTypesResponse.thisError.ErrorMessage = GetGeneralUsefulErrorData(excep);
                if (SetRoomTypesResponse.thisError.RawResponse == null || SetRoomTypesResponse.thisError.RawResponse == "")
                    SetRoomTypesResponse.thisError.RawResponse = SetRoomTypesResponse.thisError.ErrorMessage;
                return SetRoomTypesResponse;
            }
            return SetRoomTypesResponse;
        }
	}
}
