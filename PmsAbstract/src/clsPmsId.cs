/*
 * Links a record's numeric OperaId to an external identifier string, with IdType naming the kind
 * of identifier.
 */
namespace PmsAbstract
{
    using System.Xml.Serialization;

  
    #region OTA Types
    public class clsPmsId : clsPmsBase
    {
        public clsPmsId()
        {

        }
        public clsPmsId(long operaId,
                        string externalId, 
                        string idType)
        {
            OperaId = operaId;
            ExternalId = externalId;
            IdType = idType;
        }

        /// <summary>
        /// Zero when unset, since long has no null.
        /// </summary>
        public long OperaId { get; set; }

      

        public string ExternalId { get; set; }

        public string IdType { get; set; }



    }
    #endregion


}
