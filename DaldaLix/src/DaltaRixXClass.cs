/*
 * Declares the runtime-callable wrapper for a COM control whose members connect to a camera,
 * receive and play video, accept pushed frames for playback or decoding, take snapshots and
 * recordings, send command strings and raise events into .NET. Every method and event is extern,
 * so no managed logic runs here. The runtime routes each call to the one native object created for
 * the instance, and that object holds all connection, playback and setting state. Creating the
 * class makes the runtime instantiate the control by the CLSID in its Guid attribute. The
 * type-library value 34 combines FCanCreate (2) and FControl (32), and ComSourceInterfaces names
 * _DHIPCamXEvents as the only outgoing interface, in the attribute's null-separated,
 * double-null-terminated form.
 */
namespace DaldaLix {
    
    
    /// <summary>
    /// DaltaRixX Class
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DE258A6B-14B5-49DE-9A69-862C0FF7BB03")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(34)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("DaldaLix._DHIPCamXEvents\0\0")]
    public class DaltaRixXClass : _DHIPCamX, DaltaRixX, _DHIPCamXEvents_Event {
        
        /// <summary>
        /// The dispatch IDs in this class run from 54 to 112 in declaration order, and AboutBox is
        /// the one exception. Each number must equal the ID the control publishes in its type
        /// library, or late-bound callers that look members up by ID reach the wrong one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConnectCamera();
        
        /// <summary>
        /// This call does not release the native object. The wrapper and its COM reference stay
        /// alive after it returns, and releasing them is handled separately by the runtime wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisconnectCamera();
        
        /// <summary>
        /// It pairs with ContinueReceiveData at ID 57. Neither takes an argument, so whether
        /// pausing before StartReceiveData is accepted is decided entirely inside the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PauseReceiveData();
        
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ContinueReceiveData();
        
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartReceiveData();
        
        /// <summary>
        /// It takes no arguments, so anything it initializes from must be state the native object
        /// already holds when it is called.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitCamera();
        
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeinitCamera();
        
        /// <summary>
        /// StartPlay, StopPlay, PausePlay and StepPlay (IDs 61, 62, 64 and 110) take no arguments.
        /// Any rules about the order they may be called in are enforced only by the native object,
        /// not here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartPlay();
        
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopPlay();
        
        /// <summary>
        /// The frame is passed as the address of the caller's int (ref int) plus a separate
        /// DataLength count, not as an array. For a blittable ref argument the memory is pinned
        /// only for the duration of the call, so the control must not keep that address afterwards.
        /// FrameType and both date-time ints are copied by value unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PushPlayBackFrameByPointer(int FrameType, int DataLength, ref int DataPointer, int HighDateTime, int LowDateTime);
        
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PausePlay();
        
        /// <summary>
        /// This and the following argument-free movement commands carry no speed, device or type in
        /// the call itself. Any such value must already be set on the native object, and the int
        /// setters in this class for that are SetPtzSpeed, SetPtzTYPE, SetPtzDEVICEID and
        /// SetPtzBAUDRATE.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzUP();
        
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzLEFT();
        
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzDOWN();
        
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzRIGHT();
        
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzZOOMIN();
        
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzZOOMOUT();
        
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzFOCUSIN();
        
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzFOCUSOUT();
        
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzHOME();
        
        /// <summary>
        /// IDs 74 to 77 continue the same argument-free command pattern. A newly added command of
        /// this kind needs its own unused dispatch ID that matches the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzUR();
        
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzUL();
        
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzDR();
        
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzDL();
        
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzIRISOPEN();
        
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzIRISCLOSE();
        
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzAUTOSCAN();
        
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzSTOPSCAN();
        
        /// <summary>
        /// Each int setter from here to SetPtzPOINT passes its value unchanged, with no range check
        /// on the managed side. An out-of-range number reaches the control as is, and how it is
        /// handled is up to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzTYPE(int PTZType);
        
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzDEVICEID(int DEVICEID);
        
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzBAUDRATE(int BAUDRATE);
        
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzSpeed(int SPEED);
        
