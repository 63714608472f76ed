/*
 * Declares the managed view of a COM configuration object for a SIP/VoIP engine, with strings
 * marshaled as BSTRs. Record devices, codecs, network interfaces and video devices are read by
 * index. Extra SIP accounts and remote video windows are held in indexed lists, handled through
 * Count, Get, Add, Set and ResetAll, plus Remove for accounts. The whole configuration can be
 * saved to and restored from a file or a string, and the primary registration is exposed as
 * properties.
 */
namespace SIPVoipSDK
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM interface. Early-bound calls
    /// go through the vtable in declaration order, so members must not be reordered, inserted or
    /// removed here. FDual with FDispatchable also allows late-bound IDispatch calls, which find
    /// each member by its DispId.
    /// </summary>
    [ComImport, Guid("61E86A3E-6ED9-4B8E-88E0-DF9BEA33F54D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IConfig
    {
        /// <summary>
        /// InternalCall with the Runtime code type tells the CLR that the interop layer supplies
        /// the body. The BStr return attribute makes the marshaler copy the native string into a
        /// managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcf)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RecordDevice([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_CodecName([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(230)]
        int get_CodecSelected([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void SetCodecOrder([In, MarshalAs(UnmanagedType.BStr)] string CodecsListAsStr, [In] int SelectedCount);
        /// <summary>
        /// Load returns an int result, while Store returns nothing. Without PreserveSig, a failing
        /// HRESULT from either call is thrown as a COMException by the interop layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        int Load([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void Store([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xf3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NetworkInterface([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x101)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_VideoDevice([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        int ExSipAccount_Count();
        /// <summary>
        /// Reads the account at ExAccountIdx into seven out parameters. The five strings come back
        /// as BSTRs, while Expire and bEnable arrive as plain ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void ExSipAccount_Get([In] int ExAccountIdx, [Out, MarshalAs(UnmanagedType.BStr)] out string Domain, [Out, MarshalAs(UnmanagedType.BStr)] out string User, [Out, MarshalAs(UnmanagedType.BStr)] out string Pass, [Out, MarshalAs(UnmanagedType.BStr)] out string AuthId, [Out, MarshalAs(UnmanagedType.BStr)] out string DisplName, out int Expire, out int bEnable);
        /// <summary>
        /// Add takes a bDefault argument that ExSipAccount_Set lacks. To read or move the default
        /// later, use ExSipAccount_GetDefaultIdx and ExSipAccount_SetDefaultIdx by index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void ExSipAccount_Add([In, MarshalAs(UnmanagedType.BStr)] string Domain, [In, MarshalAs(UnmanagedType.BStr)] string User, [In, MarshalAs(UnmanagedType.BStr)] string Pass, [In, MarshalAs(UnmanagedType.BStr)] string AuthId, [In, MarshalAs(UnmanagedType.BStr)] string DisplName, [In] int Expire, [In] int bEnable, [In] int bDefault);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void ExSipAccount_ResetAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        int ExSipAccount_GetDefaultIdx();
        /// <summary>
        /// DispIds need not follow declaration order. Late binding uses the id, while early binding
        /// uses the position in this list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void ExSipAccount_SetDefaultIdx([In] int ExAccountIdx);
        /// <summary>
        /// LoadFromStr returns an int like Load. StoreAsStr hands back the configuration as a BSTR
        /// return value instead of writing to a file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        int LoadFromStr([In, MarshalAs(UnmanagedType.BStr)] string str);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StoreAsStr();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void ExSipAccount_Set([In] int ExAccountIdx, [In, MarshalAs(UnmanagedType.BStr)] string Domain, [In, MarshalAs(UnmanagedType.BStr)] string User, [In, MarshalAs(UnmanagedType.BStr)] string Pass, [In, MarshalAs(UnmanagedType.BStr)] string AuthId, [In, MarshalAs(UnmanagedType.BStr)] string DisplName, [In] int Expire, [In] int bEnable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x119)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ExSipAccountStr([In] int ExAccountIdx);
        /// <summary>
        /// hVideoWnd is passed by ref, so the callee writes the handle for wndIdx into the caller's
        /// variable. ComAliasName only records the type library's LONG_PTR name on the int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void RemoteVideoWindow_Get([In] int wndIdx, [In, ComAliasName("SIPVoipSDK.LONG_PTR")] ref int hVideoWnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        void RemoteVideoWindow_Set([In] int wndIdx, [In, ComAliasName("SIPVoipSDK.LONG_PTR")] int hVideoWnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        void RemoteVideoWindow_Add([In, ComAliasName("SIPVoipSDK.LONG_PTR")] int hVideoWnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void RemoteVideoWindow_ResetAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        int RemoteVideoWindow_Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        void ExSipAccount_Remove([In] int ExAccountIdx);
        /// <summary>
        /// These Id getters take an index like get_RecordDevice does, but they return identifier
        /// strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x134)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RecordDeviceId([In] int Index);
        /// <summary>
        /// The attributes are listed in a different order than on neighbouring members, which has
        /// no effect on marshaling or dispatch.
        /// </summary>
        [DispId(0x135), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PlaybackDeviceId([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        void SetRegisterBody([In, MarshalAs(UnmanagedType.BStr)] string bodyStr, [In, MarshalAs(UnmanagedType.BStr)] string contentType);
        /// <summary>
        /// Playback and record devices are assigned and read per lineId by device name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        void SetPlaybackDeviceLine([In] int lineId, [In, MarshalAs(UnmanagedType.BStr)] string DeviceName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPlaybackDeviceLine([In] int lineId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        void SetRecordDeviceLine([In] int lineId, [In, MarshalAs(UnmanagedType.BStr)] string DeviceName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRecordDeviceLine([In] int lineId);
        /// <summary>
        /// Registration settings: RegDomain is the SIP server ("host" or "host:port"), RegUser the
        /// extension, RegDisplName the name shown to the called party; RegExpire and
        /// KeepAliveInterval are in seconds.
        /// </summary>
        [DispId(0x190)]
        string RegDomain { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Properties carry no MethodImpl attribute. Their accessors get BSTR marshaling through
        /// the return: and param: attribute targets, and each property has one DispId shared by its
        /// get and set.
        /// </summary>
        [DispId(0x191)]
        string RegUser { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x192)]
        string RegPass { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x193)]
        string RegDisplName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The int properties need no marshaling attribute; only the setter's value is marked In.
        /// </summary>
        [DispId(0x194)]
        int RegExpire { get; [param: In] set; }
        [DispId(0x195)]
        int KeepAliveInterval { get; [param: In] set; }
    }
}
