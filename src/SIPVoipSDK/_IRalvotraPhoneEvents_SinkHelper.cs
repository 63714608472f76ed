/*
 * Bridges the phone component's COM event interface to .NET delegates through one sealed sink
 * class. A new sink starts with every delegate field null and the cookie at zero, and code
 * elsewhere in the assembly fills the public fields with the handlers it wants. When the component
 * raises an event, the matching method tests its own field and either invokes the delegate or
 * returns at once. No state is shared between the event methods, so fields can be set in any
 * order, and a handler on one event never hears another.
 */
namespace SIPVoipSDK {
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.Expando;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Event sink handed to the COM component: each method runs when the component raises the
    /// matching event and forwards its arguments unchanged to the delegate stored in the field of
    /// the same name. ClassInterfaceType.None means COM sees only the _IRalvotraPhoneEvents
    /// methods, never a class interface of its own.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class _IRalvotraPhoneEvents_SinkHelper : _IRalvotraPhoneEvents {
        
        /// <summary>
        /// Every field from here down to the cookie is read by exactly one method below, the one
        /// whose name it carries, and by no other. A field left null makes that event a silent
        /// no-op.
        /// </summary>
        public _IRalvotraPhoneEvents_OnHoldErrorEventHandler m_OnHoldErrorDelegate;
        
        public _IRalvotraPhoneEvents_OnReceivedRequestUpdateEventHandler m_OnReceivedRequestUpdateDelegate;
        
        /// <summary>
        /// Kept separate from m_OnIncomingCallDelegate, so a handler attached here sees only
        /// OnIncomingCall2 and its four arguments, and a handler on the older field sees only the
        /// two-argument OnIncomingCall.
        /// </summary>
        public _IRalvotraPhoneEvents_OnIncomingCall2EventHandler m_OnIncomingCall2Delegate;
        
        public _IRalvotraPhoneEvents_OnReceivedRequestReferEventHandler m_OnReceivedRequestReferDelegate;
        
        /// <summary>
        /// Paired with m_OnClearedConnectionDelegate in the same way: OnClearedConnection2 carries
        /// a third int and never falls back to the older delegate when this field is null.
        /// </summary>
        public _IRalvotraPhoneEvents_OnClearedConnection2EventHandler m_OnClearedConnection2Delegate;
        
        public _IRalvotraPhoneEvents_OnReceivedSipNotifyMsgInDialogEventHandler m_OnReceivedSipNotifyMsgInDialogDelegate;
        
        /// <summary>
        /// The delegate type for this field takes a long as its third argument, while
        /// OnRecordFinished passes a single string to its own separate field.
        /// </summary>
        public _IRalvotraPhoneEvents_OnRecordFinished2EventHandler m_OnRecordFinished2Delegate;
        
        public _IRalvotraPhoneEvents_OnRegistered2EventHandler m_OnRegistered2Delegate;
        
        public _IRalvotraPhoneEvents_OnInitializedEventHandler m_OnInitializedDelegate;
        
        /// <summary>
        /// The spelling Swiched is kept as it stands because it has to line up with the method
        /// OnLineSwiched on the interface.
        /// </summary>
        public _IRalvotraPhoneEvents_OnLineSwichedEventHandler m_OnLineSwichedDelegate;
        
        public _IRalvotraPhoneEvents_OnEstablishedConnectionEventHandler m_OnEstablishedConnectionDelegate;
        
        public _IRalvotraPhoneEvents_OnClearedConnectionEventHandler m_OnClearedConnectionDelegate;
        
        public _IRalvotraPhoneEvents_OnIncomingCallEventHandler m_OnIncomingCallDelegate;
        
        public _IRalvotraPhoneEvents_OnEstablishedCallEventHandler m_OnEstablishedCallDelegate;
        
        public _IRalvotraPhoneEvents_OnClearedCallEventHandler m_OnClearedCallDelegate;
        
        public _IRalvotraPhoneEvents_OnVolumeUpdatedEventHandler m_OnVolumeUpdatedDelegate;
        
        public _IRalvotraPhoneEvents_OnRegisteredEventHandler m_OnRegisteredDelegate;
        
        public _IRalvotraPhoneEvents_OnUnRegisteredEventHandler m_OnUnRegisteredDelegate;
        
