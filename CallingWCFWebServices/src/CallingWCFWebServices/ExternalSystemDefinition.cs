using System.ServiceModel;

namespace CallingWCFWebServices
{
    /// <summary>
    /// We use a class to contain our external system definitions so we can expand
    /// the kinds of data we can return later
    /// </summary>
    public class ExternalSystemDefinition
    {
        /// <summary>
        /// Every string except RemoteSystemUrl starts empty rather than null, so callers can read
        /// them before they are set.
        /// </summary>
        public ExternalSystemDefinition()
        {
            ClientID = string.Empty;
            UserName = string.Empty;
            Password = string.Empty;
            DirectaCertificateID = string.Empty;
            ExternalSystemCertificateID = string.Empty;
        }
        public string RemoteSystemUrl { get; set; }
        public string ClientID { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// False unless set, since bool properties default to false.
        /// </summary>
        public bool UseWsSecurity { get; set; }
        public string DirectaCertificateID { get; set; }
        public string ExternalSystemCertificateID { get; set; }
    }
}
