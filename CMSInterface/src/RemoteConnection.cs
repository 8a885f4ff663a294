using System.ServiceModel;
using System.ServiceModel.Channels;
using CMSInterface.OTAService;

namespace CMSInterface
{
    /// <summary>
    /// Opens the OTA service channel for one PMS address. The binding comes from the access
    /// class, so every call to the same address is made the same way.
    /// </summary>
    public class RemoteConnection
    {
        string serverAddress;
        clsAccessCMS accessCMS;

        public RemoteConnection(string serverAddress, clsAccessCMS accessCMS)
        {
            this.serverAddress = serverAddress;
            this.accessCMS = accessCMS;
        }

        public OTAServiceSoap BuildSoapClient()
        {
            ChannelFactory<OTAServiceSoap> factory = new ChannelFactory<OTAServiceSoap>(accessCMS.GetBinding(serverAddress), new EndpointAddress(serverAddress));
            return factory.CreateChannel();
        }
    }
}