        public _IRalvotraPhoneEvents_OnPlayFinishedEventHandler m_OnPlayFinishedDelegate;
        
        public _IRalvotraPhoneEvents_OnToneReceivedEventHandler m_OnToneReceivedDelegate;
        
        public _IRalvotraPhoneEvents_OnTextMessageReceivedEventHandler m_OnTextMessageReceivedDelegate;
        
        public _IRalvotraPhoneEvents_OnPhoneNotifyEventHandler m_OnPhoneNotifyDelegate;
        
        public _IRalvotraPhoneEvents_OnRemoteAlertingEventHandler m_OnRemoteAlertingDelegate;
        
        public _IRalvotraPhoneEvents_OnHoldCallEventHandler m_OnHoldCallDelegate;
        
        public _IRalvotraPhoneEvents_OnTextMessageSentStatusEventHandler m_OnTextMessageSentStatusDelegate;
        
        public _IRalvotraPhoneEvents_OnRecordFinishedEventHandler m_OnRecordFinishedDelegate;
        
        public _IRalvotraPhoneEvents_OnSubscribeStatusEventHandler m_OnSubscribeStatusDelegate;
        
        public _IRalvotraPhoneEvents_OnUnSubscribeStatusEventHandler m_OnUnSubscribeStatusDelegate;
        
        public _IRalvotraPhoneEvents_OnSubscriptionRequestEventHandler m_OnSubscriptionRequestDelegate;
        
        public _IRalvotraPhoneEvents_OnSubscriptionNotifyEventHandler m_OnSubscriptionNotifyDelegate;
        
        public _IRalvotraPhoneEvents_OnDetectedAnswerTimeEventHandler m_OnDetectedAnswerTimeDelegate;
        
        public _IRalvotraPhoneEvents_OnBaudotToneReceivedEventHandler m_OnBaudotToneReceivedDelegate;
        
        public _IRalvotraPhoneEvents_OnSubscriptionTerminatedEventHandler m_OnSubscriptionTerminatedDelegate;
        
        /// <summary>
        /// Its first argument is of the ToneType enum rather than an int, so handlers receive the
        /// typed value without any conversion in between.
        /// </summary>
        public _IRalvotraPhoneEvents_OnToneDetectedEventHandler m_OnToneDetectedDelegate;
        
        public _IRalvotraPhoneEvents_OnReceivedSipNotifyMsgEventHandler m_OnReceivedSipNotifyMsgDelegate;
        
        public _IRalvotraPhoneEvents_OnPlayFinished2EventHandler m_OnPlayFinished2Delegate;
        
        public _IRalvotraPhoneEvents_OnRemoteAlerting2EventHandler m_OnRemoteAlerting2Delegate;
        
        public _IRalvotraPhoneEvents_OnReceivedRequestInfoEventHandler m_OnReceivedRequestInfoDelegate;
        
        public _IRalvotraPhoneEvents_OnBaudotFinishedEventHandler m_OnBaudotFinishedDelegate;
        
        public _IRalvotraPhoneEvents_OnHoldCall2EventHandler m_OnHoldCall2Delegate;
        
        /// <summary>
        /// An int that the constructor sets to 0. Nothing in this class changes it afterwards, so
        /// any other value is written by code outside the class through this public field.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Every event method follows the same pattern: test the field once, then invoke it. When
        /// the delegate is multicast, each combined handler runs in turn before this method
        /// returns. An exception thrown by a handler leaves the method, and COM interop reports it
        /// to the component as a failed HRESULT rather than passing it back as a .NET exception.
        /// </summary>
        public void OnHoldError(int a, int b, int c) {
            // A null field is the normal state for any event nobody subscribed to. The method then
            // returns without doing anything, and the component cannot tell whether a handler ran.
            if ((this.m_OnHoldErrorDelegate != null)) {
                this.m_OnHoldErrorDelegate(a, b, c);
                return;
            }
        }
        
        public void OnReceivedRequestUpdate(int a, int b, string c) {
            if ((this.m_OnReceivedRequestUpdateDelegate != null)) {
                this.m_OnReceivedRequestUpdateDelegate(a, b, c);
                return;
            }
        }
        
