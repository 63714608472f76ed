/*
 * Declares the managed view of a COM object that manages SIP subscriptions and notifications. Each
 * Subscribe method returns an int id, and that id is the only argument its matching UnSubscribe
 * method takes. BLF, presence and custom-event subscriptions target a sipUri, while the
 * message-summary subscription takes no target. Notify, Accept and Reject take no arguments, so
 * the call itself does not say which subscription they apply to.
 */
namespace SIPVoipSDK
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("D7CB76AD-3559-4FF4-8313-41CCA1A6ED19"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISubscriptions
    {
        /// <summary>
        /// The returned id must be kept, because UnSubscribeBLF needs it to end this subscription.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        int SubscribeBLF([In, MarshalAs(UnmanagedType.BStr)] string sipUri);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        int SubscribePresence([In, MarshalAs(UnmanagedType.BStr)] string sipUri);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void UnSubscribeBLF([In] int subscriptionId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void UnSubscribePresence([In] int subscriptionId);
        /// <summary>
        /// No URI is passed, unlike the other Subscribe methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        int SubscribeMessageSummary();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void UnSubscribeMessageSummary([In] int subscriptionId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void Notify();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void NotifyBLF([In, MarshalAs(UnmanagedType.BStr)] string status);
        /// <summary>
        /// The open state goes as an int next to the BSTR status text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void NotifyPresence([In] int open, [In, MarshalAs(UnmanagedType.BStr)] string status);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void Accept();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void Reject();
        /// <summary>
        /// The @ prefix lets the parameter use the C# keyword event as its name, while the COM side
        /// sees the name event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        int SubscribeCustomEvent([In, MarshalAs(UnmanagedType.BStr)] string @event, [In, MarshalAs(UnmanagedType.BStr)] string mimeSubType, [In, MarshalAs(UnmanagedType.BStr)] string sipUri);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        void UnSubscribeCustomEvent([In] int subscriptionId);
    }
}
