// Stand-in for InteractiveStudios.QlmLicenseLib (the QLM licence server client library), written
// from the calls in 001_LicenseManager only. It stands for a licence server that always refuses:
// no key validates, no machine activates, every registration is turned down. Nothing throws.
namespace InteractiveStudios.QlmLicenseLib
{
    public interface ILicenseInfo
    {
    }

    public class LicenseInfo : ILicenseInfo
    {
    }

    public class QlmLicense
    {
        public const string Refusal = "The licence server refused the request.";

        // Distinct non-zero bits, so that no status value passes as another.
        public enum LicenseStatus
        {
            lsLicenseIsValid = 1,
            lsLicenseExpired = 2,
            lsInvalidComputer = 4,
            lsInvalidProduct = 8,
            lsLicenseNoExist = 16,
            lsTimeTrialNotExpired = 32,
            lsLicenseInUse = 64,
            LicenseStatusCount = 128
        }

        public string CommunicationEncryptionKey { get; set; }
        public int DaysLeft => 0;
        public int Duration => 0;

        public void DefineProduct(int productId, string name, int major, int minor, string encKey, string guid)
        {
        }

        public string ValidateLicense(string key) => "";

        public int GetStatus() => 0;

        public void AddUser(string url, string fullName, string email, string phone, string fax, string mobile,
            string company, string addr1, string addr2, string city, string state, string zip, string country,
            string userData, string notes, bool receiveNews, ref string response)
        {
            response = "<error>" + Refusal + "</error>";
        }

        public bool ParseResults(string xml, ref ILicenseInfo info, ref string message)
        {
            message = Refusal;
            return false;
        }

        public bool ValidateMachineLicenseEx(string key, string computerKey, string computerId, ref string message)
        {
            message = Refusal;
            return false;
        }
    }
}
