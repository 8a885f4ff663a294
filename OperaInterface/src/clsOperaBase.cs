/*
 * Builds and unpacks SOAP messages for Opera web services with plain string work rather than an
 * XML parser. A derived service passes its name to the constructor, which fixes the 5.1 and 4.3
 * namespace strings that BuildFullXmlMessage and SortXmlResponse search for and move between tags.
 * For a request, BuildFullXmlMessage strips declarations from the caller's OG header and message
 * and wraps them in an envelope with a fresh WS-Security block. PostMessage then sends the text as
 * a POST with an optional SOAPAction. For a reply, SortXmlResponse cuts out the outermost response
 * element and declares the chosen namespace on the named inner nodes, while
 * GetRequestFromHeaderAndBody is a simpler wrapper that adds no security block and moves no
 * namespaces.
 */
using System;
using System.Collections;
using System.Text;
using System.Runtime.InteropServices;
using AppBase;
using PmsAbstract;

namespace OperaInterface
{
    /// <summary>
    /// Fixes the class GUID used when the type is exposed through COM interop.
    /// </summary>
    [Guid("3D4B1E76-0786-42B8-A046-CB95E421E6C4")]
    public class clsOperaBase : clsAppBase
    {
        public const string OWSWebServiceSubFolder = @"/OWS_WS_51/";
        /// <summary>
        /// Service name given to the constructor; both namespace strings below are built from it.
        /// </summary>
        public string thisClassName;
        /// <summary>
        /// The 5.1 namespace, ending in the service name plus .wsdl; request and response code look
        /// for it before the 4.3 one.
        /// </summary>
        public string thisWsdl;
        /// <summary>
        /// The 4.3 namespace, ending in the service name plus a slash; used only where the 5.1
        /// namespace is absent.
        /// </summary>
        public string thisWsdl43;
        /// <summary>
        /// Both namespaces are fixed here, so the name must match the namespace text in the
        /// messages, or the namespace searches below find nothing.
        /// </summary>
        public clsOperaBase(string Name)
        {
            thisClassName = Name;
            thisWsdl = "http://webservices.micros.com/ows/5.1/" + thisClassName + ".wsdl";
            thisWsdl43 = "http://webservices.micros.com/og/4.3/" + thisClassName + "/";
        }

        /// <summary>
        /// utfBits only fills the digits after utf-, so 8 gives encoding utf-8 and 16 gives utf-16;
        /// StripXMLHeader and SortXmlResponse rely on this exact spelling.
        /// </summary>
        public string XMLHeader(int utfBits)
        {
            //eg utf-8 or utf-16
            string res = "<?xml version=\"1.0\" encoding=\"utf-" + utfBits.ToString() + "\"?>";
            return res;
        }

        /// <summary>
        /// Removes a declaration only when it matches XMLHeader(8) or XMLHeader(16) exactly,
        /// ignoring case; other spellings, such as single quotes, leave the text unchanged and
        /// untrimmed.
        /// </summary>
        public string StripXMLHeader(string WithXmlHeader)
        {
            string hdr = XMLHeader(8);
            int hdrLen = hdr.Length;
            // The input is lowercased for the search, so an upper-case UTF-8 declaration still
            // matches, and UTF-8 is tried before UTF-16.
            int hdrPos = WithXmlHeader.ToLower().IndexOf(hdr);
            if (hdrPos == -1)
            {
                hdr = XMLHeader(16);
                hdrLen = hdr.Length;
                hdrPos = WithXmlHeader.ToLower().IndexOf(hdr);
            }
            string res = "";
            if (hdrPos > -1)
            {
                // Skips one character past the declaration, normally the carriage return of its
                // line break, and Trim drops the rest; any text before the declaration is
                // discarded too.
                res = WithXmlHeader.Substring(hdrPos + hdrLen + 1).Trim();
            }
            else
            {
                res = WithXmlHeader;
            }
            return res;
        }

