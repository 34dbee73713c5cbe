/*
 * Choices for key policy and for how an additional key is shown.
 */
namespace PCComm.Models
{
    public enum KeyPolicy
    {
        Global,
        Individual,
        Additional,
    }

    public enum AdditionalKeyShowModeEnum
    {
        ShowSecretKeyString,
        ShowHashes
    }
}
