/*
 * Declares a COM event delegate, type-equivalent by GUID, that receives a BSTR-marshaled message,
 * a status and a line id.
 */
namespace SIPVoipSDK
{
    using System.Runtime.InteropServices;

    [TypeIdentifier("51e1c96f-f16b-4d5a-a790-4c72e219f9ae", "SIPVoipSDK._IRalvotraPhoneEvents_OnClearedCallEventHandler")]
    public delegate void _IRalvotraPhoneEvents_OnClearedCallEventHandler([MarshalAs(UnmanagedType.BStr), In] string Msg, [In] int status, [In] int lineId);
}
