/*
 * Declares the callbacks that the phone's COM object raises, plus a .NET delegate type for most of
 * them, so the events can be handled in managed code. The interface is dispatch-only, so the COM
 * side calls it through IDispatch: each method is reached by dispatch id and its arguments arrive
 * as VARIANTs, with strings turned from BSTRs into .NET strings. Each delegate repeats its
 * method's parameter list exactly, because a handler receives the same arguments the sink method
 * got. A change to one side therefore needs the same change on the other.
 */
namespace SIPVoipSDK
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event sink interface of the phone object: one method per event, each with the arguments
    /// that _IRalvotraPhoneEvents_SinkHelper forwards to the delegate of the same name.
    /// </summary>
    [ComImport, Guid("3B0C7D0E-5A51-4C2B-9E54-0F2B6D9A41C7"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IRalvotraPhoneEvents
    {
        /// <summary>
        /// Arguments are matched by position, so the order and types of each parameter list must
        /// match what the object sends; the names do not.
        /// </summary>
        void OnHoldError([In] int a, [In] int b, [In] int c);
        void OnReceivedRequestUpdate([In] int a, [In] int b, [MarshalAs(UnmanagedType.BStr), In] string c);
        void OnIncomingCall2([MarshalAs(UnmanagedType.BStr), In] string a, [MarshalAs(UnmanagedType.BStr), In] string b, [In] int c, [In] int d);
        void OnReceivedRequestRefer([In] int a, [In] int b, [MarshalAs(UnmanagedType.BStr), In] string c);
        void OnClearedConnection2([In] int a, [In] int b, [In] int c);
        void OnReceivedSipNotifyMsgInDialog([In] int a, [In] int b, [MarshalAs(UnmanagedType.BStr), In] string c);
        /// <summary>
        /// The last parameter is a C# long, a 64-bit integer, unlike the 32-bit ints elsewhere in
        /// this interface.
        /// </summary>
        void OnRecordFinished2([In] int a, [In] int b, [In] long c);
        /// <summary>
        /// RegistrationEvent is an enum passed as its underlying integer. A value the enum does not
        /// name still arrives, so a switch over it needs a default case.
        /// </summary>
        void OnRegistered2([In] RegistrationEvent a, [In] int b, [MarshalAs(UnmanagedType.BStr), In] string c, [In] int d);
        void OnInitialized([MarshalAs(UnmanagedType.BStr), In] string a);
        /// <summary>
        /// This method and the other seven events on _IRalvotraPhoneEvents_Event
        /// (OnEstablishedConnection, OnIncomingCall, OnEstablishedCall, OnClearedCall,
        /// OnRegistered, OnUnRegistered and OnHoldCall) are the only ones here with descriptive
        /// parameter names. The spelling OnLineSwiched is shared with that event, and the pairing
        /// goes by name.
        /// </summary>
        void OnLineSwiched([In] int lineId);
        void OnEstablishedConnection([MarshalAs(UnmanagedType.BStr), In] string AddrFrom, [MarshalAs(UnmanagedType.BStr), In] string AddrTo, [In] int ConnectionId, [In] int LineId);
        /// <summary>
        /// Two ints, while OnClearedConnection2 carries three and OnClearedCall a message, a status
        /// and a line. These are separate methods with separate delegates.
        /// </summary>
        void OnClearedConnection([In] int a, [In] int b);
        void OnIncomingCall([MarshalAs(UnmanagedType.BStr), In] string AddrFrom, [In] int LineId);
        void OnEstablishedCall([MarshalAs(UnmanagedType.BStr), In] string Msg, [In] int LineId);
        /// <summary>
        /// The status is a plain int with no enum type, unlike the registration and tone events.
        /// </summary>
        void OnClearedCall([MarshalAs(UnmanagedType.BStr), In] string Msg, [In] int status, [In] int lineId);
        void OnVolumeUpdated([In] int a, [In] int b);
        void OnRegistered([MarshalAs(UnmanagedType.BStr), In] string Msg);
        void OnUnRegistered([MarshalAs(UnmanagedType.BStr), In] string Msg);
        void OnPlayFinished([MarshalAs(UnmanagedType.BStr), In] string a);
        void OnToneReceived([In] int a, [In] int b, [In] int c);
        void OnTextMessageReceived([MarshalAs(UnmanagedType.BStr), In] string a, [MarshalAs(UnmanagedType.BStr), In] string b);
        void OnPhoneNotify([MarshalAs(UnmanagedType.BStr), In] string a);
        void OnRemoteAlerting([In] int a, [In] int b, [MarshalAs(UnmanagedType.BStr), In] string c);
        /// <summary>
        /// isHeld is an int rather than a bool, like the flags on IRalvotraPhone. OnHoldCall2
        /// further down passes two bools instead.
        /// </summary>
        void OnHoldCall([In] int lineId, [In] int isHeld);
        void OnTextMessageSentStatus([MarshalAs(UnmanagedType.BStr), In] string a, [MarshalAs(UnmanagedType.BStr), In] string b, [In] int c);
        void OnRecordFinished([MarshalAs(UnmanagedType.BStr), In] string a);
        void OnSubscribeStatus([In] int a, [In] int b, [MarshalAs(UnmanagedType.BStr), In] string c);
        void OnUnSubscribeStatus([In] int a, [In] int b, [MarshalAs(UnmanagedType.BStr), In] string c);
        void OnSubscriptionRequest([MarshalAs(UnmanagedType.BStr), In] string a, [MarshalAs(UnmanagedType.BStr), In] string b);
        void OnSubscriptionNotify([In] int a, [MarshalAs(UnmanagedType.BStr), In] string b, [MarshalAs(UnmanagedType.BStr), In] string c);
        void OnDetectedAnswerTime([In] int a, [In] int b);
        void OnBaudotToneReceived([In] int a, [In] int b, [In] int c);
        void OnSubscriptionTerminated([MarshalAs(UnmanagedType.BStr), In] string a);
        /// <summary>
        /// ToneType is an enum like RegistrationEvent, and only this method and its delegate use
        /// it.
        /// </summary>
        void OnToneDetected([In] ToneType a, [MarshalAs(UnmanagedType.BStr), In] string b, [In] int c, [In] int d);
        void OnReceivedSipNotifyMsg([MarshalAs(UnmanagedType.BStr), In] string a);
        void OnPlayFinished2([MarshalAs(UnmanagedType.BStr), In] string a, [In] int b);
        void OnRemoteAlerting2([In] int a, [In] int b, [In] int c, [MarshalAs(UnmanagedType.BStr), In] string d);
        void OnReceivedRequestInfo([In] int a, [In] int b, [MarshalAs(UnmanagedType.BStr), In] string c, [MarshalAs(UnmanagedType.BStr), In] string d);
        void OnBaudotFinished([MarshalAs(UnmanagedType.BStr), In] string a, [In] int b);
        /// <summary>
        /// On a COM interface the two bools marshal by default as VARIANT_BOOL, where true is -1
        /// and false is 0; the runtime turns any nonzero value into true.
        /// </summary>
        void OnHoldCall2([In] int a, [In] int b, [In] bool c, [In] bool d);
    }

    /// <summary>
    /// Handlers of the events above that are not declared in their own files. OnClearedCall,
    /// OnHoldCall and OnLineSwiched are declared beside the program that handles them.
    /// </summary>
    public delegate void _IRalvotraPhoneEvents_OnHoldErrorEventHandler([In] int a, [In] int b, [In] int c);

    /// <summary>
    /// Each delegate from here on has exactly the parameters of the sink method with the same name.
    /// Its In and MarshalAs attributes matter only if the delegate itself is passed to native code;
    /// when it is invoked from managed code, they have no effect.
    /// </summary>
    public delegate void _IRalvotraPhoneEvents_OnReceivedRequestUpdateEventHandler([In] int a, [In] int b, [MarshalAs(UnmanagedType.BStr), In] string c);

    public delegate void _IRalvotraPhoneEvents_OnIncomingCall2EventHandler([MarshalAs(UnmanagedType.BStr), In] string a, [MarshalAs(UnmanagedType.BStr), In] string b, [In] int c, [In] int d);

    public delegate void _IRalvotraPhoneEvents_OnReceivedRequestReferEventHandler([In] int a, [In] int b, [MarshalAs(UnmanagedType.BStr), In] string c);

    public delegate void _IRalvotraPhoneEvents_OnClearedConnection2EventHandler([In] int a, [In] int b, [In] int c);

    public delegate void _IRalvotraPhoneEvents_OnReceivedSipNotifyMsgInDialogEventHandler([In] int a, [In] int b, [MarshalAs(UnmanagedType.BStr), In] string c);

    /// <summary>
    /// Keeps the long of OnRecordFinished2, so the 64-bit value reaches the handler without
    /// narrowing.
    /// </summary>
    public delegate void _IRalvotraPhoneEvents_OnRecordFinished2EventHandler([In] int a, [In] int b, [In] long c);

    public delegate void _IRalvotraPhoneEvents_OnRegistered2EventHandler([In] RegistrationEvent a, [In] int b, [MarshalAs(UnmanagedType.BStr), In] string c, [In] int d);

    public delegate void _IRalvotraPhoneEvents_OnInitializedEventHandler([MarshalAs(UnmanagedType.BStr), In] string a);

    /// <summary>
    /// This delegate is used by the OnEstablishedConnection event of _IRalvotraPhoneEvents_Event,
    /// as are the delegates for OnIncomingCall, OnEstablishedCall, OnRegistered and OnUnRegistered
    /// below. The remaining delegates in this file have no event on that interface.
    /// </summary>
    public delegate void _IRalvotraPhoneEvents_OnEstablishedConnectionEventHandler([MarshalAs(UnmanagedType.BStr), In] string AddrFrom, [MarshalAs(UnmanagedType.BStr), In] string AddrTo, [In] int ConnectionId, [In] int LineId);

    public delegate void _IRalvotraPhoneEvents_OnClearedConnectionEventHandler([In] int a, [In] int b);

    public delegate void _IRalvotraPhoneEvents_OnIncomingCallEventHandler([MarshalAs(UnmanagedType.BStr), In] string AddrFrom, [In] int LineId);

    public delegate void _IRalvotraPhoneEvents_OnEstablishedCallEventHandler([MarshalAs(UnmanagedType.BStr), In] string Msg, [In] int LineId);

    public delegate void _IRalvotraPhoneEvents_OnVolumeUpdatedEventHandler([In] int a, [In] int b);

    public delegate void _IRalvotraPhoneEvents_OnRegisteredEventHandler([MarshalAs(UnmanagedType.BStr), In] string Msg);

    public delegate void _IRalvotraPhoneEvents_OnUnRegisteredEventHandler([MarshalAs(UnmanagedType.BStr), In] string Msg);

    public delegate void _IRalvotraPhoneEvents_OnPlayFinishedEventHandler([MarshalAs(UnmanagedType.BStr), In] string a);

    public delegate void _IRalvotraPhoneEvents_OnToneReceivedEventHandler([In] int a, [In] int b, [In] int c);

    public delegate void _IRalvotraPhoneEvents_OnTextMessageReceivedEventHandler([MarshalAs(UnmanagedType.BStr), In] string a, [MarshalAs(UnmanagedType.BStr), In] string b);

    public delegate void _IRalvotraPhoneEvents_OnPhoneNotifyEventHandler([MarshalAs(UnmanagedType.BStr), In] string a);

    public delegate void _IRalvotraPhoneEvents_OnRemoteAlertingEventHandler([In] int a, [In] int b, [MarshalAs(UnmanagedType.BStr), In] string c);

    public delegate void _IRalvotraPhoneEvents_OnTextMessageSentStatusEventHandler([MarshalAs(UnmanagedType.BStr), In] string a, [MarshalAs(UnmanagedType.BStr), In] string b, [In] int c);

    public delegate void _IRalvotraPhoneEvents_OnRecordFinishedEventHandler([MarshalAs(UnmanagedType.BStr), In] string a);

    public delegate void _IRalvotraPhoneEvents_OnSubscribeStatusEventHandler([In] int a, [In] int b, [MarshalAs(UnmanagedType.BStr), In] string c);

    public delegate void _IRalvotraPhoneEvents_OnUnSubscribeStatusEventHandler([In] int a, [In] int b, [MarshalAs(UnmanagedType.BStr), In] string c);

    public delegate void _IRalvotraPhoneEvents_OnSubscriptionRequestEventHandler([MarshalAs(UnmanagedType.BStr), In] string a, [MarshalAs(UnmanagedType.BStr), In] string b);

    public delegate void _IRalvotraPhoneEvents_OnSubscriptionNotifyEventHandler([In] int a, [MarshalAs(UnmanagedType.BStr), In] string b, [MarshalAs(UnmanagedType.BStr), In] string c);

    public delegate void _IRalvotraPhoneEvents_OnDetectedAnswerTimeEventHandler([In] int a, [In] int b);

    public delegate void _IRalvotraPhoneEvents_OnBaudotToneReceivedEventHandler([In] int a, [In] int b, [In] int c);

    public delegate void _IRalvotraPhoneEvents_OnSubscriptionTerminatedEventHandler([MarshalAs(UnmanagedType.BStr), In] string a);

    /// <summary>
    /// The enum argument reaches the handler unchanged, including values the enum does not name.
    /// </summary>
    public delegate void _IRalvotraPhoneEvents_OnToneDetectedEventHandler([In] ToneType a, [MarshalAs(UnmanagedType.BStr), In] string b, [In] int c, [In] int d);

    public delegate void _IRalvotraPhoneEvents_OnReceivedSipNotifyMsgEventHandler([MarshalAs(UnmanagedType.BStr), In] string a);

    public delegate void _IRalvotraPhoneEvents_OnPlayFinished2EventHandler([MarshalAs(UnmanagedType.BStr), In] string a, [In] int b);

    public delegate void _IRalvotraPhoneEvents_OnRemoteAlerting2EventHandler([In] int a, [In] int b, [In] int c, [MarshalAs(UnmanagedType.BStr), In] string d);

    public delegate void _IRalvotraPhoneEvents_OnReceivedRequestInfoEventHandler([In] int a, [In] int b, [MarshalAs(UnmanagedType.BStr), In] string c, [MarshalAs(UnmanagedType.BStr), In] string d);

    public delegate void _IRalvotraPhoneEvents_OnBaudotFinishedEventHandler([MarshalAs(UnmanagedType.BStr), In] string a, [In] int b);

    /// <summary>
    /// Invoked from managed code, this takes plain .NET bools; the VARIANT_BOOL conversion applies
    /// only at the sink method.
    /// </summary>
    public delegate void _IRalvotraPhoneEvents_OnHoldCall2EventHandler([In] int a, [In] int b, [In] bool c, [In] bool d);
}