        /// <summary>
        /// Two strings come before two ints here, while OnIncomingCall has one string and one int.
        /// The delegate signatures must match these parameter lists exactly, or the code does not
        /// compile against the interface.
        /// </summary>
        public void OnIncomingCall2(string a, string b, int c, int d) {
            if ((this.m_OnIncomingCall2Delegate != null)) {
                this.m_OnIncomingCall2Delegate(a, b, c, d);
                return;
            }
        }
        
        public void OnReceivedRequestRefer(int a, int b, string c) {
            if ((this.m_OnReceivedRequestReferDelegate != null)) {
                this.m_OnReceivedRequestReferDelegate(a, b, c);
                return;
            }
        }
        
        public void OnClearedConnection2(int a, int b, int c) {
            if ((this.m_OnClearedConnection2Delegate != null)) {
                this.m_OnClearedConnection2Delegate(a, b, c);
                return;
            }
        }
        
        public void OnReceivedSipNotifyMsgInDialog(int a, int b, string c) {
            if ((this.m_OnReceivedSipNotifyMsgInDialogDelegate != null)) {
                this.m_OnReceivedSipNotifyMsgInDialogDelegate(a, b, c);
                return;
            }
        }
        
        /// <summary>
        /// The third argument stays a long all the way through to the handler, so it is never
        /// narrowed to int on the way.
        /// </summary>
        public void OnRecordFinished2(int a, int b, long c) {
            if ((this.m_OnRecordFinished2Delegate != null)) {
                this.m_OnRecordFinished2Delegate(a, b, c);
                return;
            }
        }
        
        /// <summary>
        /// The RegistrationEvent value is passed on without a range check. A C# enum can hold
        /// numbers outside its named members, so a handler may receive one and should not assume a
        /// match.
        /// </summary>
        public void OnRegistered2(RegistrationEvent a, int b, string c, int d) {
            if ((this.m_OnRegistered2Delegate != null)) {
                this.m_OnRegistered2Delegate(a, b, c, d);
                return;
            }
        }
        
