/*
 * Exposes a native configuration object to managed code as a COM-imported class whose members are
 * bodyless extern calls, so no logic runs in C#. Each call crosses into the one native object
 * behind the instance, strings travel as BSTRs both ways, and a failing HRESULT comes back as a
 * managed exception. The members fall into groups: device, codec and network lookups by index;
 * loading and storing the whole configuration to a file or a string; an indexed list of extra
 * accounts with add, get, set, remove, reset and a default index; remote video window handles;
 * per-line device names; and registration properties. Any ordering or range rule between these
 * calls is enforced natively, not here.
 */
namespace SIPVoipSDK
{
    /// <summary>
    /// COM coclass wrapper for the toolkit's configuration object. Every member is an extern
    /// InternalCall, so the runtime forwards each call to the native object through COM, and the
    /// DispId on each member must match the type library or late-bound callers reach the wrong
    /// method. ClassInterfaceType.None means no class interface is generated, so callers see the
    /// object only through the CConfig and IConfig interfaces it implements.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("1C80CD16-C949-44AE-91A5-73854630B78A")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class CConfigClass : CConfig, IConfig
    {
        /// <summary>
        /// A getter that takes an argument is how a parameterized COM property appears in C#, since
        /// C# has no named indexed properties. The index goes in by value. The returned BSTR is
        /// turned into a new managed string, and the interop marshaler frees the native copy, so
        /// the caller is left holding no unmanaged memory.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0xcf)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string get_RecordDevice([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Same shape as get_RecordDevice: an index in and a marshaled BSTR out. This class does no
        /// bounds check, so an index the native list does not accept surfaces only as whatever the
        /// native side returns or as an exception from its HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0xe5)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string get_CodecName([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Returns a bare int with no marshaling attribute, so the native 32-bit value arrives
        /// unchanged. Nothing in this class ties this list to get_CodecName; any index
        /// correspondence between the two is kept by the native object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0xe6)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual int get_CodecSelected([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Both arguments are marked In only, so nothing the native side does to the BSTR is copied
        /// back into CodecsListAsStr. The format of the list string and how SelectedCount relates
        /// to it are decided natively.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SetCodecOrder([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string CodecsListAsStr, [global::System.Runtime.InteropServices.InAttribute()] int SelectedCount);

        /// <summary>
        /// The int result is separate from the HRESULT. A failing HRESULT raises an exception
        /// before any value comes back, so a returned int only reports what the native method chose
        /// to return on success.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual int Load([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);

        /// <summary>
        /// Void in C#: success returns nothing, and any failure the native side reports by HRESULT
        /// shows up only as a thrown exception, not as a return code.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Store([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);

        /// <summary>
        /// An index in and a BSTR marshaled back into a managed string, like the device getters
        /// above.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0xf3)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string get_NetworkInterface([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Same indexed-getter pattern as get_RecordDevice, with its own DispId in the type
        /// library's numbering.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x101)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string get_VideoDevice([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Returns the native count as an int. A caller looping over accounts with ExSipAccount_Get
        /// depends on the native object keeping that count and the valid indexes consistent between
        /// calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual int ExSipAccount_Count();

        /// <summary>
        /// Seven out parameters: five BSTRs that the native side allocates and the marshaler
        /// converts to managed strings and frees, plus two ints. If the call throws, C# definite
        /// assignment gives the caller no values to read. bEnable arrives as an int rather than a
        /// bool, so callers compare it as a number.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void ExSipAccount_Get([global::System.Runtime.InteropServices.InAttribute()] int ExAccountIdx, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string Domain, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string User, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string Pass, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string AuthId, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string DisplName, out int Expire, out int bEnable);

        /// <summary>
        /// Takes eight In arguments. Unlike ExSipAccount_Set it also carries bDefault, so an
        /// account can be marked as default in the same call that adds it. The flags are plain
        /// ints, not bools.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void ExSipAccount_Add([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Domain, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string User, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Pass, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AuthId, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string DisplName, [global::System.Runtime.InteropServices.InAttribute()] int Expire, [global::System.Runtime.InteropServices.InAttribute()] int bEnable, [global::System.Runtime.InteropServices.InAttribute()] int bDefault);

        /// <summary>
        /// Clears the account list natively. After it, any index held from an earlier
        /// ExSipAccount_Count or ExSipAccount_GetDefaultIdx refers to state that no longer exists.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void ExSipAccount_ResetAll();

        /// <summary>
        /// Returns the native default index as an int. What it returns when no account exists is
        /// decided natively.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual int ExSipAccount_GetDefaultIdx();

        /// <summary>
        /// Its DispId, 0xb, sits after LoadFromStr (9) and StoreAsStr (0xa) even though it is
        /// declared before them. Late-bound callers find members by DispId, not by declaration
        /// position.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0xb)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void ExSipAccount_SetDefaultIdx([global::System.Runtime.InteropServices.InAttribute()] int ExAccountIdx);

        /// <summary>
        /// The string counterpart of Load. The whole configuration text goes in as one In BSTR, and
        /// the int result means only what the native method returns on success.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual int LoadFromStr([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string str);

        /// <summary>
        /// The string counterpart of Store. The native side builds the BSTR, and the marshaler
        /// hands back a managed copy and frees the original.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0xa)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string StoreAsStr();

        /// <summary>
        /// Same fields as ExSipAccount_Add but without bDefault. Changing which account is default
        /// goes through ExSipAccount_SetDefaultIdx instead.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0xc)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void ExSipAccount_Set([global::System.Runtime.InteropServices.InAttribute()] int ExAccountIdx, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Domain, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string User, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Pass, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string AuthId, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string DisplName, [global::System.Runtime.InteropServices.InAttribute()] int Expire, [global::System.Runtime.InteropServices.InAttribute()] int bEnable);

        /// <summary>
        /// Returns one account as a single BSTR, in contrast to ExSipAccount_Get, which returns the
        /// fields separately through out parameters.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x119)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string get_ExSipAccountStr([global::System.Runtime.InteropServices.InAttribute()] int ExAccountIdx);

        /// <summary>
        /// hVideoWnd is passed by reference, and ComAliasName only records the type library's
        /// LONG_PTR alias. The managed parameter type stays int, and marshaling follows that int
        /// type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0xd)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void RemoteVideoWindow_Get([global::System.Runtime.InteropServices.InAttribute()] int wndIdx, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("SIPVoipSDK.LONG_PTR")] ref int hVideoWnd);

        /// <summary>
        /// Takes the handle by value as an int under the same LONG_PTR alias, addressed by wndIdx
        /// in the native list.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0xe)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void RemoteVideoWindow_Set([global::System.Runtime.InteropServices.InAttribute()] int wndIdx, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("SIPVoipSDK.LONG_PTR")] int hVideoWnd);

        /// <summary>
        /// Adds a handle without an index. Where it lands in the list is decided natively, and
        /// RemoteVideoWindow_Count reflects the result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0xf)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void RemoteVideoWindow_Add([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("SIPVoipSDK.LONG_PTR")] int hVideoWnd);

        /// <summary>
        /// Clears the window handle list natively. Indexes held from earlier calls no longer refer
        /// to anything.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x10)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void RemoteVideoWindow_ResetAll();

        /// <summary>
        /// Count of the native window handle list, for walking it with RemoteVideoWindow_Get.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x11)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual int RemoteVideoWindow_Count();

        /// <summary>
        /// Removes one account by index. Whether later indexes and the default index shift
        /// afterwards is decided natively, so callers should re-read ExSipAccount_Count and
        /// ExSipAccount_GetDefaultIdx rather than reuse cached values.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x12)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void ExSipAccount_Remove([global::System.Runtime.InteropServices.InAttribute()] int ExAccountIdx);

        /// <summary>
        /// The Id variant of get_RecordDevice, with the same index in and BSTR out, under a
        /// separate DispId.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x134)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string get_RecordDeviceId([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Same indexed pattern for playback devices. Nothing in the managed declaration links its
        /// indexing to the record-device getters.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x135)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string get_PlaybackDeviceId([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Passes two independent In BSTRs, body text and content type. Neither is copied back, and
        /// nothing here checks that they agree with each other.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x13)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SetRegisterBody([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bodyStr, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string contentType);

        /// <summary>
        /// Associates a device name with a line id natively. The name goes in as an In BSTR, and
        /// GetPlaybackDeviceLine reads it back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x14)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SetPlaybackDeviceLine([global::System.Runtime.InteropServices.InAttribute()] int lineId, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string DeviceName);

        /// <summary>
        /// Returns the native value for lineId as a managed string. A null BSTR from native
        /// marshals to a null string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x15)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string GetPlaybackDeviceLine([global::System.Runtime.InteropServices.InAttribute()] int lineId);

        /// <summary>
        /// The record-side twin of SetPlaybackDeviceLine, with the same line-id and name shape.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x16)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SetRecordDeviceLine([global::System.Runtime.InteropServices.InAttribute()] int lineId, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string DeviceName);

        /// <summary>
        /// Reads back what SetRecordDeviceLine stored for the line, marshaled the same way as
        /// GetPlaybackDeviceLine.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x17)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public extern virtual string GetRecordDeviceLine([global::System.Runtime.InteropServices.InAttribute()] int lineId);

        /// <summary>
        /// The getter and setter share one DispId, as a COM property get and put pair does. The
        /// registration properties take the consecutive DispIds 0x190 through 0x195.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x190)]
        public extern virtual string RegDomain
        {
            // Each accessor needs its own InternalCall attribute, because the runtime binds an
            // extern property's accessors one by one.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The param attributes apply to the setter's implicit value: it goes in as a BSTR only
            // and is never copied back.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()] [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Same get and put pattern as RegDomain, one DispId higher.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x191)]
        public extern virtual string RegUser
        {
            // The returned BSTR is converted to a managed string and freed by the marshaler.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The value is marshaled in as a BSTR and not copied back.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()] [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Same string property pattern. Reading it returns whatever the native object currently
        /// holds, not a value cached in C#.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x192)]
        public extern virtual string RegPass
        {
            // Each read crosses into native code again and builds a new managed string.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter writes straight through to the native object. Nothing is kept on the
            // managed side.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()] [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// The last of the string registration properties, at DispId 0x193.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x193)]
        public extern virtual string RegDisplName
        {
            // Marshaled back as a BSTR like the other string getters.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Marshaled in as a BSTR, in only.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()] [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// An int property, so neither accessor needs a MarshalAs attribute. The 32-bit value
        /// crosses unchanged, and range checks, if any, are native.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x194)]
        public extern virtual int RegExpire
        {
            // Returns the native int directly.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Marked In only. No range check happens on the managed side before the value reaches
            // the native object.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        /// <summary>
        /// Same int property pattern as RegExpire, at the last registration DispId, 0x195.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x195)]
        public extern virtual int KeepAliveInterval
        {
            // Reads the current native value on each access.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Writes straight through with no managed validation. Any rejection comes back as an
            // exception from the HRESULT.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
}
