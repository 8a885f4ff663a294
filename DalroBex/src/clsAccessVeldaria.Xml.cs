/*
 * Converts lists of PmsAbstract records to XML text with XmlSerializer, and converts XML back into
 * those lists. Each serialize method writes the list as UTF-16 into a private MemoryStream,
 * rewinds it, copies the bytes out and decodes them into a trimmed string. For every record type
 * except comments there are two deserialize overloads: one reads from a caller-supplied XmlReader,
 * and one wraps a string in an XmlTextReader with DTDs prohibited. Every method catches all
 * exceptions and reports them through the inherited Log call with the input and a method name,
 * then returns an empty string or null. No state is kept between calls, so the methods may be
 * called in any order.
 */
namespace DalroBex
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

  public partial class clsAccessVeldaria : AppBase.clsGeneralBase
  {
      /// <summary>
      /// Returns the XmlSerializer form of a comment list as a string. The work goes through a
      /// MemoryStream and a StreamWriter that are local to this call, and the result is read back
      /// out of that stream.
      /// </summary>
      public string PmsAbstractclsPmsCommentListXml(List<PmsAbstract.clsPmsComment> thisclsPmsComment)
        {
            // Both locals are declared before the try block so the finally block can see them and
            // close whichever ones were actually created, even when a constructor throws partway
            // through.
            MemoryStream memoryStream = null;
            TextWriter textWriter = null;
            try
            {
                memoryStream = new MemoryStream();
                // UnicodeEncoding(false, false) is little-endian UTF-16 with no byte-order mark.
                // The stream therefore holds only the XML characters, two bytes each, and the XML
                // declaration written through this writer names utf-16.
                textWriter = new StreamWriter(memoryStream, new UnicodeEncoding(false, false));
                // The serializer is built from the list type alone, so the root element is the one
                // XmlSerializer chooses for a List of this element type, and each item becomes a
                // child element.
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsComment>));
                x.Serialize(textWriter, thisclsPmsComment);
                // Length is a byte count, not a character count. For example, 80 characters of XML
                // give 160 bytes, and the cast to int holds for any stream shorter than about 2
                // GB.
                int count = (int)memoryStream.Length;
                byte[] arr = new byte[count];
                // Writing leaves the stream position at the end. Without this rewind, Read would
                // start at the end, copy nothing and leave the array all zeros.
                memoryStream.Seek(0, SeekOrigin.Begin);
                memoryStream.Read(arr, 0, count);
                // The parameterless UnicodeEncoding is also little-endian, so it decodes the same
                // byte order the writer used. Decoding with a big-endian or UTF-8 encoding would
                // garble the text.
                UnicodeEncoding utf = new UnicodeEncoding();
                // Trim strips whitespace from both ends of the decoded XML, so the result starts
                // at the XML declaration.
                return utf.GetString(arr).Trim();
            }
            catch (Exception generatedExceptionName)
            {
              // Any exception from stream setup, serialization or the copy lands here. The block
              // gathers context for the log entry instead of letting the exception escape.
              DateTime theseNow = DateTime.Now;
                AppBase.clsParameters theseParameters = new AppBase.clsParameters();
                theseParameters.Parameters = new List<AppBase.clsParameter>();
              // ToString on a List gives its type name, not its items, so the log records which
              // list type was passed but none of the comment data.
              theseParameters.Parameters.Add(new AppBase.clsParameter("thisclsPmsComment", thisclsPmsComment.ToString()));
              // The operation value is cast from -1 and passed on to Log as the integer -1.
              AppBase.clsAppBase.veldariaSyncInstructionType veldariaSyncInstructionType_operation = (AppBase.clsAppBase.veldariaSyncInstructionType)(-1);
              const string thisMethodName = "PmsAbstractclsPmsCommentListXml";

                int thisErrorType;
                // The first assignment is replaced at once, so the value that reaches Log is
                // always the failure code.
                thisErrorType = errorType_noError();
                 thisErrorType = errorType_failure();
                // Log receives the failure code, the operation value, the parameter list, the
                // method name constant and the exception detail built by
                // GetGeneralUsefulErrorData.
                Log(0, 0, targetType_none(), requestResponseType_request(), thisErrorType, (int)veldariaSyncInstructionType_operation, theseParameters, thisMethodName, GetGeneralUsefulErrorData(generatedExceptionName), 0);

                // Serializing an empty list still produces a root element, so an empty string from
                // this method only ever means the try block failed.
                return string.Empty;
            }
            finally
            {
                // The finally block runs on both the success and the failure path. The null checks
                // cover a failure before the stream or the writer was assigned.
                if (memoryStream != null)
                    memoryStream.Close();
                if (textWriter != null)
                    textWriter.Close();
            }

        } //PmsAbstractclsPmsCommentListXml

      /// <summary>
      /// Deserializes an email list from the caller's reader. The reader is not closed here, so the
      /// caller still owns it, and it is left past the content that was consumed.
      /// </summary>
      public List<PmsAbstract.clsPmsEmail> PmsAbstractclsPmsEmailListFromXml(XmlReader thisReader)
        {
            try
            {
                // This serializer must be built for exactly the same list type that
                // PmsAbstractclsPmsEmailListXml serializes, or the root element will not match and
                // Deserialize throws.
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsEmail>));
                // Deserialize throws InvalidOperationException on malformed XML or an unexpected
                // root element, and that exception is caught below. A well-formed empty root
                // yields an empty list, not null.
                List<PmsAbstract.clsPmsEmail> thisclsPmsEmail = (List < PmsAbstract.clsPmsEmail >) x.Deserialize(thisReader);
                return thisclsPmsEmail;
            }
            catch (Exception generatedExceptionName)
            {
              DateTime theseNow = DateTime.Now;
                AppBase.clsParameters theseParameters = new AppBase.clsParameters();
                theseParameters.Parameters = new List<AppBase.clsParameter>();
              // For a reader, ToString gives only its type name, so the log holds no part of the
              // XML that failed.
              theseParameters.Parameters.Add(new AppBase.clsParameter("thisclsPmsEmail", thisReader.ToString()));
              AppBase.clsAppBase.veldariaSyncInstructionType veldariaSyncInstructionType_operation = (AppBase.clsAppBase.veldariaSyncInstructionType)(-1);
              // The name logged here is this constant as written. Searching the logs for a failure
              // on this path means searching for this exact text.
              const string thisMethodName = "PmsAbstractclsPmsEmailFromXml";

                int thisErrorType;
                thisErrorType = errorType_noError();
                 thisErrorType = errorType_failure();
                Log(0, 0, targetType_none(), requestResponseType_request(), thisErrorType, (int)veldariaSyncInstructionType_operation, theseParameters, thisMethodName, GetGeneralUsefulErrorData(generatedExceptionName), 0);

                // On failure this returns null, which callers can tell apart from an empty list
                // produced by a valid but empty document.
                return null;
            }

        } //PmsAbstractclsPmsEmailListFromXml

          /// <summary>
          /// String overload for email lists. It accepts text such as the output of
          /// PmsAbstractclsPmsEmailListXml and returns the list, or null when parsing fails.
          /// </summary>
          public List<PmsAbstract.clsPmsEmail> PmsAbstractclsPmsEmailListFromXml(string thisString)
        {
            try
            {
                    // A null string makes the StringReader constructor throw
                    // ArgumentNullException, which is handled by the catch block like any parse
                    // error.
                    XmlTextReader thisReader = new XmlTextReader(new StringReader(thisString));
                // With DtdProcessing.Prohibit, any DOCTYPE in the input makes the reader throw
                // XmlException. The method then logs the failure and returns null instead of
                // processing the DTD.
                thisReader.DtdProcessing = DtdProcessing.Prohibit;
                // This is only an upcast to the base type that Deserialize accepts. The DTD
                // setting on the reader still applies.
                XmlReader x =  (XmlReader) thisReader;
                  XmlSerializer xml = new XmlSerializer(typeof(List < PmsAbstract.clsPmsEmail >));
                  // Because the text is read through a StringReader, the utf-16 encoding named in
                  // the declaration written by the serialize methods does not have to match any
                  // byte encoding here.
                  List<PmsAbstract.clsPmsEmail> thisclsPmsEmail = (List<PmsAbstract.clsPmsEmail>)xml.Deserialize(x);
                return thisclsPmsEmail;
            }
            catch (Exception generatedExceptionName)
            {
              DateTime theseNow = DateTime.Now;
                AppBase.clsParameters theseParameters = new AppBase.clsParameters();
                theseParameters.Parameters = new List<AppBase.clsParameter>();
              // Unlike the reader overload, this logs the whole input string, so the log entry
              // contains the full XML that failed, whatever its size.
              theseParameters.Parameters.Add(new AppBase.clsParameter("thisclsPmsEmail", thisString));
              AppBase.clsAppBase.veldariaSyncInstructionType veldariaSyncInstructionType_operation = (AppBase.clsAppBase.veldariaSyncInstructionType)(-1);
              const string thisMethodName = "PmsAbstractclsPmsEmailListFromXml";

                int thisErrorType;
                thisErrorType = errorType_noError();
                 thisErrorType = errorType_failure();
                Log(0, 0, targetType_none(), requestResponseType_request(), thisErrorType, (int)veldariaSyncInstructionType_operation, theseParameters, thisMethodName, GetGeneralUsefulErrorData(generatedExceptionName), 0);

                // Null is the only signal of failure, so callers must check for it before using
                // the list.
                return null;
            }

        } //PmsAbstractclsPmsEmailListFromXml

      /// <summary>
      /// Serializes an email list the same way comments are handled above, producing text that
      /// PmsAbstractclsPmsEmailListFromXml(string) can read back into an equal list.
      /// </summary>
      public string PmsAbstractclsPmsEmailListXml(List<PmsAbstract.clsPmsEmail> thisclsPmsEmail)
        {
            MemoryStream memoryStream = null;
            TextWriter textWriter = null;
            try
            {
                memoryStream = new MemoryStream();
                // The writer encoding and the decoder created further down must both stay
                // little-endian UTF-16 without a byte-order mark. Changing either one alone breaks
                // the round trip of characters.
                textWriter = new StreamWriter(memoryStream, new UnicodeEncoding(false, false));
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsEmail>));
                x.Serialize(textWriter, thisclsPmsEmail);
                // The byte count from the stream also sizes the array, so Read is asked for
                // exactly what was written.
                int count = (int)memoryStream.Length;
                byte[] arr = new byte[count];
                memoryStream.Seek(0, SeekOrigin.Begin);
                memoryStream.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                // The trimmed string keeps its utf-16 declaration even though it is now a .NET
                // string. This does not matter when it is read back through a StringReader.
                return utf.GetString(arr).Trim();
            }
            catch (Exception generatedExceptionName)
            {
              DateTime theseNow = DateTime.Now;
                AppBase.clsParameters theseParameters = new AppBase.clsParameters();
                theseParameters.Parameters = new List<AppBase.clsParameter>();
              // Only the list's type name reaches the log, never the email entries themselves.
              theseParameters.Parameters.Add(new AppBase.clsParameter("thisclsPmsEmail", thisclsPmsEmail.ToString()));
              AppBase.clsAppBase.veldariaSyncInstructionType veldariaSyncInstructionType_operation = (AppBase.clsAppBase.veldariaSyncInstructionType)(-1);
              const string thisMethodName = "PmsAbstractclsPmsEmailListXml";

                int thisErrorType;
                thisErrorType = errorType_noError();
                 thisErrorType = errorType_failure();
                Log(0, 0, targetType_none(), requestResponseType_request(), thisErrorType, (int)veldariaSyncInstructionType_operation, theseParameters, thisMethodName, GetGeneralUsefulErrorData(generatedExceptionName), 0);

                // An empty string here always means failure, since a successful call returns at
                // least a declaration and a root element.
                return string.Empty;
            }
            finally
            {
                // The memory stream is closed before the writer that wraps it, in that order, on
                // every path out of the method.
                if (memoryStream != null)
                    memoryStream.Close();
                if (textWriter != null)
                    textWriter.Close();
            }

        } //PmsAbstractclsPmsEmailListXml

      /// <summary>
      /// Reader overload for government id lists. It consumes from the caller's reader and leaves
      /// that reader open.
      /// </summary>
      public List<PmsAbstract.clsPmsGovernmentId> PmsAbstractclsPmsGovernmentIdListFromXml(XmlReader thisReader)
        {
            try
            {
                // Must be built for the same list type that PmsAbstractclsPmsGovernmentIdListXml
                // uses, so the root element names agree.
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsGovernmentId>));
                // An exception from the cast or from Deserialize lands in the catch block below,
                // and the method returns null.
                List<PmsAbstract.clsPmsGovernmentId> thisclsPmsGovernmentId = (List < PmsAbstract.clsPmsGovernmentId >) x.Deserialize(thisReader);
                return thisclsPmsGovernmentId;
            }
            catch (Exception generatedExceptionName)
            {
              DateTime theseNow = DateTime.Now;
                AppBase.clsParameters theseParameters = new AppBase.clsParameters();
                theseParameters.Parameters = new List<AppBase.clsParameter>();
              theseParameters.Parameters.Add(new AppBase.clsParameter("thisclsPmsGovernmentId", thisReader.ToString()));
              AppBase.clsAppBase.veldariaSyncInstructionType veldariaSyncInstructionType_operation = (AppBase.clsAppBase.veldariaSyncInstructionType)(-1);
              // This constant is what appears in the log as the method name for failures on this
              // reader path.
              const string thisMethodName = "PmsAbstractclsPmsGovernmentIdFromXml";

                int thisErrorType;
                thisErrorType = errorType_noError();
                 thisErrorType = errorType_failure();
                Log(0, 0, targetType_none(), requestResponseType_request(), thisErrorType, (int)veldariaSyncInstructionType_operation, theseParameters, thisMethodName, GetGeneralUsefulErrorData(generatedExceptionName), 0);

                // Null is returned on any failure, whereas a valid empty document returns an empty
                // list.
                return null;
            }

        } //PmsAbstractclsPmsGovernmentIdListFromXml

          /// <summary>
          /// Parses a string of government id XML into a list, the inverse of
          /// PmsAbstractclsPmsGovernmentIdListXml.
          /// </summary>
          public List<PmsAbstract.clsPmsGovernmentId> PmsAbstractclsPmsGovernmentIdListFromXml(string thisString)
        {
            try
            {
                    // The XmlTextReader reads straight from the string through a StringReader, so
                    // no bytes or encodings are involved on this path.
                    XmlTextReader thisReader = new XmlTextReader(new StringReader(thisString));
                // A DOCTYPE anywhere in the string causes XmlException before any item is
                // returned. That exception is logged and the method yields null.
                thisReader.DtdProcessing = DtdProcessing.Prohibit;
                XmlReader x =  (XmlReader) thisReader;
                  XmlSerializer xml = new XmlSerializer(typeof(List < PmsAbstract.clsPmsGovernmentId >));
                  // Deserialize expects the root element that the serializer writes for this list
                  // type, so XML produced for another record type fails here.
                  List<PmsAbstract.clsPmsGovernmentId> thisclsPmsGovernmentId = (List<PmsAbstract.clsPmsGovernmentId>)xml.Deserialize(x);
                return thisclsPmsGovernmentId;
            }
            catch (Exception generatedExceptionName)
            {
              DateTime theseNow = DateTime.Now;
                AppBase.clsParameters theseParameters = new AppBase.clsParameters();
                theseParameters.Parameters = new List<AppBase.clsParameter>();
              // The raw input string goes into the log unchanged, including every government id
              // value it contains.
              theseParameters.Parameters.Add(new AppBase.clsParameter("thisclsPmsGovernmentId", thisString));
              AppBase.clsAppBase.veldariaSyncInstructionType veldariaSyncInstructionType_operation = (AppBase.clsAppBase.veldariaSyncInstructionType)(-1);
              const string thisMethodName = "PmsAbstractclsPmsGovernmentIdListFromXml";

                int thisErrorType;
                thisErrorType = errorType_noError();
                 thisErrorType = errorType_failure();
                Log(0, 0, targetType_none(), requestResponseType_request(), thisErrorType, (int)veldariaSyncInstructionType_operation, theseParameters, thisMethodName, GetGeneralUsefulErrorData(generatedExceptionName), 0);

                // Callers get null whenever parsing, DTD checks or deserialization fail.
                return null;
            }

        } //PmsAbstractclsPmsGovernmentIdListFromXml

      /// <summary>
      /// Serializes a government id list into UTF-16 XML text through a stream local to this call.
      /// </summary>
      public string PmsAbstractclsPmsGovernmentIdListXml(List<PmsAbstract.clsPmsGovernmentId> thisclsPmsGovernmentId)
        {
            MemoryStream memoryStream = null;
            TextWriter textWriter = null;
            try
            {
                memoryStream = new MemoryStream();
                // Because there is no byte-order mark, the first bytes in the stream are the start
                // of the XML declaration itself.
                textWriter = new StreamWriter(memoryStream, new UnicodeEncoding(false, false));
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsGovernmentId>));
                x.Serialize(textWriter, thisclsPmsGovernmentId);
                int count = (int)memoryStream.Length;
                byte[] arr = new byte[count];
                // The rewind must come after Serialize returns and before Read. Reading first
                // would copy nothing.
                memoryStream.Seek(0, SeekOrigin.Begin);
                memoryStream.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                // Decoding uses the same byte order as the writer. For example, 160 bytes turn
                // back into 80 characters before Trim runs.
                return utf.GetString(arr).Trim();
            }
            catch (Exception generatedExceptionName)
            {
              DateTime theseNow = DateTime.Now;
                AppBase.clsParameters theseParameters = new AppBase.clsParameters();
                theseParameters.Parameters = new List<AppBase.clsParameter>();
              // ToString on the list logs its type name rather than any id values.
              theseParameters.Parameters.Add(new AppBase.clsParameter("thisclsPmsGovernmentId", thisclsPmsGovernmentId.ToString()));
              AppBase.clsAppBase.veldariaSyncInstructionType veldariaSyncInstructionType_operation = (AppBase.clsAppBase.veldariaSyncInstructionType)(-1);
              const string thisMethodName = "PmsAbstractclsPmsGovernmentIdListXml";

                int thisErrorType;
                thisErrorType = errorType_noError();
                 thisErrorType = errorType_failure();
                Log(0, 0, targetType_none(), requestResponseType_request(), thisErrorType, (int)veldariaSyncInstructionType_operation, theseParameters, thisMethodName, GetGeneralUsefulErrorData(generatedExceptionName), 0);

                // Callers can treat an empty return as failure, since an empty list still
                // serializes to non-empty XML.
                return string.Empty;
            }
            finally
            {
                if (memoryStream != null)
                    memoryStream.Close();
                if (textWriter != null)
                    textWriter.Close();
            }

        } //PmsAbstractclsPmsGovernmentIdListXml

      /// <summary>
      /// Reader overload for membership lists. The caller keeps ownership of the reader and must
      /// close it.
      /// </summary>
      public List<PmsAbstract.clsPmsMembership> PmsAbstractclsPmsMembershipListFromXml(XmlReader thisReader)
        {
            try
            {
                // Pairs with the serializer type in PmsAbstractclsPmsMembershipListXml. A mismatch
                // makes Deserialize throw, which is caught below.
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsMembership>));
                // When the XML is valid but holds no child items, the result is an empty list, not
                // null.
                List<PmsAbstract.clsPmsMembership> thisclsPmsMembership = (List < PmsAbstract.clsPmsMembership >) x.Deserialize(thisReader);
                return thisclsPmsMembership;
            }
            catch (Exception generatedExceptionName)
            {
              DateTime theseNow = DateTime.Now;
                AppBase.clsParameters theseParameters = new AppBase.clsParameters();
                theseParameters.Parameters = new List<AppBase.clsParameter>();
              // Only the reader's type name is logged, not its position or its content.
              theseParameters.Parameters.Add(new AppBase.clsParameter("thisclsPmsMembership", thisReader.ToString()));
              AppBase.clsAppBase.veldariaSyncInstructionType veldariaSyncInstructionType_operation = (AppBase.clsAppBase.veldariaSyncInstructionType)(-1);
              const string thisMethodName = "PmsAbstractclsPmsMembershipFromXml";

                int thisErrorType;
                thisErrorType = errorType_noError();
                 thisErrorType = errorType_failure();
                Log(0, 0, targetType_none(), requestResponseType_request(), thisErrorType, (int)veldariaSyncInstructionType_operation, theseParameters, thisMethodName, GetGeneralUsefulErrorData(generatedExceptionName), 0);

                // Null marks every failure path of this overload.
                return null;
            }

        } //PmsAbstractclsPmsMembershipListFromXml

          /// <summary>
          /// String overload for membership lists, meant for text such as the output of
          /// PmsAbstractclsPmsMembershipListXml.
          /// </summary>
          public List<PmsAbstract.clsPmsMembership> PmsAbstractclsPmsMembershipListFromXml(string thisString)
        {
            try
            {
                    XmlTextReader thisReader = new XmlTextReader(new StringReader(thisString));
                // The DTD prohibition must be set before Deserialize starts reading. A document
                // that carries a DOCTYPE is logged as a failure and returns null.
                thisReader.DtdProcessing = DtdProcessing.Prohibit;
                XmlReader x =  (XmlReader) thisReader;
                  XmlSerializer xml = new XmlSerializer(typeof(List < PmsAbstract.clsPmsMembership >));
                  // Whitespace trimmed off by the serialize methods does not affect parsing here,
                  // since the text still starts at the XML declaration.
                  List<PmsAbstract.clsPmsMembership> thisclsPmsMembership = (List<PmsAbstract.clsPmsMembership>)xml.Deserialize(x);
                return thisclsPmsMembership;
            }
            catch (Exception generatedExceptionName)
            {
              DateTime theseNow = DateTime.Now;
                AppBase.clsParameters theseParameters = new AppBase.clsParameters();
                theseParameters.Parameters = new List<AppBase.clsParameter>();
              // The full input string is logged, so large payloads make large log parameters.
              theseParameters.Parameters.Add(new AppBase.clsParameter("thisclsPmsMembership", thisString));
              AppBase.clsAppBase.veldariaSyncInstructionType veldariaSyncInstructionType_operation = (AppBase.clsAppBase.veldariaSyncInstructionType)(-1);
              const string thisMethodName = "PmsAbstractclsPmsMembershipListFromXml";

                int thisErrorType;
                thisErrorType = errorType_noError();
                 thisErrorType = errorType_failure();
                Log(0, 0, targetType_none(), requestResponseType_request(), thisErrorType, (int)veldariaSyncInstructionType_operation, theseParameters, thisMethodName, GetGeneralUsefulErrorData(generatedExceptionName), 0);

                // Null here covers a null input, malformed XML, a prohibited DTD and a wrong root
                // element alike.
                return null;
            }

        } //PmsAbstractclsPmsMembershipListFromXml

      /// <summary>
      /// Writes a membership list as trimmed UTF-16 XML text using the same stream-and-decode
      /// sequence as the other serialize methods.
      /// </summary>
      public string PmsAbstractclsPmsMembershipListXml(List<PmsAbstract.clsPmsMembership> thisclsPmsMembership)
        {
            MemoryStream memoryStream = null;
            TextWriter textWriter = null;
            try
            {
                memoryStream = new MemoryStream();
                textWriter = new StreamWriter(memoryStream, new UnicodeEncoding(false, false));
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsMembership>));
                // Serialize writes through the StreamWriter into memoryStream, and the lines that
                // follow read those bytes straight back out of the same stream.
                x.Serialize(textWriter, thisclsPmsMembership);
                int count = (int)memoryStream.Length;
                byte[] arr = new byte[count];
                memoryStream.Seek(0, SeekOrigin.Begin);
                // Read copies up to count bytes from the start of the stream into arr, which then
                // holds the whole XML document.
                memoryStream.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch (Exception generatedExceptionName)
            {
              DateTime theseNow = DateTime.Now;
                AppBase.clsParameters theseParameters = new AppBase.clsParameters();
                theseParameters.Parameters = new List<AppBase.clsParameter>();
              // Only the list's type name goes into the log entry.
              theseParameters.Parameters.Add(new AppBase.clsParameter("thisclsPmsMembership", thisclsPmsMembership.ToString()));
              AppBase.clsAppBase.veldariaSyncInstructionType veldariaSyncInstructionType_operation = (AppBase.clsAppBase.veldariaSyncInstructionType)(-1);
              const string thisMethodName = "PmsAbstractclsPmsMembershipListXml";

                int thisErrorType;
                thisErrorType = errorType_noError();
                 thisErrorType = errorType_failure();
                Log(0, 0, targetType_none(), requestResponseType_request(), thisErrorType, (int)veldariaSyncInstructionType_operation, theseParameters, thisMethodName, GetGeneralUsefulErrorData(generatedExceptionName), 0);

                // An empty string return always indicates an exception inside the try block.
                return string.Empty;
            }
            finally
            {
                if (memoryStream != null)
                    memoryStream.Close();
                if (textWriter != null)
                    textWriter.Close();
            }

        } //PmsAbstractclsPmsMembershipListXml

      /// <summary>
      /// Reader overload for phone lists. It deserializes from wherever the caller's reader is
      /// positioned and does not close it.
      /// </summary>
      public List<PmsAbstract.clsPmsPhone> PmsAbstractclsPmsPhoneListFromXml(XmlReader thisReader)
        {
            try
            {
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsPhone>));
                // Malformed XML or an unexpected root element raises InvalidOperationException,
                // which is caught and logged.
                List<PmsAbstract.clsPmsPhone> thisclsPmsPhone = (List < PmsAbstract.clsPmsPhone >) x.Deserialize(thisReader);
                return thisclsPmsPhone;
            }
            catch (Exception generatedExceptionName)
            {
              DateTime theseNow = DateTime.Now;
                AppBase.clsParameters theseParameters = new AppBase.clsParameters();
                theseParameters.Parameters = new List<AppBase.clsParameter>();
              theseParameters.Parameters.Add(new AppBase.clsParameter("thisclsPmsPhone", thisReader.ToString()));
              AppBase.clsAppBase.veldariaSyncInstructionType veldariaSyncInstructionType_operation = (AppBase.clsAppBase.veldariaSyncInstructionType)(-1);
              // The logged method name for this path is this constant, exactly as spelled.
              const string thisMethodName = "PmsAbstractclsPmsPhoneFromXml";

                int thisErrorType;
                thisErrorType = errorType_noError();
                 thisErrorType = errorType_failure();
                Log(0, 0, targetType_none(), requestResponseType_request(), thisErrorType, (int)veldariaSyncInstructionType_operation, theseParameters, thisMethodName, GetGeneralUsefulErrorData(generatedExceptionName), 0);

                // Returns null on failure so the result can be told apart from an empty phone
                // list.
                return null;
            }

        } //PmsAbstractclsPmsPhoneListFromXml

          /// <summary>
          /// Parses phone list XML from a string, the counterpart of PmsAbstractclsPmsPhoneListXml.
          /// </summary>
          public List<PmsAbstract.clsPmsPhone> PmsAbstractclsPmsPhoneListFromXml(string thisString)
        {
            try
            {
                    // A null argument fails here, before any parsing, and is handled by the catch
                    // block.
                    XmlTextReader thisReader = new XmlTextReader(new StringReader(thisString));
                // Any DOCTYPE in the input causes XmlException during the read, so the method logs
                // the failure and returns null.
                thisReader.DtdProcessing = DtdProcessing.Prohibit;
                XmlReader x =  (XmlReader) thisReader;
                  XmlSerializer xml = new XmlSerializer(typeof(List < PmsAbstract.clsPmsPhone >));
                  // The serializer type must match the one the phone serialize method uses, or the
                  // root element check fails.
                  List<PmsAbstract.clsPmsPhone> thisclsPmsPhone = (List<PmsAbstract.clsPmsPhone>)xml.Deserialize(x);
                return thisclsPmsPhone;
            }
            catch (Exception generatedExceptionName)
            {
              DateTime theseNow = DateTime.Now;
                AppBase.clsParameters theseParameters = new AppBase.clsParameters();
                theseParameters.Parameters = new List<AppBase.clsParameter>();
              // The whole string, including any phone numbers in it, is copied into the log
              // parameter.
              theseParameters.Parameters.Add(new AppBase.clsParameter("thisclsPmsPhone", thisString));
              AppBase.clsAppBase.veldariaSyncInstructionType veldariaSyncInstructionType_operation = (AppBase.clsAppBase.veldariaSyncInstructionType)(-1);
              const string thisMethodName = "PmsAbstractclsPmsPhoneListFromXml";

                int thisErrorType;
                thisErrorType = errorType_noError();
                 thisErrorType = errorType_failure();
                Log(0, 0, targetType_none(), requestResponseType_request(), thisErrorType, (int)veldariaSyncInstructionType_operation, theseParameters, thisMethodName, GetGeneralUsefulErrorData(generatedExceptionName), 0);

                // Null is returned for every failure case on this path.
                return null;
            }

        } //PmsAbstractclsPmsPhoneListFromXml

      /// <summary>
      /// Serializes a phone list into UTF-16 XML text, trimmed at both ends.
      /// </summary>
      public string PmsAbstractclsPmsPhoneListXml(List<PmsAbstract.clsPmsPhone> thisclsPmsPhone)
        {
            MemoryStream memoryStream = null;
            TextWriter textWriter = null;
            try
            {
                memoryStream = new MemoryStream();
                // The encoding must stay little-endian with no byte-order mark to match the
                // decoder below. Otherwise the characters come back wrong.
                textWriter = new StreamWriter(memoryStream, new UnicodeEncoding(false, false));
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsPhone>));
                x.Serialize(textWriter, thisclsPmsPhone);
                // The stream length is in bytes, two per character. For example, 120 characters
                // give a length of 240.
                int count = (int)memoryStream.Length;
                byte[] arr = new byte[count];
                memoryStream.Seek(0, SeekOrigin.Begin);
                memoryStream.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                // The result is decoded with the same byte order it was written in, then trimmed.
                return utf.GetString(arr).Trim();
            }
            catch (Exception generatedExceptionName)
            {
              DateTime theseNow = DateTime.Now;
                AppBase.clsParameters theseParameters = new AppBase.clsParameters();
                theseParameters.Parameters = new List<AppBase.clsParameter>();
              // Only the list's type name, not any phone data, reaches the log.
              theseParameters.Parameters.Add(new AppBase.clsParameter("thisclsPmsPhone", thisclsPmsPhone.ToString()));
              AppBase.clsAppBase.veldariaSyncInstructionType veldariaSyncInstructionType_operation = (AppBase.clsAppBase.veldariaSyncInstructionType)(-1);
              const string thisMethodName = "PmsAbstractclsPmsPhoneListXml";

                int thisErrorType;
                thisErrorType = errorType_noError();
                 thisErrorType = errorType_failure();
                Log(0, 0, targetType_none(), requestResponseType_request(), thisErrorType, (int)veldariaSyncInstructionType_operation, theseParameters, thisMethodName, GetGeneralUsefulErrorData(generatedExceptionName), 0);

                // An empty string means failure, because a successful call always contains at
                // least a root element.
                return string.Empty;
            }
            finally
            {
                if (memoryStream != null)
                    memoryStream.Close();
                if (textWriter != null)
                    textWriter.Close();
            }

        } //PmsAbstractclsPmsPhoneListXml

      /// <summary>
      /// Reader overload for privacy lists. The reader stays open and owned by the caller.
      /// </summary>
      public List<PmsAbstract.clsPmsPrivacy> PmsAbstractclsPmsPrivacyListFromXml(XmlReader thisReader)
        {
            try
            {
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsPrivacy>));
                // An empty but valid root element gives back an empty list. Only exceptions lead
                // to the null below.
                List<PmsAbstract.clsPmsPrivacy> thisclsPmsPrivacy = (List < PmsAbstract.clsPmsPrivacy >) x.Deserialize(thisReader);
                return thisclsPmsPrivacy;
            }
            catch (Exception generatedExceptionName)
            {
              DateTime theseNow = DateTime.Now;
                AppBase.clsParameters theseParameters = new AppBase.clsParameters();
                theseParameters.Parameters = new List<AppBase.clsParameter>();
              // Only the reader's type name goes into the log parameter.
              theseParameters.Parameters.Add(new AppBase.clsParameter("thisclsPmsPrivacy", thisReader.ToString()));
              AppBase.clsAppBase.veldariaSyncInstructionType veldariaSyncInstructionType_operation = (AppBase.clsAppBase.veldariaSyncInstructionType)(-1);
              const string thisMethodName = "PmsAbstractclsPmsPrivacyFromXml";

                int thisErrorType;
                thisErrorType = errorType_noError();
                 thisErrorType = errorType_failure();
                Log(0, 0, targetType_none(), requestResponseType_request(), thisErrorType, (int)veldariaSyncInstructionType_operation, theseParameters, thisMethodName, GetGeneralUsefulErrorData(generatedExceptionName), 0);

                // Null tells the caller that deserialization failed.
                return null;
            }

        } //PmsAbstractclsPmsPrivacyListFromXml

          /// <summary>
          /// Parses privacy list XML from a string, for example text produced by
          /// PmsAbstractclsPmsPrivacyListXml.
          /// </summary>
          public List<PmsAbstract.clsPmsPrivacy> PmsAbstractclsPmsPrivacyListFromXml(string thisString)
        {
            try
            {
                    XmlTextReader thisReader = new XmlTextReader(new StringReader(thisString));
                // Prohibiting DTDs makes any DOCTYPE an error, which this method turns into a log
                // entry and a null result.
                thisReader.DtdProcessing = DtdProcessing.Prohibit;
                XmlReader x =  (XmlReader) thisReader;
                  XmlSerializer xml = new XmlSerializer(typeof(List < PmsAbstract.clsPmsPrivacy >));
                  // Element names in the string must match what the serializer expects for this
                  // list type, or Deserialize throws and the method returns null.
                  List<PmsAbstract.clsPmsPrivacy> thisclsPmsPrivacy = (List<PmsAbstract.clsPmsPrivacy>)xml.Deserialize(x);
                return thisclsPmsPrivacy;
            }
            catch (Exception generatedExceptionName)
            {
              DateTime theseNow = DateTime.Now;
                AppBase.clsParameters theseParameters = new AppBase.clsParameters();
                theseParameters.Parameters = new List<AppBase.clsParameter>();
              // The complete input string is stored in the log parameter.
              theseParameters.Parameters.Add(new AppBase.clsParameter("thisclsPmsPrivacy", thisString));
              AppBase.clsAppBase.veldariaSyncInstructionType veldariaSyncInstructionType_operation = (AppBase.clsAppBase.veldariaSyncInstructionType)(-1);
              const string thisMethodName = "PmsAbstractclsPmsPrivacyListFromXml";

                int thisErrorType;
                thisErrorType = errorType_noError();
                 thisErrorType = errorType_failure();
                Log(0, 0, targetType_none(), requestResponseType_request(), thisErrorType, (int)veldariaSyncInstructionType_operation, theseParameters, thisMethodName, GetGeneralUsefulErrorData(generatedExceptionName), 0);

                // Null covers every failure on this path, including a null input.
                return null;
            }

        } //PmsAbstractclsPmsPrivacyListFromXml

      /// <summary>
      /// Serializes a privacy list into trimmed UTF-16 XML text using a local stream and writer.
      /// </summary>
      public string PmsAbstractclsPmsPrivacyListXml(List<PmsAbstract.clsPmsPrivacy> thisclsPmsPrivacy)
        {
            MemoryStream memoryStream = null;
            TextWriter textWriter = null;
            try
            {
                memoryStream = new MemoryStream();
                textWriter = new StreamWriter(memoryStream, new UnicodeEncoding(false, false));
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsPrivacy>));
                // Serialize writes the privacy list into memoryStream through the writer, so the
                // bytes read back below are the XML form of the list.
                x.Serialize(textWriter, thisclsPmsPrivacy);
                int count = (int)memoryStream.Length;
                byte[] arr = new byte[count];
                // The stream must be rewound to the start before copying, or Read returns no
                // bytes.
                memoryStream.Seek(0, SeekOrigin.Begin);
                memoryStream.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch (Exception generatedExceptionName)
            {
              DateTime theseNow = DateTime.Now;
                AppBase.clsParameters theseParameters = new AppBase.clsParameters();
                theseParameters.Parameters = new List<AppBase.clsParameter>();
              // The log records the list's type name rather than the privacy entries.
              theseParameters.Parameters.Add(new AppBase.clsParameter("thisclsPmsPrivacy", thisclsPmsPrivacy.ToString()));
              AppBase.clsAppBase.veldariaSyncInstructionType veldariaSyncInstructionType_operation = (AppBase.clsAppBase.veldariaSyncInstructionType)(-1);
              const string thisMethodName = "PmsAbstractclsPmsPrivacyListXml";

                int thisErrorType;
                thisErrorType = errorType_noError();
                 thisErrorType = errorType_failure();
                Log(0, 0, targetType_none(), requestResponseType_request(), thisErrorType, (int)veldariaSyncInstructionType_operation, theseParameters, thisMethodName, GetGeneralUsefulErrorData(generatedExceptionName), 0);

                // Because an empty list still serializes to a root element, an empty string return
                // means failure.
                return string.Empty;
            }
            finally
            {
                if (memoryStream != null)
                    memoryStream.Close();
                if (textWriter != null)
                    textWriter.Close();
            }

        } //PmsAbstractclsPmsPrivacyListXml

      /// <summary>
      /// Reader overload for profile lists. It reads from the caller's open reader and leaves it
      /// open.
      /// </summary>
      public List<PmsAbstract.clsPmsProfile> PmsAbstractclsPmsProfileListFromXml(XmlReader thisReader)
        {
            try
            {
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsProfile>));
                // Malformed input or a wrong root element throws, which is caught and turned into
                // a null return.
                List<PmsAbstract.clsPmsProfile> thisclsPmsProfile = (List < PmsAbstract.clsPmsProfile >) x.Deserialize(thisReader);
                return thisclsPmsProfile;
            }
            catch (Exception generatedExceptionName)
            {
              DateTime theseNow = DateTime.Now;
                AppBase.clsParameters theseParameters = new AppBase.clsParameters();
                theseParameters.Parameters = new List<AppBase.clsParameter>();
              // Only the reader's type name is logged, not the profile XML itself.
              theseParameters.Parameters.Add(new AppBase.clsParameter("thisclsPmsProfile", thisReader.ToString()));
              AppBase.clsAppBase.veldariaSyncInstructionType veldariaSyncInstructionType_operation = (AppBase.clsAppBase.veldariaSyncInstructionType)(-1);
              const string thisMethodName = "PmsAbstractclsPmsProfileFromXml";

                int thisErrorType;
                thisErrorType = errorType_noError();
                 thisErrorType = errorType_failure();
                Log(0, 0, targetType_none(), requestResponseType_request(), thisErrorType, (int)veldariaSyncInstructionType_operation, theseParameters, thisMethodName, GetGeneralUsefulErrorData(generatedExceptionName), 0);

                // Null is returned on any failure, while an empty profile document gives an empty
                // list.
                return null;
            }

        } //PmsAbstractclsPmsProfileListFromXml

          /// <summary>
          /// Parses profile list XML from a string, the inverse of PmsAbstractclsPmsProfileListXml.
          /// </summary>
          public List<PmsAbstract.clsPmsProfile> PmsAbstractclsPmsProfileListFromXml(string thisString)
        {
            try
            {
                    XmlTextReader thisReader = new XmlTextReader(new StringReader(thisString));
                // A DOCTYPE in the input is rejected with XmlException, so this path logs the
                // failure and returns null.
                thisReader.DtdProcessing = DtdProcessing.Prohibit;
                XmlReader x =  (XmlReader) thisReader;
                  XmlSerializer xml = new XmlSerializer(typeof(List < PmsAbstract.clsPmsProfile >));
                  // Deserialize needs the root element written for the profile list type. XML
                  // produced for any other record list fails here.
                  List<PmsAbstract.clsPmsProfile> thisclsPmsProfile = (List<PmsAbstract.clsPmsProfile>)xml.Deserialize(x);
                return thisclsPmsProfile;
            }
            catch (Exception generatedExceptionName)
            {
              DateTime theseNow = DateTime.Now;
                AppBase.clsParameters theseParameters = new AppBase.clsParameters();
                theseParameters.Parameters = new List<AppBase.clsParameter>();
              // The entire input string, with all profile data it holds, is written to the log
              // parameter.
              theseParameters.Parameters.Add(new AppBase.clsParameter("thisclsPmsProfile", thisString));
              AppBase.clsAppBase.veldariaSyncInstructionType veldariaSyncInstructionType_operation = (AppBase.clsAppBase.veldariaSyncInstructionType)(-1);
              const string thisMethodName = "PmsAbstractclsPmsProfileListFromXml";

                int thisErrorType;
                thisErrorType = errorType_noError();
                 thisErrorType = errorType_failure();
                Log(0, 0, targetType_none(), requestResponseType_request(), thisErrorType, (int)veldariaSyncInstructionType_operation, theseParameters, thisMethodName, GetGeneralUsefulErrorData(generatedExceptionName), 0);

                // Null is the single failure signal for this overload.
                return null;
            }

        } //PmsAbstractclsPmsProfileListFromXml

      /// <summary>
      /// Serializes a profile list to trimmed UTF-16 XML text, which the string overload of
      /// PmsAbstractclsPmsProfileListFromXml can read back.
      /// </summary>
      public string PmsAbstractclsPmsProfileListXml(List<PmsAbstract.clsPmsProfile> thisclsPmsProfile)
        {
            MemoryStream memoryStream = null;
            TextWriter textWriter = null;
            try
            {
                memoryStream = new MemoryStream();
                // The writer's little-endian, no-byte-order-mark UTF-16 must match the decoder
                // created at the end of the try block.
                textWriter = new StreamWriter(memoryStream, new UnicodeEncoding(false, false));
                XmlSerializer x = new XmlSerializer(typeof(List<PmsAbstract.clsPmsProfile>));
                x.Serialize(textWriter, thisclsPmsProfile);
                int count = (int)memoryStream.Length;
                byte[] arr = new byte[count];
                memoryStream.Seek(0, SeekOrigin.Begin);
                memoryStream.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                // The bytes are decoded with a matching little-endian encoding and trimmed before
                // return.
                return utf.GetString(arr).Trim();
            }
            catch (Exception generatedExceptionName)
            {
              DateTime theseNow = DateTime.Now;
                AppBase.clsParameters theseParameters = new AppBase.clsParameters();
                theseParameters.Parameters = new List<AppBase.clsParameter>();
              // The log records only the list's type name for profile lists.
              theseParameters.Parameters.Add(new AppBase.clsParameter("thisclsPmsProfile", thisclsPmsProfile.ToString()));
              AppBase.clsAppBase.veldariaSyncInstructionType veldariaSyncInstructionType_operation = (AppBase.clsAppBase.veldariaSyncInstructionType)(-1);
              const string thisMethodName = "PmsAbstractclsPmsProfileListXml";

                int thisErrorType;
                thisErrorType = errorType_noError();
                 thisErrorType = errorType_failure();
                Log(0, 0, targetType_none(), requestResponseType_request(), thisErrorType, (int)veldariaSyncInstructionType_operation, theseParameters, thisMethodName, GetGeneralUsefulErrorData(generatedExceptionName), 0);

                // An empty string return always means the try block threw.
                return string.Empty;
            }
            finally
            {
                // Cleanup runs on success and on failure. The streams are closed in the same order
                // as in every other serialize method here.
                if (memoryStream != null)
                    memoryStream.Close();
                if (textWriter != null)
                    textWriter.Close();
            }

        } //PmsAbstractclsPmsProfileListXml
  } // class clsAccessVeldaria

} // namespace//DalroBex
