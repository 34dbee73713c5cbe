// Stand-in for the outside licence library BMeters.Crypto (no package registry serves it).
// It always refuses: no activation key validates, no AES key is granted, activation sets nothing.
namespace BMeters.Crypto.Enums
{
    public enum SoftwareType
    {
        HydroClima,
        PCCOMM
    }
}

namespace BMeters.Crypto
{
    using BMeters.Crypto.Enums;

    public static class LicenseValidator
    {
        public static bool ValidateActivationKey(string activationKey, string activationCode, SoftwareType software)
        {
            return false;
        }

        public static byte[] GetAesKey()
        {
            return new byte[0];
        }

        public static void CreateActivationSetAfterActivation(SoftwareType software)
        {
        }
    }
}