        // NOTE the Opera web service cannot handle millisecond in the XML so needs to be 2008-01-14T04:33:35Z  =&  2008-01-14T04:43:35Z
        // 2009-06-23T18:40:52.193Z    ->  2016-09-20T11:44:24Z
        public string SecurityHeader(string UserName, string UserPassword)
        {
            // One UTC reading serves both stamps, so Expires is always exactly ten minutes after
            // Created, e.g. Created 11:44:24Z gives Expires 11:54:24Z.
            DateTime dNow = DateTime.UtcNow;
            string NowTimeStamp = ToIsoDate(dNow, true, false) + "Z";
            string ExpTimeStamp = ToIsoDate(dNow.AddMinutes(10), true, false) + "Z";
            
            // Username and password are escaped with safeXml before insertion; the password goes
            // as plain text under the PasswordText type, and the Timestamp and token Ids are
            // constant strings.
            string SecurityString = "    <wsse:Security xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\" xmlns:wsu=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd\">\r\n"
                + "        <wsu:Timestamp wsu:Id=\"Timestamp-705f36df-8e71-456e-9036-de65dbf40c99\">\r\n"
                + "            <wsu:Created>" + NowTimeStamp + "</wsu:Created>\r\n"
                + "            <wsu:Expires>" + ExpTimeStamp + "</wsu:Expires>\r\n"
                + "        </wsu:Timestamp>\r\n"
                + "        <wsse:UsernameToken wsu:Id=\"UsernameToken-10\">\r\n"
                + "            <wsse:Username>" + safeXml(UserName) + "</wsse:Username>\r\n"
                + "            <wsse:Password Type=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText\">" + safeXml(UserPassword) + "</wsse:Password>\r\n"
                + "        </wsse:UsernameToken>\r\n"
                + "    </wsse:Security>\r\n";
            return SecurityString;

        }

        //RemoveOuterRequestNode will remove the very outermost node - this is used for INIT - because its 2 nested there is no Wrapper node even thou Opera Help info says to expect "request" version.
        public string BuildFullXmlMessage(string UserName, string UserPassword,string OGHeader, string Message, bool RemoveOuterRequestNode, string OuterMostRequestMessageNode, string SecondOuterMostRequestMessageNode)
        {
            //can send empty string for OGHeader         

            StringBuilder MainRequest = new StringBuilder(XMLHeader(8) + "\r\n");
            MainRequest.Append("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <soap:Header>\r\n");
            MainRequest.Append(SecurityHeader(UserName, UserPassword));
            string Indent = "    ";
            string Indent2 = Indent + Indent;
            // The OG header loses its declaration and its xsd attribute, and its xsi attribute is
            // turned into the Core default namespace, so its elements fall into Core; each line is
            // then shifted four spaces.
            string XmlStrippedOG = StripXMLHeader(OGHeader);
            XmlStrippedOG = XmlStrippedOG.Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "");
            XmlStrippedOG = XmlStrippedOG.Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "xmlns=\"http://webservices.micros.com/og/4.3/Core/\"");
            XmlStrippedOG = XmlStrippedOG.Replace("\r\n","\r\n"+Indent);
            // With an empty OGHeader this leaves a header line holding only the indent.
            XmlStrippedOG = Indent + XmlStrippedOG.Trim();
            MainRequest.Append(XmlStrippedOG + "\r\n");
            MainRequest.Append("  </soap:Header>\r\n  <soap:Body>\r\n");

            string XmlStrippedMess = StripXMLHeader(Message);
            XmlStrippedMess = XmlStrippedMess.Replace("\r\n", "\r\n" + Indent);
            XmlStrippedMess = Indent + XmlStrippedMess;
            // Drops the first and last lines, taken to hold the wrapper's start and end tags; e.g.
            // <A>, <B/>, </A> on three lines becomes just <B/>.
            if (RemoveOuterRequestNode)
            {
                int EndOfStartTag = XmlStrippedMess.IndexOf("\r\n");
                if (EndOfStartTag > -1)
                {
                    XmlStrippedMess = XmlStrippedMess.Substring(EndOfStartTag).Trim();
                }
                
                int StartOfEndTag = XmlStrippedMess.LastIndexOf("\r\n");
                if (StartOfEndTag > -1)
                {
                    XmlStrippedMess = XmlStrippedMess.Substring(0,StartOfEndTag).Trim();
                }
            }

