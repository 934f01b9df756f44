/*
 * Runs a test console for a camera SDK and a player SDK. Load starts both libraries, creates one
 * player and binds five bordered labels to play windows 0 to 4. Each Connect handler creates a
 * camera handle in the m_CamHandle slot for its channel, hooks the shared frame and event
 * callbacks, and starts receiving. That slot index is also the window and channel number later
 * given to the player. FRAME_CALLBACK is static and reaches this form through Program.mMeForm for
 * every frame. It may write channel 0 to an AVI file, keeps up to 200 channel-0 frames for the
 * PlayBack button, keeps the first frames for the decode buttons, and pushes playable frames to
 * the player. ClosedWindow shuts both libraries down and frees every unmanaged frame buffer the
 * callback allocated.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TestByCSharp
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// FRAME_CALLBACK compares the HOEM_Play_PushPlayFrame result against this value and shows
        /// a debug message box when they match.
        /// </summary>
        private const int PLAY_BUFFER_IS_FULL = -3;
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// FRAME_CALLBACK fills this with copies of channel-0 frames, each in its own HGlobal
        /// buffer. The decode buttons read it, and ClosedWindow frees each buffer.
        /// </summary>
        List<HFrame> m_DecodeFrameList = new List<HFrame>();
        /// <summary>
        /// Gate for filling m_DecodeFrameList. FRAME_CALLBACK only ever sets it to false, so
        /// collection happens once per run.
        /// </summary>
        bool m_bPushList = true;
        /// <summary>
        /// Counts channel-0 video frames seen while m_bPushList is true. It is incremented inside
        /// the callback's condition, so it also decides when collection stops.
        /// </summary>
        int m_iDecodeFrameCount = 0;
        /// <summary>
        /// Index of the next video frame written to the AVI file. It is static because the static
        /// callback uses it directly. Values run from 0 to 199, then the file is closed.
        /// </summary>
        static int miCountV = 0;
        /// <summary>
        /// Next free slot in m_PlayBackFrameList. It grows to 200 and never goes back down.
        /// </summary>
        int m_iPlayBackCount = 0;
        /// <summary>
        /// While true, the callback copies channel-0 frames into m_PlayBackFrameList. It is cleared
        /// at the first such frame that finds the array full.
        /// </summary>
        bool m_bRecordPlayBack = true;
        /// <summary>
        /// Turns the AVI writing block in FRAME_CALLBACK on or off. It starts true and is cleared
        /// once the file is closed after 200 saved frames.
        /// </summary>
        static bool mbSaveAVI = true;

        /// <summary>
        /// Last event number seen per channel, used by EVENT_CALLBACK to react only to changes. The
        /// channel byte it receives must be below 16, or indexing throws.
        /// </summary>
        int[] m_Status = new int[16];
        /// <summary>
        /// Holds 200 recorded frames, the same bound used by the callback and the PlayBack loop.
        /// Slots never filled keep IntPtr.Zero in cFrameData, which ClosedWindow skips.
        /// </summary>
        HFrame[] m_PlayBackFrameList = new HFrame[200];
        /// <summary>
        /// Camera handle per channel, filled by ref through HOEM_Cam_Create. Slots 0 to 3 belong to
        /// the four group boxes. FRAME_CALLBACK also uses the frame's channel to index this array
        /// when pushing to the player.
        /// </summary>
        int[] m_CamHandle = new int[16];
        /// <summary>
        /// Width and height from the latest frame's HVideo_Info, written by FRAME_CALLBACK for
        /// every frame of the matching channel.
        /// </summary>
        int[] m_lWidth = new int[16];
        int[] m_lHeight = new int[16];
        AVIFileSave m_AVISaver = new AVIFileSave();
        /// <summary>
        /// The callbacks are kept as instance fields so the delegates live as long as the form.
        /// Native code calls them after Connect returns, and a delegate collected by the GC would
        /// leave the library holding a dead function pointer.
        /// </summary>
        HEVENT_CALLBACK fEventCallBack = new HEVENT_CALLBACK(EVENT_CALLBACK);
        HFRAME_CALLBACK fFrameCallBack = new HFRAME_CALLBACK(FRAME_CALLBACK);
        /// <summary>
        /// Startup order matters: the libraries are initialized, then the player is created, and
        /// only then can windows be attached to it.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            int iError = HomeIPCam.HOEM_Cam_Init();
            HomePlay.HOEM_Play_Init();

            // Color.FromArgb(20, 0, 20) has alpha 255, so ToArgb gives 0xFF140014. As a uint that
            // is 4279500820, the transparent color passed with overlay turned off.
            Color color = Color.FromArgb(20, 0, 20);
            uint transparentColor = (uint)color.ToArgb();

            HomePlay.HOEM_Play_SetUseOverlay(false, transparentColor);
            HomePlay.HOEM_Play_CreatePlayer();
            // The window number given here (0 to 4) is the channel number used by the Play, Stop,
            // Pause, OSD and snapshot calls. Window 4 on lblCH5 is the one PlayBack drives.
            HomePlay.HOEM_Play_SetPlayWindow(lblCH1.Handle, 0, lblCH1.Width, lblCH1.Height);
            HomePlay.HOEM_Play_SetPlayWindow(lblCH2.Handle, 1, lblCH2.Width, lblCH2.Height);
            HomePlay.HOEM_Play_SetPlayWindow(lblCH3.Handle, 2, lblCH3.Width, lblCH3.Height);
            HomePlay.HOEM_Play_SetPlayWindow(lblCH4.Handle, 3, lblCH4.Width, lblCH4.Height);
            HomePlay.HOEM_Play_SetPlayWindow(lblCH5.Handle, 4, lblCH5.Width, lblCH5.Height);
        }
        /// <summary>
        /// Tears down in the reverse order of Form1_Load. The camera library goes first, so frames
        /// stop arriving, then the windows are released, the player destroyed and the play library
        /// shut down. Only after that are the callback's buffers freed.
        /// </summary>
        private void ClosedWindow(object sender, FormClosedEventArgs e)
        {
            HomeIPCam.HOEM_Cam_Deinit();
            HomePlay.HOEM_Play_ReleasePlayWindow(0);
            HomePlay.HOEM_Play_ReleasePlayWindow(1);
            HomePlay.HOEM_Play_ReleasePlayWindow(2);
            HomePlay.HOEM_Play_ReleasePlayWindow(3);
            HomePlay.HOEM_Play_ReleasePlayWindow(4);
            HomePlay.HOEM_Play_DestoryPlayer();
            HomePlay.HOEM_Play_Deinit();
            // Frees every buffer the callback stored in the decode list. The list itself is left
            // as it is because the form is closing.
            for (int k = 0; k < m_DecodeFrameList.Count; k++)
            {
                if (m_DecodeFrameList[k].cFrameData != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(m_DecodeFrameList[k].cFrameData);
                }
            }
            // Walks all 200 slots. Slots the callback never filled hold a default HFrame whose
            // cFrameData is IntPtr.Zero, so they are skipped.
            for (int i = 0; i < 200; i++)
            {
                if (m_PlayBackFrameList[i].cFrameData != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(m_PlayBackFrameList[i].cFrameData);
                }
            }
        }
        /// <summary>
        /// Connects channel 0 from the text boxes; Convert.ToInt32 throws FormatException if the
        /// port box is not a number. The steps are: create the handle, read type and channels, pick
        /// stream 0, set RTSP over UDP, connect video and audio to the same callback, then start
        /// receiving both.
        /// </summary>
        private void btnConnect1_Click(object sender, EventArgs e)
        {

            Connect_Info info;
            info.iCh = 0;
            info.sIP = tBoxIP1.Text;
            info.iPort = Convert.ToInt32(tBoxPort.Text);
            info.sPass = tBoxPassword.Text;
            info.sUser = tBoxUser.Text;

            // Context 0 is passed through to EVENT_CALLBACK as iContext. The new handle lands in
            // m_CamHandle[0], which the other channel-0 buttons then use.
            HomeIPCam.HOEM_Cam_Create(ref m_CamHandle[0], info, fEventCallBack, 0);
            int iType, cam_video_ch, cam_audio_ch;
            int error = HomeIPCam.HOEM_Cam_GetCamera_TypeChannel(m_CamHandle[0], out iType, out cam_video_ch, out cam_audio_ch);
            error = HomeIPCam.HOEM_Cam_SetIPCamStreamNum(m_CamHandle[0], 0, 0);
            error = HomeIPCam.HOEM_Cam_SetRtspParams(m_CamHandle[0], HRTSP_TYPE.HUDP, "v2", 0);

            // Video and audio use the same FRAME_CALLBACK, which tells them apart only by
            // iFrameType.
            error = HomeIPCam.HOEM_Cam_Connect(m_CamHandle[0], fFrameCallBack, 0, HFRAMETYPE_DLL.DaltaRix_VIDEO);
            error = HomeIPCam.HOEM_Cam_Connect(m_CamHandle[0], fFrameCallBack, 0, HFRAMETYPE_DLL.DaltaRix_AUDIO);
            error = HomeIPCam.HOEM_Cam_StartReceive(m_CamHandle[0], HFRAMETYPE_DLL.DaltaRix_VIDEO);
            error = HomeIPCam.HOEM_Cam_StartReceive(m_CamHandle[0], HFRAMETYPE_DLL.DaltaRix_AUDIO);
        }
        /// <summary>
        /// Called by the camera library whenever a camera event occurs. A status entry changes only
        /// when the event number differs from the stored one. For example, events 0, 0, -1 on
        /// channel 1 store 0 once and then -1. It always returns 1.
        /// </summary>
        public static int EVENT_CALLBACK(int iContext, int hCam, byte ucChannel, int iEventNum)
        {
            int iChannel = ucChannel;
            string strStatus;
            if (iEventNum != Program.mMeForm.m_Status[iChannel])
            {
                // Zero is treated as connected and any negative value as disconnected. Positive
                // values are stored without a status text.
                if (iEventNum == 0)
                {
                    strStatus = "IPCam " + iChannel + "  is Connect";
                }
                else if (iEventNum < 0)
                {
                    strStatus = "IPCam " + iChannel + "  is Unconnect";
                }
                Program.mMeForm.m_Status[iChannel] = iEventNum;
            }
            return 1;
        }

        /// <summary>
        /// Handles every incoming frame, in four stages: AVI writing, recording for playback,
        /// pushing to the player, and collecting frames for the decode buttons. Its last step
        /// records the frame size. Each stored copy gets its own HGlobal buffer filled from ucData,
        /// so nothing kept points at pFrame.cFrameData.
        /// </summary>
        public static int FRAME_CALLBACK(int iContext, byte ucChannel, ref HFrame pFrame, HVideo_Info VInfo)
        {
            int ch = ucChannel;
            // Managed copy of the frame bytes; every later copy in this method is made from it. A
            // zero iDataLen makes the later ucData[0] reads throw IndexOutOfRangeException.
            byte[] ucData = new byte[pFrame.iDataLen];
            Marshal.Copy(pFrame.cFrameData, ucData, 0, pFrame.iDataLen);
            // AVI writing applies only to channel 0, and only while mbSaveAVI is set and
            // VInfo.iAudioType is not -1.
            if (mbSaveAVI && ch == 0 && VInfo.iAudioType != -1)
            {
                HFrame Frame = new HFrame();
                Frame.iDataLen = pFrame.iDataLen;
                Frame.iFrameType = pFrame.iFrameType;
                Frame.ftFrameTime = pFrame.ftFrameTime;

                try
                {
                    // Marshal.SizeOf of a byte is 1, so size equals iDataLen. For a 4096-byte
                    // frame, 4096 bytes are allocated.
                    int size = Marshal.SizeOf(ucData[0]) * pFrame.iDataLen;
                    Frame.cFrameData = Marshal.AllocHGlobal(size);
                    Marshal.Copy(ucData, 0, Frame.cFrameData, pFrame.iDataLen);
                    // The frame is passed by ref, so the iFrameType checks that follow read
                    // whatever this call leaves in Frame, not the incoming type.
                    HomeIPCam.HOEM_Cam_GetMPEG4Frame(ref Frame);
                    if (Frame.iFrameType == 2
                        || Frame.iFrameType == 3
                        || Frame.iFrameType == 4
                        || Frame.iFrameType == 5)
                    {
                        // The file opens on the first eligible frame whose type is not 5. A type 5
                        // frame arriving first leaves miCountV at 0, so opening is tried again on
                        // the next frame.
                        if (miCountV == 0)
                        {
                            if (Frame.iFrameType != 5)
                            {
                                string strFileName;
                                strFileName = "TestSaveAVI.avi";
                                Program.mMeForm.m_AVISaver.OpenAviFile(strFileName, true, true, VInfo, ch);
                            }
                        }
                        // Only types 2 to 4 are saved and counted, with indexes 0 through 199.
                        // Type 5 frames take part in the checks but are never written.
                        if (miCountV < 200)
                        {
                            if (Frame.iFrameType == 2
                               || Frame.iFrameType == 3
                               || Frame.iFrameType == 4)
                            {
                                Program.mMeForm.m_AVISaver.SaveFrame(false, miCountV, ref Frame, ch);
                                miCountV++;

                            }
                        }
                        else
                        {
                            // After 200 frames, the first non-5 frame closes the file and clears
                            // mbSaveAVI, so this whole block is skipped from then on.
                            if (Frame.iFrameType != 5)
                            {
                                Program.mMeForm.m_AVISaver.CloseFile(ch);
                                mbSaveAVI = false;
                            }
                        }
                    }
                }
                finally
                {
                    // Frees this block's temporary copy even if an SDK call throws, since the AVI
                    // saver received it only by ref for this call.
                    Marshal.FreeHGlobal(Frame.cFrameData);
                }

            }
            // Playback recording keeps channel-0 frames of types 2, 3, 4 and 7. That is the same
            // set the player accepts, minus type 5.
            if (ch == 0 &&
                (pFrame.iFrameType == 2
                || pFrame.iFrameType == 3
                || pFrame.iFrameType == 4
                || pFrame.iFrameType == 7))
            {
                if (Program.mMeForm.m_bRecordPlayBack)
                {
                    if (Program.mMeForm.m_iPlayBackCount < 200)
                    {
                        HFrame PlayBackFrame = new HFrame();
                        PlayBackFrame.iFrameType = pFrame.iFrameType;
                        PlayBackFrame.ftFrameTime = pFrame.ftFrameTime;
                        PlayBackFrame.iDataLen = pFrame.iDataLen;
                        int size = Marshal.SizeOf(ucData[0]) * pFrame.iDataLen;
                        // HFrame is a struct, since it is used through HFrame pointers. The struct
                        // is stored first, and cFrameData is then set on the array element itself
                        // so the pointer is not lost on a local copy.
                        Program.mMeForm.m_PlayBackFrameList[Program.mMeForm.m_iPlayBackCount] = PlayBackFrame;
                        Program.mMeForm.m_PlayBackFrameList[Program.mMeForm.m_iPlayBackCount].cFrameData = Marshal.AllocHGlobal(size);
                        Marshal.Copy(ucData, 0, Program.mMeForm.m_PlayBackFrameList[Program.mMeForm.m_iPlayBackCount].cFrameData, pFrame.iDataLen);
                        Program.mMeForm.m_iPlayBackCount++;
                    }
                    else
                    {
                        // When the 200 slots are full, recording stops for good and the stored
                        // frames stay until the form closes.
                        Program.mMeForm.m_bRecordPlayBack = false;
                    }
                }
            }
            // Only types 2, 3, 4, 5 and 7 are pushed to the player; other types skip this step.
            // The frame's channel selects both the camera handle and the play window.
            if (pFrame.iFrameType == 2
                || pFrame.iFrameType == 3
                || pFrame.iFrameType == 4
                || pFrame.iFrameType == 5
                || pFrame.iFrameType == 7)
            {
                int iResult = HomePlay.HOEM_Play_PushPlayFrame(Program.mMeForm.m_CamHandle[ch], ch, ref pFrame);
                // MessageBox.Show blocks this callback until the box is dismissed.
                if (iResult == PLAY_BUFFER_IS_FULL)
                {
                    // set buffer full for debug
                    System.Windows.Forms.MessageBox.Show("PLAY_BUFFER_IS_FULL", "Debug", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
            // Collection applies only to channel 0 and stops as soon as m_bPushList is cleared.
            if (Program.mMeForm.m_bPushList && ch == 0)
            {
                // ++m_iDecodeFrameCount runs only for types 2 to 4, so at most two frames are kept
                // (counts 1 and 2). Collection ends at the third video frame, or at the first frame of any
                // other type on channel 0.
                if ((pFrame.iFrameType == 2
                    || pFrame.iFrameType == 3
                    || pFrame.iFrameType == 4)
                    && ++Program.mMeForm.m_iDecodeFrameCount < 3)
                {
                    // Same copy pattern as the playback recording: a fresh HGlobal buffer filled
                    // from ucData. Ownership passes to m_DecodeFrameList, and ClosedWindow frees
                    // it.
                    HFrame Frame = new HFrame();
                    Frame.iFrameType = pFrame.iFrameType;
                    Frame.iDataLen = pFrame.iDataLen;
                    Frame.ftFrameTime = pFrame.ftFrameTime;
                    int size = Marshal.SizeOf(ucData[0]) * pFrame.iDataLen;
                    Frame.cFrameData = Marshal.AllocHGlobal(size);
                    Marshal.Copy(ucData, 0, Frame.cFrameData, pFrame.iDataLen);
                    Program.mMeForm.m_DecodeFrameList.Add(Frame);
                }
                else
                {
                    Program.mMeForm.m_bPushList = false;
                }
            }

            // Updated for every frame of any type on this channel, after all other stages.
            Program.mMeForm.m_lWidth[ch] = VInfo.iWidth;
            Program.mMeForm.m_lHeight[ch] = VInfo.iHeight;
            return 1;

        }
        /// <summary>
        /// The handle is passed by ref, so the library can update the stored slot.
        /// </summary>
        private void btnDisconnect1_Click(object sender, EventArgs e)
        {
            HomeIPCam.HOEM_Cam_Delete(ref m_CamHandle[0]);
        }

        /// <summary>
        /// Play, Stop, Pause and Step act on play window 0, which shows channel 0.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            HomePlay.HOEM_Play_Play(0);

        }
        private void btnStop_Click(object sender, EventArgs e)
        {
            HomePlay.HOEM_Play_Stop(0);
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            HomePlay.HOEM_Play_Pause(0);
        }

        private void btnStep_Click(object sender, EventArgs e)
        {
            HomePlay.HOEM_Play_Step(0);
        }

        /// <summary>
        /// Turns two-way audio on or off for the camera in slot 0.
        /// </summary>
        private void btnSet2WayOn_Click(object sender, EventArgs e)
        {
            HomeIPCam.HOEM_Cam_Set2WayAudio(m_CamHandle[0], true);
        }

        private void btnSet2WayOff_Click(object sender, EventArgs e)
        {
            HomeIPCam.HOEM_Cam_Set2WayAudio(m_CamHandle[0], false);
        }

        /// <summary>
        /// Toggles audio: it reads the current state of window 0 and sets the opposite.
        /// </summary>
        private void btnPlayAudio_Click(object sender, EventArgs e)
        {
            bool bIsPlayAudio = HomePlay.HOEM_Play_GetPlayAudio(0);
            HomePlay.HOEM_Play_SetPlayAudio(0, !bIsPlayAudio);
        }

        /// <summary>
        /// All fields are assigned first because C# requires a local struct to be fully assigned
        /// before it is passed by ref. The current config is then read, and only resolution and
        /// quality are replaced from the text boxes. Format, fps and mode keep the values the
        /// camera returned.
        /// </summary>
        private void btnSetVideo_Click(object sender, EventArgs e)
        {
            HVideo_Config VideoConfig;
            VideoConfig.iFormat = 0;
            VideoConfig.iFps = 0;
            VideoConfig.iMode = 0;
            VideoConfig.iQuality = 0;
            VideoConfig.iResolution = 0;
            HomeIPCam.HOEM_Cam_GetVideo(m_CamHandle[0], ref VideoConfig);
            VideoConfig.iResolution = Convert.ToInt32(tBoxResolution.Text);
            VideoConfig.iQuality = Convert.ToInt32(tBoxQuality.Text);
            bool bResult = HomeIPCam.HOEM_Cam_SetVideo(m_CamHandle[0], VideoConfig);
        }

        /// <summary>
        /// Reads the current config of slot 0 and shows only its resolution and quality codes.
        /// </summary>
        private void btnGetVideo_Click(object sender, EventArgs e)
        {

            HVideo_Config VideoConfig;
            VideoConfig.iFormat = 0;
            VideoConfig.iFps = 0;
            VideoConfig.iMode = 0;
            VideoConfig.iQuality = 0;
            VideoConfig.iResolution = 0;
            HomeIPCam.HOEM_Cam_GetVideo(m_CamHandle[0], ref VideoConfig);
            tBoxResolution.Text = String.Format("{0}", VideoConfig.iResolution);
            tBoxQuality.Text = String.Format("{0}", VideoConfig.iQuality);
        }

        /// <summary>
        /// The CH1 to CH4 buttons all drop the slot-0 camera and reconnect it with fixed connection
        /// details. They differ only in the stream number passed to HOEM_Cam_SetIPCamStreamNum: 0,
        /// 1, 2 or 3.
        /// </summary>
        private void btnCH1_Click(object sender, EventArgs e)
        {
            HomeIPCam.HOEM_Cam_Delete(ref m_CamHandle[0]);

            Connect_Info info;
            info.iCh = 0;
            info.sIP = "192.168.1.225";
            info.iPort = 80;
            info.sPass = "admin";
            info.sUser = "admin";
            int error = HomeIPCam.HOEM_Cam_Create(ref m_CamHandle[0], info, fEventCallBack, 0);
            error = HomeIPCam.HOEM_Cam_SetIPCamStreamNum(m_CamHandle[0], 0, 0);
            error = HomeIPCam.HOEM_Cam_SetRtspParams(m_CamHandle[0], HRTSP_TYPE.HUDP, "v2", 0);
            error = HomeIPCam.HOEM_Cam_Connect(m_CamHandle[0], fFrameCallBack, 0, HFRAMETYPE_DLL.DaltaRix_VIDEO);
            error = HomeIPCam.HOEM_Cam_Connect(m_CamHandle[0], fFrameCallBack, 0, HFRAMETYPE_DLL.DaltaRix_AUDIO);
            error = HomeIPCam.HOEM_Cam_StartReceive(m_CamHandle[0], HFRAMETYPE_DLL.DaltaRix_VIDEO);
            error = HomeIPCam.HOEM_Cam_StartReceive(m_CamHandle[0], HFRAMETYPE_DLL.DaltaRix_AUDIO);
        }

        /// <summary>
        /// Like btnCH1_Click, but selects stream 1.
        /// </summary>
        private void btnCH2_Click(object sender, EventArgs e)
        {
            HomeIPCam.HOEM_Cam_Delete(ref m_CamHandle[0]);

            Connect_Info info;
            info.iCh = 0;
            info.sIP = "192.168.1.225";
            info.iPort = 80;
            info.sPass = "admin";
            info.sUser = "admin";
            int error = HomeIPCam.HOEM_Cam_Create(ref m_CamHandle[0], info, fEventCallBack, 0);
            error = HomeIPCam.HOEM_Cam_SetIPCamStreamNum(m_CamHandle[0], 1, 0);
            error = HomeIPCam.HOEM_Cam_SetRtspParams(m_CamHandle[0], HRTSP_TYPE.HUDP, "v2", 0);
            error = HomeIPCam.HOEM_Cam_Connect(m_CamHandle[0], fFrameCallBack, 0, HFRAMETYPE_DLL.DaltaRix_VIDEO);
            error = HomeIPCam.HOEM_Cam_Connect(m_CamHandle[0], fFrameCallBack, 0, HFRAMETYPE_DLL.DaltaRix_AUDIO);
            error = HomeIPCam.HOEM_Cam_StartReceive(m_CamHandle[0], HFRAMETYPE_DLL.DaltaRix_VIDEO);
            error = HomeIPCam.HOEM_Cam_StartReceive(m_CamHandle[0], HFRAMETYPE_DLL.DaltaRix_AUDIO);

        }

        /// <summary>
        /// Like btnCH1_Click, but selects stream 2.
        /// </summary>
        private void btnCH3_Click(object sender, EventArgs e)
        {
            HomeIPCam.HOEM_Cam_Delete(ref m_CamHandle[0]);

            Connect_Info info;
            info.iCh = 0;
            info.sIP = "192.168.1.225";
            info.iPort = 80;
            info.sPass = "admin";
            info.sUser = "admin";

            int error = HomeIPCam.HOEM_Cam_Create(ref m_CamHandle[0], info, fEventCallBack, 0);
            error = HomeIPCam.HOEM_Cam_SetIPCamStreamNum(m_CamHandle[0], 2, 0);
            error = HomeIPCam.HOEM_Cam_SetRtspParams(m_CamHandle[0], HRTSP_TYPE.HUDP, "v2", 0);
            error = HomeIPCam.HOEM_Cam_Connect(m_CamHandle[0], fFrameCallBack, 0, HFRAMETYPE_DLL.DaltaRix_VIDEO);
            error = HomeIPCam.HOEM_Cam_Connect(m_CamHandle[0], fFrameCallBack, 0, HFRAMETYPE_DLL.DaltaRix_AUDIO);
            error = HomeIPCam.HOEM_Cam_StartReceive(m_CamHandle[0], HFRAMETYPE_DLL.DaltaRix_VIDEO);
            error = HomeIPCam.HOEM_Cam_StartReceive(m_CamHandle[0], HFRAMETYPE_DLL.DaltaRix_AUDIO);
        }

        /// <summary>
        /// Like btnCH1_Click, but selects stream 3.
        /// </summary>
        private void btnCH4_Click(object sender, EventArgs e)
        {
            HomeIPCam.HOEM_Cam_Delete(ref m_CamHandle[0]);

            Connect_Info info;
            info.iCh = 0;
            info.sIP = "192.168.1.225";
            info.iPort = 80;
            info.sPass = "admin";
            info.sUser = "admin";
            int error = HomeIPCam.HOEM_Cam_Create(ref m_CamHandle[0], info, fEventCallBack, 0);
            error = HomeIPCam.HOEM_Cam_SetIPCamStreamNum(m_CamHandle[0], 3, 0);
            error = HomeIPCam.HOEM_Cam_SetRtspParams(m_CamHandle[0], HRTSP_TYPE.HUDP, "v2", 0);
            error = HomeIPCam.HOEM_Cam_Connect(m_CamHandle[0], fFrameCallBack, 0, HFRAMETYPE_DLL.DaltaRix_VIDEO);
            error = HomeIPCam.HOEM_Cam_Connect(m_CamHandle[0], fFrameCallBack, 0, HFRAMETYPE_DLL.DaltaRix_AUDIO);
            error = HomeIPCam.HOEM_Cam_StartReceive(m_CamHandle[0], HFRAMETYPE_DLL.DaltaRix_VIDEO);
            error = HomeIPCam.HOEM_Cam_StartReceive(m_CamHandle[0], HFRAMETYPE_DLL.DaltaRix_AUDIO);
        }


        /// <summary>
        /// On a negative result it returns early, so the two boxes keep their previous text.
        /// </summary>
        private void btnGetChannel_Click(object sender, EventArgs e)
        {
            int type, cam_video_ch, cam_audio_ch;

            int error = HomeIPCam.HOEM_Cam_GetCamera_TypeChannel(m_CamHandle[0], out type, out cam_video_ch, out cam_audio_ch);

            if (error < 0)
            {
                return;
            }
            tBoxVideoCh.Text = String.Format("{0}", cam_video_ch);
            tBoxAudioCh.Text = String.Format("{0}", cam_audio_ch);

        }

        /// <summary>
        /// Resizes play window 0 from the two boxes; non-numeric text throws before the call is
        /// made.
        /// </summary>
        private void btnResize_Click(object sender, EventArgs e)
        {
            int error = HomePlay.HOEM_Play_SetWindowSize(0, Convert.ToInt32(tBoxWidth.Text), Convert.ToInt32(tBoxHeight.Text));
        }

        /// <summary>
        /// The file name is passed with its length in characters. The JPG button below does the
        /// same with the same box.
        /// </summary>
        private void btnSnapShotBmp_Click(object sender, EventArgs e)
        {
            HomePlay.HOEM_Play_SnapShot_BMP(0, tBoxImageFile.Text, tBoxImageFile.Text.Length);
        }

        private void btnSnapShotJPG_Click(object sender, EventArgs e)
        {
            HomePlay.HOEM_Play_SnapShot_JPG(0, tBoxImageFile.Text, tBoxImageFile.Text.Length);
        }

        /// <summary>
        /// iRecLen goes in as the 512-byte buffer capacity and comes back as the number of bytes
        /// received. Only that many bytes are decoded as ASCII. The buffer is freed after either
        /// branch.
        /// </summary>
        private void btnExecuteCGI_Click(object sender, EventArgs e)
        {
            uint iRecLen = 512;
            IntPtr pptr = Marshal.AllocHGlobal(512);

            if (!HomeIPCam.HOEM_Cam_Execute_CGI(m_CamHandle[0], tBoxExecuteCGI.Text, pptr, ref iRecLen))
            {
                System.Windows.Forms.MessageBox.Show("CGI Error", "Debug", System.Windows.Forms.MessageBoxButtons.OK);
            }
            else
            {
                byte[] recvArray = new byte[iRecLen];
                Marshal.Copy(pptr, recvArray, 0, (int)iRecLen);
                tBoxRecCGI.Text = System.Text.Encoding.ASCII.GetString(recvArray);
            }
            Marshal.FreeHGlobal(pptr);
        }

        /// <summary>
        /// Each of channels 0 to 3 is queried on its own. When HOEM_Cam_GetVideo returns false,
        /// that channel's width and height stay 0 and its box shows "0 * 0"; a 640 by 480 result
        /// would show "640 * 480".
        /// </summary>
        private void btnGetResolution_Click(object sender, EventArgs e)
        {
            HVideo_Config[] VideoConfig = new HVideo_Config[4];
            int[] iWidth = new int[4];
            int[] iHeight = new int[4];
            for (int iChannel = 0; iChannel < 4; iChannel++)
            {
                if (HomeIPCam.HOEM_Cam_GetVideo(m_CamHandle[iChannel], ref VideoConfig[iChannel]))
                {
                    HomeIPCam.HOEM_Cam_GetResolutionSet(m_CamHandle[iChannel], VideoConfig[iChannel].iResolution, ref iWidth[iChannel], ref iHeight[iChannel]);
                }
            }
            tBoxResCh1.Text = String.Format("{0} * {1}", iWidth[0], iHeight[0]);
            tBoxResCh2.Text = String.Format("{0} * {1}", iWidth[1], iHeight[1]);
            tBoxResCh3.Text = String.Format("{0} * {1}", iWidth[2], iHeight[2]);
            tBoxResCh4.Text = String.Format("{0} * {1}", iWidth[3], iHeight[3]);
        }

        /// <summary>
        /// Starts window 4, then pushes the 200 stored slots in recording order under channel 4.
        /// </summary>
        private void btnPlayBack_Click(object sender, EventArgs e)
        {
            HomePlay.HOEM_Play_Play(4);
            for (int i = 0; i < 200; i++)
            {
                HomePlay.HOEM_Play_PushPlayFrame(m_CamHandle[4], 4, ref m_PlayBackFrameList[i]);
            }

        }

        //start decode bitmap
        unsafe private void btnGetDecodeBitmap_Click(object sender, EventArgs e)
        {
            // Needs at least one stored frame. The whole list goes to a single YUV422 decode on
            // window 0.
            if (m_DecodeFrameList.Count < 1) return;
            HFrame*[] HFrames;
            HFrame[] Frames;
            Frames = new HFrame[m_DecodeFrameList.Count];
            HFrames = new HFrame*[m_DecodeFrameList.Count];
            // Each HFrames entry points at a struct copy in Frames whose cFrameData still refers
            // to a buffer owned by m_DecodeFrameList.
            // Frames stays pinned until the decode returns, as HFrames points into it.
            GCHandle hFrames = GCHandle.Alloc(Frames, GCHandleType.Pinned);
            for (int i = 0; i < m_DecodeFrameList.Count; i++)
            {
                Frames[i] = m_DecodeFrameList[i];
                // Frames is already pinned by the GCHandle, so the address p + i of element i
                // stays valid after this fixed block ends.
                fixed (HFrame* p = Frames)
                {
                    HFrames[i] = p + i;
                }
            }
            // Pinning HFrames gives an HFrame** pointing at an array of pointers, one per stored
            // frame. The count passed with it is m_DecodeFrameList.Count.
            fixed (HFrame** fp = HFrames)
            {
                char* iBitData = null;
                uint iWidth, iHeight;
                SYSTEMTIME time;

                int error = HomePlay.HOEM_Play_GetDecodeFrame(HDecode_Type.HDTYPE_YUV422, 0, fp, m_DecodeFrameList.Count, out iBitData,
                    out iWidth, out iHeight, out time);
                // Decoded data is released through the player library's own delete call, and only
                // when a pointer came back.
                if (iBitData != null)
                {
                    HomePlay.HOEM_Play_DeleteDecodeFrameData(ref iBitData);
                }
            }
            // Unpins Frames once the native call no longer needs the pointers into it.
            hFrames.Free();
        }
        //end decode bitmap

        private void btnGetDecodeFrame_Click(object sender, EventArgs e)
        {

            // Works on a fresh copy of the first stored frame, so the buffer in m_DecodeFrameList is
            // not handed to the SDK.
            HFrame Frame = new HFrame();
            // Does nothing when no frames were collected. Otherwise it copies the header fields
            // and the bytes of frame 0 into a new buffer.
            if (m_DecodeFrameList.Count > 0)
            {
                Frame.iFrameType = m_DecodeFrameList[0].iFrameType;
                Frame.iDataLen = m_DecodeFrameList[0].iDataLen;
                Frame.ftFrameTime = m_DecodeFrameList[0].ftFrameTime;
                byte[] ucData = new byte[Frame.iDataLen];
                Marshal.Copy(m_DecodeFrameList[0].cFrameData, ucData, 0, Frame.iDataLen);
                int size = Marshal.SizeOf(ucData[0]) * Frame.iDataLen;
                Frame.cFrameData = Marshal.AllocHGlobal(size);
                Marshal.Copy(ucData, 0, Frame.cFrameData, Frame.iDataLen);

                HomePlay.HOEM_Play_GetMPEG4Frame(0, out Frame);
                Marshal.FreeHGlobal(Frame.cFrameData);
            }
        }

        /// <summary>
        /// Channel 1 connects video only, without the stream number or RTSP settings used for
        /// channel 0.
        /// </summary>
        private void btnConnect2_Click(object sender, EventArgs e)
        {
            Connect_Info info;
            info.sIP = tBoxIP2.Text;
            info.iPort = Convert.ToInt32(tBoxPort2.Text);
            info.sUser = tBoxUser2.Text;
            info.sPass = tBoxPassword2.Text;
            info.iCh = 1;
            int error = HomeIPCam.HOEM_Cam_Create(ref m_CamHandle[1], info, fEventCallBack, 0);
            error = HomeIPCam.HOEM_Cam_Connect(m_CamHandle[1], fFrameCallBack, 0, HFRAMETYPE_DLL.DaltaRix_VIDEO);
            error = HomeIPCam.HOEM_Cam_StartReceive(m_CamHandle[1], HFRAMETYPE_DLL.DaltaRix_VIDEO);
        }

        private void btnDisconnect2_Click(object sender, EventArgs e)
        {
            HomeIPCam.HOEM_Cam_Delete(ref m_CamHandle[1]);
        }

        /// <summary>
        /// Play, Stop and Pause here act on window 1.
        /// </summary>
        private void btnPlay2_Click(object sender, EventArgs e)
        {
            HomePlay.HOEM_Play_Play(1);
        }

        private void btnStop2_Click(object sender, EventArgs e)
        {
            HomePlay.HOEM_Play_Stop(1);
        }

        private void btnPause2_Click(object sender, EventArgs e)
        {
            HomePlay.HOEM_Play_Pause(1);
        }

        /// <summary>
        /// On failure a message box is shown, but the PTZ type is still displayed from whatever the
        /// out struct holds.
        /// </summary>
        private void btnGetPTZ_Click(object sender, EventArgs e)
        {
            HPTZ_Info PTZ_InfoRec = new HPTZ_Info();
            PTZ_InfoRec.sPointName = new IntPtr[10];
            if (!HomeIPCam.HOEM_Cam_GetPTZ(m_CamHandle[1], out PTZ_InfoRec))
            {
                System.Windows.Forms.MessageBox.Show("GetPTZFailed", "", System.Windows.Forms.MessageBoxButtons.OK);
            }
            string strPTZType;
            strPTZType = String.Format("{0}", PTZ_InfoRec.iPTZType);
            tBoxPTZ.Text = strPTZType;
        }

        /// <summary>
        /// The preset string is passed together with its character count.
        /// </summary>
        private void btnTestPreset_Click(object sender, EventArgs e)
        {
            string strPointName = "3:Test";
            HomeIPCam.HOEM_Cam_SetPTZ_Preset(m_CamHandle[1], strPointName, strPointName.Length);
        }

        /// <summary>
        /// The PTZ buttons each send one command to the camera in slot 1.
        /// </summary>
        private void btnPTZUp_Click(object sender, EventArgs e)
        {
            HomeIPCam.HOEM_Cam_SetPTZ_Up(m_CamHandle[1]);
        }

        private void btnPTZLeft_Click(object sender, EventArgs e)
        {
            HomeIPCam.HOEM_Cam_SetPTZ_Left(m_CamHandle[1]);
        }

        private void btnPTZHome_Click(object sender, EventArgs e)
        {
            HomeIPCam.HOEM_Cam_SetPTZ_Home(m_CamHandle[1]);
        }

        private void btnPTZRight_Click(object sender, EventArgs e)
        {
            HomeIPCam.HOEM_Cam_SetPTZ_Right(m_CamHandle[1]);
        }

        private void btnPTZDown_Click(object sender, EventArgs e)
        {
            HomeIPCam.HOEM_Cam_SetPTZ_Down(m_CamHandle[1]);
        }

        private void btnPTZAuto_Click(object sender, EventArgs e)
        {
            HomeIPCam.HOEM_Cam_SetPTZ_AutoScan(m_CamHandle[1]);
        }

        private void btnPTZStop_Click(object sender, EventArgs e)
        {
            HomeIPCam.HOEM_Cam_SetPTZ_StopScan(m_CamHandle[1]);
        }

        /// <summary>
        /// Draws text on window 1 at position X, Y with the given height, bold and italic flags and
        /// R, G, B color. Each numeric box is converted first, so any non-numeric text throws and
        /// nothing is drawn.
        /// </summary>
        private void btnSetOSD_Click(object sender, EventArgs e)
        {
            bool bOSD_Bold;
            bool bOSD_Italic;

            bOSD_Bold = cBoxBold.Checked;
            bOSD_Italic = cBoxItalic.Checked;

            HomePlay.HOEM_Play_SetOSD(1, tBoxOSD.Text, Convert.ToInt32(tBoxX.Text), Convert.ToInt32(tBoxY.Text),
                Convert.ToInt32(tBoxOSDHeight.Text), bOSD_Bold, bOSD_Italic, Convert.ToInt32(tBoxOSDR.Text), Convert.ToInt32(tBoxOSDG.Text), Convert.ToInt32(tBoxOSDB.Text));
        }

        private void btnCloseOSD_Click(object sender, EventArgs e)
        {
            HomePlay.HOEM_Play_CloseOSD(1);
        }

        /// <summary>
        /// Channel 2 connects video and audio, with no stream number or RTSP settings.
        /// </summary>
        private void btnConnect3_Click(object sender, EventArgs e)
        {
            Connect_Info info;
            info.sIP = tBoxIP3.Text;
            info.iPort = Convert.ToInt32(tBoxPort3.Text);
            info.sUser = tBoxUser3.Text;
            info.sPass = tBoxPassword3.Text;
            info.iCh = 2;
            int error = HomeIPCam.HOEM_Cam_Create(ref m_CamHandle[2], info, fEventCallBack, 0);

            error = HomeIPCam.HOEM_Cam_Connect(m_CamHandle[2], fFrameCallBack, 0, HFRAMETYPE_DLL.DaltaRix_VIDEO);
            error = HomeIPCam.HOEM_Cam_Connect(m_CamHandle[2], fFrameCallBack, 0, HFRAMETYPE_DLL.DaltaRix_AUDIO);
            error = HomeIPCam.HOEM_Cam_StartReceive(m_CamHandle[2], HFRAMETYPE_DLL.DaltaRix_VIDEO);
            error = HomeIPCam.HOEM_Cam_StartReceive(m_CamHandle[2], HFRAMETYPE_DLL.DaltaRix_AUDIO);
        }

        private void btnDisconnect3_Click(object sender, EventArgs e)
        {
            HomeIPCam.HOEM_Cam_Delete(ref m_CamHandle[2]);
        }

        private void btnPlay3_Click(object sender, EventArgs e)
        {
            HomePlay.HOEM_Play_Play(2);
        }

        private void btnStop3_Click(object sender, EventArgs e)
        {
            HomePlay.HOEM_Play_Stop(2);
        }

        private void btnPause3_Click(object sender, EventArgs e)
        {
            HomePlay.HOEM_Play_Pause(2);
        }
        /// <summary>
        /// The three-element arrays match the three motion areas, and the call fills the struct
        /// through its out parameter.
        /// </summary>
        private void btnGetMotion_Click(object sender, EventArgs e)
        {
            HGet_Motion_Info cameraInfo = new HGet_Motion_Info();
            cameraInfo.rArea = new RECT[3];
            cameraInfo.bEnabled = new bool[3];
            cameraInfo.iSensitivity = new int[3];
            HomeIPCam.HOEM_Cam_GetMotion(m_CamHandle[2], out cameraInfo);
        }

        /// <summary>
        /// The current motion settings are read first, but the new settings are built from
        /// constants. Area 0 is enabled with sensitivity 5 and the rectangle from (20,20) to
        /// (50,50). Area 1 is disabled with an empty rectangle, and area 2 keeps its defaults:
        /// disabled, sensitivity 0, empty rectangle.
        /// </summary>
        private void btnSetMotion_Click(object sender, EventArgs e)
        {
            HGet_Motion_Info cameraInfo = new HGet_Motion_Info();
            cameraInfo.rArea = new RECT[3];
            cameraInfo.bEnabled = new bool[3];
            cameraInfo.iSensitivity = new int[3];
            HomeIPCam.HOEM_Cam_GetMotion(m_CamHandle[2], out cameraInfo);

            HSet_Motion_Info setMotionInfo = new HSet_Motion_Info();
            setMotionInfo.bEnabled = new bool[3];
            setMotionInfo.rArea = new RECT[3];
            setMotionInfo.iSensitivity = new int[3];
            setMotionInfo.bEnabled[0] = true;
            setMotionInfo.iSensitivity[0] = 5;
            setMotionInfo.rArea[0].top = 20;
            setMotionInfo.rArea[0].left = 20;
            setMotionInfo.rArea[0].bottom = 50;
            setMotionInfo.rArea[0].right = 50;
            setMotionInfo.bEnabled[1] = false;
            setMotionInfo.iSensitivity[1] = 5;
            setMotionInfo.rArea[1].top = 0;
            setMotionInfo.rArea[1].left = 0;
            setMotionInfo.rArea[1].bottom = 0;
            setMotionInfo.rArea[1].right = 0;
            HomeIPCam.HOEM_Cam_SetMotion(m_CamHandle[2], setMotionInfo);
        }

        /// <summary>
        /// iBmpSize goes in as the 5242980-byte capacity and comes back as the bitmap size. The
        /// file is written only when iError is positive and the size is nonzero. For example,
        /// iError 1 with size 0 writes nothing.
        /// </summary>
        private void btnSnapShotToMemory_Click(object sender, EventArgs e)
        {
            Byte[] ucBmpData = new Byte[5242980];
            uint iBmpSize = 5242980;
            IntPtr pL_BmpData = Marshal.AllocHGlobal((int)iBmpSize);
            Int32 iError = HomePlay.HOEM_Play_SnapShotToMemory_BMP(2, pL_BmpData, ref iBmpSize);
            try
            {
                if (!(iError <= 0 || iBmpSize == 0))
                {
                    string strBmpPath = @"C:\Test.bmp";
                    using (FileStream fileStream = new FileStream(strBmpPath, FileMode.Create, FileAccess.Write))
                    {
                        BinaryWriter binaryWriter = new BinaryWriter(fileStream);
                        // Only iBmpSize bytes are copied and written, even though the managed
                        // array has the full capacity.
                        Marshal.Copy(pL_BmpData, ucBmpData, 0, (int)iBmpSize);
                        binaryWriter.Write(ucBmpData, 0, (int)iBmpSize);
                        binaryWriter.Close();
                        fileStream.Close();
                    }
                }
            }
            finally
            {
                // Runs even if writing the file throws, so the bitmap buffer is always released.
                Marshal.FreeHGlobal(pL_BmpData);
            }
        }

        /// <summary>
        /// Sets the encryption key for window 2 from the box; the disable button below passes false
        /// with an empty key.
        /// </summary>
        private void btnEncrypt_Click(object sender, EventArgs e)
        {
            HomePlay.HOEM_Play_Set_EncryptKey(2, true, tBoxEncrypt.Text);
        }

        private void btnDisencrypt_Click(object sender, EventArgs e)
        {
            HomePlay.HOEM_Play_Set_EncryptKey(2, false, "");
        }

        /// <summary>
        /// Channel 3 sets RTSP over UDP with an empty path string before connecting video and
        /// audio.
        /// </summary>
        private void btnConnect4_Click(object sender, EventArgs e)
        {
            Connect_Info info;
            info.sIP = tBoxIP4.Text;
            info.iPort = Convert.ToInt32(tBoxPort4.Text);
            info.sUser = tBoxUser4.Text;
            info.sPass = tBoxPassword4.Text;
            info.iCh = 3;
            int error = HomeIPCam.HOEM_Cam_Create(ref m_CamHandle[3], info, fEventCallBack, 0);
            error = HomeIPCam.HOEM_Cam_SetRtspParams(m_CamHandle[3], HRTSP_TYPE.HUDP, "", 0);
            error = HomeIPCam.HOEM_Cam_Connect(m_CamHandle[3], fFrameCallBack, 0, HFRAMETYPE_DLL.DaltaRix_VIDEO);
            error = HomeIPCam.HOEM_Cam_Connect(m_CamHandle[3], fFrameCallBack, 0, HFRAMETYPE_DLL.DaltaRix_AUDIO);
            error = HomeIPCam.HOEM_Cam_StartReceive(m_CamHandle[3], HFRAMETYPE_DLL.DaltaRix_VIDEO);
            error = HomeIPCam.HOEM_Cam_StartReceive(m_CamHandle[3], HFRAMETYPE_DLL.DaltaRix_AUDIO);

        }

        private void btnDisconnect4_Click(object sender, EventArgs e)
        {
            HomeIPCam.HOEM_Cam_Delete(ref m_CamHandle[3]);
        }

        private void btnPlay4_Click(object sender, EventArgs e)
        {
            HomePlay.HOEM_Play_Play(3);
        }

        private void btnStop4_Click(object sender, EventArgs e)
        {
            HomePlay.HOEM_Play_Stop(3);
        }

        private void btnPause4_Click(object sender, EventArgs e)
        {
            HomePlay.HOEM_Play_Pause(3);
        }

        /// <summary>
        /// Two-way audio for the camera in slot 2 follows the checkbox state every time it changes.
        /// </summary>
        private void cBoxSet2WayAudio_CheckedChanged(object sender, EventArgs e)
        {
            if (cBoxSet2WayAudio.Checked)
            {
                HomeIPCam.HOEM_Cam_Set2WayAudio(m_CamHandle[2], true);
            }
            else
            {
                HomeIPCam.HOEM_Cam_Set2WayAudio(m_CamHandle[2], false);
            }
        }
    }
}
