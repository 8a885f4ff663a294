/*
 * Shared base for the PciBooking classes, adding XML conversion of the provider response and log
 * file naming on top of clsAppBase. The two FromXml overloads and the Xml method convert
 * clsGetPaymentGatewayProvidersResponse to and from XML with XmlSerializer. Each catches any
 * exception and passes the method name, the error details and the input to LogThis with
 * thisErrorFile. It then returns null or an empty string instead of throwing.
 */
using AppBase;
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace PciBookingInterface

{
    [System.Runtime.InteropServices.Guid("02A39E53-4AE8-4EAF-8A10-DA7FDD2B8221")]
    public class clsPciBookingBase: clsAppBase
    {  


        public clsPciBookingBase()
        {
           
         }
        

        /// <summary>
        /// Reads from a reader the caller has already positioned and configured. This overload
        /// leaves the reader's resolver settings unchanged.
        /// </summary>
        public clsGetPaymentGatewayProvidersResponse clsGetPaymentGatewayProvidersResponseFromXml(XmlReader thisReader, string thisErrorFile)
        {

            try
            {
                XmlSerializer x = new XmlSerializer(typeof(clsGetPaymentGatewayProvidersResponse));

                clsGetPaymentGatewayProvidersResponse thisclsGetPaymentGatewayProvidersResponse = (clsGetPaymentGatewayProvidersResponse)x.Deserialize(thisReader);
 
               return thisclsGetPaymentGatewayProvidersResponse;

            }

            catch (Exception thisexception)
            {
                System.Collections.ArrayList thisMessage = new System.Collections.ArrayList();
                thisMessage.Add("clsGetPaymentGatewayProvidersResponseFromXml");
                thisMessage.Add(GetGeneralUsefulErrorData(thisexception));
                thisMessage.Add(thisReader.ToString());
                LogThis(thisErrorFile, thisMessage);
                return null;
            }
        }


        /// <summary>
        /// Wraps the string in an XmlTextReader so the same XmlSerializer path applies. A null
        /// return means parsing failed and the raw string was logged.
        /// </summary>
        public clsGetPaymentGatewayProvidersResponse clsGetPaymentGatewayProvidersResponseFromXml(string thisString, string thisErrorFile)
        {

            try
            {
                XmlTextReader thisReader = new XmlTextReader(new StringReader(thisString));
                // With no resolver, external DTDs and entities that the input refers to are not
                // fetched.
                thisReader.XmlResolver = null;
                XmlSerializer x = new XmlSerializer(typeof(clsGetPaymentGatewayProvidersResponse));

                clsGetPaymentGatewayProvidersResponse thisclsGetPaymentGatewayProvidersResponse = (clsGetPaymentGatewayProvidersResponse)x.Deserialize(thisReader);

                return thisclsGetPaymentGatewayProvidersResponse;

            }

            catch (Exception thisexception)
            {
                System.Collections.ArrayList thisMessage = new System.Collections.ArrayList();
                thisMessage.Add("clsGetPaymentGatewayProvidersResponseFromXml");
                thisMessage.Add(GetGeneralUsefulErrorData(thisexception));
                thisMessage.Add(thisString);
                LogThis(thisErrorFile, thisMessage);
                return null;
            }
        }

        /// <summary>
        /// Serializes into a UTF-16 memory buffer, then reads the bytes back and decodes them with
        /// the matching UnicodeEncoding, so the text matches what was written. Returns an empty
        /// string on failure.
        /// </summary>
        public string clsGetPaymentGatewayProvidersResponseXml(clsGetPaymentGatewayProvidersResponse thisclsGetPaymentGatewayProvidersResponse, string thisErrorFile)
        {
            MemoryStream stream1 = null;
            TextWriter writer1 = null;
            clsGetPaymentGatewayProvidersResponse classtype;

            try
            {
                classtype = thisclsGetPaymentGatewayProvidersResponse;
                stream1 = new MemoryStream();
                writer1 = new StreamWriter(stream1, System.Text.Encoding.Unicode);
 
                XmlSerializer x = new XmlSerializer(typeof(clsGetPaymentGatewayProvidersResponse));

                x.Serialize(writer1, classtype);

                // Writing leaves the position at the end, so the stream is rewound before the
                // whole buffer is copied out.
                int count = (int)stream1.Length;
                byte[] arr = new byte[count];
                stream1.Seek(0, SeekOrigin.Begin);
                stream1.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                return  SortXmlStart ( SortXmlStart ( utf.GetString(arr).Trim()));
            }


            catch (Exception thisexception)
            {
                System.Collections.ArrayList thisMessage = new System.Collections.ArrayList();
                thisMessage.Add("clsGetPaymentGatewayProvidersResponseXml");
                thisMessage.Add(GetGeneralUsefulErrorData(thisexception));
                thisMessage.Add(thisclsGetPaymentGatewayProvidersResponse.ToString());
                LogThis(thisErrorFile, thisMessage);
                return string.Empty;
            }

            finally
            {
                if (stream1 != null)
                    stream1.Close();
                if (writer1 != null)
                    writer1.Close(); 
            } 
        }

        /// <summary>
        /// Uses the current local time as the process start.
        /// </summary>
        public string GetLogProcessStem(string folder, string fileName)
        {
            return GetLogProcessStem(folder, fileName, DateTime.Now);
        }

        public string GetLogProcessStem(string folder, string fileName, DateTime ThisProcessStart)
        {
            string strNow = GetLogFileDate(ThisProcessStart);
            strNow = "_" + MakeSafeForFileName(strNow);
            // The parts are joined with no separator added, so folder must end with its path
            // separator. For folder C:\Logs\ and fileName Import, the result begins
            // C:\Logs\Import_, followed by the cleaned date and then the computer name and process
            // id.
            string strLogProcessFile = folder + fileName + strNow + GetComputerNameAndProcessId();
            return strLogProcessFile;
        }

    }
}
