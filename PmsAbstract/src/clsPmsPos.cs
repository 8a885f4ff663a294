using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    /// <summary>
    /// Class that holds Pos.
    /// </summary>
    [Guid("234D58B5-6A17-45FD-881E-9E8FFBB538DD")]
    public class clsPmsPos : clsPmsBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public clsPmsPos()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="agentDutyCode">AgentDutyCode</param>
        /// <param name="agentSine">AgentSine</param>
        /// <param name="airlineVendorID">AirlineVendorID</param>
        /// <param name="airportCode">AirportCode</param>
        /// <param name="bookingChannel">BookingChannel</param>
        /// <param name="ersp_UserId">Ersp_UserId</param>
        /// <param name="firstDepartPoint">FirstDepartPoint</param>
        /// <param name="isoCountry">IsoCountry</param>
        /// <param name="isoCurrency">IsoCurrency</param>
        /// <param name="position">Position</param>
        /// <param name="pseudoCityCode">PseudoCityCode</param>
        /// <param name="requestorId">RequestorId</param>
        /// <param name="terminalId">TerminalId</param>
        public clsPmsPos(string agentDutyCode, string agentSine, string airlineVendorID, string airportCode, clsPmsBookingChannel bookingChannel, string ersp_UserId, string firstDepartPoint, string isoCountry, string isoCurrency, clsPmsPosPosition position, string pseudoCityCode, clsPmsPosRequestorId requestorId, string terminalId)
        {
            // All thirteen values are assigned as passed. BookingChannel, Position and RequestorId
            // are kept by reference, so changing those objects later changes what this POS holds.
            AgentDutyCode = agentDutyCode;
            AgentSine = agentSine;
            AirlineVendorID = airlineVendorID;
            AirportCode = airportCode;
            BookingChannel = bookingChannel;
            Ersp_UserId = ersp_UserId;
            FirstDepartPoint = firstDepartPoint;
            IsoCountry = isoCountry;
            IsoCurrency = isoCurrency;
            Position = position;
            PseudoCityCode = pseudoCityCode;
            RequestorId = requestorId;
            TerminalId = terminalId;
        }

        /// <summary>
        /// AgentDutyCode
        /// </summary>
        public string AgentDutyCode { get; set; }
        /// <summary>
        /// AgentSine
        /// </summary>
        public string AgentSine { get; set; }
        /// <summary>
        /// AirlineVendorID
        /// </summary>
        public string AirlineVendorID { get; set; }
        /// <summary>
        /// AirportCode
        /// </summary>
        public string AirportCode { get; set; }
        /// <summary>
        /// BookingChannel
        /// </summary>
        public clsPmsBookingChannel BookingChannel { get; set; }
        /// <summary>
        /// Ersp_UserId
        /// </summary>
        public string Ersp_UserId { get; set; }
        /// <summary>
        /// FirstDepartPoint
        /// </summary>
        public string FirstDepartPoint { get; set; }
        /// <summary>
        /// IsoCountry
        /// </summary>
        public string IsoCountry { get; set; }
        /// <summary>
        /// IsoCurrency
        /// </summary>
        public string IsoCurrency { get; set; }
        /// <summary>
        /// Position
        /// </summary>
        public clsPmsPosPosition Position { get; set; }
        /// <summary>
        /// PseudoCityCode
        /// </summary>
        public string PseudoCityCode { get; set; }
        /// <summary>
        /// RequestorId
        /// </summary>
        public clsPmsPosRequestorId RequestorId { get; set; }
        /// <summary>
        /// TerminalId
        /// </summary>
        public string TerminalId { get; set; }
    }
}
