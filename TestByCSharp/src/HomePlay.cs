/*
 * Declares the platform-invoke entry points of HomePlay.dll, together with the enum and the
 * SYSTEMTIME layout they exchange. Nothing here keeps state. Every method crosses straight into
 * the native library, which is loaded on the first call to any of them.
 */
using System;
using System.Runtime.InteropServices;

namespace TestByCSharp
{
    /// <summary>
    /// The player library's functions. iCh is the player channel, 0 to 4; results are negative on
    /// failure.
    /// </summary>
    static class HomePlay
    {
        /// <summary>
        /// Every DllImport shares this name, so all entry points bind to the same library, which is
        /// found through the normal DLL search path.
        /// </summary>
        private const string DLL_NAME = "HomePlay.dll";

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Play_Init();

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Play_Deinit();

        /// <summary>
        /// A bool parameter or result without MarshalAs is marshalled as a four-byte Win32 BOOL,
        /// and this holds for every bool in this class.
        /// </summary>
        [DllImport(DLL_NAME)]
        public static extern int HOEM_Play_SetUseOverlay(bool bUseOverlay, uint iTransparentColor);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Play_CreatePlayer();

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Play_DestoryPlayer();

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Play_SetPlayWindow(IntPtr hWnd, int iCh, int iWidth, int iHeight);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Play_ReleasePlayWindow(int iCh);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Play_PushPlayFrame(int hCam, int iCh, ref HFrame pFrame);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Play_Play(int iCh);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Play_Stop(int iCh);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Play_Pause(int iCh);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Play_Step(int iCh);

        [DllImport(DLL_NAME)]
        public static extern bool HOEM_Play_GetPlayAudio(int iCh);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Play_SetPlayAudio(int iCh, bool bPlayAudio);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Play_SetWindowSize(int iCh, int iWidth, int iHeight);

        /// <summary>
        /// Without a CharSet on DllImport, string arguments go to the library as ANSI character
        /// strings, here and in SetOSD and Set_EncryptKey as well.
        /// </summary>
        [DllImport(DLL_NAME)]
        public static extern int HOEM_Play_SnapShot_BMP(int iCh, string sFileName, int iLen);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Play_SnapShot_JPG(int iCh, string sFileName, int iLen);

        /// <summary>
        /// iBmpSize is the size of pBmpData going in and the bitmap's length coming back; the
        /// result is that length.
        /// </summary>
        [DllImport(DLL_NAME)]
        public static extern int HOEM_Play_SnapShotToMemory_BMP(int iCh, IntPtr pBmpData, ref uint iBmpSize);

        /// <summary>
        /// Decodes the last frame of pFrameList into a buffer of the library's, which
        /// HOEM_Play_DeleteDecodeFrameData frees.
        /// </summary>
        [DllImport(DLL_NAME)]
        public static extern unsafe int HOEM_Play_GetDecodeFrame(HDecode_Type iDecodeType, int iCh, HFrame** pFrameList, int iFrameCount, out char* pBitData,
            out uint iWidth, out uint iHeight, out SYSTEMTIME FrameTime);

        [DllImport(DLL_NAME)]
        public static extern unsafe int HOEM_Play_DeleteDecodeFrameData(ref char* pBitData);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Play_GetMPEG4Frame(int iCh, out HFrame pFrame);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Play_SetOSD(int iCh, string sText, int iX, int iY, int iHeight, bool bBold, bool bItalic, int iR, int iG, int iB);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Play_CloseOSD(int iCh);

        [DllImport(DLL_NAME)]
        public static extern int HOEM_Play_Set_EncryptKey(int iCh, bool bEnabled, string sKey);
    }

    /// <summary>
    /// Its only member has the value 0, which is what GetDecodeFrame receives as iDecodeType.
    /// </summary>
    public enum HDecode_Type
    {
        HDTYPE_YUV422
    }

    /// <summary>
    /// Sequential layout of eight ushort fields gives a 16-byte block in the same field order as
    /// the Win32 SYSTEMTIME structure, which GetDecodeFrame fills through its out parameter.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SYSTEMTIME
    {
        public ushort wYear;
        public ushort wMonth;
        public ushort wDayOfWeek;
        public ushort wDay;
        public ushort wHour;
        public ushort wMinute;
        public ushort wSecond;
        public ushort wMilliseconds;
    }
}
