/*
 * Converts PmsAbstract room nights, government IDs, requests, addresses, booking preferences,
 * cards and comments to and from XML text with XmlSerializer, as part of clsAccessVeldaria. Each
 * type has a parser that reads from a caller's XmlReader, a parser that takes a string and wraps
 * it in an XmlTextReader with DTDs prohibited, and for most of them a serializer that writes
 * UTF-16 XML into a MemoryStream and decodes it back to a string. The methods share no state, and
 * every call builds its own XmlSerializer. On an exception each method logs a failure through the
 * inherited Log method and returns null from a parse or an empty string from a serialize, so
 * callers test the result instead of catching.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using Newtonsoft.Json;

namespace DalroBex
{
    public partial class clsAccessVeldaria : AppBase.clsGeneralBase
    {
        /// <summary>
        /// Reads a list of room nights from a reader that the caller creates, positions and
        /// disposes. This method does not close it, and any DTD handling is whatever the caller set
        /// on that reader, since no settings are applied here.
        /// </summary>
        public List<PmsAbstract.clsPmsBookingRoomNight> PmsAbstractclsPmsBookingRoomNightListFromXml(XmlReader thisReader)
        {
            try
            {
                // The XmlSerializer(Type) constructor caches its generated code per type, so
                // building one on every call costs a cache lookup after the first use rather than
                // a new code generation.
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsBookingRoomNight>));
                // Deserialize throws InvalidOperationException, wrapping the underlying XML error,
                // when the root element or content does not match the list type. The catch below
                // turns that into a logged null.
                List<PmsAbstract.clsPmsBookingRoomNight> d = (List<PmsAbstract.clsPmsBookingRoomNight>)x.Deserialize(thisReader);
                return d;
            }
            catch (Exception e)
            {
                DateTime dt = DateTime.Now;
                AppBase.clsParameters p = new AppBase.clsParameters();
                p.Parameters = new List<AppBase.clsParameter>();
                // The value logged is the reader's ToString() result. The XML markup itself is not
                // read back for the log entry.
                p.Parameters.Add(new AppBase.clsParameter("thisclsPmsBookingRoomNight", thisReader.ToString()));
                // decipherXmlSubString tags the entry as a parse failure. The serializing methods
                // use buildXmlSubString instead, so the log separates the two directions.
                AppBase.clsAppBase.veldariaSyncInstructionType wsit = AppBase.clsAppBase.veldariaSyncInstructionType.decipherXmlSubString;
                string s = "PmsAbstractclsPmsBookingRoomNightFromXml";
                // ets starts from the no-error code and is overwritten on the next line, so Log
                // always receives the failure code from this catch.
                int ets = base.errorType_noError();
                ets = base.errorType_failure();
                // The leading zeros, the none target type and the trailing 0d are fixed values.
                // The fields that vary are the failure code, the instruction type cast to int, the
                // parameter list, the label in s and the exception details gathered by
                // GetGeneralUsefulErrorData.
                Log(0, 0, base.targetType_none(), base.requestResponseType_request(), ets, (int)wsit, p, s, base.GetGeneralUsefulErrorData(e), 0d);
                // Null means failure. Well-formed input whose root element holds no items
                // deserializes to an empty list instead, so callers can tell the two cases apart.
                return null;
            }
        }
        /// <summary>
        /// String overload for room-night lists. It builds its own reader, so DTD handling is fixed
        /// here rather than left to the caller.
        /// </summary>
        public List<PmsAbstract.clsPmsBookingRoomNight> PmsAbstractclsPmsBookingRoomNightListFromXml(string thisString)
        {
            try
            {
                // StringReader feeds the text to the XML reader. A null string makes the
                // StringReader constructor throw ArgumentNullException inside the try, which ends
                // in a logged null like any parse error.
                XmlTextReader xtr = new XmlTextReader(new System.IO.StringReader(thisString));
                // With Prohibit, any DOCTYPE in the input raises XmlException before entity
                // declarations are processed. The catch logs it and returns null.
                xtr.DtdProcessing = DtdProcessing.Prohibit;
                // Typing the reader as XmlReader gives Deserialize the same input shape as the
                // reader overload above.
                XmlReader thisReader = xtr;
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsBookingRoomNight>));
                List<PmsAbstract.clsPmsBookingRoomNight> d = (List<PmsAbstract.clsPmsBookingRoomNight>)x.Deserialize(thisReader);
                return d;
            }
            catch (Exception e)
            {
                DateTime dt = DateTime.Now;
                AppBase.clsParameters p = new AppBase.clsParameters();
                p.Parameters = new List<AppBase.clsParameter>();
                // Unlike the reader overload, this logs the full input string, so an entry can be
                // as large as the payload.
                p.Parameters.Add(new AppBase.clsParameter("thisclsPmsBookingRoomNight", thisString));
                AppBase.clsAppBase.veldariaSyncInstructionType wsit = AppBase.clsAppBase.veldariaSyncInstructionType.decipherXmlSubString;
                string s = "PmsAbstractclsPmsBookingRoomNightListFromXml";
                int ets = base.errorType_noError();
                ets = base.errorType_failure();
                Log(0, 0, base.targetType_none(), base.requestResponseType_request(), ets, (int)wsit, p, s, base.GetGeneralUsefulErrorData(e), 0d);
                return null;
            }
        }
        /// <summary>
        /// Serializes a room-night list to a string. The output has the same XML form this class's
        /// FromXml methods for the same type read.
        /// </summary>
        public string PmsAbstractclsPmsBookingRoomNightListXml(List<PmsAbstract.clsPmsBookingRoomNight> thisclsPmsBookingRoomNight)
        {
            // Both locals are declared outside the try so the finally block can close whichever of
            // them was created.
            MemoryStream ms = null;
            TextWriter tw = null;
            try
            {
                ms = new MemoryStream();
                // UnicodeEncoding(false, false) is little-endian UTF-16 with no byte order mark.
                // The stream holds only the XML characters at two bytes each, and the XML
                // declaration written by XmlSerializer names utf-16.
                tw = new StreamWriter(ms, new UnicodeEncoding(false, false));
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsBookingRoomNight>));
                x.Serialize(tw, thisclsPmsBookingRoomNight);
                // The length is read after Serialize returns, by which point the writer's text has
                // been flushed into ms. For example, 200 characters of XML give ms.Length 400, so
                // c is 400.
                int c = (int)ms.Length;
                Byte[] b = new Byte[c];
                // Writing leaves the position at the end of the stream. Without seeking back to 0,
                // Read would copy nothing.
                ms.Seek(0, SeekOrigin.Begin);
                // A MemoryStream Read returns every remaining byte up to the count, so one call
                // fills all c bytes of b.
                ms.Read(b, 0, c);
                // The default UnicodeEncoding also decodes little-endian, matching the writer.
                // Because no byte order mark was written, the 400 bytes in the example decode to
                // exactly 200 characters starting at the declaration.
                UnicodeEncoding uce = new UnicodeEncoding();
                // Trim removes any leading or trailing whitespace characters from the decoded text
                // before it is returned.
                return uce.GetString(b).Trim();
            }
            catch (Exception e)
            {
                DateTime dt = DateTime.Now;
                AppBase.clsParameters p = new AppBase.clsParameters();
                p.Parameters = new List<AppBase.clsParameter>();
                p.Parameters.Add(new AppBase.clsParameter("thisclsPmsBookingRoomNight", thisclsPmsBookingRoomNight.ToString()));
                AppBase.clsAppBase.veldariaSyncInstructionType wsit = AppBase.clsAppBase.veldariaSyncInstructionType.buildXmlSubString;
                string s = "PmsAbstractclsPmsBookingRoomNightListXml";
                int ets = base.errorType_noError();
                ets = base.errorType_failure();
                Log(0, 0, base.targetType_none(), base.requestResponseType_request(), ets, (int)wsit, p, s, base.GetGeneralUsefulErrorData(e), 0d);
                // An empty string is the failure result, which callers must check instead of
                // expecting XML.
                return "";
            }
            finally
            {
                // The finally block runs on success and failure alike. The null checks cover a
                // throw before a stream or writer was assigned; for example, if the MemoryStream
                // constructor fails, both are still null.
                if (ms != null)
                    ms.Close();
                if (tw != null)
                    tw.Close();
            }
        }
        /// <summary>
        /// Reads one government ID, not a list, from a caller-owned reader. The root element must
        /// match what XmlSerializer expects for clsPmsGovernmentId.
        /// </summary>
        public PmsAbstract.clsPmsGovernmentId PmsAbstractclsPmsGovernmentIdFromXml(XmlReader thisReader)
        {
            try
            {
                // A serializer for the single type. A list-shaped document fed here fails in
                // Deserialize and is logged.
                XmlSerializer x = new XmlSerializer(typeof(PmsAbstract.clsPmsGovernmentId));
                PmsAbstract.clsPmsGovernmentId d = (PmsAbstract.clsPmsGovernmentId)x.Deserialize(thisReader);
                return d;
            }
            catch (Exception e)
            {
                DateTime dt = DateTime.Now;
                AppBase.clsParameters p = new AppBase.clsParameters();
                p.Parameters = new List<AppBase.clsParameter>();
                // The reader's ToString() result is logged, not the document.
                p.Parameters.Add(new AppBase.clsParameter("thisclsPmsGovernmentId", thisReader.ToString()));
                AppBase.clsAppBase.veldariaSyncInstructionType wsit = AppBase.clsAppBase.veldariaSyncInstructionType.decipherXmlSubString;
                string s = "PmsAbstractclsPmsGovernmentIdFromXml";
                int ets = base.errorType_noError();
                ets = base.errorType_failure();
                Log(0, 0, base.targetType_none(), base.requestResponseType_request(), ets, (int)wsit, p, s, base.GetGeneralUsefulErrorData(e), 0d);
                // Null is returned for any failure, including a root element of the wrong type.
                return null;
            }
        }
        /// <summary>
        /// String overload for a single government ID, with the same DTD prohibition and
        /// null-on-failure rule as the other string parsers.
        /// </summary>
        public PmsAbstract.clsPmsGovernmentId PmsAbstractclsPmsGovernmentIdFromXml(string thisString)
        {
            try
            {
                // A null or malformed string throws inside the try and is handled by the catch
                // below.
                XmlTextReader xtr = new XmlTextReader(new System.IO.StringReader(thisString));
                // Prohibiting DTDs means a document carrying a DOCTYPE is rejected and logged
                // rather than parsed.
                xtr.DtdProcessing = DtdProcessing.Prohibit;
                XmlReader thisReader = xtr;
                XmlSerializer x = new XmlSerializer(typeof(PmsAbstract.clsPmsGovernmentId));
                PmsAbstract.clsPmsGovernmentId d = (PmsAbstract.clsPmsGovernmentId)x.Deserialize(thisReader);
                return d;
            }
            catch (Exception e)
            {
                DateTime dt = DateTime.Now;
                AppBase.clsParameters p = new AppBase.clsParameters();
                p.Parameters = new List<AppBase.clsParameter>();
                // The whole input string goes into the log parameters, so whatever the document
                // holds is recorded in the entry.
                p.Parameters.Add(new AppBase.clsParameter("thisclsPmsGovernmentId", thisString));
                AppBase.clsAppBase.veldariaSyncInstructionType wsit = AppBase.clsAppBase.veldariaSyncInstructionType.decipherXmlSubString;
                string s = "PmsAbstractclsPmsGovernmentIdFromXml";
                int ets = base.errorType_noError();
                ets = base.errorType_failure();
                Log(0, 0, base.targetType_none(), base.requestResponseType_request(), ets, (int)wsit, p, s, base.GetGeneralUsefulErrorData(e), 0d);
                return null;
            }
        }
        /// <summary>
        /// Serializes one government ID to a UTF-16 XML string. It returns an empty string and logs
        /// on failure.
        /// </summary>
        public string PmsAbstractclsPmsGovernmentIdXml(PmsAbstract.clsPmsGovernmentId thisclsPmsGovernmentId)
        {
            MemoryStream ms = null;
            TextWriter tw = null;
            try
            {
                ms = new MemoryStream();
                // No byte order mark is written, so the decoded string does not begin with U+FEFF.
                tw = new StreamWriter(ms, new UnicodeEncoding(false, false));
                XmlSerializer x = new XmlSerializer(typeof(PmsAbstract.clsPmsGovernmentId));
                x.Serialize(tw, thisclsPmsGovernmentId);
                // The byte count is twice the character count under UTF-16. c sizes a buffer that
                // holds the whole stream.
                int c = (int)ms.Length;
                Byte[] b = new Byte[c];
                // Rewinding is required because Serialize left the position at the end.
                ms.Seek(0, SeekOrigin.Begin);
                ms.Read(b, 0, c);
                UnicodeEncoding uce = new UnicodeEncoding();
                // Decoding uses little-endian UTF-16 to match the writer. Trim then drops
                // surrounding whitespace.
                return uce.GetString(b).Trim();
            }
            catch (Exception e)
            {
                DateTime dt = DateTime.Now;
                AppBase.clsParameters p = new AppBase.clsParameters();
                p.Parameters = new List<AppBase.clsParameter>();
                // The logged value is the object's ToString() result.
                p.Parameters.Add(new AppBase.clsParameter("thisclsPmsGovernmentId", thisclsPmsGovernmentId.ToString()));
                AppBase.clsAppBase.veldariaSyncInstructionType wsit = AppBase.clsAppBase.veldariaSyncInstructionType.buildXmlSubString;
                string s = "PmsAbstractclsPmsGovernmentIdXml";
                int ets = base.errorType_noError();
                ets = base.errorType_failure();
                Log(0, 0, base.targetType_none(), base.requestResponseType_request(), ets, (int)wsit, p, s, base.GetGeneralUsefulErrorData(e), 0d);
                return "";
            }
            finally
            {
                // Both objects are closed in the finally, whether serialization succeeded or
                // threw.
                if (ms != null)
                    ms.Close();
                if (tw != null)
                    tw.Close();
            }
        }
        /// <summary>
        /// Reads one request object from a caller-owned reader. Whatever the caller configured on
        /// that reader governs DTD handling.
        /// </summary>
        public PmsAbstract.clsPmsRequest PmsAbstractclsPmsRequestFromXml(XmlReader thisReader)
        {
            try
            {
                XmlSerializer x = new XmlSerializer(typeof(PmsAbstract.clsPmsRequest));
                // A mismatch between the document root and clsPmsRequest makes Deserialize throw,
                // and the catch turns that into null.
                PmsAbstract.clsPmsRequest d = (PmsAbstract.clsPmsRequest)x.Deserialize(thisReader);
                return d;
            }
            catch (Exception e)
            {
                DateTime dt = DateTime.Now;
                AppBase.clsParameters p = new AppBase.clsParameters();
                p.Parameters = new List<AppBase.clsParameter>();
                // Only the reader's ToString() result is recorded, not the XML.
                p.Parameters.Add(new AppBase.clsParameter("thisclsPmsRequest", thisReader.ToString()));
                AppBase.clsAppBase.veldariaSyncInstructionType wsit = AppBase.clsAppBase.veldariaSyncInstructionType.decipherXmlSubString;
                string s = "PmsAbstractclsPmsRequestFromXml";
                int ets = base.errorType_noError();
                ets = base.errorType_failure();
                Log(0, 0, base.targetType_none(), base.requestResponseType_request(), ets, (int)wsit, p, s, base.GetGeneralUsefulErrorData(e), 0d);
                return null;
            }
        }
        /// <summary>
        /// String overload for a single request. It creates and configures its own XmlTextReader.
        /// </summary>
        public PmsAbstract.clsPmsRequest PmsAbstractclsPmsRequestFromXml(string thisString)
        {
            try
            {
                XmlTextReader xtr = new XmlTextReader(new System.IO.StringReader(thisString));
                // DTDs are prohibited before Deserialize reads anything, so the setting applies
                // from the first node.
                xtr.DtdProcessing = DtdProcessing.Prohibit;
                XmlReader thisReader = xtr;
                XmlSerializer x = new XmlSerializer(typeof(PmsAbstract.clsPmsRequest));
                PmsAbstract.clsPmsRequest d = (PmsAbstract.clsPmsRequest)x.Deserialize(thisReader);
                return d;
            }
            catch (Exception e)
            {
                DateTime dt = DateTime.Now;
                AppBase.clsParameters p = new AppBase.clsParameters();
                p.Parameters = new List<AppBase.clsParameter>();
                // The full request text is written to the log parameters on failure.
                p.Parameters.Add(new AppBase.clsParameter("thisclsPmsRequest", thisString));
                AppBase.clsAppBase.veldariaSyncInstructionType wsit = AppBase.clsAppBase.veldariaSyncInstructionType.decipherXmlSubString;
                string s = "PmsAbstractclsPmsRequestFromXml";
                int ets = base.errorType_noError();
                ets = base.errorType_failure();
                Log(0, 0, base.targetType_none(), base.requestResponseType_request(), ets, (int)wsit, p, s, base.GetGeneralUsefulErrorData(e), 0d);
                return null;
            }
        }
        /// <summary>
        /// Serializes one request to a UTF-16 XML string in memory.
        /// </summary>
        public string PmsAbstractclsPmsRequestXml(PmsAbstract.clsPmsRequest thisclsPmsRequest)
        {
            MemoryStream ms = null;
            TextWriter tw = null;
            try
            {
                ms = new MemoryStream();
                // The writer encodes UTF-16 little-endian without a byte order mark, which the
                // decoding step below relies on.
                tw = new StreamWriter(ms, new UnicodeEncoding(false, false));
                XmlSerializer x = new XmlSerializer(typeof(PmsAbstract.clsPmsRequest));
                x.Serialize(tw, thisclsPmsRequest);
                // For example, a 150-character XML document occupies 300 bytes, so c is 300.
                int c = (int)ms.Length;
                Byte[] b = new Byte[c];
                ms.Seek(0, SeekOrigin.Begin);
                // One Read copies the whole buffer from the rewound stream.
                ms.Read(b, 0, c);
                UnicodeEncoding uce = new UnicodeEncoding();
                // The bytes are decoded as little-endian UTF-16 and trimmed before return.
                return uce.GetString(b).Trim();
            }
            catch (Exception e)
            {
                DateTime dt = DateTime.Now;
                AppBase.clsParameters p = new AppBase.clsParameters();
                p.Parameters = new List<AppBase.clsParameter>();
                p.Parameters.Add(new AppBase.clsParameter("thisclsPmsRequest", thisclsPmsRequest.ToString()));
                AppBase.clsAppBase.veldariaSyncInstructionType wsit = AppBase.clsAppBase.veldariaSyncInstructionType.buildXmlSubString;
                string s = "PmsAbstractclsPmsRequestXml";
                int ets = base.errorType_noError();
                ets = base.errorType_failure();
                Log(0, 0, base.targetType_none(), base.requestResponseType_request(), ets, (int)wsit, p, s, base.GetGeneralUsefulErrorData(e), 0d);
                // An empty string signals that serialization failed. The details are in the log
                // entry.
                return "";
            }
            finally
            {
                if (ms != null)
                    ms.Close();
                if (tw != null)
                    tw.Close();
            }
        }
        /// <summary>
        /// Reads an address list from a caller-owned reader. Each child element becomes one
        /// clsPmsAddress in document order.
        /// </summary>
        public List<PmsAbstract.clsPmsAddress> PmsAbstractclsPmsAddressListFromXml(XmlReader thisReader)
        {
            try
            {
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsAddress>));
                // Valid XML with an empty root yields an empty list, and a type mismatch throws
                // into the catch.
                List<PmsAbstract.clsPmsAddress> d = (List<PmsAbstract.clsPmsAddress>)x.Deserialize(thisReader);
                return d;
            }
            catch (Exception e)
            {
                DateTime dt = DateTime.Now;
                AppBase.clsParameters p = new AppBase.clsParameters();
                p.Parameters = new List<AppBase.clsParameter>();
                p.Parameters.Add(new AppBase.clsParameter("thisclsPmsAddress", thisReader.ToString()));
                AppBase.clsAppBase.veldariaSyncInstructionType wsit = AppBase.clsAppBase.veldariaSyncInstructionType.decipherXmlSubString;
                string s = "PmsAbstractclsPmsAddressFromXml";
                int ets = base.errorType_noError();
                ets = base.errorType_failure();
                Log(0, 0, base.targetType_none(), base.requestResponseType_request(), ets, (int)wsit, p, s, base.GetGeneralUsefulErrorData(e), 0d);
                // Null marks failure, distinct from an empty list.
                return null;
            }
        }
        /// <summary>
        /// String overload for address lists, prohibiting DTDs like the other string parsers.
        /// </summary>
        public List<PmsAbstract.clsPmsAddress> PmsAbstractclsPmsAddressListFromXml(string thisString)
        {
            try
            {
                XmlTextReader xtr = new XmlTextReader(new System.IO.StringReader(thisString));
                // A DOCTYPE in the address XML raises XmlException, which is logged as a parse
                // failure.
                xtr.DtdProcessing = DtdProcessing.Prohibit;
                XmlReader thisReader = xtr;
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsAddress>));
                List<PmsAbstract.clsPmsAddress> d = (List<PmsAbstract.clsPmsAddress>)x.Deserialize(thisReader);
                return d;
            }
            catch (Exception e)
            {
                DateTime dt = DateTime.Now;
                AppBase.clsParameters p = new AppBase.clsParameters();
                p.Parameters = new List<AppBase.clsParameter>();
                // The full address XML is logged as the parameter value.
                p.Parameters.Add(new AppBase.clsParameter("thisclsPmsAddress", thisString));
                AppBase.clsAppBase.veldariaSyncInstructionType wsit = AppBase.clsAppBase.veldariaSyncInstructionType.decipherXmlSubString;
                string s = "PmsAbstractclsPmsAddressListFromXml";
                int ets = base.errorType_noError();
                ets = base.errorType_failure();
                Log(0, 0, base.targetType_none(), base.requestResponseType_request(), ets, (int)wsit, p, s, base.GetGeneralUsefulErrorData(e), 0d);
                return null;
            }
        }
        /// <summary>
        /// Serializes an address list to a UTF-16 XML string. An empty list still produces a root
        /// element with no children.
        /// </summary>
        public string PmsAbstractclsPmsAddressListXml(List<PmsAbstract.clsPmsAddress> thisclsPmsAddress)
        {
            MemoryStream ms = null;
            TextWriter tw = null;
            try
            {
                ms = new MemoryStream();
                // UTF-16 without a byte order mark, so two bytes per character and no leading
                // marker.
                tw = new StreamWriter(ms, new UnicodeEncoding(false, false));
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsAddress>));
                x.Serialize(tw, thisclsPmsAddress);
                // The stream length after Serialize is the full byte size of the XML text.
                int c = (int)ms.Length;
                Byte[] b = new Byte[c];
                ms.Seek(0, SeekOrigin.Begin);
                ms.Read(b, 0, c);
                UnicodeEncoding uce = new UnicodeEncoding();
                // Decoding with the same byte order and trimming gives the returned XML string.
                return uce.GetString(b).Trim();
            }
            catch (Exception e)
            {
                DateTime dt = DateTime.Now;
                AppBase.clsParameters p = new AppBase.clsParameters();
                p.Parameters = new List<AppBase.clsParameter>();
                p.Parameters.Add(new AppBase.clsParameter("thisclsPmsAddress", thisclsPmsAddress.ToString()));
                AppBase.clsAppBase.veldariaSyncInstructionType wsit = AppBase.clsAppBase.veldariaSyncInstructionType.buildXmlSubString;
                string s = "PmsAbstractclsPmsAddressListXml";
                int ets = base.errorType_noError();
                ets = base.errorType_failure();
                Log(0, 0, base.targetType_none(), base.requestResponseType_request(), ets, (int)wsit, p, s, base.GetGeneralUsefulErrorData(e), 0d);
                return "";
            }
            finally
            {
                // The MemoryStream and the writer are closed in the finally on every path that
                // created them.
                if (ms != null)
                    ms.Close();
                if (tw != null)
                    tw.Close();
            }
        }
        /// <summary>
        /// Reads a booking-preference list from a caller-owned reader. The reader's position and
        /// lifetime stay with the caller.
        /// </summary>
        public List<PmsAbstract.clsPmsBookingPreference> PmsAbstractclsPmsBookingPreferenceListFromXml(XmlReader thisReader)
        {
            try
            {
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsBookingPreference>));
                // A wrong root element or malformed content makes Deserialize throw. The catch
                // logs it and returns null.
                List<PmsAbstract.clsPmsBookingPreference> d = (List<PmsAbstract.clsPmsBookingPreference>)x.Deserialize(thisReader);
                return d;
            }
            catch (Exception e)
            {
                DateTime dt = DateTime.Now;
                AppBase.clsParameters p = new AppBase.clsParameters();
                p.Parameters = new List<AppBase.clsParameter>();
                p.Parameters.Add(new AppBase.clsParameter("thisclsPmsBookingPreference", thisReader.ToString()));
                AppBase.clsAppBase.veldariaSyncInstructionType wsit = AppBase.clsAppBase.veldariaSyncInstructionType.decipherXmlSubString;
                string s = "PmsAbstractclsPmsBookingPreferenceFromXml";
                int ets = base.errorType_noError();
                ets = base.errorType_failure();
                Log(0, 0, base.targetType_none(), base.requestResponseType_request(), ets, (int)wsit, p, s, base.GetGeneralUsefulErrorData(e), 0d);
                return null;
            }
        }
        /// <summary>
        /// String overload for booking-preference lists. It builds a reader with DTDs prohibited.
        /// </summary>
        public List<PmsAbstract.clsPmsBookingPreference> PmsAbstractclsPmsBookingPreferenceListFromXml(string thisString)
        {
            try
            {
                XmlTextReader xtr = new XmlTextReader(new System.IO.StringReader(thisString));
                // DTD prohibition stops any DOCTYPE before the serializer sees content.
                xtr.DtdProcessing = DtdProcessing.Prohibit;
                XmlReader thisReader = xtr;
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsBookingPreference>));
                List<PmsAbstract.clsPmsBookingPreference> d = (List<PmsAbstract.clsPmsBookingPreference>)x.Deserialize(thisReader);
                return d;
            }
            catch (Exception e)
            {
                DateTime dt = DateTime.Now;
                AppBase.clsParameters p = new AppBase.clsParameters();
                p.Parameters = new List<AppBase.clsParameter>();
                // The raw input string is recorded in the log parameters.
                p.Parameters.Add(new AppBase.clsParameter("thisclsPmsBookingPreference", thisString));
                AppBase.clsAppBase.veldariaSyncInstructionType wsit = AppBase.clsAppBase.veldariaSyncInstructionType.decipherXmlSubString;
                string s = "PmsAbstractclsPmsBookingPreferenceListFromXml";
                int ets = base.errorType_noError();
                ets = base.errorType_failure();
                Log(0, 0, base.targetType_none(), base.requestResponseType_request(), ets, (int)wsit, p, s, base.GetGeneralUsefulErrorData(e), 0d);
                return null;
            }
        }
        /// <summary>
        /// Serializes a booking-preference list to a UTF-16 XML string.
        /// </summary>
        public string PmsAbstractclsPmsBookingPreferenceListXml(List<PmsAbstract.clsPmsBookingPreference> thisclsPmsBookingPreference)
        {
            MemoryStream ms = null;
            TextWriter tw = null;
            try
            {
                ms = new MemoryStream();
                // Little-endian UTF-16 with no byte order mark, matching the decoder used below.
                tw = new StreamWriter(ms, new UnicodeEncoding(false, false));
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsBookingPreference>));
                x.Serialize(tw, thisclsPmsBookingPreference);
                // For example, 500 characters of XML make ms.Length 1000, so 1000 bytes are
                // copied.
                int c = (int)ms.Length;
                Byte[] b = new Byte[c];
                ms.Seek(0, SeekOrigin.Begin);
                ms.Read(b, 0, c);
                UnicodeEncoding uce = new UnicodeEncoding();
                // The 1000 bytes decode to 500 characters, which are trimmed and returned.
                return uce.GetString(b).Trim();
            }
            catch (Exception e)
            {
                DateTime dt = DateTime.Now;
                AppBase.clsParameters p = new AppBase.clsParameters();
                p.Parameters = new List<AppBase.clsParameter>();
                p.Parameters.Add(new AppBase.clsParameter("thisclsPmsBookingPreference", thisclsPmsBookingPreference.ToString()));
                AppBase.clsAppBase.veldariaSyncInstructionType wsit = AppBase.clsAppBase.veldariaSyncInstructionType.buildXmlSubString;
                string s = "PmsAbstractclsPmsBookingPreferenceListXml";
                int ets = base.errorType_noError();
                ets = base.errorType_failure();
                Log(0, 0, base.targetType_none(), base.requestResponseType_request(), ets, (int)wsit, p, s, base.GetGeneralUsefulErrorData(e), 0d);
                // An empty string on failure, with the exception details already logged.
                return "";
            }
            finally
            {
                if (ms != null)
                    ms.Close();
                if (tw != null)
                    tw.Close();
            }
        }
        /// <summary>
        /// Reads a card list from a caller-owned reader. No DTD setting is applied here.
        /// </summary>
        public List<PmsAbstract.clsPmsCard> PmsAbstractclsPmsCardListFromXml(XmlReader thisReader)
        {
            try
            {
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsCard>));
                // Deserialize maps each child element to a clsPmsCard. A mismatch throws into the
                // catch.
                List<PmsAbstract.clsPmsCard> d = (List<PmsAbstract.clsPmsCard>)x.Deserialize(thisReader);
                return d;
            }
            catch (Exception e)
            {
                DateTime dt = DateTime.Now;
                AppBase.clsParameters p = new AppBase.clsParameters();
                p.Parameters = new List<AppBase.clsParameter>();
                // Only the reader's ToString() result enters the log, not the card XML.
                p.Parameters.Add(new AppBase.clsParameter("thisclsPmsCard", thisReader.ToString()));
                AppBase.clsAppBase.veldariaSyncInstructionType wsit = AppBase.clsAppBase.veldariaSyncInstructionType.decipherXmlSubString;
                string s = "PmsAbstractclsPmsCardFromXml";
                int ets = base.errorType_noError();
                ets = base.errorType_failure();
                Log(0, 0, base.targetType_none(), base.requestResponseType_request(), ets, (int)wsit, p, s, base.GetGeneralUsefulErrorData(e), 0d);
                return null;
            }
        }
        /// <summary>
        /// String overload for card lists. When parsing fails, only the length of the input string
        /// is written to the log parameters, not any card fields it holds.
        /// </summary>
        public List<PmsAbstract.clsPmsCard> PmsAbstractclsPmsCardListFromXml(string thisString)
        {
            try
            {
                // The StringReader constructor throws for a null string, and that case reaches the
                // catch.
                XmlTextReader xtr = new XmlTextReader(new System.IO.StringReader(thisString));
                // A DOCTYPE in card XML is rejected before any card element is read.
                xtr.DtdProcessing = DtdProcessing.Prohibit;
                XmlReader thisReader = xtr;
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsCard>));
                List<PmsAbstract.clsPmsCard> d = (List<PmsAbstract.clsPmsCard>)x.Deserialize(thisReader);
                return d;
            }
            catch (Exception e)
            {
                DateTime dt = DateTime.Now;
                AppBase.clsParameters p = new AppBase.clsParameters();
                p.Parameters = new List<AppBase.clsParameter>();
                // A null input is logged as the text null. For a 1,200-character input, the value
                // is "length 1200".
                p.Parameters.Add(new AppBase.clsParameter("thisclsPmsCard", thisString == null ? "null" : "length " + thisString.Length.ToString()));
                AppBase.clsAppBase.veldariaSyncInstructionType wsit = AppBase.clsAppBase.veldariaSyncInstructionType.decipherXmlSubString;
                string s = "PmsAbstractclsPmsCardListFromXml";
                int ets = base.errorType_noError();
                ets = base.errorType_failure();
                Log(0, 0, base.targetType_none(), base.requestResponseType_request(), ets, (int)wsit, p, s, base.GetGeneralUsefulErrorData(e), 0d);
                return null;
            }
        }
        /// <summary>
        /// Serializes a card list to a UTF-16 XML string. On failure it logs and returns an empty
        /// string.
        /// </summary>
        public string PmsAbstractclsPmsCardListXml(List<PmsAbstract.clsPmsCard> thisclsPmsCard)
        {
            MemoryStream ms = null;
            TextWriter tw = null;
            try
            {
                ms = new MemoryStream();
                // UTF-16 little-endian without a byte order mark, so each character takes two
                // bytes.
                tw = new StreamWriter(ms, new UnicodeEncoding(false, false));
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsCard>));
                x.Serialize(tw, thisclsPmsCard);
                // After Serialize, the stream length is the full byte count of the card XML.
                int c = (int)ms.Length;
                Byte[] b = new Byte[c];
                ms.Seek(0, SeekOrigin.Begin);
                ms.Read(b, 0, c);
                UnicodeEncoding uce = new UnicodeEncoding();
                // The bytes are decoded with the matching byte order, trimmed and returned.
                return uce.GetString(b).Trim();
            }
            catch (Exception e)
            {
                DateTime dt = DateTime.Now;
                AppBase.clsParameters p = new AppBase.clsParameters();
                p.Parameters = new List<AppBase.clsParameter>();
                // The failure log records the list object's ToString() result.
                p.Parameters.Add(new AppBase.clsParameter("thisclsPmsCard", thisclsPmsCard.ToString()));
                AppBase.clsAppBase.veldariaSyncInstructionType wsit = AppBase.clsAppBase.veldariaSyncInstructionType.buildXmlSubString;
                string s = "PmsAbstractclsPmsCardListXml";
                int ets = base.errorType_noError();
                ets = base.errorType_failure();
                Log(0, 0, base.targetType_none(), base.requestResponseType_request(), ets, (int)wsit, p, s, base.GetGeneralUsefulErrorData(e), 0d);
                return "";
            }
            finally
            {
                // Both the stream and the writer are closed in the finally whenever they were
                // created.
                if (ms != null)
                    ms.Close();
                if (tw != null)
                    tw.Close();
            }
        }
        /// <summary>
        /// Reads a comment list from a caller-owned reader. It returns null on any exception and an
        /// empty list for a root element with no children.
        /// </summary>
        public List<PmsAbstract.clsPmsComment> PmsAbstractclsPmsCommentListFromXml(XmlReader thisReader)
        {
            try
            {
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsComment>));
                // A root element that does not match List of clsPmsComment makes Deserialize
                // throw, and the catch logs it.
                List<PmsAbstract.clsPmsComment> d = (List<PmsAbstract.clsPmsComment>)x.Deserialize(thisReader);
                return d;
            }
            catch (Exception e)
            {
                DateTime dt = DateTime.Now;
                AppBase.clsParameters p = new AppBase.clsParameters();
                p.Parameters = new List<AppBase.clsParameter>();
                p.Parameters.Add(new AppBase.clsParameter("thisclsPmsComment", thisReader.ToString()));
                AppBase.clsAppBase.veldariaSyncInstructionType wsit = AppBase.clsAppBase.veldariaSyncInstructionType.decipherXmlSubString;
                string s = "PmsAbstractclsPmsCommentFromXml";
                int ets = base.errorType_noError();
                ets = base.errorType_failure();
                Log(0, 0, base.targetType_none(), base.requestResponseType_request(), ets, (int)wsit, p, s, base.GetGeneralUsefulErrorData(e), 0d);
                return null;
            }
        }
        /// <summary>
        /// String overload for comment lists. It prohibits DTDs and returns null on any failure.
        /// </summary>
        public List<PmsAbstract.clsPmsComment> PmsAbstractclsPmsCommentListFromXml(string thisString)
        {
            try
            {
                XmlTextReader xtr = new XmlTextReader(new System.IO.StringReader(thisString));
                // A DOCTYPE anywhere before the root element stops parsing with XmlException.
                xtr.DtdProcessing = DtdProcessing.Prohibit;
                XmlReader thisReader = xtr;
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsComment>));
                List<PmsAbstract.clsPmsComment> d = (List<PmsAbstract.clsPmsComment>)x.Deserialize(thisReader);
                return d;
            }
            catch (Exception e)
            {
                DateTime dt = DateTime.Now;
                AppBase.clsParameters p = new AppBase.clsParameters();
                p.Parameters = new List<AppBase.clsParameter>();
                // The full comment XML string is logged on failure.
                p.Parameters.Add(new AppBase.clsParameter("thisclsPmsComment", thisString));
                AppBase.clsAppBase.veldariaSyncInstructionType wsit = AppBase.clsAppBase.veldariaSyncInstructionType.decipherXmlSubString;
                string s = "PmsAbstractclsPmsCommentListFromXml";
                int ets = base.errorType_noError();
                ets = base.errorType_failure();
                Log(0, 0, base.targetType_none(), base.requestResponseType_request(), ets, (int)wsit, p, s, base.GetGeneralUsefulErrorData(e), 0d);
                return null;
            }
        }
    }
}