        /// <summary>
        /// It takes a lone int POINT, whereas SetPtzPRESET and SetPtzREMOVE pair a POINT with a
        /// name string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzPOINT(int POINT);
        
        /// <summary>
        /// Both ints go across by value in Resolution, Quality order. Swapping them still compiles
        /// because the types are identical, so the order must be kept by hand.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetVideoSetup(int Resolution, int Quality);
        
        /// <summary>
        /// The rectangle is given as left, top, width, height, not as two corners. For example,
        /// (10, 20, 320, 240) describes a window ending at x = 330 and y = 260. Passing right and
        /// bottom (330, 260) as the last two values would instead make the window 330 wide and 260
        /// high.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetVideoWindow(int iLeft, int iTop, int iWidth, int iHeight);
        
        /// <summary>
        /// It uses the same ref int address plus length pattern as PushPlayBackFrameByPointer. It
        /// returns void and has no out parameter, so whatever the control produces cannot come back
        /// through this call itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PushToGetDecodeDataByPointer(int DataLength, ref int DataPointer);
        
        /// <summary>
        /// Despite the Get prefix it takes nothing and returns void, so no bitmap or pointer is
        /// returned by the call. The same holds for GetDecodeBitmapByBSTR below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDecodeBitmapByPointer();
        
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDecodeBitmapByBSTR();
        
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LiveSnapShot();
        
        /// <summary>
        /// It takes no arguments, so it cannot itself carry any parameter values. It only triggers
        /// whatever the native object does with the state it already holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetRtspParam();
        
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Set2WayAudioON();
        
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Set2WayAudioOFF();
        
        /// <summary>
        /// CmdStr is marshaled into a BSTR allocated for the call and freed afterwards. CmdLen is
        /// passed separately and is not derived from the string, so nothing here keeps the two in
        /// step, for example a new command paired with a length left over from an earlier one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCGIByBSTR([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string CmdStr, int CmdLen);
        
        /// <summary>
        /// A null Name crosses as a null BSTR rather than raising a managed exception. POINT goes
        /// by value, so the preset number and the name are independent arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzPRESET(int POINT, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPtzREMOVE(int POINT, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// FileName is only converted to a BSTR here. Whether the path must exist, and how relative
        /// paths are resolved, depend on the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SnapShotToFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The returned BSTR is converted to a managed string and the native copy freed by the
        /// marshaler. A null BSTR comes back as null, so a caller that uses the result directly
        /// must allow for null.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetCGI([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string CGIName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Param);
        
        /// <summary>
        /// The flag is a short, not a bool, so the given 16-bit number crosses without conversion.
        /// Which nonzero values count as enabled is the control's rule.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetAutoReconnect(short bEnabled);
        
        /// <summary>
        /// ReturnStr and ReturnLen are in/out ints that the control may overwrite. ReturnStr
        /// receives an int-sized value, not a managed string, so any text it refers to must be read
        /// by the caller using ReturnLen.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCGIByPointer([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string CmdStr, int CmdLen, ref int ReturnStr, ref int ReturnLen);
        
        /// <summary>
        /// The frame travels inside a BSTR passed by reference. The marshaler builds a BSTR from
        /// DataBSTR, and if the control replaces it, the new contents are copied back into DataBSTR
        /// after the call. Because a BSTR carries its own length prefix, data with embedded zero
        /// characters survives the trip. DataLength and SpareParts are still passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PushPlayBackFrameByBSTR(int FrameType, int DataLength, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DataBSTR, int HighDateTime, int LowDateTime, int SpareParts);
        
        /// <summary>
        /// It uses the same by-reference BSTR pattern as PushPlayBackFrameByBSTR, so DataBSTR may
        /// hold different contents after the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PushToGetDecodeDataByBSTR(int DataLength, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DataBSTR, int SpareParts);
        
        /// <summary>
        /// It returns the control's 16-bit result unchanged. Unlike GetCGI, it takes the whole
        /// command in a single string, with no separate parameter argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short SetCGI([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string CGICmd);
        
