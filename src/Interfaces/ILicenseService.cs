using TorroRa.Objects.Enums;
using LogicNP.CryptoLicensing;
using System.Collections.Generic;

namespace TorroRa.Objects.Interfaces
{
    public interface ILicenseService
    {
        void ClearLicense();

        bool IsLicenseCodeValid(string licenseCode);

        bool SaveLicense(string licenseCode);

        IEnumerable<LicenseFeature> GetEnabledFeatures();

        IEnumerable<LicenseFeature> GetDisabledFeatures();

        /// <summary>
        /// Determines if the specified feature is enabled in the key.
        /// </summary>
        /// <param name="feature"></param>
        bool IsFeatureEnabled(LicenseFeature feature);
        /// <summary>
        /// Returns the CryptoLicensing type itself, so every caller of this method depends on that
        /// library.
        /// </summary>
        CryptoLicense GetLicense();
        bool IsLicenseCodeValidForVersion(string version);
    }
}
