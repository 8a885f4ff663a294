/*
 * Plain nationality name and description strings with a fixed COM GUID and no clsPmsBase base
 * class.
 */
using System.Runtime.InteropServices;

namespace PmsAbstract
{
	[Guid("67E7E495-3458-4799-9696-B4C45417364E")]
	public class clsPmsNationality
	{
		
		public clsPmsNationality() { }
		
		
		public string NationalityName
        { get; set; }
		public string NationalityDescription
        { get; set; }
	}
}
