namespace PmsAbstract
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types

    [Guid("FBCDD90C-15F9-4E4E-A828-D12D67329004")]
    public class clsPmsRoutingInstructionCode : clsPmsBase
    {
        public clsPmsRoutingInstructionCode()
        {

        }
        /// <summary>
        /// Stores the codes without checks. The documentation says InstructionCode is required, but
        /// the constructor accepts null.
        /// </summary>
        public clsPmsRoutingInstructionCode(string instructionCode,
                                            string tCGroup,
                                            string tCSubGroup,
                                            yesUnknownNoType isTransactionCode)
        {
            InstructionCode = instructionCode;
            TCGroup = tCGroup;
            TCSubGroup = tCSubGroup;
            // Should be "No" when the group fields are not transaction code groups. The
            // constructor does not enforce this.
            IsTransactionCode = isTransactionCode;
        }

        /// <summary>
        /// This is the instruction code, should use the "Routing" instruction code.  Required for all settings.
        /// </summary>
        public string InstructionCode { get; set; }

        /// <summary>
        /// This is the transaction code group that is going to be routed during the Routing Instruction setting
        /// </summary>
        public string TCGroup { get; set; }

        /// <summary>
        /// This is the subgroup of a group of codes that belong to a group.  This will also be routed during the routing instruction setting
        /// </summary>
        public string TCSubGroup { get; set; }

        /// <summary>
        /// This indicates if the TCGroup and TCSubGroup attributes are indeed transaction code groups.  If they are not, this shoudl be set to "No"
        /// </summary>
        public yesUnknownNoType IsTransactionCode { get; set; }
    }
    #endregion
}
