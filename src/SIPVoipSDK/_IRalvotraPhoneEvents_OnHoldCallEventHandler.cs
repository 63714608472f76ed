/*
 * Declares a type-equivalent COM event delegate that receives a line id and an integer isHeld
 * value.
 */
namespace SIPVoipSDK
{
    using System.Runtime.InteropServices;

    [TypeIdentifier("51e1c96f-f16b-4d5a-a790-4c72e219f9ae", "SIPVoipSDK._IRalvotraPhoneEvents_OnHoldCallEventHandler")]
    public delegate void _IRalvotraPhoneEvents_OnHoldCallEventHandler([In] int lineId, [In] int isHeld);
}
