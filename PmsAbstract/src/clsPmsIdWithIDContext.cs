/*
 * Extends clsPmsId with two string properties, an ID context and an id, and adds no logic of its
 * own.
 */
namespace PmsAbstract {
	public class clsPmsIdWithIDContext : clsPmsId {
		public clsPmsIdWithIDContext() {
		}

		public string ID_Context { get; set; }
		public string Id { get; set; }
	}
}
