/*
 * Plain pair of membership type name and description strings with a fixed COM GUID; unlike most
 * classes here it does not derive from clsPmsBase.
 */
using System.Runtime.InteropServices;
namespace PmsAbstract
{
	[Guid("2C98229D-7F15-4B37-9C42-15D8F0B2F6B2")]
	public class clsPmsMembershipType
	{		
        public clsPmsMembershipType() 
        { }		
	
        public string MembershipTypeName
        { get; set; }
        public string MembershipTypeDescription
        { get; set; }
	}
}
