namespace AppBase.VeldariaSync
{
    public partial class thisVeldariaSyncRequestPropertyAuthentication
    {
        public string PCId { get; set; }
        public string PropertyId { get; set; }
        public string PropertyPassword { get; set; }
    }

    public partial class thisVeldariaSyncRequestThirdPartyAuthentication
    {
        public string EnqUser { get; set; }
        public string EnqPass { get; set; }
        public string SoftwareVersion { get; set; }
        public string Underlying { get; set; }
    }
}
