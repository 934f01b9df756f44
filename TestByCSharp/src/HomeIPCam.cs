using System;
using System.Runtime.InteropServices;

namespace TestByCSharp
{
    /// <summary>
    /// The camera library's functions. Results are negative on failure, or false where they are
    /// bool; a handle is the nonzero number that HOEM_Cam_Create writes back.
    /// </summary>
    static class HomeIPCam
    {
        private const string DLL_NAME = "HomeIPCam.dll";

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Cam_Init();

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Cam_Deinit();

        /// <summary>
        /// info.iCh is the channel number that both callbacks receive for this camera.
        /// </summary>
        [DllImport(DLL_NAME)]
        public static extern int HOEM_Cam_Create(ref int hCam, Connect_Info info, HEVENT_CALLBACK fEventCallBack, int iContext);

        /// <summary>
        /// Stops the camera's streams and sets hCam to zero.
        /// </summary>
        [DllImport(DLL_NAME)]
        public static extern int HOEM_Cam_Delete(ref int hCam);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Cam_Connect(int hCam, HFRAME_CALLBACK fFrameCallBack, int iContext, HFRAMETYPE_DLL iFrameType);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Cam_StartReceive(int hCam, HFRAMETYPE_DLL iFrameType);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Cam_GetCamera_TypeChannel(int hCam, out int iType, out int iVideoChannels, out int iAudioChannels);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Cam_SetIPCamStreamNum(int hCam, int iVideoStream, int iAudioStream);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Cam_SetRtspParams(int hCam, HRTSP_TYPE iRtspType, string sRtspPath, int iRtspPort);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Cam_GetMPEG4Frame(ref HFrame pFrame);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Cam_Set2WayAudio(int hCam, bool bEnabled);

        [DllImport(DLL_NAME)]
        public static extern bool HOEM_Cam_GetVideo(int hCam, ref HVideo_Config VideoConfig);

        [DllImport(DLL_NAME)]
        public static extern bool HOEM_Cam_SetVideo(int hCam, HVideo_Config VideoConfig);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Cam_GetResolutionSet(int hCam, int iResolution, ref int iWidth, ref int iHeight);

        /// <summary>
        /// iRecLen is the size of pRecBuffer going in and the length of the answer coming back.
        /// </summary>
        [DllImport(DLL_NAME)]
        public static extern bool HOEM_Cam_Execute_CGI(int hCam, string sCommand, IntPtr pRecBuffer, ref uint iRecLen);

        [DllImport(DLL_NAME)]
        public static extern bool HOEM_Cam_GetPTZ(int hCam, out HPTZ_Info PTZ_Info);

        /// <summary>
        /// sPoint is "point:name", for example "3:Test".
        /// </summary>
        [DllImport(DLL_NAME)]
        public static extern int HOEM_Cam_SetPTZ_Preset(int hCam, string sPoint, int iLen);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Cam_SetPTZ_Up(int hCam);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Cam_SetPTZ_Down(int hCam);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Cam_SetPTZ_Left(int hCam);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Cam_SetPTZ_Right(int hCam);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Cam_SetPTZ_Home(int hCam);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Cam_SetPTZ_AutoScan(int hCam);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Cam_SetPTZ_StopScan(int hCam);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Cam_GetMotion(int hCam, out HGet_Motion_Info MotionInfo);

        [DllImport(DLL_NAME, EntryPoint = "HOEM_Cam_SetMotion")]
        private static extern int HOEM_Cam_SetMotion_Flat(int hCam, HMotion_Info_Flat MotionInfo);

        /// <summary>
        /// Passes MotionInfo by value, as the library takes it. Mono aborts when a collection runs
        /// while it marshals a struct of array fields by value, so the arrays are first copied
        /// into fixed buffers, which need no marshalling.
        /// </summary>
        public static unsafe int HOEM_Cam_SetMotion(int hCam, HSet_Motion_Info MotionInfo)
        {
            HMotion_Info_Flat info = new HMotion_Info_Flat();
            for (int i = 0; i < 3; i++)
            {
                info.bEnabled[i] = MotionInfo.bEnabled[i] ? 1 : 0;
                info.rArea[i * 4] = MotionInfo.rArea[i].left;
                info.rArea[i * 4 + 1] = MotionInfo.rArea[i].top;
                info.rArea[i * 4 + 2] = MotionInfo.rArea[i].right;
                info.rArea[i * 4 + 3] = MotionInfo.rArea[i].bottom;
                info.iSensitivity[i] = MotionInfo.iSensitivity[i];
            }
            return HOEM_Cam_SetMotion_Flat(hCam, info);
        }
    }

    public enum HFRAMETYPE_DLL
    {
        DaltaRix_VIDEO,
        DaltaRix_AUDIO
    }

    public enum HRTSP_TYPE
    {
        HUDP
    }

    /// <summary>
    /// iEventNum is 0 when the camera connects and negative when it is gone.
    /// </summary>
    public delegate int HEVENT_CALLBACK(int iContext, int hCam, byte ucChannel, int iEventNum);

    public delegate int HFRAME_CALLBACK(int iContext, byte ucChannel, ref HFrame pFrame, HVideo_Info VInfo);

    [StructLayout(LayoutKind.Sequential)]
    public struct Connect_Info
    {
        public string sIP;
        public int iPort;
        public string sUser;
        public string sPass;
        public int iCh;
    }

    /// <summary>
    /// One frame: iFrameType 2, 3 or 4 is video, of which 2 is a key frame; 5 is audio.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct HFrame
    {
        public int iFrameType;
        public int iDataLen;
        public IntPtr cFrameData;
        public System.Runtime.InteropServices.ComTypes.FILETIME ftFrameTime;
    }

    /// <summary>
    /// The stream a frame belongs to. iCodec is the video's FOURCC, and iAudioType is -1 when the
    /// camera gives no value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct HVideo_Info
    {
        public int iWidth;
        public int iHeight;
        public int iFps;
        public int iCodec;
        public int iAudioType;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct HVideo_Config
    {
        public int iResolution;
        public int iQuality;
        public int iFps;
        public int iMode;
        public int iFormat;
    }

    /// <summary>
    /// sPointName holds the names of the ten preset points, as pointers into the library.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct HPTZ_Info
    {
        public int iPTZType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public IntPtr[] sPointName;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct HGet_Motion_Info
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.Bool)]
        public bool[] bEnabled;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public RECT[] rArea;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public int[] iSensitivity;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct HSet_Motion_Info
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.Bool)]
        public bool[] bEnabled;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public RECT[] rArea;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public int[] iSensitivity;
    }

    /// <summary>
    /// The layout of HSet_Motion_Info in the library, each RECT as four ints.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    unsafe struct HMotion_Info_Flat
    {
        public fixed int bEnabled[3];
        public fixed int rArea[12];
        public fixed int iSensitivity[3];
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }
}
