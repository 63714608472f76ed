/*
 * Tone kinds, each with a distinct single-bit value from 1 to 0x10.
 */
namespace SIPVoipSDK
{
    public enum ToneType
    {
        eToneBaudot = 2,
        eToneDtmf = 1,
        eToneEnergy = 0x10,
        eToneMF = 8,
        eToneSIT = 4
    }
}
