// Stand-in for the commercial CryptoLicensing library, which no package registry here serves.
// It only gives ILicenseService.GetLicense() its return type: it grants nothing and checks nothing.
namespace LogicNP.CryptoLicensing
{
    /// <summary>
    /// Stand-in for the licensing library's license type; it has no members.
    /// </summary>
    public class CryptoLicense
    {
    }
}
