/*
 * Converts property-management data between objects and XML text with XmlSerializer, and reads the
 * Veldaria service address from the settings. The data covers bookings of two kinds, room nights,
 * profiles, guests and lists of bookings. Each type except the availability request has three
 * methods: one reads from a caller's XmlReader, one parses a string through its own reader with
 * external resolution switched off, and one writes the object into an in-memory UTF-16 stream and
 * returns it as trimmed text. The conversion methods catch any exception raised while converting,
 * record the input and method name through the base class Log, and return null or string.Empty
 * instead. Each call builds its own serializer and streams, so no state passes between calls apart
 * from what the base class keeps.
 */
namespace DalroBex
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml;
    using System.Xml.Serialization;
    using AppBase;
    using PmsAbstract;
    using VeldariaSync = AppBase.VeldariaSync;

    [Guid("D55B163F-0922-447F-A870-CE4C920878DE")]
    public partial class clsAccessVeldaria : clsGeneralBase
    {
        /// <summary>
        /// Creates the instance without connecting. The base class is named "AccessVeldaria" in
        /// every constructor so that log entries from each form share one source name.
        /// </summary>
        public clsAccessVeldaria()
            : base("AccessVeldaria") { }

        /// <summary>
        /// Connects at construction by passing the database type and an existing SqlConnection to
        /// Connect; the parameterless constructor skips this step, so a caller using it has to
        /// connect before doing database work.
        /// </summary>
        public clsAccessVeldaria(clsRecordHandler.databaseType typeOfDb, System.Data.SqlClient.SqlConnection odbcConnection)
            : base("AccessVeldaria")
        {
            // Connect runs after the base constructor has set the source name, so the name is
            // already in place when Connect runs.
            this.Connect(typeOfDb, odbcConnection);
        }

        /// <summary>
        /// Works like the SqlConnection constructor, but hands Connect a connection string, leaving
        /// the building of the connection to Connect.
        /// </summary>
        public clsAccessVeldaria(clsRecordHandler.databaseType typeOfDb, string thisConnectionString)
            : base("AccessVeldaria")
        {
            this.Connect(typeOfDb, thisConnectionString);
        }

        /// <summary>
        /// The Veldaria service address every call goes to: the Url of the Veldaria settings in the
        /// settings file.
        /// </summary>
        public string GetVeldariaUrl()
        {
            // Each call creates and loads a fresh settings object, so nothing is cached between
            // calls and every call pays for loading the settings again.
            clsSettings thisSettings = new clsSettings();
            thisSettings.LoadSettings();
            // The Url is read only after LoadSettings has run. Nothing here catches an exception
            // from loading, unlike the conversion methods below, so a failure in this method
            // reaches the caller.
            return thisSettings.thisVeldariaSettings.Url;
        }

        /// <summary>
        /// Serializes an availability request into trimmed little-endian UTF-16 XML text. If
        /// serialization fails, it logs the failure and returns string.Empty. No method in this
        /// class reads the request back from XML.
        /// </summary>
        public string VeldariaSyncclsPmsAvailabilityXml(VeldariaSync.SetAvailabilityDataRequest SetDataRequest)
        {
            // Both streams start as null so that the finally block can tell which of them were
            // created before a failure and close only those.
            System.IO.MemoryStream myMemoryStream = null;
            System.IO.TextWriter myFileStream = null;
            try
            {
                myMemoryStream = new System.IO.MemoryStream();
                // The writer encodes as little-endian UTF-16 without a byte-order mark, which
                // matches the decoder used at the end; with any other encoding here, the bytes
                // read back would not decode into the same text.
                myFileStream = new System.IO.StreamWriter(myMemoryStream, new System.Text.UnicodeEncoding(false, false));
                System.Xml.Serialization.XmlSerializer mySerializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(VeldariaSync.SetAvailabilityDataRequest));
                // Serialize writes the whole document through the writer into the memory stream.
                // An object graph that the serializer can't handle makes it throw, which lands in
                // the catch below.
                mySerializer.Serialize(myFileStream, SetDataRequest);
                // The byte count covers the whole buffer, and the writer emits no preamble. For
                // example, a 100-character document gives 200 bytes. The
                // cast to int assumes that the document stays below 2 GB.
                int count = (int)myMemoryStream.Length;
                // The array is sized from the stream length. Writing has left the stream position
                // at the end, which is why the seek back to the start has to come before the read.
                byte[] arr = new byte[count];
                myMemoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                // For a memory stream a single Read returns every byte that remains up to count,
                // so one call fills the whole array.
                myMemoryStream.Read(arr, 0, count);
                System.Text.UnicodeEncoding myUnicodeEncoding = new System.Text.UnicodeEncoding();
                // The default UnicodeEncoding decodes little-endian, matching the writer. Trim
                // only strips white space at the two ends; for example, 100 characters ending in a
                // newline come back as 99.
                return myUnicodeEncoding.GetString(arr).Trim();
            }
            catch (Exception ex)
            {
                DateTime thisTime = DateTime.Now;
                // The logged parameter list holds a single entry, which is logged together with
                // the method name and the error details from GetGeneralUsefulErrorData.
                clsParameters theseParameters = new clsParameters();
                theseParameters.Parameters = new System.Collections.Generic.List<clsParameter>();
                // The request's ToString result is logged rather than its XML, since producing the
                // XML is the step that failed.
                theseParameters.Parameters.Add(new clsParameter("setDataRequestForAvailability", SetDataRequest.ToString()));
                clsAppBase.veldariaSyncInstructionType instructionType =
                    clsAppBase.veldariaSyncInstructionType.notDefined;
                string thisMethodName = "VeldariaSyncclsPmsAvailabilityXml";
                int errorType = this.errorType_noError();
                errorType = this.errorType_failure();
                // The entry is recorded as a failed request with no target and the instruction
                // type notDefined. The caller sees only the empty string, because the exception is
                // not rethrown.
                this.Log(0, 0, this.targetType_none(), this.requestResponseType_request(), errorType,
                    (int)instructionType, theseParameters, thisMethodName, this.GetGeneralUsefulErrorData(ex), 0);
                return string.Empty;
            }
            finally
            {
                // The streams are closed whether the method returned text or failed, and the null
                // checks skip any stream that was never created because an earlier step threw.
                if (myMemoryStream != null)
                    myMemoryStream.Close();
                if (myFileStream != null)
                    myFileStream.Close();
            }
        }

        /// <summary>
        /// Reads a booking of the VeldariaSync type from a reader that the caller supplies. The
        /// reader is advanced but never closed here, so the caller keeps ownership of it. Returns
        /// null on failure.
        /// </summary>
        public VeldariaSync.clsPmsBooking VeldariaSyncclsPmsBookingFromXml(XmlReader thisReader)
        {
            try
            {
                // A new serializer for the VeldariaSync booking type is built on every call. The
                // element it reads must match that type, or Deserialize throws and null is
                // returned.
                System.Xml.Serialization.XmlSerializer mySerializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(VeldariaSync.clsPmsBooking));
                // Deserialize reads from the reader's current position, so the caller must place
                // the reader so that the next element is the booking.
                VeldariaSync.clsPmsBooking theBooking = (VeldariaSync.clsPmsBooking)mySerializer.Deserialize(thisReader);
                return theBooking;
            }
            catch (Exception ex)
            {
                DateTime thisTime = DateTime.Now;
                clsParameters theseParameters = new clsParameters();
                theseParameters.Parameters = new System.Collections.Generic.List<clsParameter>();
                // Only the reader's ToString result is logged, not the XML it was reading, so the
                // log may not show the text that failed.
                theseParameters.Parameters.Add(new clsParameter("thisReader", thisReader.ToString()));
                clsAppBase.veldariaSyncInstructionType instructionType =
                    clsAppBase.veldariaSyncInstructionType.notDefined;
                string thisMethodName = "VeldariaSyncclsPmsBookingFromXml";
                int errorType = this.errorType_noError();
                errorType = this.errorType_failure();
                this.Log(0, 0, this.targetType_none(), this.requestResponseType_request(), errorType,
                    (int)instructionType, theseParameters, thisMethodName, this.GetGeneralUsefulErrorData(ex), 0);
                return null;
            }
        }

        /// <summary>
        /// Parses a booking of the VeldariaSync type from XML text. Returns null if the text is
        /// null, malformed or of the wrong shape, and logs the text that was supplied.
        /// </summary>
        public VeldariaSync.clsPmsBooking VeldariaSyncclsPmsBookingFromXml(string thisString)
        {
            try
            {
                // A null string makes the StringReader constructor throw before any parsing
                // starts. The catch handles that throw the same way as a parse error.
                XmlTextReader theXmlTextReader = new XmlTextReader(new System.IO.StringReader(thisString));
                // With XmlResolver set to null, the reader fetches no external DTDs or entities
                // that the text refers to, so parsing depends only on the string itself.
                theXmlTextReader.XmlResolver = null;
                XmlReader theReader = theXmlTextReader;
                System.Xml.Serialization.XmlSerializer mySerializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(VeldariaSync.clsPmsBooking));
                // Deserialize throws on malformed text and on a root element that does not belong
                // to this type, and both cases end in the catch.
                VeldariaSync.clsPmsBooking theBooking = (VeldariaSync.clsPmsBooking)mySerializer.Deserialize(theReader);
                return theBooking;
            }
            catch (Exception ex)
            {
                DateTime thisTime = DateTime.Now;
                clsParameters theseParameters = new clsParameters();
                theseParameters.Parameters = new System.Collections.Generic.List<clsParameter>();
                theseParameters.Parameters.Add(new clsParameter("thisclsPmsBooking", thisString));
                clsAppBase.veldariaSyncInstructionType instructionType =
                    clsAppBase.veldariaSyncInstructionType.notDefined;
                string thisMethodName = "VeldariaSyncclsPmsBookingFromXml";
                int errorType = this.errorType_noError();
                errorType = this.errorType_failure();
                this.Log(0, 0, this.targetType_none(), this.requestResponseType_request(), errorType,
                    (int)instructionType, theseParameters, thisMethodName, this.GetGeneralUsefulErrorData(ex), 0);
                return null;
            }
        }

        /// <summary>
        /// Serializes a booking of the VeldariaSync type into trimmed UTF-16 XML text, or returns
        /// string.Empty on failure.
        /// </summary>
        public string VeldariaSyncclsPmsBookingXml(VeldariaSync.clsPmsBooking thisclsPmsBooking)
        {
            System.IO.MemoryStream myMemoryStream = null;
            System.IO.TextWriter myFileStream = null;
            try
            {
                myMemoryStream = new System.IO.MemoryStream();
                // This method pairs the same encodings as the availability writer: little-endian
                // UTF-16 without a preamble here, and the default little-endian decoder at the
                // end.
                myFileStream = new System.IO.StreamWriter(myMemoryStream, new System.Text.UnicodeEncoding(false, false));
                System.Xml.Serialization.XmlSerializer mySerializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(VeldariaSync.clsPmsBooking));
                mySerializer.Serialize(myFileStream, thisclsPmsBooking);
                // A character outside the basic plane takes two UTF-16 code units, so the byte
                // count can exceed twice the number of visible characters. For example, such a
                // character alone gives four bytes.
                int count = (int)myMemoryStream.Length;
                byte[] arr = new byte[count];
                myMemoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                // Without the seek, Read would start at the end of the stream and copy nothing,
                // leaving the array unfilled.
                myMemoryStream.Read(arr, 0, count);
                System.Text.UnicodeEncoding myUnicodeEncoding = new System.Text.UnicodeEncoding();
                return myUnicodeEncoding.GetString(arr).Trim();
            }
            catch (Exception ex)
            {
                DateTime thisTime = DateTime.Now;
                clsParameters theseParameters = new clsParameters();
                theseParameters.Parameters = new System.Collections.Generic.List<clsParameter>();
                // On failure the booking's ToString result is the only record of the input in the
                // log.
                theseParameters.Parameters.Add(new clsParameter("thisclsPmsBooking", thisclsPmsBooking.ToString()));
                clsAppBase.veldariaSyncInstructionType instructionType =
                    clsAppBase.veldariaSyncInstructionType.notDefined;
                string thisMethodName = "VeldariaSyncclsPmsBookingXml";
                int errorType = this.errorType_noError();
                errorType = this.errorType_failure();
                this.Log(0, 0, this.targetType_none(), this.requestResponseType_request(), errorType,
                    (int)instructionType, theseParameters, thisMethodName, this.GetGeneralUsefulErrorData(ex), 0);
                return string.Empty;
            }
            finally
            {
                // Closing happens in finally, so both streams are released whether text or
                // string.Empty is returned.
                if (myMemoryStream != null)
                    myMemoryStream.Close();
                if (myFileStream != null)
                    myFileStream.Close();
            }
        }

        /// <summary>
        /// Reads a PmsAbstract booking from a reader that the caller supplies. This uses a
        /// different serializer type from the VeldariaSync booking, so the two XML forms are not
        /// interchangeable. Returns null on failure.
        /// </summary>
        public clsPmsBooking PmsAbstractclsPmsBookingFromXml(XmlReader thisReader)
        {
            try
            {
                System.Xml.Serialization.XmlSerializer mySerializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(clsPmsBooking));
                // Deserialize consumes the booking element from the caller's reader, and the
                // reader is left open afterwards for the caller to continue from.
                PmsAbstract.clsPmsBooking theBooking = (PmsAbstract.clsPmsBooking)mySerializer.Deserialize(thisReader);
                return theBooking;
            }
            catch (Exception ex)
            {
                DateTime thisTime = DateTime.Now;
                clsParameters theseParameters = new clsParameters();
                theseParameters.Parameters = new System.Collections.Generic.List<clsParameter>();
                // The log gets the reader's ToString result, which carries none of the booking
                // text.
                theseParameters.Parameters.Add(new clsParameter("thisclsPmsBooking", thisReader.ToString()));
                clsAppBase.veldariaSyncInstructionType instructionType =
                    clsAppBase.veldariaSyncInstructionType.notDefined;
                string thisMethodName = "PmsAbstractclsPmsBookingFromXml";
                int errorType = this.errorType_noError();
                errorType = this.errorType_failure();
                this.Log(0, 0, this.targetType_none(), this.requestResponseType_request(), errorType,
                    (int)instructionType, theseParameters, thisMethodName, this.GetGeneralUsefulErrorData(ex), 0);
                return null;
            }
        }

        /// <summary>
        /// Parses a PmsAbstract booking from XML text. If the text is null, malformed, or not a
        /// booking of this type, it logs the whole text and returns null.
        /// </summary>
        public clsPmsBooking PmsAbstractclsPmsBookingFromXml(string thisString)
        {
            try
            {
                XmlTextReader theXmlTextReader = new XmlTextReader(new System.IO.StringReader(thisString));
                // The resolver is cleared before any reading takes place, so external references
                // in the text are not followed.
                theXmlTextReader.XmlResolver = null;
                XmlReader theReader = theXmlTextReader;
                System.Xml.Serialization.XmlSerializer mySerializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(clsPmsBooking));
                // XmlSerializer skips elements that the type does not know rather than rejecting
                // them, so text that only partly matches can still yield a booking with some
                // fields unset.
                PmsAbstract.clsPmsBooking theBooking = (PmsAbstract.clsPmsBooking)mySerializer.Deserialize(theReader);
                return theBooking;
            }
            catch (Exception ex)
            {
                DateTime thisTime = DateTime.Now;
                clsParameters theseParameters = new clsParameters();
                theseParameters.Parameters = new System.Collections.Generic.List<clsParameter>();
                // The full input text is logged, so a document that fails can be examined from the
                // log.
                theseParameters.Parameters.Add(new clsParameter("thisclsPmsBooking", thisString));
                clsAppBase.veldariaSyncInstructionType instructionType =
                    clsAppBase.veldariaSyncInstructionType.notDefined;
                string thisMethodName = "PmsAbstractclsPmsBookingFromXml";
                int errorType = this.errorType_noError();
                errorType = this.errorType_failure();
                this.Log(0, 0, this.targetType_none(), this.requestResponseType_request(), errorType,
                    (int)instructionType, theseParameters, thisMethodName, this.GetGeneralUsefulErrorData(ex), 0);
                return null;
            }
        }

        /// <summary>
        /// Writes a PmsAbstract booking as trimmed little-endian UTF-16 XML text, the form that the
        /// string overload of PmsAbstractclsPmsBookingFromXml can parse back. If writing fails, it
        /// logs the failure and returns string.Empty.
        /// </summary>
        public string PmsAbstractclsPmsBookingXml(PmsAbstract.clsPmsBooking thisclsPmsBooking)
        {
            System.IO.MemoryStream myMemoryStream = null;
            System.IO.TextWriter myFileStream = null;
            try
            {
                myMemoryStream = new System.IO.MemoryStream();
                // Changing this encoding without changing the decoder at the end would garble the
                // returned text, because the two must agree on UTF-16 byte order.
                myFileStream = new System.IO.StreamWriter(myMemoryStream, new System.Text.UnicodeEncoding(false, false));
                System.Xml.Serialization.XmlSerializer mySerializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(clsPmsBooking));
                mySerializer.Serialize(myFileStream, thisclsPmsBooking);
                // The cast to int takes the full buffer length; each character of the document
                // adds two bytes, for example 300 bytes for 150 characters.
                int count = (int)myMemoryStream.Length;
                byte[] arr = new byte[count];
                myMemoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                myMemoryStream.Read(arr, 0, count);
                System.Text.UnicodeEncoding myUnicodeEncoding = new System.Text.UnicodeEncoding();
                // Trim removes only white space at the two ends, so the XML between them is
                // returned unchanged.
                return myUnicodeEncoding.GetString(arr).Trim();
            }
            catch (Exception ex)
            {
                DateTime thisTime = DateTime.Now;
                clsParameters theseParameters = new clsParameters();
                theseParameters.Parameters = new System.Collections.Generic.List<clsParameter>();
                // The booking's ToString result stands in for the input in the log entry.
                theseParameters.Parameters.Add(new clsParameter("thisclsPmsBooking", thisclsPmsBooking.ToString()));
                clsAppBase.veldariaSyncInstructionType instructionType =
                    clsAppBase.veldariaSyncInstructionType.notDefined;
                string thisMethodName = "PmsAbstractclsPmsBookingXml";
                int errorType = this.errorType_noError();
                errorType = this.errorType_failure();
                this.Log(0, 0, this.targetType_none(), this.requestResponseType_request(), errorType,
                    (int)instructionType, theseParameters, thisMethodName, this.GetGeneralUsefulErrorData(ex), 0);
                return string.Empty;
            }
            finally
            {
                // The finally block runs on both paths, so the memory stream and writer are closed
                // even after an exception is logged.
                if (myMemoryStream != null)
                    myMemoryStream.Close();
                if (myFileStream != null)
                    myFileStream.Close();
            }
        }

        /// <summary>
        /// Reads one room night from the caller's reader, which is advanced past the element on
        /// success and never closed here. On failure it logs the failure and returns null.
        /// </summary>
        public clsPmsBookingRoomNight PmsAbstractclsPmsBookingRoomNightFromXml(XmlReader thisReader)
        {
            try
            {
                // The serializer is built for the room night type, so the element at the reader's
                // position must be a room night or Deserialize throws.
                System.Xml.Serialization.XmlSerializer mySerializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(clsPmsBookingRoomNight));
                PmsAbstract.clsPmsBookingRoomNight theBooking =
                    (PmsAbstract.clsPmsBookingRoomNight)mySerializer.Deserialize(thisReader);
                return theBooking;
            }
            catch (Exception ex)
            {
                DateTime thisTime = DateTime.Now;
                clsParameters theseParameters = new clsParameters();
                theseParameters.Parameters = new System.Collections.Generic.List<clsParameter>();
                // Logging thisReader.ToString() records the reader object, not the room night XML.
                theseParameters.Parameters.Add(new clsParameter("thisclsPmsBookingRoomNight", thisReader.ToString()));
                clsAppBase.veldariaSyncInstructionType instructionType =
                    clsAppBase.veldariaSyncInstructionType.notDefined;
                string thisMethodName = "PmsAbstractclsPmsBookingRoomNightFromXml";
                int errorType = this.errorType_noError();
                errorType = this.errorType_failure();
                this.Log(0, 0, this.targetType_none(), this.requestResponseType_request(), errorType,
                    (int)instructionType, theseParameters, thisMethodName, this.GetGeneralUsefulErrorData(ex), 0);
                return null;
            }
        }

        /// <summary>
        /// Parses one room night from XML text. Null text, malformed XML or a root element of
        /// another type all give null, and the text is logged.
        /// </summary>
        public clsPmsBookingRoomNight PmsAbstractclsPmsBookingRoomNightFromXml(string thisString)
        {
            try
            {
                XmlTextReader theXmlTextReader = new XmlTextReader(new System.IO.StringReader(thisString));
                // External DTDs and entities named in the text are not fetched, because the
                // resolver is cleared before reading.
                theXmlTextReader.XmlResolver = null;
                XmlReader theReader = theXmlTextReader;
                System.Xml.Serialization.XmlSerializer mySerializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(clsPmsBookingRoomNight));
                // Elements that the room night type does not know are skipped, so a missing field
                // in the result can come from a misspelled element name in the text.
                PmsAbstract.clsPmsBookingRoomNight theBooking =
                    (PmsAbstract.clsPmsBookingRoomNight)mySerializer.Deserialize(theReader);
                return theBooking;
            }
            catch (Exception ex)
            {
                DateTime thisTime = DateTime.Now;
                clsParameters theseParameters = new clsParameters();
                theseParameters.Parameters = new System.Collections.Generic.List<clsParameter>();
                // The raw input string is the logged parameter, so even text that is not XML at
                // all appears in the log.
                theseParameters.Parameters.Add(new clsParameter("thisclsPmsBookingRoomNight", thisString));
                clsAppBase.veldariaSyncInstructionType instructionType =
                    clsAppBase.veldariaSyncInstructionType.notDefined;
                string thisMethodName = "PmsAbstractclsPmsBookingRoomNightFromXml";
                int errorType = this.errorType_noError();
                errorType = this.errorType_failure();
                this.Log(0, 0, this.targetType_none(), this.requestResponseType_request(), errorType,
                    (int)instructionType, theseParameters, thisMethodName, this.GetGeneralUsefulErrorData(ex), 0);
                return null;
            }
        }

        /// <summary>
        /// Writes a room night as trimmed UTF-16 XML text. If writing fails, it logs the failure
        /// and returns string.Empty, which callers must check for because nothing is thrown.
        /// </summary>
        public string PmsAbstractclsPmsBookingRoomNightXml(PmsAbstract.clsPmsBookingRoomNight thisclsPmsBookingRoomNight)
        {
            System.IO.MemoryStream myMemoryStream = null;
            System.IO.TextWriter myFileStream = null;
            try
            {
                myMemoryStream = new System.IO.MemoryStream();
                // The writer and the decoder below must share little-endian UTF-16, so a change to
                // one needs the same change to the other.
                myFileStream = new System.IO.StreamWriter(myMemoryStream, new System.Text.UnicodeEncoding(false, false));
                System.Xml.Serialization.XmlSerializer mySerializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(clsPmsBookingRoomNight));
                mySerializer.Serialize(myFileStream, thisclsPmsBookingRoomNight);
                int count = (int)myMemoryStream.Length;
                byte[] arr = new byte[count];
                // Writing leaves the position at the end, so this seek is what lets Read copy the
                // document from its first byte.
                myMemoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                myMemoryStream.Read(arr, 0, count);
                System.Text.UnicodeEncoding myUnicodeEncoding = new System.Text.UnicodeEncoding();
                return myUnicodeEncoding.GetString(arr).Trim();
            }
            catch (Exception ex)
            {
                DateTime thisTime = DateTime.Now;
                clsParameters theseParameters = new clsParameters();
                theseParameters.Parameters = new System.Collections.Generic.List<clsParameter>();
                // The room night's ToString result is logged in place of its XML, which could not
                // be produced.
                theseParameters.Parameters.Add(new clsParameter("thisclsPmsBookingRoomNight", thisclsPmsBookingRoomNight.ToString()));
                clsAppBase.veldariaSyncInstructionType instructionType =
                    clsAppBase.veldariaSyncInstructionType.notDefined;
                string thisMethodName = "PmsAbstractclsPmsBookingRoomNightXml";
                int errorType = this.errorType_noError();
                errorType = this.errorType_failure();
                this.Log(0, 0, this.targetType_none(), this.requestResponseType_request(), errorType,
                    (int)instructionType, theseParameters, thisMethodName, this.GetGeneralUsefulErrorData(ex), 0);
                return string.Empty;
            }
            finally
            {
                // Both streams are closed on every path, and a null check guards each one in case
                // it was never created.
                if (myMemoryStream != null)
                    myMemoryStream.Close();
                if (myFileStream != null)
                    myFileStream.Close();
            }
        }

        /// <summary>
        /// Reads one profile from the caller's reader, leaving the reader open. If the next element
        /// is not a profile, or the XML is broken, it logs the failure and returns null.
        /// </summary>
        public clsPmsProfile PmsAbstractclsPmsProfileFromXml(XmlReader thisReader)
        {
            try
            {
                System.Xml.Serialization.XmlSerializer mySerializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(clsPmsProfile));
                // Deserialize consumes the profile element, so on success the caller's reader has
                // moved past it.
                PmsAbstract.clsPmsProfile theProfile =
                    (PmsAbstract.clsPmsProfile)mySerializer.Deserialize(thisReader);
                return theProfile;
            }
            catch (Exception ex)
            {
                DateTime thisTime = DateTime.Now;
                clsParameters theseParameters = new clsParameters();
                theseParameters.Parameters = new System.Collections.Generic.List<clsParameter>();
                // Only the reader's ToString result is logged, so the profile text itself does not
                // reach the log.
                theseParameters.Parameters.Add(new clsParameter("thisclsPmsProfile", thisReader.ToString()));
                clsAppBase.veldariaSyncInstructionType instructionType =
                    clsAppBase.veldariaSyncInstructionType.notDefined;
                string thisMethodName = "PmsAbstractclsPmsProfileFromXml";
                int errorType = this.errorType_noError();
                errorType = this.errorType_failure();
                this.Log(0, 0, this.targetType_none(), this.requestResponseType_request(), errorType,
                    (int)instructionType, theseParameters, thisMethodName, this.GetGeneralUsefulErrorData(ex), 0);
                return null;
            }
        }

        /// <summary>
        /// Parses one profile from XML text, returning null and logging the text when the text is
        /// null, malformed, or not a profile.
        /// </summary>
        public clsPmsProfile PmsAbstractclsPmsProfileFromXml(string thisString)
        {
            try
            {
                XmlTextReader theXmlTextReader = new XmlTextReader(new System.IO.StringReader(thisString));
                // Clearing the resolver keeps the reader from loading anything that the text
                // points to outside itself.
                theXmlTextReader.XmlResolver = null;
                XmlReader theReader = theXmlTextReader;
                System.Xml.Serialization.XmlSerializer mySerializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(clsPmsProfile));
                // Elements unknown to the profile type are skipped, so they do not cause failures.
                PmsAbstract.clsPmsProfile theProfile =
                    (PmsAbstract.clsPmsProfile)mySerializer.Deserialize(theReader);
                return theProfile;
            }
            catch (Exception ex)
            {
                DateTime thisTime = DateTime.Now;
                clsParameters theseParameters = new clsParameters();
                theseParameters.Parameters = new System.Collections.Generic.List<clsParameter>();
                // The whole input string is logged as the parameter.
                theseParameters.Parameters.Add(new clsParameter("thisclsPmsProfile", thisString));
                clsAppBase.veldariaSyncInstructionType instructionType =
                    clsAppBase.veldariaSyncInstructionType.notDefined;
                string thisMethodName = "PmsAbstractclsPmsProfileFromXml";
                int errorType = this.errorType_noError();
                errorType = this.errorType_failure();
                this.Log(0, 0, this.targetType_none(), this.requestResponseType_request(), errorType,
                    (int)instructionType, theseParameters, thisMethodName, this.GetGeneralUsefulErrorData(ex), 0);
                return null;
            }
        }

        /// <summary>
        /// Writes a profile as trimmed little-endian UTF-16 XML text for the string overload of
        /// PmsAbstractclsPmsProfileFromXml to read back. If writing fails, it logs the failure and
        /// returns string.Empty.
        /// </summary>
        public string PmsAbstractclsPmsProfileXml(PmsAbstract.clsPmsProfile thisclsPmsProfile)
        {
            System.IO.MemoryStream myMemoryStream = null;
            System.IO.TextWriter myFileStream = null;
            try
            {
                myMemoryStream = new System.IO.MemoryStream();
                // No byte-order mark is written, so the array holds only the encoded document and
                // decodes without a stray leading character.
                myFileStream = new System.IO.StreamWriter(myMemoryStream, new System.Text.UnicodeEncoding(false, false));
                System.Xml.Serialization.XmlSerializer mySerializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(clsPmsProfile));
                mySerializer.Serialize(myFileStream, thisclsPmsProfile);
                int count = (int)myMemoryStream.Length;
                byte[] arr = new byte[count];
                myMemoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                myMemoryStream.Read(arr, 0, count);
                System.Text.UnicodeEncoding myUnicodeEncoding = new System.Text.UnicodeEncoding();
                // The decode matches the writer's byte order, and Trim drops white space at the
                // two ends only.
                return myUnicodeEncoding.GetString(arr).Trim();
            }
            catch (Exception ex)
            {
                DateTime thisTime = DateTime.Now;
                clsParameters theseParameters = new clsParameters();
                theseParameters.Parameters = new System.Collections.Generic.List<clsParameter>();
                // The profile's ToString result is logged, not its XML.
                theseParameters.Parameters.Add(new clsParameter("thisclsPmsProfile", thisclsPmsProfile.ToString()));
                clsAppBase.veldariaSyncInstructionType instructionType =
                    clsAppBase.veldariaSyncInstructionType.notDefined;
                string thisMethodName = "PmsAbstractclsPmsProfileXml";
                int errorType = this.errorType_noError();
                errorType = this.errorType_failure();
                this.Log(0, 0, this.targetType_none(), this.requestResponseType_request(), errorType,
                    (int)instructionType, theseParameters, thisMethodName, this.GetGeneralUsefulErrorData(ex), 0);
                return string.Empty;
            }
            finally
            {
                // The null checks let the finally block run cleanly even if the memory stream or
                // writer was never created.
                if (myMemoryStream != null)
                    myMemoryStream.Close();
                if (myFileStream != null)
                    myFileStream.Close();
            }
        }

        /// <summary>
        /// Reads one guest from the caller's reader, which is advanced but not closed. On failure
        /// it logs the failure and returns null.
        /// </summary>
        public clsPmsBookingGuest PmsAbstractclsPmsBookingGuestFromXml(XmlReader thisReader)
        {
            try
            {
                System.Xml.Serialization.XmlSerializer mySerializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(clsPmsBookingGuest));
                // The element at the reader's position must be a guest of the PmsAbstract type, or
                // Deserialize throws and the catch returns null.
                PmsAbstract.clsPmsBookingGuest theGuest = (PmsAbstract.clsPmsBookingGuest)mySerializer.Deserialize(thisReader);
                return theGuest;
            }
            catch (Exception ex)
            {
                DateTime thisTime = DateTime.Now;
                clsParameters theseParameters = new clsParameters();
                theseParameters.Parameters = new System.Collections.Generic.List<clsParameter>();
                // The logged value is the reader's ToString result, not the guest XML.
                theseParameters.Parameters.Add(new clsParameter("thisclsPmsBookingGuest", thisReader.ToString()));
                clsAppBase.veldariaSyncInstructionType instructionType =
                    clsAppBase.veldariaSyncInstructionType.notDefined;
                string thisMethodName = "PmsAbstractclsPmsBookingGuestFromXml";
                int errorType = this.errorType_noError();
                errorType = this.errorType_failure();
                this.Log(0, 0, this.targetType_none(), this.requestResponseType_request(), errorType,
                    (int)instructionType, theseParameters, thisMethodName, this.GetGeneralUsefulErrorData(ex), 0);
                return null;
            }
        }

        /// <summary>
        /// Parses one guest from XML text. Null text, malformed XML or another root element give
        /// null, with the text logged.
        /// </summary>
        public clsPmsBookingGuest PmsAbstractclsPmsBookingGuestFromXml(string thisString)
        {
            try
            {
                XmlTextReader theXmlTextReader = new XmlTextReader(new System.IO.StringReader(thisString));
                // The resolver is set to null before the serializer reads, so no external resource
                // named in the text is fetched.
                theXmlTextReader.XmlResolver = null;
                XmlReader theReader = theXmlTextReader;
                System.Xml.Serialization.XmlSerializer mySerializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(clsPmsBookingGuest));
                // Elements the guest type does not declare are skipped, which lets extra data in
                // the text pass without error.
                PmsAbstract.clsPmsBookingGuest theGuest = (PmsAbstract.clsPmsBookingGuest)mySerializer.Deserialize(theReader);
                return theGuest;
            }
            catch (Exception ex)
            {
                DateTime thisTime = DateTime.Now;
                clsParameters theseParameters = new clsParameters();
                theseParameters.Parameters = new System.Collections.Generic.List<clsParameter>();
                // Logging the raw string keeps the failing input available for inspection.
                theseParameters.Parameters.Add(new clsParameter("thisclsPmsBookingGuest", thisString));
                clsAppBase.veldariaSyncInstructionType instructionType =
                    clsAppBase.veldariaSyncInstructionType.notDefined;
                string thisMethodName = "PmsAbstractclsPmsBookingGuestFromXml";
                int errorType = this.errorType_noError();
                errorType = this.errorType_failure();
                this.Log(0, 0, this.targetType_none(), this.requestResponseType_request(), errorType,
                    (int)instructionType, theseParameters, thisMethodName, this.GetGeneralUsefulErrorData(ex), 0);
                return null;
            }
        }

        /// <summary>
        /// Writes a guest as trimmed UTF-16 XML text. If writing fails, it logs the failure and
        /// returns string.Empty.
        /// </summary>
        public string PmsAbstractclsPmsBookingGuestXml(PmsAbstract.clsPmsBookingGuest thisclsPmsBookingGuest)
        {
            System.IO.MemoryStream myMemoryStream = null;
            System.IO.TextWriter myFileStream = null;
            try
            {
                myMemoryStream = new System.IO.MemoryStream();
                // The writer uses little-endian UTF-16 with no preamble, the byte order that the
                // default decoder below expects.
                myFileStream = new System.IO.StreamWriter(myMemoryStream, new System.Text.UnicodeEncoding(false, false));
                System.Xml.Serialization.XmlSerializer mySerializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(clsPmsBookingGuest));
                mySerializer.Serialize(myFileStream, thisclsPmsBookingGuest);
                int count = (int)myMemoryStream.Length;
                byte[] arr = new byte[count];
                myMemoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                // A single Read copies all count bytes from the memory stream into the array.
                myMemoryStream.Read(arr, 0, count);
                System.Text.UnicodeEncoding myUnicodeEncoding = new System.Text.UnicodeEncoding();
                return myUnicodeEncoding.GetString(arr).Trim();
            }
            catch (Exception ex)
            {
                DateTime thisTime = DateTime.Now;
                clsParameters theseParameters = new clsParameters();
                theseParameters.Parameters = new System.Collections.Generic.List<clsParameter>();
                // The guest's ToString result represents the input in the log entry.
                theseParameters.Parameters.Add(new clsParameter("thisclsPmsBookingGuest", thisclsPmsBookingGuest.ToString()));
                clsAppBase.veldariaSyncInstructionType instructionType =
                    clsAppBase.veldariaSyncInstructionType.notDefined;
                string thisMethodName = "PmsAbstractclsPmsBookingGuestXml";
                int errorType = this.errorType_noError();
                errorType = this.errorType_failure();
                this.Log(0, 0, this.targetType_none(), this.requestResponseType_request(), errorType,
                    (int)instructionType, theseParameters, thisMethodName, this.GetGeneralUsefulErrorData(ex), 0);
                return string.Empty;
            }
            finally
            {
                // Both streams are closed here on success and on failure alike.
                if (myMemoryStream != null)
                    myMemoryStream.Close();
                if (myFileStream != null)
                    myFileStream.Close();
            }
        }

        /// <summary>
        /// Reads a whole list of PmsAbstract bookings from one wrapping element in the caller's
        /// reader. An empty wrapping element gives an empty list rather than null, so null means
        /// that reading failed.
        /// </summary>
        public List<clsPmsBooking> PmsAbstractclsPmsBookingListFromXml(XmlReader thisReader)
        {
            try
            {
                // The serializer is built for a list of bookings, so the reader must hold the
                // list's root element with one child element per booking. A bare booking element
                // without that wrapper is rejected.
                System.Xml.Serialization.XmlSerializer mySerializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(List<clsPmsBooking>));
                List<PmsAbstract.clsPmsBooking> theBooking = (List<PmsAbstract.clsPmsBooking>)mySerializer.Deserialize(thisReader);
                return theBooking;
            }
            catch (Exception ex)
            {
                DateTime thisTime = DateTime.Now;
                clsParameters theseParameters = new clsParameters();
                theseParameters.Parameters = new System.Collections.Generic.List<clsParameter>();
                // Only the reader's ToString result is logged, not the list XML.
                theseParameters.Parameters.Add(new clsParameter("thisclsPmsBooking", thisReader.ToString()));
                clsAppBase.veldariaSyncInstructionType instructionType =
                    clsAppBase.veldariaSyncInstructionType.notDefined;
                string thisMethodName = "PmsAbstractclsPmsBookingFromXml";
                int errorType = this.errorType_noError();
                errorType = this.errorType_failure();
                this.Log(0, 0, this.targetType_none(), this.requestResponseType_request(), errorType,
                    (int)instructionType, theseParameters, thisMethodName, this.GetGeneralUsefulErrorData(ex), 0);
                return null;
            }
        }

        /// <summary>
        /// Parses a list of bookings from XML text. It returns null and logs the text when the text
        /// is null, malformed, or not a list of this type.
        /// </summary>
        public List<clsPmsBooking> PmsAbstractclsPmsBookingListFromXml(string thisString)
        {
            try
            {
                XmlTextReader theXmlTextReader = new XmlTextReader(new System.IO.StringReader(thisString));
                // The resolver is cleared so that parsing uses only the supplied string.
                theXmlTextReader.XmlResolver = null;
                XmlReader theReader = theXmlTextReader;
                System.Xml.Serialization.XmlSerializer mySerializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(List<clsPmsBooking>));
                // The bookings come back in the order in which their elements appear in the text.
                List<PmsAbstract.clsPmsBooking> theBooking = (List<PmsAbstract.clsPmsBooking>)mySerializer.Deserialize(theReader);
                return theBooking;
            }
            catch (Exception ex)
            {
                DateTime thisTime = DateTime.Now;
                clsParameters theseParameters = new clsParameters();
                theseParameters.Parameters = new System.Collections.Generic.List<clsParameter>();
                // The full list text is logged, which can be long for a large list.
                theseParameters.Parameters.Add(new clsParameter("thisclsPmsBooking", thisString));
                clsAppBase.veldariaSyncInstructionType instructionType =
                    clsAppBase.veldariaSyncInstructionType.notDefined;
                string thisMethodName = "PmsAbstractclsPmsBookingListFromXml";
                int errorType = this.errorType_noError();
                errorType = this.errorType_failure();
                this.Log(0, 0, this.targetType_none(), this.requestResponseType_request(), errorType,
                    (int)instructionType, theseParameters, thisMethodName, this.GetGeneralUsefulErrorData(ex), 0);
                return null;
            }
        }

        /// <summary>
        /// Writes the bookings in list order, one element each inside a single root element, as
        /// trimmed UTF-16 text that PmsAbstractclsPmsBookingListFromXml can parse. If writing
        /// fails, it logs the failure and returns string.Empty.
        /// </summary>
        public string PmsAbstractclsPmsBookingListXml(List<PmsAbstract.clsPmsBooking> thisclsPmsBooking)
        {
            System.IO.MemoryStream myMemoryStream = null;
            System.IO.TextWriter myFileStream = null;
            try
            {
                myMemoryStream = new System.IO.MemoryStream();
                // The writer and the decoder below must share little-endian UTF-16, so keep both
                // when changing either.
                myFileStream = new System.IO.StreamWriter(myMemoryStream, new System.Text.UnicodeEncoding(false, false));
                System.Xml.Serialization.XmlSerializer mySerializer =
                    new System.Xml.Serialization.XmlSerializer(typeof(List<clsPmsBooking>));
                mySerializer.Serialize(myFileStream, thisclsPmsBooking);
                // The byte count grows with the number of bookings, two bytes per UTF-16 code
                // unit, and the cast to int limits the document to the int range.
                int count = (int)myMemoryStream.Length;
                byte[] arr = new byte[count];
                myMemoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                myMemoryStream.Read(arr, 0, count);
                System.Text.UnicodeEncoding myUnicodeEncoding = new System.Text.UnicodeEncoding();
                // Trim affects only the two ends of the text, so the list XML between them is
                // returned as written.
                return myUnicodeEncoding.GetString(arr).Trim();
            }
            catch (Exception ex)
            {
                DateTime thisTime = DateTime.Now;
                clsParameters theseParameters = new clsParameters();
                theseParameters.Parameters = new System.Collections.Generic.List<clsParameter>();
                // The list's ToString result is logged in place of its XML.
                theseParameters.Parameters.Add(new clsParameter("thisclsPmsBooking", thisclsPmsBooking.ToString()));
                clsAppBase.veldariaSyncInstructionType instructionType =
                    clsAppBase.veldariaSyncInstructionType.notDefined;
                string thisMethodName = "PmsAbstractclsPmsBookingListXml";
                int errorType = this.errorType_noError();
                errorType = this.errorType_failure();
                this.Log(0, 0, this.targetType_none(), this.requestResponseType_request(), errorType,
                    (int)instructionType, theseParameters, thisMethodName, this.GetGeneralUsefulErrorData(ex), 0);
                return string.Empty;
            }
            finally
            {
                // The finally block closes whichever streams were created, on both the success
                // path and the failure path.
                if (myMemoryStream != null)
                    myMemoryStream.Close();
                if (myFileStream != null)
                    myFileStream.Close();
            }
        }
    }
}