            // If the 5.1 namespace appears anywhere in the message, every copy is removed and it
            // is put after each occurrence of < followed by the outermost node name; the 4.3
            // namespace gets the same treatment only when 5.1 is absent, and with neither the
            // message stays as is.
            string XmlTag = "xmlns=\"" + thisWsdl + "\"";
            string XmlTag43 = "xmlns=\"" + thisWsdl43 + "\"";
            int FoundAt = XmlStrippedMess.IndexOf(XmlTag);
            int FoundAt43 = XmlStrippedMess.IndexOf(XmlTag43);
            if (FoundAt > -1)
            {
                XmlStrippedMess = XmlStrippedMess.Replace(XmlTag, "");
                XmlStrippedMess = XmlStrippedMess.Replace("<" + OuterMostRequestMessageNode, "<" + OuterMostRequestMessageNode + " " + XmlTag);

            }
            else
            {
                if (FoundAt43 > -1)
                {
                    XmlStrippedMess = XmlStrippedMess.Replace(XmlTag43, "");
                    XmlStrippedMess = XmlStrippedMess.Replace("<" + OuterMostRequestMessageNode, "<" + OuterMostRequestMessageNode + " " + XmlTag43);
                }
            }

            MainRequest.Append(XmlStrippedMess + "\r\n");
            MainRequest.Append("  </soap:Body>\r\n</soap:Envelope>");
                   
