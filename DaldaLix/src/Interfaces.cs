/*
 * Declares the .NET view of a COM control that is reached only through IDispatch. Its member names
 * cover camera connection, live and playback streaming, pan-tilt-zoom moves, snapshots, AVI
 * recording and CGI command strings. Commands go out through _DHIPCamX, which the runtime carries
 * out by invoking the control's dispatch IDs. The control reports back through _DHIPCamXEvents,
 * and each delegate type below mirrors one of its methods. DaltaRixX joins both sides into one
 * type, so the same object both takes commands and raises events. No member here has a managed
 * body, so all behaviour, including any required order of calls, lives in the control.
 */
namespace DaldaLix
{
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// ComImport with InterfaceIsIDispatch makes every call go through IDispatch::Invoke, keyed by
    /// the member's DispId rather than by a vtable slot. The DispId numbers must therefore match
    /// the control's own, while the order of declarations here has no effect on dispatch. FHidden
    /// keeps this interface out of type-library browsers; DaltaRixX carries the same Guid and is
    /// the type that code names.
    /// </summary>
    [ComImport()]
    [Guid("811C4F0A-7C27-4764-AF61-C91B151D307D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DHIPCamX
    {
        
        /// <summary>
        /// InternalCall marks the body as supplied by the runtime, and with ComImport the call is
        /// forwarded to the COM object. Every member of both interfaces carries this same pair of
        /// MethodImpl options.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(54)]
        void ConnectCamera();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(55)]
        void DisconnectCamera();
        
        /// <summary>
        /// PauseReceiveData, ContinueReceiveData and StartReceiveData are separate dispatch calls
        /// with no arguments. How they interact is decided by the control alone; this interface
        /// neither orders nor checks them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(56)]
        void PauseReceiveData();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(57)]
        void ContinueReceiveData();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(58)]
        void StartReceiveData();
        
