/*
 * Declares a type-equivalent COM event delegate whose only argument is the integer id of a line.
 */
namespace SIPVoipSDK
{
    using System.Runtime.InteropServices;

    [TypeIdentifier("51e1c96f-f16b-4d5a-a790-4c72e219f9ae", "SIPVoipSDK._IRalvotraPhoneEvents_OnLineSwichedEventHandler")]
    public delegate void _IRalvotraPhoneEvents_OnLineSwichedEventHandler([In] int lineId);
}