            return MainRequest.ToString();
        }

        //This just leaves the very key response elements - sorts out the namespaces to be all in the root
        // as this test system names subsquent responses wit hthe appropriate suffix.
        //ATTENTION others may rename the 2 outermost tags too - and niot all have a 2nd namespce tag in version 5.1
        //some have a 3rd  OGQualifier
        public string SortXmlResponse(string thisRawResponse, string OuterMostResponseMessageNode, string SecondOuterMostResponseMessageNode)
        {
            // Missing inner node names are passed as empty strings, which the full overload treats
            // as no node to tag at that level.
            return SortXmlResponse(thisRawResponse, OuterMostResponseMessageNode, SecondOuterMostResponseMessageNode, "", "");
        }
        public string SortXmlResponse(string thisRawResponse, string OuterMostResponseMessageNode, string SecondOuterMostResponseMessageNode, string ThirdOuterMostResponseMessageNode)
        {
            return SortXmlResponse(thisRawResponse, OuterMostResponseMessageNode, SecondOuterMostResponseMessageNode, ThirdOuterMostResponseMessageNode, "");
        }

        /// <summary>
        /// Works on the first start tag and first end tag of the outermost node; if either is
        /// missing, or the end comes first, the raw response is returned unchanged.
        /// </summary>
        public string SortXmlResponse(string thisRawResponse, string OuterMostResponseMessageNode, string SecondOuterMostResponseMessageNode, string ThirdOuterMostResponseMessageNode, string FourthOuterMostResponseMessageNode)
        {

            string OuterMostEndNode = "</" + OuterMostResponseMessageNode + ">";

            int OuterMostEndLen = OuterMostEndNode.Length;
            int StartPos = thisRawResponse.IndexOf("<" + OuterMostResponseMessageNode);
            int EndPos = thisRawResponse.IndexOf(OuterMostEndNode);

            if (StartPos > -1 && EndPos > StartPos)
            {
                string XmlTag = "xmlns=\"" + thisWsdl + "\"";
                string XmlTag43 = "xmlns=\"" + thisWsdl43 + "\"";
                // The 5.1 namespace is chosen when it appears anywhere in the response; otherwise
                // 4.3 is used, even if that is absent too.
                if (!thisRawResponse.Contains(XmlTag)) XmlTag = XmlTag43;

                // Keeps only the outermost element, dropping the SOAP envelope around it, and puts
                // a utf-8 declaration in front.
                thisRawResponse = XMLHeader(8) + "\r\n" + thisRawResponse.Substring(StartPos, EndPos - StartPos + OuterMostEndLen);

                int XmlTagLen = XmlTag.Length;
                // Removes the first copy of the chosen namespace found inside the outermost start
                // tag, searched up to its first closing bracket; copies elsewhere stay.
                int ReplaceFromUt = thisRawResponse.IndexOf("<" + OuterMostResponseMessageNode);
                int FirstClosingBracketUt = thisRawResponse.IndexOf(">",ReplaceFromUt);
                int FoundForReplaceAtUt = -1;
                if (FirstClosingBracketUt > 0) FoundForReplaceAtUt = thisRawResponse.Substring(ReplaceFromUt, FirstClosingBracketUt - ReplaceFromUt).IndexOf(XmlTag);
                if (FoundForReplaceAtUt > -1) thisRawResponse = thisRawResponse.Substring(0, ReplaceFromUt + FoundForReplaceAtUt) + thisRawResponse.Substring(ReplaceFromUt + FoundForReplaceAtUt + XmlTagLen);

                // tag0prev is matched as a whole string, so the outer start tag is rewritten only
                // when its attributes appear in exactly this order and spacing; the replacement
                // declares xsd, xsi, hc and c and no default namespace.
                string tag0prev = "<" + OuterMostResponseMessageNode + " xmlns:c=\"http://webservices.micros.com/og/4.3/Core/\" xmlns:hc=\"http://webservices.micros.com/og/4.3/HotelCommon/\" " + XmlTag + ">";
                string tag0new = "<" + OuterMostResponseMessageNode + " xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\""
                    + " xmlns:hc=\"http://webservices.micros.com/og/4.3/HotelCommon/\" xmlns:c=\"http://webservices.micros.com/og/4.3/Core/\">";

                // Every Result start tag followed by a space gets the namespace inserted after its
                // name.
                string tag2prev = "<Result ";
                string tag2new = "<Result " + XmlTag + " ";

                string tag3prev = "";
                string tag3new = "";

                // The second node is probed in turn with a space after the name, a bare ">",
                // qualifierType, documentType and RoomType; chainCode is the fallback, used
                // without checking. The namespace goes right after the name so later attributes
                // stay in order.
                if (SecondOuterMostResponseMessageNode != "")
                {
                    tag3prev = "<" + SecondOuterMostResponseMessageNode + " ";
                    tag3new = "<" + SecondOuterMostResponseMessageNode + " " + XmlTag + " ";

                    if (thisRawResponse.Contains(tag3prev))
                    {
                    }
                    else
                    {
                        // E.g. a node Reservation written as <Reservation> becomes <Reservation,
                        // the namespace, then a space before the closing bracket.
                        tag3prev = "<" + SecondOuterMostResponseMessageNode + ">";
                        tag3new = "<" + SecondOuterMostResponseMessageNode + " " + XmlTag + " >";
                        if (thisRawResponse.Contains(tag3prev))
                        {
                        }
                        else
                        {
                            tag3prev = "<" + SecondOuterMostResponseMessageNode + " qualifierType";
                            tag3new = "<" + SecondOuterMostResponseMessageNode + " " + XmlTag + " qualifierType";
                            if (thisRawResponse.Contains(tag3prev))
                            {
                            }
                            else
                            {
                                tag3prev = "<" + SecondOuterMostResponseMessageNode + " documentType";
                                tag3new = "<" + SecondOuterMostResponseMessageNode + " " + XmlTag + " documentType";
                                if (thisRawResponse.Contains(tag3prev))
                                {
                                }
                                else
                                {
                                    tag3prev = "<" + SecondOuterMostResponseMessageNode + " RoomType";
                                    tag3new = "<" + SecondOuterMostResponseMessageNode + " " + XmlTag + " RoomType";
                                    if (thisRawResponse.Contains(tag3prev))
                                    {
                                    }
                                    else
                                    {
                                        tag3prev = "<" + SecondOuterMostResponseMessageNode + " chainCode";
                                        tag3new = "<" + SecondOuterMostResponseMessageNode + " " + XmlTag + " chainCode";
                                    }
                                }
                            }
                        }
                    }
                }


                string tag4prev = "";
                string tag4new = "";

                // The third and fourth nodes are probed like the second but only with a space, a
                // bare > and qualifierType, the last used without checking.
                if (ThirdOuterMostResponseMessageNode != "")
                {
                    tag4prev = "<" + ThirdOuterMostResponseMessageNode + " ";
                    tag4new = "<" + ThirdOuterMostResponseMessageNode + " " + XmlTag + " ";
                    if (thisRawResponse.Contains(tag4prev))
                    {
                    }
                    else
                    {
                        tag4prev = "<" + ThirdOuterMostResponseMessageNode + ">";
                        tag4new = "<" + ThirdOuterMostResponseMessageNode + " " + XmlTag + " >";
                        if (thisRawResponse.Contains(tag4prev))
                        {
                        }
                        else
                        {
                            tag4prev = "<" + ThirdOuterMostResponseMessageNode + " qualifierType";
                            tag4new = "<" + ThirdOuterMostResponseMessageNode + " " + XmlTag + " qualifierType";
                        }
                    }
                }

                string tag5prev = "";
                string tag5new = "";
                if (FourthOuterMostResponseMessageNode != "")
                {
                    tag5prev = "<" + FourthOuterMostResponseMessageNode + " ";
                    tag5new = "<" + FourthOuterMostResponseMessageNode + " " + XmlTag + " ";
                    if (thisRawResponse.Contains(tag5prev))
                    {
                    }
                    else
                    {
                        tag5prev = "<" + FourthOuterMostResponseMessageNode + ">";
                        tag5new = "<" + FourthOuterMostResponseMessageNode + " " + XmlTag + " >";
                        if (thisRawResponse.Contains(tag5prev))
                        {
                        }
                        else
                        {
                            tag5prev = "<" + FourthOuterMostResponseMessageNode + " qualifierType";
                            tag5new = "<" + FourthOuterMostResponseMessageNode + " " + XmlTag + " qualifierType";
                        }
                    }
                }



                // Replace changes every occurrence, so a node name that repeats gets the namespace
                // on each start tag matching the chosen pattern; empty patterns are skipped
                // because no node was named for that level.
                thisRawResponse = thisRawResponse.Replace(tag0prev, tag0new).Replace(tag2prev, tag2new);
                if (tag3prev != "") thisRawResponse = thisRawResponse.Replace(tag3prev, tag3new);
                if (tag4prev != "") thisRawResponse = thisRawResponse.Replace(tag4prev, tag4new);
                if (tag5prev != "") thisRawResponse = thisRawResponse.Replace(tag5prev, tag5new);
            }
            return thisRawResponse;
        }

        /// <summary>
        /// Sends Message with content type text/xml for both request and response and an empty
        /// user, and returns the call object after SendMessage so the caller can inspect its
        /// outcome.
        /// </summary>
        public clsInitiatedComms PostMessage(string Url, string SoapAction, string Message)
        {
            string HttpMethod = "POST";
            string HttpUser = "";
            string PostContentType = "text/xml";
            clsInitiatedComms thisCall = new clsInitiatedComms(HttpMethod, Url, HttpUser, PostContentType, PostContentType);

            // The SOAPAction header is added only when a non-empty action is given.
            if (SoapAction != "") thisCall.AddHeader("SOAPAction", SoapAction);
            thisCall.SendMessage(Message);

            return thisCall;
        }

        /// <summary>
        /// Each unit of numTabs adds three spaces, not a tab character, so 2 gives six spaces
        /// before every line.
        /// </summary>
        public string AddIndents(string Source, int numTabs)
        {
            // Ensures a trailing break so the final line is terminated like the others before
            // DelimitedListToArrayList splits on it.
            if (!Source.EndsWith("\r\n")) Source += "\r\n";
            ArrayList SourceLines = DelimitedListToArrayList(Source, "\r\n");
            int L = SourceLines.Count;
            StringBuilder tabs = new StringBuilder();
            for (int i = 0; i < numTabs; i++) tabs.Append("   ");
            string TAB = tabs.ToString();
            StringBuilder res = new StringBuilder();
            // Null items become just the indent, and every line, the last included, is followed by
            // a break.
            for (int i = 0; i < L; i++) res.Append(TAB + SourceLines[i]?.ToString() + "\r\n");
            return res.ToString();
        }

        /// <summary>
        /// Header and Body pass through SortXmlStart, lose their declarations and are indented six
        /// spaces; when AddIndents returns lines, its final break plus the one added here leaves a
        /// blank line before each closing tag.
        /// </summary>
        public string GetRequestFromHeaderAndBody(string Header, string Body)
        {
            StringBuilder theseCommands = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<soap:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">\r\n    <soap:Header>\r\n" + AddIndents(StripXMLHeader(SortXmlStart(Header)), 2) + "\r\n    </soap:Header>\r\n    <soap:Body>\r\n" + AddIndents(StripXMLHeader(SortXmlStart(Body)), 2) + "\r\n    </soap:Body>\r\n</soap:Envelope>\r\n");
            return theseCommands.ToString();
        }
    }
}
