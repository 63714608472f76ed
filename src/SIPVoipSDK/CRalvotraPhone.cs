namespace SIPVoipSDK
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the configuration object: IConfig, created as CConfigClass.
    /// </summary>
    [ComImport, Guid("61E86A3E-6ED9-4B8E-88E0-DF9BEA33F54D"), CoClass(typeof(CConfigClass))]
    public interface CConfig : IConfig
    {
    }

    /// <summary>
    /// Coclass interface of the subscriptions object: ISubscriptions, created as
    /// CSubscriptionsClass.
    /// </summary>
    [ComImport, Guid("D7CB76AD-3559-4FF4-8313-41CCA1A6ED19"), CoClass(typeof(CSubscriptionsClass))]
    public interface CSubscriptions : ISubscriptions
    {
    }

    /// <summary>
    /// The phone object's methods and properties. Lines are numbered from 1; the methods without a
    /// line argument act on the current line. Volumes and mute flags are ints, as COM passes them.
    /// </summary>
    [ComImport, Guid("5E4F2D3A-8C61-4B7F-A2D9-6C1E0B73F4A8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRalvotraPhone
    {
        CConfig Config { get; }
        void ApplyConfig();
        void Initialize();
        void StartCall([In, MarshalAs(UnmanagedType.BStr)] string DestNumber);
        void AnswerCallLine([In] int lineId);
        void HangUpCallLine([In] int lineId);
        void HangUpLastCall();
        void HoldRetrieveCall([In] int lineId);
        void SetCurrentLine([In] int lineId);
        int IsLineOccupied([In] int lineId);
        void JoinToCurrentCall([In] int lineId);
        void SendTone([In, MarshalAs(UnmanagedType.BStr)] string tone);
        void TransferCall([In, MarshalAs(UnmanagedType.BStr)] string DestNumber);
        void TransferCallLine([In] int lineId, [In, MarshalAs(UnmanagedType.BStr)] string DestNumber);
        void AttendedTransferCallLine([In] int fromLineId, [In] int toLineId);
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSIPHeaderValue([In, MarshalAs(UnmanagedType.BStr)] string headerName);
        int RecordVolume { get; set; }
        int PlaybackVolume { get; set; }
        int RecordMuted { get; set; }
        int PlaybackMuted { get; set; }
    }

    /// <summary>
    /// The phone object's events, as a .NET caller subscribes to them.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IRalvotraPhoneEvents_Event
    {
        event _IRalvotraPhoneEvents_OnRegisteredEventHandler OnRegistered;
        event _IRalvotraPhoneEvents_OnUnRegisteredEventHandler OnUnRegistered;
        event _IRalvotraPhoneEvents_OnIncomingCallEventHandler OnIncomingCall;
        event _IRalvotraPhoneEvents_OnEstablishedCallEventHandler OnEstablishedCall;
        event _IRalvotraPhoneEvents_OnEstablishedConnectionEventHandler OnEstablishedConnection;
        event _IRalvotraPhoneEvents_OnClearedCallEventHandler OnClearedCall;
        event _IRalvotraPhoneEvents_OnHoldCallEventHandler OnHoldCall;
        event _IRalvotraPhoneEvents_OnLineSwichedEventHandler OnLineSwiched;
    }

    /// <summary>
    /// Coclass interface of the phone object (CLSID 9BCEE7C8-3FE1-49FA-94D5-FC92DB4301F1):
    /// <c>new CRalvotraPhone()</c> creates a CRalvotraPhoneClass.
    /// </summary>
    [ComImport, Guid("5E4F2D3A-8C61-4B7F-A2D9-6C1E0B73F4A8"), CoClass(typeof(CRalvotraPhoneClass))]
    public interface CRalvotraPhone : IRalvotraPhone, _IRalvotraPhoneEvents_Event
    {
    }
}
