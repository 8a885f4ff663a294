/*
 * Holds one comment record as auto-properties: audit dates and users, ID, originator, title, type,
 * three yesUnknownNoType flags and the text in CommentItems. The parameterless constructor puts
 * one fixed date into InsertDate, UpdateDate and InactiveDate, so a new comment does not carry
 * DateTime.MinValue. The fifteen-argument constructor copies each value as passed. CommentItems is
 * a single string, and nothing here splits or parses it.
 */
using System;
using System.Runtime.InteropServices;

namespace PmsAbstract
{
    /// <summary>
    /// The GUID keeps the comment class's COM identity fixed across builds, so existing COM
    /// bindings still find it.
    /// </summary>
    [Guid("27C6B327-A61B-4BC7-A2B7-14C4EA5C068E")]
	public class clsPmsComment: clsPmsBase
	{
        public clsPmsComment()
        {
            System.DateTime dt = new System.DateTime(2000, 12, 31);

            this.InsertDate = dt;
            this.UpdateDate = dt;
            this.InactiveDate = dt;
        }

        /// <summary>
        /// The parameter list puts updateDate before inactiveDate; the assignment order inside does
        /// not matter, but positional callers must follow the parameter order.
        /// </summary>
        public clsPmsComment(
                        long operaId,
                        string externalId,
                        System.DateTime insertDate,
                        System.DateTime updateDate,
                        System.DateTime inactiveDate,
                        string insertUser,
                        string updateUser,
                        string commentId,
                        string commentOriginatorCode,
                        string commentTitle,
                        string commentType,
                        yesUnknownNoType guestViewable,
                        yesUnknownNoType internalYN,
                        yesUnknownNoType globalYN,
                        string commentItems)
        {
            this.OperaId = operaId;
            this.ExternalId = externalId;
            this.InsertDate = insertDate;
            this.InactiveDate = inactiveDate;
            this.UpdateDate = updateDate;
            this.InsertUser = insertUser;
            this.UpdateUser = updateUser;
            this.CommentId = commentId;
            this.CommentOriginatorCode = commentOriginatorCode;
            this.CommentTitle = commentTitle;
            this.CommentType = commentType;
            this.GuestViewable = guestViewable;
            this.InternalYN = internalYN;
            this.GlobalYN = globalYN;
            this.CommentItems = commentItems;
        }

        public long OperaId
        { get; set; }
        public string ExternalId
        { get; set; }
        public System.DateTime InsertDate
        { get; set; }
        public System.DateTime InactiveDate
        { get; set; }
        public System.DateTime UpdateDate
        { get; set; }
        public string InsertUser
        { get; set; }
        public string UpdateUser
        { get; set; }
        /// <summary>
        /// A string ID held alongside the long OperaId; the two are stored independently.
        /// </summary>
        public string CommentId
        { get; set; }
        public string CommentOriginatorCode
        { get; set; }
        public string CommentTitle
        { get; set; }
        public string CommentType
        { get; set; }
        public yesUnknownNoType GuestViewable
        { get; set; }
        public yesUnknownNoType InternalYN
        { get; set; }
        public yesUnknownNoType GlobalYN
        { get; set; }     
        public string CommentItems
        { get; set; }
			
	}
}
