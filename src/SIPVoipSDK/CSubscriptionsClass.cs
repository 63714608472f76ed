/*
 * Binds .NET callers to the COM subscriptions object. The class has no body of its own: the
 * runtime forwards each extern method to the COM object created from the class id in its
 * GuidAttribute. CSubscriptions names this class as its coclass, so writing new CSubscriptions()
 * creates an instance of it, and callers then work through the ISubscriptions methods. Every call
 * crosses into COM, so a failing result from the object reaches the caller as a .NET exception,
 * not as a return value.
 */
namespace SIPVoipSDK
{
    /// <summary>
    /// FCanCreate marks the class as creatable. ClassInterfaceType.None stops the runtime from
    /// building a class interface, so callers can reach it only through the interfaces it lists.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("B2B9E376-45C6-4623-8CF9-B0FDEDCFC21B")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CSubscriptionsClass : CSubscriptions, ISubscriptions
    {
        /// <summary>
        /// Each DispId must equal the id the COM object uses for the same method, because
        /// late-bound callers dispatch by that number. Changing one would send calls to a different
        /// method or make them fail.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual int SubscribeBLF([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sipUri);

        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual int SubscribePresence([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sipUri);

        /// <summary>
        /// Nothing on the .NET side checks the id; it passes by value as a 32-bit int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void UnSubscribeBLF([global::System.Runtime.InteropServices.InAttribute()] int subscriptionId);

        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void UnSubscribePresence([global::System.Runtime.InteropServices.InAttribute()] int subscriptionId);

        /// <summary>
        /// Unlike the other subscribe methods it takes no URI argument, so nothing in the call
        /// names what it subscribes to.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0xc)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual int SubscribeMessageSummary();

        [global::System.Runtime.InteropServices.DispIdAttribute(0xd)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void UnSubscribeMessageSummary([global::System.Runtime.InteropServices.InAttribute()] int subscriptionId);

        /// <summary>
        /// NotifyPresence below passes its open flag as a plain int, not a bool, so no boolean
        /// conversion takes place during marshaling.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Notify();

        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void NotifyBLF([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string status);

        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void NotifyPresence([global::System.Runtime.InteropServices.InAttribute()] int open, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string status);

        /// <summary>
        /// Accept and Reject take no arguments, so nothing in the call identifies a request;
        /// whatever they act on is state kept inside the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0xa)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Accept();

        [global::System.Runtime.InteropServices.DispIdAttribute(0xb)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Reject();

        [global::System.Runtime.InteropServices.DispIdAttribute(0xe)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual int SubscribeCustomEvent([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string @event, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string mimeSubType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sipUri);

        [global::System.Runtime.InteropServices.DispIdAttribute(0xf)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void UnSubscribeCustomEvent([global::System.Runtime.InteropServices.InAttribute()] int subscriptionId);
    }
}