        /// <summary>
        /// Both arguments cross unconverted: the flag as a 16-bit number and FileName as a BSTR.
        /// StopAVI at ID 107 also returns a raw short, and this class gives no meaning to either
        /// result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short SaveAVI(short UseSaveDialog, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short StopAVI();
        
        /// <summary>
        /// OSDShow and OSDClose take nothing and return nothing, so the only way to confirm their
        /// effect is through the control itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OSDShow();
        
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OSDClose();
        
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StepPlay();
        
        /// <summary>
        /// The Encrypt string is marshaled as a BSTR only for the duration of the call.
        /// DisableEncrypt at ID 112 takes no argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableEncrypt([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Encrypt);
        
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableEncrypt();
        
        /// <summary>
        /// -552 is the standard dispatch ID for an ActiveX control's AboutBox. Containers that
        /// offer an About command find it by that number rather than by name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// The events of _DHIPCamXEvents_Event. The runtime carries them out through
        /// _DHIPCamXEvents_EventProvider, which advises a sink on the control's connection point.
        /// </summary>
        public virtual extern event _DHIPCamXEvents_OnGetCamVideoEventHandler OnGetCamVideo;
        
        /// <summary>
        /// Each event below is an extern add/remove pair like OnGetCamVideo. A handler runs when
        /// the control fires the matching method on _DHIPCamXEvents, with the arguments defined by
        /// its delegate type.
        /// </summary>
        public virtual extern event _DHIPCamXEvents_OnFrameComingByPointerEventHandler OnFrameComingByPointer;
        
        public virtual extern event _DHIPCamXEvents_OnWarningEventEventHandler OnWarningEvent;
        
        public virtual extern event _DHIPCamXEvents_OnDecodeBitmapByPointerEventHandler OnDecodeBitmapByPointer;
        
        public virtual extern event _DHIPCamXEvents_OnSnapShotByPointerEventHandler OnSnapShotByPointer;
        
        public virtual extern event _DHIPCamXEvents_OnExecuteCGIByBSTREventHandler OnExecuteCGIByBSTR;
        
        public virtual extern event _DHIPCamXEvents_OnGetTypeChannelEventHandler OnGetTypeChannel;
        
        public virtual extern event _DHIPCamXEvents_OnFrameComingByBSTREventHandler OnFrameComingByBSTR;
        
        public virtual extern event _DHIPCamXEvents_OnGetDecodeDataByBSTREventHandler OnGetDecodeDataByBSTR;
        
        public virtual extern event _DHIPCamXEvents_OnDecodeBitmapByBSTREventHandler OnDecodeBitmapByBSTR;
        
        public virtual extern event _DHIPCamXEvents_OnSnapShotByBSTREventHandler OnSnapShotByBSTR;
        
        /// <summary>
        /// OnAlarm and OnMotion use the same sink mechanism as the video events. Their handlers run
        /// on whichever thread the control raises them on, not necessarily the thread that
        /// subscribed.
        /// </summary>
        public virtual extern event _DHIPCamXEvents_OnAlarmEventHandler OnAlarm;
        
        public virtual extern event _DHIPCamXEvents_OnMotionEventHandler OnMotion;
        
        public virtual extern event _DHIPCamXEvents_OnMouseLDownEventHandler OnMouseLDown;
        
        public virtual extern event _DHIPCamXEvents_OnMouseLDblClkEventHandler OnMouseLDblClk;
        
        public virtual extern event _DHIPCamXEvents_OnMouseLUpEventHandler OnMouseLUp;
        
        public virtual extern event _DHIPCamXEvents_OnMouseRDownEventHandler OnMouseRDown;
        
        /// <summary>
        /// Removing a handler with -= lets the event provider remove its sink from the connection
        /// point. Handlers attached for the control's lifetime are therefore best removed before
        /// the wrapper is released.
        /// </summary>
        public virtual extern event _DHIPCamXEvents_OnMouseRUpEventHandler OnMouseRUp;
    }
}