        /// <summary>
        /// A one-string event, like OnRegistered, OnUnRegistered, OnPlayFinished, OnPhoneNotify,
        /// OnRecordFinished, OnSubscriptionTerminated and OnReceivedSipNotifyMsg. The string
        /// reaches the handler exactly as the interop layer marshalled it, and a null is passed on
        /// unchanged.
        /// </summary>
        public void OnInitialized(string a) {
            if ((this.m_OnInitializedDelegate != null)) {
                this.m_OnInitializedDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// The method name carries the same spelling as its field. Renaming either one breaks the
        /// interface implementation or the field lookup that other code depends on.
        /// </summary>
        public void OnLineSwiched(int a) {
            if ((this.m_OnLineSwichedDelegate != null)) {
                this.m_OnLineSwichedDelegate(a);
                return;
            }
        }
        
        public void OnEstablishedConnection(string a, string b, int c, int d) {
            if ((this.m_OnEstablishedConnectionDelegate != null)) {
                this.m_OnEstablishedConnectionDelegate(a, b, c, d);
                return;
            }
        }
        
        /// <summary>
        /// Only two ints are forwarded. A handler that needs the third int has to subscribe through
        /// m_OnClearedConnection2Delegate instead.
        /// </summary>
        public void OnClearedConnection(int a, int b) {
            if ((this.m_OnClearedConnectionDelegate != null)) {
                this.m_OnClearedConnectionDelegate(a, b);
                return;
            }
        }
        
        public void OnIncomingCall(string a, int b) {
            if ((this.m_OnIncomingCallDelegate != null)) {
                this.m_OnIncomingCallDelegate(a, b);
                return;
            }
        }
        
        public void OnEstablishedCall(string a, int b) {
            if ((this.m_OnEstablishedCallDelegate != null)) {
                this.m_OnEstablishedCallDelegate(a, b);
                return;
            }
        }
        
        public void OnClearedCall(string a, int b, int c) {
            if ((this.m_OnClearedCallDelegate != null)) {
                this.m_OnClearedCallDelegate(a, b, c);
                return;
            }
        }
        
        public void OnVolumeUpdated(int a, int b) {
            if ((this.m_OnVolumeUpdatedDelegate != null)) {
                this.m_OnVolumeUpdatedDelegate(a, b);
                return;
            }
        }
        
        public void OnRegistered(string a) {
            if ((this.m_OnRegisteredDelegate != null)) {
                this.m_OnRegisteredDelegate(a);
                return;
            }
        }
        
        public void OnUnRegistered(string a) {
            if ((this.m_OnUnRegisteredDelegate != null)) {
                this.m_OnUnRegisteredDelegate(a);
                return;
            }
        }
        
        public void OnPlayFinished(string a) {
            if ((this.m_OnPlayFinishedDelegate != null)) {
                this.m_OnPlayFinishedDelegate(a);
                return;
            }
        }
        
        public void OnToneReceived(int a, int b, int c) {
            if ((this.m_OnToneReceivedDelegate != null)) {
                this.m_OnToneReceivedDelegate(a, b, c);
                return;
            }
        }
        
        /// <summary>
        /// Both strings are forwarded positionally, so the order a then b is the order the handler
        /// receives them. Swapping the arguments in the call would silently swap their meaning for
        /// every subscriber.
        /// </summary>
        public void OnTextMessageReceived(string a, string b) {
            if ((this.m_OnTextMessageReceivedDelegate != null)) {
                this.m_OnTextMessageReceivedDelegate(a, b);
                return;
            }
        }
        
        public void OnPhoneNotify(string a) {
            if ((this.m_OnPhoneNotifyDelegate != null)) {
                this.m_OnPhoneNotifyDelegate(a);
                return;
            }
        }
        
        public void OnRemoteAlerting(int a, int b, string c) {
            if ((this.m_OnRemoteAlertingDelegate != null)) {
                this.m_OnRemoteAlertingDelegate(a, b, c);
                return;
            }
        }
        
        public void OnHoldCall(int a, int b) {
            if ((this.m_OnHoldCallDelegate != null)) {
                this.m_OnHoldCallDelegate(a, b);
                return;
            }
        }
        
        public void OnTextMessageSentStatus(string a, string b, int c) {
            if ((this.m_OnTextMessageSentStatusDelegate != null)) {
                this.m_OnTextMessageSentStatusDelegate(a, b, c);
                return;
            }
        }
        
        public void OnRecordFinished(string a) {
            if ((this.m_OnRecordFinishedDelegate != null)) {
                this.m_OnRecordFinishedDelegate(a);
                return;
            }
        }
        
        public void OnSubscribeStatus(int a, int b, string c) {
            if ((this.m_OnSubscribeStatusDelegate != null)) {
                this.m_OnSubscribeStatusDelegate(a, b, c);
                return;
            }
        }
        
        public void OnUnSubscribeStatus(int a, int b, string c) {
            if ((this.m_OnUnSubscribeStatusDelegate != null)) {
                this.m_OnUnSubscribeStatusDelegate(a, b, c);
                return;
            }
        }
        
        public void OnSubscriptionRequest(string a, string b) {
            if ((this.m_OnSubscriptionRequestDelegate != null)) {
                this.m_OnSubscriptionRequestDelegate(a, b);
                return;
            }
        }
        
        /// <summary>
        /// The int comes first and the two strings after it, unlike OnSubscriptionRequest, which
        /// has two strings and no int.
        /// </summary>
        public void OnSubscriptionNotify(int a, string b, string c) {
            if ((this.m_OnSubscriptionNotifyDelegate != null)) {
                this.m_OnSubscriptionNotifyDelegate(a, b, c);
                return;
            }
        }
        
        public void OnDetectedAnswerTime(int a, int b) {
            if ((this.m_OnDetectedAnswerTimeDelegate != null)) {
                this.m_OnDetectedAnswerTimeDelegate(a, b);
                return;
            }
        }
        
        public void OnBaudotToneReceived(int a, int b, int c) {
            if ((this.m_OnBaudotToneReceivedDelegate != null)) {
                this.m_OnBaudotToneReceivedDelegate(a, b, c);
                return;
            }
        }
        
        public void OnSubscriptionTerminated(string a) {
            if ((this.m_OnSubscriptionTerminatedDelegate != null)) {
                this.m_OnSubscriptionTerminatedDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// As with OnRegistered2, the ToneType argument is forwarded without any check that it
        /// names a defined member of the enum.
        /// </summary>
        public void OnToneDetected(ToneType a, string b, int c, int d) {
            if ((this.m_OnToneDetectedDelegate != null)) {
                this.m_OnToneDetectedDelegate(a, b, c, d);
                return;
            }
        }
        
        public void OnReceivedSipNotifyMsg(string a) {
            if ((this.m_OnReceivedSipNotifyMsgDelegate != null)) {
                this.m_OnReceivedSipNotifyMsgDelegate(a);
                return;
            }
        }
        
        public void OnPlayFinished2(string a, int b) {
            if ((this.m_OnPlayFinished2Delegate != null)) {
                this.m_OnPlayFinished2Delegate(a, b);
                return;
            }
        }
        
        /// <summary>
        /// The order differs from OnRemoteAlerting, which passes the string third: here three ints
        /// come first and the string last, and the handler signature must follow that order.
        /// </summary>
        public void OnRemoteAlerting2(int a, int b, int c, string d) {
            if ((this.m_OnRemoteAlerting2Delegate != null)) {
                this.m_OnRemoteAlerting2Delegate(a, b, c, d);
                return;
            }
        }
        
        /// <summary>
        /// The only forwarding method here with two trailing strings after two ints; both strings
        /// are handed over untouched.
        /// </summary>
        public void OnReceivedRequestInfo(int a, int b, string c, string d) {
            if ((this.m_OnReceivedRequestInfoDelegate != null)) {
                this.m_OnReceivedRequestInfoDelegate(a, b, c, d);
                return;
            }
        }
        
        public void OnBaudotFinished(string a, int b) {
            if ((this.m_OnBaudotFinishedDelegate != null)) {
                this.m_OnBaudotFinishedDelegate(a, b);
                return;
            }
        }
        
        /// <summary>
        /// The two bools are the only boolean arguments among all the events, and they are passed
        /// through as received from interop.
        /// </summary>
        public void OnHoldCall2(int a, int b, bool c, bool d) {
            if ((this.m_OnHoldCall2Delegate != null)) {
                this.m_OnHoldCall2Delegate(a, b, c, d);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink. The assignments set each
        /// field to the value the runtime would already give it, null for the delegates and 0 for
        /// the cookie. Their order has no effect, and a freshly built sink ignores every event
        /// until its fields are set.
        /// </summary>
        internal _IRalvotraPhoneEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnHoldErrorDelegate = null;
            m_OnReceivedRequestUpdateDelegate = null;
            m_OnIncomingCall2Delegate = null;
            m_OnReceivedRequestReferDelegate = null;
            m_OnClearedConnection2Delegate = null;
            m_OnReceivedSipNotifyMsgInDialogDelegate = null;
            m_OnRecordFinished2Delegate = null;
            m_OnRegistered2Delegate = null;
            m_OnInitializedDelegate = null;
            m_OnLineSwichedDelegate = null;
            m_OnEstablishedConnectionDelegate = null;
            m_OnClearedConnectionDelegate = null;
            m_OnIncomingCallDelegate = null;
            m_OnEstablishedCallDelegate = null;
            m_OnClearedCallDelegate = null;
            m_OnVolumeUpdatedDelegate = null;
            m_OnRegisteredDelegate = null;
            m_OnUnRegisteredDelegate = null;
            m_OnPlayFinishedDelegate = null;
            m_OnToneReceivedDelegate = null;
            m_OnTextMessageReceivedDelegate = null;
            m_OnPhoneNotifyDelegate = null;
            m_OnRemoteAlertingDelegate = null;
            m_OnHoldCallDelegate = null;
            m_OnTextMessageSentStatusDelegate = null;
            m_OnRecordFinishedDelegate = null;
            m_OnSubscribeStatusDelegate = null;
            m_OnUnSubscribeStatusDelegate = null;
            m_OnSubscriptionRequestDelegate = null;
            m_OnSubscriptionNotifyDelegate = null;
            m_OnDetectedAnswerTimeDelegate = null;
            m_OnBaudotToneReceivedDelegate = null;
            m_OnSubscriptionTerminatedDelegate = null;
            m_OnToneDetectedDelegate = null;
            m_OnReceivedSipNotifyMsgDelegate = null;
            m_OnPlayFinished2Delegate = null;
            m_OnRemoteAlerting2Delegate = null;
            m_OnReceivedRequestInfoDelegate = null;
            m_OnBaudotFinishedDelegate = null;
            m_OnHoldCall2Delegate = null;
        }
    }
}
