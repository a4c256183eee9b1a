/*
 * Builds two SOAP client proxies whose constructors copy their endpoint address from the stored
 * application settings.
 */
using System.Web.Services.Protocols;

// Web-service proxies that My.WebServices hands out; nothing calls their operations.
namespace LicenseManager.WBLicenseKey
{
    public class QlmService : SoapHttpClientProtocol
    {
        public QlmService()
        {
            // The address is read once, here, so a setting saved later only reaches proxies built
            // afterwards.
            Url = My.MySettings.Default.LicenseManager_WBLicenseKey_QlmService_;
        }
    }
}

namespace LicenseManager.dk.selrolia.adeptwebservice
{
    public class Service1 : SoapHttpClientProtocol
    {
        public Service1()
        {
            Url = My.MySettings.Default.LicenseManager_dk_selrolia_zalvefen_Service1;
        }
    }
}
