namespace PmsAbstract
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    #region OTA Types
    /// <summary>
    /// Type for a Document
    /// </summary>
    [Guid("1B2C0040-73A8-470C-BCE4-930628722E87")]
    public class clsPmsDocumentType
    {
        /// <summary>
        /// Like the other name and description types, this has no base class and only a
        /// parameterless constructor.
        /// </summary>
        public clsPmsDocumentType()
        {

        }

        ///<summary>
        ///Name of a document
        ///</summary>
        public string DocumentTypeName { get; set; }

        ///<summary>
        ///Description of a document
        ///</summary>
        public string DocumentTypeDescription { get; set; }
    }
    #endregion
}
