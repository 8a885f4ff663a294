namespace PmsAbstract
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types
    /// <summary>
    /// Type for providing name of a credit card type
    /// </summary>

    [Guid("A869C463-6FA8-4904-8838-026BC963BB48")]
    public class clsPmsCreditCardType
    {
        /// <summary>
        /// An explicit parameterless constructor, so XML serialization can create the type.
        /// </summary>
        public clsPmsCreditCardType()
        {

        }

        /// <summary>
        /// Name of a credit card type
        /// </summary>
        public string CreditCardTypeName { get; set; }

        /// <summary>
        /// Description of a credit card type
        /// </summary>
        public string CreditCardTypeDescription { get; set; }
    }
    #endregion
}
