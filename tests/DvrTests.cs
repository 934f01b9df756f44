/*
 * Drives the DVR program's form through a DvrProgram instance shared by the whole collection. Each
 * test clicks buttons by name, sets text and check boxes, then reads back one of three things: the
 * error-stream log that Click returns, private fields of the form, or files the program writes
 * into its folder. Because the program is shared, tests read the current camera handle first and
 * disconnect or reset fields such as m_lWidth before acting. They also put changed text back
 * afterwards, so later tests start from the inputs they expect. Library calls are checked by a
 * logged result of zero, frames by the width the program records, and files by their headers and
 * pixels.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace DaldaLix.Tests
{
    /// <summary>
    /// The DVR program's buttons against the stand-in libraries. Each library call prints
    /// "call(arguments) = result" on standard error, which DvrProgram.Click returns.
    /// </summary>
    [Collection("DVR")]
    public class DvrTests
    {
        private readonly DvrProgram dvr;

        public DvrTests(DvrProgram dvr)
        {
            this.dvr = dvr;
        }

        /// <summary>
        /// Reads the form's private array of camera handles; zero in a slot means no camera is open
        /// on that channel.
        /// </summary>
        private int Handle(int iCh)
        {
            return this.dvr.Field<int[]>("m_CamHandle")[iCh];
        }

        private static void AssertCalled(string call, string log)
        {
            // Multiline makes ^ and $ match at every line of the log, so the assertion passes only
            // if some line starts with the escaped call text and ends with " = 0", meaning the
            // call returned zero. Anything may come between, which lets a prefix ending in a comma
            // match either value of the last argument.
            Assert.Matches(new Regex("^" + Regex.Escape(call) + ".* = 0$", RegexOptions.Multiline), log);
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void ConnectBringsFramesOnItsChannelAndDisconnectDeletesTheCamera(int iButton)
        {
            // Buttons are numbered from 1 and channels from 0, so btnConnect3 opens channel 2.
            int iCh = iButton - 1;
            // Disconnecting first makes the click below create a new camera, so HOEM_Cam_Create
            // appears in this click's log.
            if (this.Handle(iCh) != 0)
            {
                this.dvr.Click("btnDisconnect" + iButton);
            }
            // Clearing the recorded width lets the wait below notice only frames that arrive after
            // this connect.
            this.dvr.Field<int[]>("m_lWidth")[iCh] = 0;
            string log = this.dvr.Click("btnConnect" + iButton);
            int hCam = this.Handle(iCh);
            // The port and user boxes of channel 1 have no suffix, unlike those of channels 2 to
            // 4.
            Assert.Contains(string.Format("HOEM_Cam_Create({0}:{1}, user {2}, channel {3}) = {4}", this.dvr.Text("tBoxIP" + iButton),
                this.dvr.Text(iButton == 1 ? "tBoxPort" : "tBoxPort" + iButton), this.dvr.Text(iButton == 1 ? "tBoxUser" : "tBoxUser" + iButton), iCh, hCam), log);
            AssertCalled(string.Format("HOEM_Cam_StartReceive({0}, video)", hCam), log);
            DvrProgram.WaitUntil(() => this.dvr.Field<int[]>("m_lWidth")[iCh] == 640);

            log = this.dvr.Click("btnDisconnect" + iButton);
            AssertCalled(string.Format("HOEM_Cam_Delete({0})", hCam), log);
            // Disconnecting also zeros the handle slot, and the next run of this theory relies on
            // that.
            Assert.Equal(0, this.Handle(iCh));
        }

        [Fact]
        public void ConnectOnCh1SavesTwoHundredVideoFramesToTestSaveAvi()
        {
            this.dvr.Connect(0);
            // The test waits for the recording flag to drop, then reads the finished file.
            DvrProgram.WaitUntil(() => !this.dvr.Field<bool>("mbSaveAVI"));
            byte[] avi = File.ReadAllBytes(Path.Combine(this.dvr.Folder, "TestSaveAVI.avi"));
            Assert.Equal("RIFF", Encoding.ASCII.GetString(avi, 0, 4));
            // The RIFF size counts everything after its own eight-byte header, so it equals the
            // file length minus 8.
            Assert.Equal(avi.Length - 8, BitConverter.ToInt32(avi, 4));
            // avih: total frames, width and height; strh: the codec and the stream's length.
            Assert.Equal(200, BitConverter.ToInt32(avi, 48));
            // The avih data starts at byte 32 (12 bytes of RIFF header, 12 of hdrl list header and
            // 8 of chunk header). Total frames at 48 is therefore its fifth field, and width and
            // height at 64 and 68 are its ninth and tenth.
            Assert.Equal(640, BitConverter.ToInt32(avi, 64));
            Assert.Equal(480, BitConverter.ToInt32(avi, 68));
            // The strh data begins at 108, after the 56-byte avih and the strl list and strh chunk
            // headers. The handler code therefore sits at 112, and the stream length, 32 bytes
            // into the data, sits at 140.
            Assert.Equal("MJPG", Encoding.ASCII.GetString(avi, 112, 4));
            Assert.Equal(200, BitConverter.ToInt32(avi, 140));
            // The index closes the file, one key-frame entry per frame, each at a JPEG chunk.
            int index = avi.Length - 200 * 16;
            Assert.Equal("idx1", Encoding.ASCII.GetString(avi, index - 8, 4));
            for (int i = 0; i < 200; i++)
            {
                int entry = index + i * 16;
                Assert.Equal("00dc", Encoding.ASCII.GetString(avi, entry, 4));
                Assert.Equal(0x10, BitConverter.ToInt32(avi, entry + 4));
                // An entry's offset is counted from byte 220 of the file, so adding 220 gives the
                // chunk's own position, and that chunk's size field must equal the entry's length.
                int chunk = 220 + BitConverter.ToInt32(avi, entry + 8);
                Assert.Equal("00dc", Encoding.ASCII.GetString(avi, chunk, 4));
                Assert.Equal(BitConverter.ToInt32(avi, entry + 12), BitConverter.ToInt32(avi, chunk + 4));
                // A JPEG starts with the bytes FF D8, which read little-endian as the ushort
                // 0xD8FF.
                Assert.Equal(0xD8FF, BitConverter.ToUInt16(avi, chunk + 8));
            }
        }

        [Theory]
        [InlineData("btnPlay", "HOEM_Play_Play(0) playing")]
        [InlineData("btnStop", "HOEM_Play_Stop(0) stopped")]
        [InlineData("btnPause", "HOEM_Play_Pause(0) paused")]
        [InlineData("btnStep", "HOEM_Play_Step(0) paused")]
        [InlineData("btnPlay2", "HOEM_Play_Play(1) playing")]
        [InlineData("btnStop2", "HOEM_Play_Stop(1) stopped")]
        [InlineData("btnPause2", "HOEM_Play_Pause(1) paused")]
        [InlineData("btnPlay3", "HOEM_Play_Play(2) playing")]
        [InlineData("btnStop3", "HOEM_Play_Stop(2) stopped")]
        [InlineData("btnPause3", "HOEM_Play_Pause(2) paused")]
        [InlineData("btnPlay4", "HOEM_Play_Play(3) playing")]
        [InlineData("btnStop4", "HOEM_Play_Stop(3) stopped")]
        [InlineData("btnPause4", "HOEM_Play_Pause(3) paused")]
        [InlineData("btnPlayBack", "HOEM_Play_Play(4) playing")]
        [InlineData("btnCloseOSD", "HOEM_Play_CloseOSD(1)")]
        [InlineData("btnDisencrypt", "HOEM_Play_Set_EncryptKey(2, 0, \"\")")]
        public void PlayerButtonsReachThePlayerOnTheirChannel(string button, string call)
        {
            // No connected camera is needed here. The expected text includes the channel and the
            // state or arguments the log prints after the call.
            AssertCalled(call, this.dvr.Click(button));
        }

        [Fact]
        public void PlayerButtonsPassTheFormsFields()
        {
            this.dvr.SetText("tBoxWidth", "320");
            this.dvr.SetText("tBoxHeight", "240");
            AssertCalled("HOEM_Play_SetWindowSize(0, 320 x 240)", this.dvr.Click("btnResize"));
            this.dvr.SetText("tBoxOSD", "Gate");
            this.dvr.SetText("tBoxX", "10");
            // The check box belongs to the form's thread, so it is set through Invoke rather than
            // from the test thread.
            this.dvr.Form.Invoke((Action)(() => this.dvr.Control<CheckBox>("cBoxBold").Checked = true));
            // Only the text, X and bold were set, so the remaining values are whatever the form
            // holds: here Y 0, height 50, italic off and colour 0,0,0.
            AssertCalled("HOEM_Play_SetOSD(1, \"Gate\", at 10,0, height 50, bold 1, italic 0, rgb 0,0,0)", this.dvr.Click("btnSetOSD"));
            this.dvr.SetText("tBoxEncrypt", "secret");
            AssertCalled("HOEM_Play_Set_EncryptKey(2, 1, \"secret\")", this.dvr.Click("btnEncrypt"));
        }

        [Fact]
        public void PlayAudioTogglesTheAudioOfPlayerZero()
        {
            string log = this.dvr.Click("btnPlayAudio");
            // The first click reads the current state and writes its opposite, and the second
            // click must write it back, so the assertions hold whichever state the shared program
            // started in.
            bool bWasOn = log.Contains("HOEM_Play_GetPlayAudio(0) = 1");
            AssertCalled(string.Format("HOEM_Play_SetPlayAudio(0, {0})", bWasOn ? 0 : 1), log);
            AssertCalled(string.Format("HOEM_Play_SetPlayAudio(0, {0})", bWasOn ? 1 : 0), this.dvr.Click("btnPlayAudio"));
        }

        [Theory]
        [InlineData(0, "btnSet2WayOn", "HOEM_Cam_Set2WayAudio({0}, 1)")]
        [InlineData(0, "btnSet2WayOff", "HOEM_Cam_Set2WayAudio({0}, 0)")]
        [InlineData(1, "btnPTZUp", "HOEM_Cam_SetPTZ_Up({0})")]
        [InlineData(1, "btnPTZDown", "HOEM_Cam_SetPTZ_Down({0})")]
        [InlineData(1, "btnPTZLeft", "HOEM_Cam_SetPTZ_Left({0})")]
        [InlineData(1, "btnPTZRight", "HOEM_Cam_SetPTZ_Right({0})")]
        [InlineData(1, "btnPTZHome", "HOEM_Cam_SetPTZ_Home({0})")]
        [InlineData(1, "btnPTZAuto", "HOEM_Cam_SetPTZ_AutoScan({0})")]
        [InlineData(1, "btnPTZStop", "HOEM_Cam_SetPTZ_StopScan({0})")]
        [InlineData(1, "btnTestPreset", "HOEM_Cam_SetPTZ_Preset({0}, \"3:Test\")")]
        [InlineData(2, "btnGetMotion", "HOEM_Cam_GetMotion({0})")]
        [InlineData(2, "btnSetMotion", "HOEM_Cam_SetMotion({0}, area 0 on (20,20)-(50,50) sensitivity 5)")]
        [InlineData(2, "cBoxSet2WayAudio", "HOEM_Cam_Set2WayAudio({0}, ")]
        public void CameraButtonsReachTheirCamera(int iCh, string button, string call)
        {
            // Connect opens the given channel, so the expected call is formatted with that
            // channel's live handle.
            this.dvr.Connect(iCh);
            AssertCalled(string.Format(call, this.Handle(iCh)), this.dvr.Click(button));
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void ChButtonsReconnectSlotZeroToTheirStream(int iButton)
        {
            this.dvr.Connect(0);
            int hOld = this.Handle(0);
            // Zeroing the width makes the final wait depend on frames from the recreated camera.
            this.dvr.Field<int[]>("m_lWidth")[0] = 0;
            string log = this.dvr.Click("btnCH" + iButton);
            AssertCalled(string.Format("HOEM_Cam_Delete({0})", hOld), log);
            // Slot 0 is recreated against the same address on channel 0 whichever button is
            // pressed; only the stream number, the button number minus one, differs.
            Assert.Contains(string.Format("HOEM_Cam_Create(192.168.1.225:80, user admin, channel 0) = {0}", this.Handle(0)), log);
            AssertCalled(string.Format("HOEM_Cam_SetIPCamStreamNum({0}, video {1}, audio 0)", this.Handle(0), iButton - 1), log);
            DvrProgram.WaitUntil(() => this.dvr.Field<int[]>("m_lWidth")[0] != 0);
        }

        [Fact]
        public void GetChannelShowsTheCamerasStreams()
        {
            this.dvr.Connect(0);
            this.dvr.Click("btnGetChannel");
            // The boxes show what the camera reports: four video streams and one audio stream.
            Assert.Equal("4", this.dvr.Text("tBoxVideoCh"));
            Assert.Equal("1", this.dvr.Text("tBoxAudioCh"));
        }

        [Fact]
        public void SetVideoChangesWhatGetVideoGetResolutionAndTheFramesShow()
        {
            this.dvr.Connect(0);
            this.dvr.SetText("tBoxResolution", "1");
            this.dvr.SetText("tBoxQuality", "3");
            this.dvr.Click("btnSetVideo");
            // Blanking the boxes first proves that Get Video fills them from the camera and not
            // from what was typed.
            this.dvr.SetText("tBoxResolution", "");
            this.dvr.SetText("tBoxQuality", "");
            this.dvr.Click("btnGetVideo");
            Assert.Equal("1", this.dvr.Text("tBoxResolution"));
            Assert.Equal("3", this.dvr.Text("tBoxQuality"));
            this.dvr.Click("btnGetResolution");
            // Resolution 1 is expected to show as 320 * 240 and to narrow the arriving frames, and
            // setting 0 afterwards brings the width back to 640.
            Assert.Equal("320 * 240", this.dvr.Text("tBoxResCh1"));
            DvrProgram.WaitUntil(() => this.dvr.Field<int[]>("m_lWidth")[0] == 320);
            this.dvr.SetText("tBoxResolution", "0");
            this.dvr.Click("btnSetVideo");
            DvrProgram.WaitUntil(() => this.dvr.Field<int[]>("m_lWidth")[0] == 640);
        }

        [Fact]
        public void ExecuteCgiShowsTheAnswerOrReportsAnError()
        {
            this.dvr.Connect(0);
            this.dvr.Click("btnExecuteCGI");
            Assert.Equal("type=1\r\nvideo_channels=4\r\naudio_channels=1\r\n", this.dvr.Text("tBoxRecCGI"));
            this.dvr.SetText("tBoxExecuteCGI", "Unknown.cgi");
            // An unknown CGI is expected to open a message box captioned Debug instead of filling
            // the answer box.
            Assert.Equal("Debug", this.dvr.ClickToMessageBox("btnExecuteCGI").Text);
            // Restores the query so later tests on the shared program send the one they expect.
            this.dvr.SetText("tBoxExecuteCGI", "GetCameraType.cgi");
        }

        [Fact]
        public void GetPtzShowsThePtzType()
        {
            this.dvr.Connect(1);
            this.dvr.Click("btnGetPTZ");
            Assert.Equal("1", this.dvr.Text("tBoxPTZ"));
        }

        [Fact]
        public void SnapShotsArePicturesOfTheTestPattern()
        {
            this.dvr.Connect(0);
            this.dvr.SetText("tBoxImageFile", "Test.BMP");
            this.dvr.Click("btnSnapShotBmp");
            using (Bitmap bmp = new Bitmap(Path.Combine(this.dvr.Folder, "Test.BMP")))
            {
                Assert.Equal(640, bmp.Width);
                Color[] bars = { Color.White, Color.Yellow, Color.Cyan, Color.Lime, Color.Magenta, Color.Red, Color.Blue, Color.Black };
                for (int i = 0; i < bars.Length; i++)
                {
                    // Eight bars of 80 pixels span the 640-pixel width, so x = 40 + 80 i samples
                    // the middle of each bar on row 120: 40 for the first bar and 600 for the
                    // last.
                    Color c = bmp.GetPixel(40 + 80 * i, 120);
                    // The summed per-channel difference must stay under 60, which tolerates small
                    // colour shifts in the saved picture.
                    Assert.True(Math.Abs(c.R - bars[i].R) + Math.Abs(c.G - bars[i].G) + Math.Abs(c.B - bars[i].B) < 60, c + " for " + bars[i]);
                }
            }
            this.dvr.SetText("tBoxImageFile", "Test.jpg");
            this.dvr.Click("btnSnapShotJPG");
            using (Bitmap jpg = new Bitmap(Path.Combine(this.dvr.Folder, "Test.jpg")))
            {
                Assert.Equal(480, jpg.Height);
            }

            this.dvr.Connect(2);
            this.dvr.Click("btnSnapShotToMemory");
            // Path.Combine returns the second path when it is rooted, so this reads C:\Test.bmp,
            // not a file in the program's folder.
            using (Bitmap memory = new Bitmap(Path.Combine(this.dvr.Folder, @"C:\Test.bmp")))
            {
                Assert.Equal(640, memory.Width);
            }
        }

        [Fact]
        public void DecodeButtonsDecodeTheFramesKeptFromChannelZero()
        {
            this.dvr.Connect(0);
            string log = this.dvr.Click("btnGetDecodeBitmap");
            // The decode receives the two frames kept from channel 0 and reports a 640 x 480
            // picture, and the buffer it hands back must then be freed.
            Assert.Matches(@"HOEM_Play_GetDecodeFrame\(0, 0, 2 frames\) 640 x 480 = 0", log);
            AssertCalled("HOEM_Play_DeleteDecodeFrameData()", log);
            AssertCalled("HOEM_Play_GetMPEG4Frame(0)", this.dvr.Click("btnGetDecodeFrame"));
        }

        [Fact]
        public void APortThatIsNotANumberThrowsBeforeAnyCameraIsMade()
        {
            if (this.Handle(1) != 0)
            {
                this.dvr.Click("btnDisconnect2");
            }
            this.dvr.SetText("tBoxPort2", "eighty");
            this.dvr.Log();
            Exception thrown = Assert.ThrowsAny<Exception>(() => this.dvr.Click("btnConnect2"));
            // ThrowsAny accepts a wrapped exception, and GetBaseException digs down to the
            // innermost one, which must be the failure to parse the port.
            Assert.IsType<FormatException>(thrown.GetBaseException());
            // The port is restored before the remaining asserts, so a failure in them still leaves
            // the shared program with a usable port.
            this.dvr.SetText("tBoxPort2", "80");
            Assert.Equal(0, this.Handle(1));
            Assert.DoesNotContain("HOEM_Cam_Create", this.dvr.Log());
        }
    }
}
