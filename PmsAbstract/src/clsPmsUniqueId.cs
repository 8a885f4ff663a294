/*
 * Holds an identifier record: value, source, enum type, plus optional company, context, instance,
 * terminal, type string, URL and message password fields. The ten-argument constructor fills every
 * property. The three-argument constructor sets only Source, UniqueIdType and Value, and the other
 * seven properties stay null.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    [Guid("904A213D-4D31-45C2-8647-FE63E7A79B64")]
    public class clsPmsUniqueId : clsPmsBase
    {
        public clsPmsUniqueId()
        {
        }

        /// <summary>
        /// The uniqueIDType argument lands in UniqueIdType, and iD/url arguments keep their names.
        /// Assignment order has no effect.
        /// </summary>
        public clsPmsUniqueId(clsPmsCompanyName companyName, string id_Context, string instance, string messagePassword, string source, string terminalId, string type, clsPmsBase.pmsUniqueIDType uniqueIDType, string url, string value)
        {
            this.CompanyName = companyName;
            this.Id_Context = id_Context;
            this.Instance = instance;
            this.MessagePassword = messagePassword;
            this.Source = source;
            this.TerminalId = terminalId;
            this.Type = type;
            this.UniqueIdType = uniqueIDType;
            this.Value = value;
            this.Url = url;
        }

        /// <summary>
        /// Short form for the common case of a source, type and value. CompanyName and all other
        /// strings remain null.
        /// </summary>
        public clsPmsUniqueId(string source, clsPmsBase.pmsUniqueIDType uniqueIDType, string value)
        {
            this.Source = source;
            this.UniqueIdType = uniqueIDType;
            this.Value = value;
        }

        public clsPmsCompanyName CompanyName { get; set; }

        public string Id_Context { get; set; }

        public string Instance { get; set; }

        public string MessagePassword { get; set; }

        public string TerminalId { get; set; }

        public string Source { get; set; }

        public clsPmsBase.pmsUniqueIDType UniqueIdType { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// A free string kept apart from the UniqueIdType enum. The class does not check whether
        /// they agree.
        /// </summary>
        public string Type { get; set; }

        public string Url { get; set; }
    }
}