        /// <summary>
        /// InitCamera and DeinitCamera pair up by name only. The interface keeps no state, so it
        /// cannot tell whether an init was ever made before a deinit, or whether either was called
        /// twice.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(59)]
        void InitCamera();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(60)]
        void DeinitCamera();
        
        /// <summary>
        /// StartPlay, StopPlay, PausePlay and StepPlay (DispIds 61, 62, 64 and 110) take no
        /// arguments. Any frames they act on must come in through the PushPlayBackFrame methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(61)]
        void StartPlay();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(62)]
        void StopPlay();
        
        /// <summary>
        /// DataPointer crosses as one int passed by reference, which IDispatch sends as a
        /// by-reference VT_I4. The caller must pass an assignable variable, and the control may
        /// write a new value into it. If HighDateTime and LowDateTime are joined into one 64-bit
        /// value, the low half must be read as unsigned: ((long)High &lt;&lt; 32) | (uint)Low. For
        /// example, High 1 and Low -1 give 0x1FFFFFFFF; a signed Low would give -1 instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(63)]
        void PushPlayBackFrameByPointer(int FrameType, int DataLength, ref int DataPointer, int HighDateTime, int LowDateTime);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(64)]
        void PausePlay();
        
        /// <summary>
        /// These direction commands carry no arguments, so nothing in the call picks a speed or a
        /// device. Those values have their own int setters further down, SetPtzSpeed and
        /// SetPtzDEVICEID among them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(65)]
        void SetPtzUP();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(66)]
        void SetPtzLEFT();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(67)]
        void SetPtzDOWN();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(68)]
        void SetPtzRIGHT();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(69)]
        void SetPtzZOOMIN();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(70)]
        void SetPtzZOOMOUT();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(71)]
        void SetPtzFOCUSIN();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(72)]
        void SetPtzFOCUSOUT();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(73)]
        void SetPtzHOME();
        
        /// <summary>
        /// UR, UL, DR and DL hold DispIds 74 to 77. They come after the four single directions at
        /// 65 to 68 and after zoom, focus and home at 69 to 73.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(74)]
        void SetPtzUR();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(75)]
        void SetPtzUL();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(76)]
        void SetPtzDR();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(77)]
        void SetPtzDL();
        
        /// <summary>
        /// SetPtzIRISOPEN and SetPtzIRISCLOSE, like SetPtzAUTOSCAN and SetPtzSTOPSCAN below, are
        /// argument-free opposite pairs. The interface does not track which member of a pair was
        /// last sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(78)]
        void SetPtzIRISOPEN();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(79)]
        void SetPtzIRISCLOSE();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(80)]
        void SetPtzAUTOSCAN();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(81)]
        void SetPtzSTOPSCAN();
        
        /// <summary>
        /// Each of these PTZ setters, from SetPtzTYPE to SetPtzPOINT, passes one int by value.
        /// Nothing here limits its range, so any check on the value happens in the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(82)]
        void SetPtzTYPE(int PTZType);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(83)]
        void SetPtzDEVICEID(int DEVICEID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(84)]
        void SetPtzBAUDRATE(int BAUDRATE);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(85)]
        void SetPtzSpeed(int SPEED);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(86)]
        void SetPtzPOINT(int POINT);
        
        /// <summary>
        /// Resolution and Quality are passed by value. The event OnGetCamVideo carries the same
        /// pair of ints as iResolution and iQuality.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(87)]
        void SetVideoSetup(int Resolution, int Quality);
        
        /// <summary>
        /// The four ints are left, top, width and height, not a right and bottom corner. For
        /// example, 10, 20, 640, 480 spans x from 10 to 650 and y from 20 to 500.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(88)]
        void SetVideoWindow(int iLeft, int iTop, int iWidth, int iHeight);
        
        /// <summary>
        /// Most data operations come in two forms. One passes the data as an int by reference; the
        /// other passes a BSTR by reference with an extra SpareParts int, as in
        /// PushToGetDecodeDataByBSTR at DispId 104.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(89)]
        void PushToGetDecodeDataByPointer(int DataLength, ref int DataPointer);
        
        /// <summary>
        /// GetDecodeBitmapByPointer and GetDecodeBitmapByBSTR take no arguments and return nothing,
        /// so no bitmap comes back from the call itself. The event interface has
        /// OnDecodeBitmapByPointer and OnDecodeBitmapByBSTR with the same suffixes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(90)]
        void GetDecodeBitmapByPointer();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(91)]
        void GetDecodeBitmapByBSTR();
        
        /// <summary>
        /// LiveSnapShot returns nothing. Snapshot data appears in the event interface only, as
        /// OnSnapShotByPointer and OnSnapShotByBSTR; SnapShotToFile takes a file name instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(92)]
        void LiveSnapShot();
        
        /// <summary>
        /// SetRtspParam takes no arguments, so any RTSP settings it uses cannot come from this
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(93)]
        void SetRtspParam();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(94)]
        void Set2WayAudioON();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(95)]
        void Set2WayAudioOFF();
        
        /// <summary>
        /// CmdStr is marshalled as a BSTR. CmdLen is a separate argument that the marshaller does
        /// not fill from the string, so the caller supplies it and nothing here compares it with
        /// CmdStr.Length. The event OnExecuteCGIByBSTR carries a length and a string by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(96)]
        void ExecuteCGIByBSTR([MarshalAs(UnmanagedType.BStr)] string CmdStr, int CmdLen);
        
        /// <summary>
        /// SetPtzPRESET and SetPtzREMOVE both take a point number and a name. The name travels as a
        /// BSTR, while the number is a plain int by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(97)]
        void SetPtzPRESET(int POINT, [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(98)]
        void SetPtzREMOVE(int POINT, [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(99)]
        void SnapShotToFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The returned BSTR is turned into a managed string, and a null BSTR comes back as null.
        /// Both CGIName and Param go out as BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(100)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCGI([MarshalAs(UnmanagedType.BStr)] string CGIName, [MarshalAs(UnmanagedType.BStr)] string Param);
        
        /// <summary>
        /// The flag is a short, not a bool, so callers pass a number. Under the usual OLE
        /// VARIANT_BOOL convention, true is -1 and false is 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(101)]
        void SetAutoReconnect(short bEnabled);
        
        /// <summary>
        /// ReturnStr and ReturnLen are passed by reference, so any result arrives in the caller's
        /// own variables once the call returns, replacing whatever they held. CmdLen, as in
        /// ExecuteCGIByBSTR, is given by the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(102)]
        void ExecuteCGIByPointer([MarshalAs(UnmanagedType.BStr)] string CmdStr, int CmdLen, ref int ReturnStr, ref int ReturnLen);
        
        /// <summary>
        /// DataBSTR goes by reference. If the control replaces the string, the caller's variable
        /// holds the new value afterwards. DataLength is separate from the string's own length, and
        /// SpareParts is an extra int that the pointer form lacks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(103)]
        void PushPlayBackFrameByBSTR(int FrameType, int DataLength, [MarshalAs(UnmanagedType.BStr)] ref string DataBSTR, int HighDateTime, int LowDateTime, int SpareParts);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(104)]
        void PushToGetDecodeDataByBSTR(int DataLength, [MarshalAs(UnmanagedType.BStr)] ref string DataBSTR, int SpareParts);
        
        /// <summary>
        /// SetCGI, SaveAVI and StopAVI return a short, but this interface gives no meaning to the
        /// values. UseSaveDialog is a short flag, not a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(105)]
        short SetCGI([MarshalAs(UnmanagedType.BStr)] string CGICmd);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(106)]
        short SaveAVI(short UseSaveDialog, [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(107)]
        short StopAVI();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(108)]
        void OSDShow();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(109)]
        void OSDClose();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(110)]
        void StepPlay();
        
        /// <summary>
        /// The Encrypt value goes out as a BSTR, while DisableEncrypt takes nothing. The two are
        /// paired only by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(111)]
        void EnableEncrypt([MarshalAs(UnmanagedType.BStr)] string Encrypt);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(112)]
        void DisableEncrypt();
        
        /// <summary>
        /// -552 is the standard OLE DISPID_ABOUTBOX, which containers invoke to show a control's
        /// About box. That is why it sits outside the run from 54 to 112.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
    }
    
    /// <summary>
    /// The control calls these methods on a sink. Under IDispatch each call is matched by its
    /// DispId, 1 to 18, so a sink must keep these numbers. The delegates below and the events of
    /// _DHIPCamXEvents_Event mirror these members in the same order.
    /// </summary>
    [ComImport()]
    [Guid("10747179-EDD3-4915-B8A7-E581474A82F2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DHIPCamXEvents
    {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnGetCamVideo(int iResolution, int iQuality);
        
        /// <summary>
        /// Its parameter list matches PushPlayBackFrameByPointer exactly, just as
        /// OnFrameComingByBSTR matches PushPlayBackFrameByBSTR. The same five, or six, values can
        /// therefore be passed straight through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnFrameComingByPointer(int FrameType, int DataLength, ref int DataPointer, int HighDateTime, int LowDateTime);
        
        /// <summary>
        /// InfoMsg is a bare int, and no set of values is defined in this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnWarningEvent(int InfoMsg);
        
        /// <summary>
        /// OnDecodeBitmapByPointer and OnSnapShotByPointer carry a length plus one int by
        /// reference. Their BSTR forms carry StrLength, the string and SpareParts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnDecodeBitmapByPointer(int DataLength, ref int BitmapData);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OnSnapShotByPointer(int DataLength, ref int BitmapData);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(6)]
        void OnExecuteCGIByBSTR(int ReturnLen, [MarshalAs(UnmanagedType.BStr)] ref string ReturnStr);
        
        /// <summary>
        /// DeviceType, VChannels and AChannels arrive as three separate ints by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(7)]
        void OnGetTypeChannel(int DeviceType, int VChannels, int AChannels);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(8)]
        void OnFrameComingByBSTR(int FrameType, int DataLength, [MarshalAs(UnmanagedType.BStr)] ref string DataBSTR, int HighDateTime, int LowDateTime, int SpareParts);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(9)]
        void OnGetDecodeDataByBSTR(int DataLength, [MarshalAs(UnmanagedType.BStr)] ref string DataBSTR, int SpareParts);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(10)]
        void OnDecodeBitmapByBSTR(int StrLength, [MarshalAs(UnmanagedType.BStr)] ref string BitmapData, int SpareParts);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(11)]
        void OnSnapShotByBSTR(int StrLength, [MarshalAs(UnmanagedType.BStr)] ref string BitmapData, int SpareParts);
        
        /// <summary>
        /// OnAlarm and OnMotion each carry one short flag, not a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(12)]
        void OnAlarm(short AlarmFlag);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(13)]
        void OnMotion(short MotionFlag);
        
        /// <summary>
        /// The five mouse events carry no coordinates or button state; which event fired is the
        /// only information.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(14)]
        void OnMouseLDown();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(15)]
        void OnMouseLDblClk();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(16)]
        void OnMouseLUp();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(17)]
        void OnMouseRDown();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(18)]
        void OnMouseRUp();
    }
    
    /// <summary>
    /// ComVisible(false) keeps these managed-only delegate types out of COM. Each name joins the
    /// sink interface, the method name and "EventHandler". Each parameter list, including ref and
    /// BStr marshalling, must stay identical to the same-named _DHIPCamXEvents method.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _DHIPCamXEvents_OnAlarmEventHandler(short AlarmFlag);
    
    /// <summary>
    /// BitmapData reaches the handler by reference, so a handler that assigns to it changes the
    /// by-reference argument of that call.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _DHIPCamXEvents_OnDecodeBitmapByBSTREventHandler(int StrLength, [MarshalAs(UnmanagedType.BStr)] ref string BitmapData, int SpareParts);
    
    [ComVisibleAttribute(false)]
    public delegate void _DHIPCamXEvents_OnDecodeBitmapByPointerEventHandler(int DataLength, ref int BitmapData);
    
    [ComVisibleAttribute(false)]
    public delegate void _DHIPCamXEvents_OnExecuteCGIByBSTREventHandler(int ReturnLen, [MarshalAs(UnmanagedType.BStr)] ref string ReturnStr);
    
    [ComVisibleAttribute(false)]
    public delegate void _DHIPCamXEvents_OnFrameComingByBSTREventHandler(int FrameType, int DataLength, [MarshalAs(UnmanagedType.BStr)] ref string DataBSTR, int HighDateTime, int LowDateTime, int SpareParts);
    
    /// <summary>
    /// The handler receives DataPointer as ref int, so the int sits in a variable the handler can
    /// read and overwrite.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _DHIPCamXEvents_OnFrameComingByPointerEventHandler(int FrameType, int DataLength, ref int DataPointer, int HighDateTime, int LowDateTime);
    
    [ComVisibleAttribute(false)]
    public delegate void _DHIPCamXEvents_OnGetCamVideoEventHandler(int iResolution, int iQuality);
    
    [ComVisibleAttribute(false)]
    public delegate void _DHIPCamXEvents_OnGetDecodeDataByBSTREventHandler(int DataLength, [MarshalAs(UnmanagedType.BStr)] ref string DataBSTR, int SpareParts);
    
    [ComVisibleAttribute(false)]
    public delegate void _DHIPCamXEvents_OnGetTypeChannelEventHandler(int DeviceType, int VChannels, int AChannels);
    
    [ComVisibleAttribute(false)]
    public delegate void _DHIPCamXEvents_OnMotionEventHandler(short MotionFlag);
    
    [ComVisibleAttribute(false)]
    public delegate void _DHIPCamXEvents_OnMouseLDblClkEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _DHIPCamXEvents_OnMouseLDownEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _DHIPCamXEvents_OnMouseLUpEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _DHIPCamXEvents_OnMouseRDownEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _DHIPCamXEvents_OnMouseRUpEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _DHIPCamXEvents_OnSnapShotByBSTREventHandler(int StrLength, [MarshalAs(UnmanagedType.BStr)] ref string BitmapData, int SpareParts);
    
    [ComVisibleAttribute(false)]
    public delegate void _DHIPCamXEvents_OnSnapShotByPointerEventHandler(int DataLength, ref int BitmapData);
    
    /// <summary>
    /// The doubled "Event" in this name comes from the method OnWarningEvent, which already ends in
    /// "Event".
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _DHIPCamXEvents_OnWarningEventEventHandler(int InfoMsg);
    
    /// <summary>
    /// The control's coclass interface: the methods of _DHIPCamX and the events of
    /// _DHIPCamXEvents_Event under one type, which "new DaltaRixX()" creates as DaltaRixXClass.
    /// </summary>
    [ComImport()]
    [Guid("811C4F0A-7C27-4764-AF61-C91B151D307D")]
    [CoClass(typeof(DaltaRixXClass))]
    public interface DaltaRixX : _DHIPCamX, _DHIPCamXEvents_Event
    {
    }
    
    /// <summary>
    /// The events of _DHIPCamXEvents as .NET events. Adding a handler advises a sink on the
    /// control's connection point through _DHIPCamXEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DHIPCamXEvents), typeof(_DHIPCamXEvents_EventProvider))]
    [ComVisibleAttribute(false)]
    public interface _DHIPCamXEvents_Event
    {
        
        /// <summary>
        /// Each event has the same name and delegate signature as a method of _DHIPCamXEvents, and
        /// the events are declared in the same order as DispIds 1 to 18.
        /// </summary>
        event _DHIPCamXEvents_OnGetCamVideoEventHandler OnGetCamVideo;
        
        event _DHIPCamXEvents_OnFrameComingByPointerEventHandler OnFrameComingByPointer;
        
        event _DHIPCamXEvents_OnWarningEventEventHandler OnWarningEvent;
        
        event _DHIPCamXEvents_OnDecodeBitmapByPointerEventHandler OnDecodeBitmapByPointer;
        
        event _DHIPCamXEvents_OnSnapShotByPointerEventHandler OnSnapShotByPointer;
        
        event _DHIPCamXEvents_OnExecuteCGIByBSTREventHandler OnExecuteCGIByBSTR;
        
        event _DHIPCamXEvents_OnGetTypeChannelEventHandler OnGetTypeChannel;
        
        /// <summary>
        /// OnFrameComingByBSTR and OnFrameComingByPointer are separate events, and either can be
        /// subscribed on its own.
        /// </summary>
        event _DHIPCamXEvents_OnFrameComingByBSTREventHandler OnFrameComingByBSTR;
        
        event _DHIPCamXEvents_OnGetDecodeDataByBSTREventHandler OnGetDecodeDataByBSTR;
        
        event _DHIPCamXEvents_OnDecodeBitmapByBSTREventHandler OnDecodeBitmapByBSTR;
        
        event _DHIPCamXEvents_OnSnapShotByBSTREventHandler OnSnapShotByBSTR;
        
        event _DHIPCamXEvents_OnAlarmEventHandler OnAlarm;
        
        event _DHIPCamXEvents_OnMotionEventHandler OnMotion;
        
        event _DHIPCamXEvents_OnMouseLDownEventHandler OnMouseLDown;
        
        event _DHIPCamXEvents_OnMouseLDblClkEventHandler OnMouseLDblClk;
        
        event _DHIPCamXEvents_OnMouseLUpEventHandler OnMouseLUp;
        
        event _DHIPCamXEvents_OnMouseRDownEventHandler OnMouseRDown;
        
        event _DHIPCamXEvents_OnMouseRUpEventHandler OnMouseRUp;
    }
}
