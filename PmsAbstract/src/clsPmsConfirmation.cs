namespace PmsAbstract
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types

    /// <summary>
    /// Type for Email confirmation
    /// </summary>

    public class clsPmsConfirmation : clsPmsBase
    {
        public clsPmsConfirmation()
        {

        }
        /// <summary>
        /// The parameter order differs from the order of assignment below. LanguageId is the third
        /// parameter but is set last.
        /// </summary>
        public clsPmsConfirmation(string email,
                                  string optionalEmail,
                                  string languageId,
                                  string addresseeName,
                                  string address,
                                  string telephone)
        {
            Email = email;
            OptionalEmail = optionalEmail;
            AddresseeName = addresseeName;
            Address = address;
            Telephone = telephone;
            LanguageId = languageId;
        }
        /// <summary>
        /// The email of where a copy of the confirmation should be sent
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Optional Email
        /// </summary>
        public string OptionalEmail { get; set; }

        /// <summary>
        /// The name of where a copy of the confirmation should be sent
        /// </summary>
        public string AddresseeName { get; set; }

        /// <summary>
        /// The address of where a copy of the confirmation should be sent
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// The telephone number to contact
        /// </summary>
        public string Telephone { get; set; }

        /// <summary>
        /// Confirmation language id, used when a confirmation is expected from the hotel.  Default value is 1
        /// </summary>
        public string LanguageId { get; set; }
    }
    #endregion
}
