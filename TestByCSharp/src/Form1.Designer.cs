namespace TestByCSharp
{
    partial class Form1
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblCH5 = new System.Windows.Forms.Label();
            this.btnPlayBack = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.tBoxRecCGI = new System.Windows.Forms.TextBox();
            this.tBoxExecuteCGI = new System.Windows.Forms.TextBox();
            this.btnExecuteCGI = new System.Windows.Forms.Button();
            this.btnSnapShotJPG = new System.Windows.Forms.Button();
            this.btnSnapShotBmp = new System.Windows.Forms.Button();
            this.tBoxImageFile = new System.Windows.Forms.TextBox();
            this.btnGetDecodeBitmap = new System.Windows.Forms.Button();
            this.btnGetDecodeFrame = new System.Windows.Forms.Button();
            this.tBoxAudioCh = new System.Windows.Forms.TextBox();
            this.tBoxVideoCh = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnGetChannel = new System.Windows.Forms.Button();
            this.btnPlayAudio = new System.Windows.Forms.Button();
            this.btnStep = new System.Windows.Forms.Button();
            this.btnPause = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnPlay = new System.Windows.Forms.Button();
            this.btnResize = new System.Windows.Forms.Button();
            this.tBoxHeight = new System.Windows.Forms.TextBox();
            this.tBoxWidth = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnSet2WayOff = new System.Windows.Forms.Button();
            this.btnSet2WayOn = new System.Windows.Forms.Button();
            this.btnCH4 = new System.Windows.Forms.Button();
            this.btnCH3 = new System.Windows.Forms.Button();
            this.btnCH2 = new System.Windows.Forms.Button();
            this.btnCH1 = new System.Windows.Forms.Button();
            this.btnGetVideo = new System.Windows.Forms.Button();
            this.btnSetVideo = new System.Windows.Forms.Button();
            this.tBoxQuality = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tBoxResolution = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnDisconnect1 = new System.Windows.Forms.Button();
            this.btnConnect1 = new System.Windows.Forms.Button();
            this.tBoxPassword = new System.Windows.Forms.TextBox();
            this.tBoxUser = new System.Windows.Forms.TextBox();
            this.tBoxPort = new System.Windows.Forms.TextBox();
            this.tBoxIP1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCH1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnCloseOSD = new System.Windows.Forms.Button();
            this.btnSetOSD = new System.Windows.Forms.Button();
            this.cBoxItalic = new System.Windows.Forms.CheckBox();
            this.cBoxBold = new System.Windows.Forms.CheckBox();
            this.tBoxOSDB = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tBoxOSDG = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tBoxOSDR = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tBoxOSDHeight = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tBoxY = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tBoxX = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tBoxOSD = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.btnTestPreset = new System.Windows.Forms.Button();
            this.btnPTZStop = new System.Windows.Forms.Button();
            this.btnPTZAuto = new System.Windows.Forms.Button();
            this.btnPTZDown = new System.Windows.Forms.Button();
            this.btnPTZRight = new System.Windows.Forms.Button();
            this.btnPTZHome = new System.Windows.Forms.Button();
            this.btnPTZLeft = new System.Windows.Forms.Button();
            this.btnPTZUp = new System.Windows.Forms.Button();
            this.btnGetPTZ = new System.Windows.Forms.Button();
            this.tBoxPTZ = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.btnPause2 = new System.Windows.Forms.Button();
            this.btnStop2 = new System.Windows.Forms.Button();
            this.btnPlay2 = new System.Windows.Forms.Button();
            this.btnDisconnect2 = new System.Windows.Forms.Button();
            this.btnConnect2 = new System.Windows.Forms.Button();
            this.tBoxPassword2 = new System.Windows.Forms.TextBox();
            this.tBoxUser2 = new System.Windows.Forms.TextBox();
            this.tBoxPort2 = new System.Windows.Forms.TextBox();
            this.tBoxIP2 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblCH2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnDisencrypt = new System.Windows.Forms.Button();
            this.btnEncrypt = new System.Windows.Forms.Button();
            this.tBoxEncrypt = new System.Windows.Forms.TextBox();
            this.cBoxSet2WayAudio = new System.Windows.Forms.CheckBox();
            this.btnSnapShotToMemory = new System.Windows.Forms.Button();
            this.btnSetMotion = new System.Windows.Forms.Button();
            this.btnGetMotion = new System.Windows.Forms.Button();
            this.btnPause3 = new System.Windows.Forms.Button();
            this.btnStop3 = new System.Windows.Forms.Button();
            this.btnPlay3 = new System.Windows.Forms.Button();
            this.btnDisconnect3 = new System.Windows.Forms.Button();
            this.btnConnect3 = new System.Windows.Forms.Button();
            this.tBoxPassword3 = new System.Windows.Forms.TextBox();
            this.tBoxUser3 = new System.Windows.Forms.TextBox();
            this.tBoxPort3 = new System.Windows.Forms.TextBox();
            this.tBoxIP3 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblCH3 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnPause4 = new System.Windows.Forms.Button();
            this.btnStop4 = new System.Windows.Forms.Button();
            this.btnPlay4 = new System.Windows.Forms.Button();
            this.btnDisconnect4 = new System.Windows.Forms.Button();
            this.btnConnect4 = new System.Windows.Forms.Button();
            this.tBoxPassword4 = new System.Windows.Forms.TextBox();
            this.tBoxUser4 = new System.Windows.Forms.TextBox();
            this.tBoxPort4 = new System.Windows.Forms.TextBox();
            this.tBoxIP4 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.lblCH4 = new System.Windows.Forms.Label();
            this.btnGetResolution = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.tBoxResCh1 = new System.Windows.Forms.TextBox();
            this.tBoxResCh2 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tBoxResCh3 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tBoxResCh4 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblCH5);
            this.groupBox1.Controls.Add(this.btnPlayBack);
            this.groupBox1.Controls.Add(this.button23);
            this.groupBox1.Controls.Add(this.tBoxRecCGI);
            this.groupBox1.Controls.Add(this.tBoxExecuteCGI);
            this.groupBox1.Controls.Add(this.btnExecuteCGI);
            this.groupBox1.Controls.Add(this.btnSnapShotJPG);
            this.groupBox1.Controls.Add(this.btnSnapShotBmp);
            this.groupBox1.Controls.Add(this.tBoxImageFile);
            this.groupBox1.Controls.Add(this.btnGetDecodeBitmap);
            this.groupBox1.Controls.Add(this.btnGetDecodeFrame);
            this.groupBox1.Controls.Add(this.tBoxAudioCh);
            this.groupBox1.Controls.Add(this.tBoxVideoCh);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.btnGetChannel);
            this.groupBox1.Controls.Add(this.btnPlayAudio);
            this.groupBox1.Controls.Add(this.btnStep);
            this.groupBox1.Controls.Add(this.btnPause);
            this.groupBox1.Controls.Add(this.btnStop);
            this.groupBox1.Controls.Add(this.btnPlay);
            this.groupBox1.Controls.Add(this.btnResize);
            this.groupBox1.Controls.Add(this.tBoxHeight);
            this.groupBox1.Controls.Add(this.tBoxWidth);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.btnSet2WayOff);
            this.groupBox1.Controls.Add(this.btnSet2WayOn);
            this.groupBox1.Controls.Add(this.btnCH4);
            this.groupBox1.Controls.Add(this.btnCH3);
            this.groupBox1.Controls.Add(this.btnCH2);
            this.groupBox1.Controls.Add(this.btnCH1);
            this.groupBox1.Controls.Add(this.btnGetVideo);
            this.groupBox1.Controls.Add(this.btnSetVideo);
            this.groupBox1.Controls.Add(this.tBoxQuality);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tBoxResolution);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.btnDisconnect1);
            this.groupBox1.Controls.Add(this.btnConnect1);
            this.groupBox1.Controls.Add(this.tBoxPassword);
            this.groupBox1.Controls.Add(this.tBoxUser);
            this.groupBox1.Controls.Add(this.tBoxPort);
            this.groupBox1.Controls.Add(this.tBoxIP1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblCH1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1184, 338);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ch1_4CH_Video_Server";
            // 
            // lblCH5
            // 
            this.lblCH5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCH5.Location = new System.Drawing.Point(981, 92);
            this.lblCH5.Name = "lblCH5";
            this.lblCH5.Size = new System.Drawing.Size(194, 159);
            this.lblCH5.TabIndex = 48;
            this.lblCH5.Text = "m_s5";
            // 
            // btnPlayBack
            // 
            this.btnPlayBack.Location = new System.Drawing.Point(1018, 53);
            this.btnPlayBack.Name = "btnPlayBack";
            this.btnPlayBack.Size = new System.Drawing.Size(135, 23);
            this.btnPlayBack.TabIndex = 47;
            this.btnPlayBack.Text = "PlayBack";
            this.btnPlayBack.UseVisualStyleBackColor = true;
            this.btnPlayBack.Click += new System.EventHandler(this.btnPlayBack_Click);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(958, 21);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(113, 23);
            this.button23.TabIndex = 46;
            this.button23.Text = "SaveToAVI";
            this.button23.UseVisualStyleBackColor = true;
            // 
            // tBoxRecCGI
            // 
            this.tBoxRecCGI.Location = new System.Drawing.Point(679, 187);
            this.tBoxRecCGI.Multiline = true;
            this.tBoxRecCGI.Name = "tBoxRecCGI";
            this.tBoxRecCGI.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tBoxRecCGI.Size = new System.Drawing.Size(273, 138);
            this.tBoxRecCGI.TabIndex = 45;
            // 
            // tBoxExecuteCGI
            // 
            this.tBoxExecuteCGI.Location = new System.Drawing.Point(790, 142);
            this.tBoxExecuteCGI.Name = "tBoxExecuteCGI";
            this.tBoxExecuteCGI.Size = new System.Drawing.Size(162, 25);
            this.tBoxExecuteCGI.TabIndex = 44;
            this.tBoxExecuteCGI.Text = "GetCameraType.cgi";
            // 
            // btnExecuteCGI
            // 
            this.btnExecuteCGI.Location = new System.Drawing.Point(666, 145);
            this.btnExecuteCGI.Name = "btnExecuteCGI";
            this.btnExecuteCGI.Size = new System.Drawing.Size(106, 23);
            this.btnExecuteCGI.TabIndex = 43;
            this.btnExecuteCGI.Text = "ExecuteCGI";
            this.btnExecuteCGI.UseVisualStyleBackColor = true;
            this.btnExecuteCGI.Click += new System.EventHandler(this.btnExecuteCGI_Click);
            // 
            // btnSnapShotJPG
            // 
            this.btnSnapShotJPG.Location = new System.Drawing.Point(851, 91);
            this.btnSnapShotJPG.Name = "btnSnapShotJPG";
            this.btnSnapShotJPG.Size = new System.Drawing.Size(108, 23);
            this.btnSnapShotJPG.TabIndex = 42;
            this.btnSnapShotJPG.Text = "SnapShot_JPG";
            this.btnSnapShotJPG.UseVisualStyleBackColor = true;
            this.btnSnapShotJPG.Click += new System.EventHandler(this.btnSnapShotJPG_Click);
            // 
            // btnSnapShotBmp
            // 
            this.btnSnapShotBmp.Location = new System.Drawing.Point(737, 92);
            this.btnSnapShotBmp.Name = "btnSnapShotBmp";
            this.btnSnapShotBmp.Size = new System.Drawing.Size(108, 23);
            this.btnSnapShotBmp.TabIndex = 41;
            this.btnSnapShotBmp.Text = "SnapShot_BMP";
            this.btnSnapShotBmp.UseVisualStyleBackColor = true;
            this.btnSnapShotBmp.Click += new System.EventHandler(this.btnSnapShotBmp_Click);
            // 
            // tBoxImageFile
            // 
            this.tBoxImageFile.Location = new System.Drawing.Point(737, 51);
            this.tBoxImageFile.Name = "tBoxImageFile";
            this.tBoxImageFile.Size = new System.Drawing.Size(178, 25);
            this.tBoxImageFile.TabIndex = 40;
            this.tBoxImageFile.Text = "Test.BMP";
            // 
            // btnGetDecodeBitmap
            // 
            this.btnGetDecodeBitmap.Location = new System.Drawing.Point(831, 21);
            this.btnGetDecodeBitmap.Name = "btnGetDecodeBitmap";
            this.btnGetDecodeBitmap.Size = new System.Drawing.Size(121, 23);
            this.btnGetDecodeBitmap.TabIndex = 39;
            this.btnGetDecodeBitmap.Text = "GetDecodeBitmap";
            this.btnGetDecodeBitmap.UseVisualStyleBackColor = true;
            this.btnGetDecodeBitmap.Click += new System.EventHandler(this.btnGetDecodeBitmap_Click);
            // 
            // btnGetDecodeFrame
            // 
            this.btnGetDecodeFrame.Location = new System.Drawing.Point(702, 22);
            this.btnGetDecodeFrame.Name = "btnGetDecodeFrame";
            this.btnGetDecodeFrame.Size = new System.Drawing.Size(122, 23);
            this.btnGetDecodeFrame.TabIndex = 38;
            this.btnGetDecodeFrame.Text = "GetDecodeFrame";
            this.btnGetDecodeFrame.UseVisualStyleBackColor = true;
            this.btnGetDecodeFrame.Click += new System.EventHandler(this.btnGetDecodeFrame_Click);
            // 
            // tBoxAudioCh
            // 
            this.tBoxAudioCh.Location = new System.Drawing.Point(583, 303);
            this.tBoxAudioCh.Name = "tBoxAudioCh";
            this.tBoxAudioCh.Size = new System.Drawing.Size(69, 25);
            this.tBoxAudioCh.TabIndex = 37;
            // 
            // tBoxVideoCh
            // 
            this.tBoxVideoCh.Location = new System.Drawing.Point(583, 271);
            this.tBoxVideoCh.Name = "tBoxVideoCh";
            this.tBoxVideoCh.Size = new System.Drawing.Size(69, 25);
            this.tBoxVideoCh.TabIndex = 36;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(521, 306);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(58, 15);
            this.label11.TabIndex = 35;
            this.label11.Text = "AudioCh";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(520, 277);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 15);
            this.label10.TabIndex = 34;
            this.label10.Text = "VideoCh";
            // 
            // btnGetChannel
            // 
            this.btnGetChannel.Location = new System.Drawing.Point(570, 229);
            this.btnGetChannel.Name = "btnGetChannel";
            this.btnGetChannel.Size = new System.Drawing.Size(103, 36);
            this.btnGetChannel.TabIndex = 33;
            this.btnGetChannel.Text = "GetChannel";
            this.btnGetChannel.UseVisualStyleBackColor = true;
            this.btnGetChannel.Click += new System.EventHandler(this.btnGetChannel_Click);
            // 
            // btnPlayAudio
            // 
            this.btnPlayAudio.Location = new System.Drawing.Point(512, 187);
            this.btnPlayAudio.Name = "btnPlayAudio";
            this.btnPlayAudio.Size = new System.Drawing.Size(75, 23);
            this.btnPlayAudio.TabIndex = 32;
            this.btnPlayAudio.Text = "PlayAudio";
            this.btnPlayAudio.UseVisualStyleBackColor = true;
            this.btnPlayAudio.Click += new System.EventHandler(this.btnPlayAudio_Click);
            // 
            // btnStep
            // 
            this.btnStep.Location = new System.Drawing.Point(512, 158);
            this.btnStep.Name = "btnStep";
            this.btnStep.Size = new System.Drawing.Size(57, 23);
            this.btnStep.TabIndex = 31;
            this.btnStep.Text = "Step";
            this.btnStep.UseVisualStyleBackColor = true;
            this.btnStep.Click += new System.EventHandler(this.btnStep_Click);
            // 
            // btnPause
            // 
            this.btnPause.Location = new System.Drawing.Point(512, 124);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(57, 23);
            this.btnPause.TabIndex = 30;
            this.btnPause.Text = "Pause";
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(512, 93);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(57, 23);
            this.btnStop.TabIndex = 29;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnPlay
            // 
            this.btnPlay.Location = new System.Drawing.Point(512, 62);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(57, 23);
            this.btnPlay.TabIndex = 28;
            this.btnPlay.Text = "Play";
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // btnResize
            // 
            this.btnResize.Location = new System.Drawing.Point(596, 118);
            this.btnResize.Name = "btnResize";
            this.btnResize.Size = new System.Drawing.Size(70, 24);
            this.btnResize.TabIndex = 27;
            this.btnResize.Text = "Resize";
            this.btnResize.UseVisualStyleBackColor = true;
            this.btnResize.Click += new System.EventHandler(this.btnResize_Click);
            // 
            // tBoxHeight
            // 
            this.tBoxHeight.Location = new System.Drawing.Point(647, 86);
            this.tBoxHeight.Name = "tBoxHeight";
            this.tBoxHeight.Size = new System.Drawing.Size(71, 25);
            this.tBoxHeight.TabIndex = 26;
            // 
            // tBoxWidth
            // 
            this.tBoxWidth.Location = new System.Drawing.Point(647, 55);
            this.tBoxWidth.Name = "tBoxWidth";
            this.tBoxWidth.Size = new System.Drawing.Size(71, 25);
            this.tBoxWidth.TabIndex = 25;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(593, 95);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 15);
            this.label9.TabIndex = 24;
            this.label9.Text = "Height";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(590, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 15);
            this.label8.TabIndex = 23;
            this.label8.Text = "Width";
            // 
            // btnSet2WayOff
            // 
            this.btnSet2WayOff.Location = new System.Drawing.Point(605, 21);
            this.btnSet2WayOff.Name = "btnSet2WayOff";
            this.btnSet2WayOff.Size = new System.Drawing.Size(96, 23);
            this.btnSet2WayOff.TabIndex = 22;
            this.btnSet2WayOff.Text = "Set2WayOFF";
            this.btnSet2WayOff.UseVisualStyleBackColor = true;
            this.btnSet2WayOff.Click += new System.EventHandler(this.btnSet2WayOff_Click);
            // 
            // btnSet2WayOn
            // 
            this.btnSet2WayOn.Location = new System.Drawing.Point(512, 21);
            this.btnSet2WayOn.Name = "btnSet2WayOn";
            this.btnSet2WayOn.Size = new System.Drawing.Size(92, 23);
            this.btnSet2WayOn.TabIndex = 21;
            this.btnSet2WayOn.Text = "Set2WayON";
            this.btnSet2WayOn.UseVisualStyleBackColor = true;
            this.btnSet2WayOn.Click += new System.EventHandler(this.btnSet2WayOn_Click);
            // 
            // btnCH4
            // 
            this.btnCH4.Location = new System.Drawing.Point(441, 287);
            this.btnCH4.Name = "btnCH4";
            this.btnCH4.Size = new System.Drawing.Size(47, 38);
            this.btnCH4.TabIndex = 20;
            this.btnCH4.Text = "CH4";
            this.btnCH4.UseVisualStyleBackColor = true;
            this.btnCH4.Click += new System.EventHandler(this.btnCH4_Click);
            // 
            // btnCH3
            // 
            this.btnCH3.Location = new System.Drawing.Point(388, 287);
            this.btnCH3.Name = "btnCH3";
            this.btnCH3.Size = new System.Drawing.Size(47, 38);
            this.btnCH3.TabIndex = 19;
            this.btnCH3.Text = "CH3";
            this.btnCH3.UseVisualStyleBackColor = true;
            this.btnCH3.Click += new System.EventHandler(this.btnCH3_Click);
            // 
            // btnCH2
            // 
            this.btnCH2.Location = new System.Drawing.Point(335, 287);
            this.btnCH2.Name = "btnCH2";
            this.btnCH2.Size = new System.Drawing.Size(47, 38);
            this.btnCH2.TabIndex = 18;
            this.btnCH2.Text = "CH2";
            this.btnCH2.UseVisualStyleBackColor = true;
            this.btnCH2.Click += new System.EventHandler(this.btnCH2_Click);
            // 
            // btnCH1
            // 
            this.btnCH1.Location = new System.Drawing.Point(282, 287);
            this.btnCH1.Name = "btnCH1";
            this.btnCH1.Size = new System.Drawing.Size(47, 38);
            this.btnCH1.TabIndex = 17;
            this.btnCH1.Text = "CH1";
            this.btnCH1.UseVisualStyleBackColor = true;
            this.btnCH1.Click += new System.EventHandler(this.btnCH1_Click);
            // 
            // btnGetVideo
            // 
            this.btnGetVideo.Location = new System.Drawing.Point(383, 256);
            this.btnGetVideo.Name = "btnGetVideo";
            this.btnGetVideo.Size = new System.Drawing.Size(103, 23);
            this.btnGetVideo.TabIndex = 16;
            this.btnGetVideo.Text = "GetVideo";
            this.btnGetVideo.UseVisualStyleBackColor = true;
            this.btnGetVideo.Click += new System.EventHandler(this.btnGetVideo_Click);
            // 
            // btnSetVideo
            // 
            this.btnSetVideo.Location = new System.Drawing.Point(294, 257);
            this.btnSetVideo.Name = "btnSetVideo";
            this.btnSetVideo.Size = new System.Drawing.Size(83, 23);
            this.btnSetVideo.TabIndex = 15;
            this.btnSetVideo.Text = "SetVideo";
            this.btnSetVideo.UseVisualStyleBackColor = true;
            this.btnSetVideo.Click += new System.EventHandler(this.btnSetVideo_Click);
            // 
            // tBoxQuality
            // 
            this.tBoxQuality.Location = new System.Drawing.Point(373, 226);
            this.tBoxQuality.Name = "tBoxQuality";
            this.tBoxQuality.Size = new System.Drawing.Size(62, 25);
            this.tBoxQuality.TabIndex = 14;
            this.tBoxQuality.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(294, 229);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 15);
            this.label7.TabIndex = 13;
            this.label7.Text = "Quality";
            // 
            // tBoxResolution
            // 
            this.tBoxResolution.Location = new System.Drawing.Point(373, 190);
            this.tBoxResolution.Name = "tBoxResolution";
            this.tBoxResolution.Size = new System.Drawing.Size(62, 25);
            this.tBoxResolution.TabIndex = 12;
            this.tBoxResolution.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(294, 193);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 15);
            this.label6.TabIndex = 11;
            this.label6.Text = "Resolution";
            // 
            // btnDisconnect1
            // 
            this.btnDisconnect1.Location = new System.Drawing.Point(395, 145);
            this.btnDisconnect1.Name = "btnDisconnect1";
            this.btnDisconnect1.Size = new System.Drawing.Size(100, 35);
            this.btnDisconnect1.TabIndex = 10;
            this.btnDisconnect1.Text = "Disconnect";
            this.btnDisconnect1.UseVisualStyleBackColor = true;
            this.btnDisconnect1.Click += new System.EventHandler(this.btnDisconnect1_Click);
            // 
            // btnConnect1
            // 
            this.btnConnect1.Location = new System.Drawing.Point(297, 145);
            this.btnConnect1.Name = "btnConnect1";
            this.btnConnect1.Size = new System.Drawing.Size(91, 36);
            this.btnConnect1.TabIndex = 9;
            this.btnConnect1.Text = "Connect";
            this.btnConnect1.UseVisualStyleBackColor = true;
            this.btnConnect1.Click += new System.EventHandler(this.btnConnect1_Click);
            // 
            // tBoxPassword
            // 
            this.tBoxPassword.Location = new System.Drawing.Point(373, 114);
            this.tBoxPassword.Name = "tBoxPassword";
            this.tBoxPassword.Size = new System.Drawing.Size(122, 25);
            this.tBoxPassword.TabIndex = 8;
            this.tBoxPassword.Text = "admin";
            // 
            // tBoxUser
            // 
            this.tBoxUser.Location = new System.Drawing.Point(373, 83);
            this.tBoxUser.Name = "tBoxUser";
            this.tBoxUser.Size = new System.Drawing.Size(122, 25);
            this.tBoxUser.TabIndex = 7;
            this.tBoxUser.Text = "admin";
            // 
            // tBoxPort
            // 
            this.tBoxPort.Location = new System.Drawing.Point(373, 52);
            this.tBoxPort.Name = "tBoxPort";
            this.tBoxPort.Size = new System.Drawing.Size(122, 25);
            this.tBoxPort.TabIndex = 6;
            this.tBoxPort.Text = "80";
            // 
            // tBoxIP1
            // 
            this.tBoxIP1.Location = new System.Drawing.Point(373, 21);
            this.tBoxIP1.Name = "tBoxIP1";
            this.tBoxIP1.Size = new System.Drawing.Size(122, 25);
            this.tBoxIP1.TabIndex = 5;
            this.tBoxIP1.Text = "192.168.1.154";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(294, 124);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 15);
            this.label5.TabIndex = 4;
            this.label5.Text = "Password:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(291, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 15);
            this.label4.TabIndex = 3;
            this.label4.Text = "User:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(294, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = "Port:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(291, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "IP:";
            // 
            // lblCH1
            // 
            this.lblCH1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCH1.Location = new System.Drawing.Point(6, 21);
            this.lblCH1.Name = "lblCH1";
            this.lblCH1.Size = new System.Drawing.Size(266, 230);
            this.lblCH1.TabIndex = 0;
            this.lblCH1.Text = "m_s1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnCloseOSD);
            this.groupBox2.Controls.Add(this.btnSetOSD);
            this.groupBox2.Controls.Add(this.cBoxItalic);
            this.groupBox2.Controls.Add(this.cBoxBold);
            this.groupBox2.Controls.Add(this.tBoxOSDB);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.tBoxOSDG);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.tBoxOSDR);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.tBoxOSDHeight);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.tBoxY);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.tBoxX);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.tBoxOSD);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.btnTestPreset);
            this.groupBox2.Controls.Add(this.btnPTZStop);
            this.groupBox2.Controls.Add(this.btnPTZAuto);
            this.groupBox2.Controls.Add(this.btnPTZDown);
            this.groupBox2.Controls.Add(this.btnPTZRight);
            this.groupBox2.Controls.Add(this.btnPTZHome);
            this.groupBox2.Controls.Add(this.btnPTZLeft);
            this.groupBox2.Controls.Add(this.btnPTZUp);
            this.groupBox2.Controls.Add(this.btnGetPTZ);
            this.groupBox2.Controls.Add(this.tBoxPTZ);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.btnPause2);
            this.groupBox2.Controls.Add(this.btnStop2);
            this.groupBox2.Controls.Add(this.btnPlay2);
            this.groupBox2.Controls.Add(this.btnDisconnect2);
            this.groupBox2.Controls.Add(this.btnConnect2);
            this.groupBox2.Controls.Add(this.tBoxPassword2);
            this.groupBox2.Controls.Add(this.tBoxUser2);
            this.groupBox2.Controls.Add(this.tBoxPort2);
            this.groupBox2.Controls.Add(this.tBoxIP2);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.lblCH2);
            this.groupBox2.Location = new System.Drawing.Point(12, 367);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(959, 258);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ch2_PTZ_Camera";
            // 
            // btnCloseOSD
            // 
            this.btnCloseOSD.Location = new System.Drawing.Point(851, 206);
            this.btnCloseOSD.Name = "btnCloseOSD";
            this.btnCloseOSD.Size = new System.Drawing.Size(96, 23);
            this.btnCloseOSD.TabIndex = 62;
            this.btnCloseOSD.Text = "CloseOSD";
            this.btnCloseOSD.UseVisualStyleBackColor = true;
            this.btnCloseOSD.Click += new System.EventHandler(this.btnCloseOSD_Click);
            // 
            // btnSetOSD
            // 
            this.btnSetOSD.Location = new System.Drawing.Point(754, 206);
            this.btnSetOSD.Name = "btnSetOSD";
            this.btnSetOSD.Size = new System.Drawing.Size(91, 23);
            this.btnSetOSD.TabIndex = 61;
            this.btnSetOSD.Text = "SetOSD";
            this.btnSetOSD.UseVisualStyleBackColor = true;
            this.btnSetOSD.Click += new System.EventHandler(this.btnSetOSD_Click);
            // 
            // cBoxItalic
            // 
            this.cBoxItalic.AutoSize = true;
            this.cBoxItalic.Location = new System.Drawing.Point(815, 172);
            this.cBoxItalic.Name = "cBoxItalic";
            this.cBoxItalic.Size = new System.Drawing.Size(58, 19);
            this.cBoxItalic.TabIndex = 60;
            this.cBoxItalic.Text = "Italic";
            this.cBoxItalic.UseVisualStyleBackColor = true;
            // 
            // cBoxBold
            // 
            this.cBoxBold.AutoSize = true;
            this.cBoxBold.Location = new System.Drawing.Point(737, 172);
            this.cBoxBold.Name = "cBoxBold";
            this.cBoxBold.Size = new System.Drawing.Size(56, 19);
            this.cBoxBold.TabIndex = 59;
            this.cBoxBold.Text = "Bold";
            this.cBoxBold.UseVisualStyleBackColor = true;
            // 
            // tBoxOSDB
            // 
            this.tBoxOSDB.Location = new System.Drawing.Point(903, 132);
            this.tBoxOSDB.Name = "tBoxOSDB";
            this.tBoxOSDB.Size = new System.Drawing.Size(44, 25);
            this.tBoxOSDB.TabIndex = 58;
            this.tBoxOSDB.Text = "0";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(881, 142);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(16, 15);
            this.label25.TabIndex = 57;
            this.label25.Text = "B";
            // 
            // tBoxOSDG
            // 
            this.tBoxOSDG.Location = new System.Drawing.Point(831, 132);
            this.tBoxOSDG.Name = "tBoxOSDG";
            this.tBoxOSDG.Size = new System.Drawing.Size(44, 25);
            this.tBoxOSDG.TabIndex = 56;
            this.tBoxOSDG.Text = "0";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(812, 142);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 15);
            this.label23.TabIndex = 55;
            this.label23.Text = "G";
            // 
            // tBoxOSDR
            // 
            this.tBoxOSDR.Location = new System.Drawing.Point(765, 132);
            this.tBoxOSDR.Name = "tBoxOSDR";
            this.tBoxOSDR.Size = new System.Drawing.Size(44, 25);
            this.tBoxOSDR.TabIndex = 54;
            this.tBoxOSDR.Text = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(737, 142);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(16, 15);
            this.label24.TabIndex = 53;
            this.label24.Text = "R";
            // 
            // tBoxOSDHeight
            // 
            this.tBoxOSDHeight.Location = new System.Drawing.Point(765, 101);
            this.tBoxOSDHeight.Name = "tBoxOSDHeight";
            this.tBoxOSDHeight.Size = new System.Drawing.Size(44, 25);
            this.tBoxOSDHeight.TabIndex = 52;
            this.tBoxOSDHeight.Text = "50";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(714, 111);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(45, 15);
            this.label22.TabIndex = 51;
            this.label22.Text = "Height";
            // 
            // tBoxY
            // 
            this.tBoxY.Location = new System.Drawing.Point(840, 61);
            this.tBoxY.Name = "tBoxY";
            this.tBoxY.Size = new System.Drawing.Size(44, 25);
            this.tBoxY.TabIndex = 50;
            this.tBoxY.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(812, 71);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(17, 15);
            this.label21.TabIndex = 49;
            this.label21.Text = "Y";
            // 
            // tBoxX
            // 
            this.tBoxX.Location = new System.Drawing.Point(765, 61);
            this.tBoxX.Name = "tBoxX";
            this.tBoxX.Size = new System.Drawing.Size(44, 25);
            this.tBoxX.TabIndex = 48;
            this.tBoxX.Text = "0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(737, 71);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 15);
            this.label20.TabIndex = 47;
            this.label20.Text = "X";
            // 
            // tBoxOSD
            // 
            this.tBoxOSD.Location = new System.Drawing.Point(765, 27);
            this.tBoxOSD.Name = "tBoxOSD";
            this.tBoxOSD.Size = new System.Drawing.Size(119, 25);
            this.tBoxOSD.TabIndex = 46;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(724, 37);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 15);
            this.label19.TabIndex = 45;
            this.label19.Text = "OSD";
            // 
            // btnTestPreset
            // 
            this.btnTestPreset.Location = new System.Drawing.Point(576, 121);
            this.btnTestPreset.Name = "btnTestPreset";
            this.btnTestPreset.Size = new System.Drawing.Size(97, 23);
            this.btnTestPreset.TabIndex = 44;
            this.btnTestPreset.Text = "Test Preset";
            this.btnTestPreset.UseVisualStyleBackColor = true;
            this.btnTestPreset.Click += new System.EventHandler(this.btnTestPreset_Click);
            // 
            // btnPTZStop
            // 
            this.btnPTZStop.Location = new System.Drawing.Point(493, 218);
            this.btnPTZStop.Name = "btnPTZStop";
            this.btnPTZStop.Size = new System.Drawing.Size(63, 23);
            this.btnPTZStop.TabIndex = 43;
            this.btnPTZStop.Text = "Stop";
            this.btnPTZStop.UseVisualStyleBackColor = true;
            this.btnPTZStop.Click += new System.EventHandler(this.btnPTZStop_Click);
            // 
            // btnPTZAuto
            // 
            this.btnPTZAuto.Location = new System.Drawing.Point(426, 219);
            this.btnPTZAuto.Name = "btnPTZAuto";
            this.btnPTZAuto.Size = new System.Drawing.Size(60, 23);
            this.btnPTZAuto.TabIndex = 42;
            this.btnPTZAuto.Text = "Auto";
            this.btnPTZAuto.UseVisualStyleBackColor = true;
            this.btnPTZAuto.Click += new System.EventHandler(this.btnPTZAuto_Click);
            // 
            // btnPTZDown
            // 
            this.btnPTZDown.Location = new System.Drawing.Point(472, 185);
            this.btnPTZDown.Name = "btnPTZDown";
            this.btnPTZDown.Size = new System.Drawing.Size(52, 23);
            this.btnPTZDown.TabIndex = 41;
            this.btnPTZDown.Text = "Down";
            this.btnPTZDown.UseVisualStyleBackColor = true;
            this.btnPTZDown.Click += new System.EventHandler(this.btnPTZDown_Click);
            // 
            // btnPTZRight
            // 
            this.btnPTZRight.Location = new System.Drawing.Point(529, 156);
            this.btnPTZRight.Name = "btnPTZRight";
            this.btnPTZRight.Size = new System.Drawing.Size(48, 23);
            this.btnPTZRight.TabIndex = 40;
            this.btnPTZRight.Text = "Right";
            this.btnPTZRight.UseVisualStyleBackColor = true;
            this.btnPTZRight.Click += new System.EventHandler(this.btnPTZRight_Click);
            // 
            // btnPTZHome
            // 
            this.btnPTZHome.Location = new System.Drawing.Point(472, 156);
            this.btnPTZHome.Name = "btnPTZHome";
            this.btnPTZHome.Size = new System.Drawing.Size(52, 23);
            this.btnPTZHome.TabIndex = 39;
            this.btnPTZHome.Text = "Home";
            this.btnPTZHome.UseVisualStyleBackColor = true;
            this.btnPTZHome.Click += new System.EventHandler(this.btnPTZHome_Click);
            // 
            // btnPTZLeft
            // 
            this.btnPTZLeft.Location = new System.Drawing.Point(426, 156);
            this.btnPTZLeft.Name = "btnPTZLeft";
            this.btnPTZLeft.Size = new System.Drawing.Size(40, 23);
            this.btnPTZLeft.TabIndex = 38;
            this.btnPTZLeft.Text = "Left";
            this.btnPTZLeft.UseVisualStyleBackColor = true;
            this.btnPTZLeft.Click += new System.EventHandler(this.btnPTZLeft_Click);
            // 
            // btnPTZUp
            // 
            this.btnPTZUp.Location = new System.Drawing.Point(472, 127);
            this.btnPTZUp.Name = "btnPTZUp";
            this.btnPTZUp.Size = new System.Drawing.Size(52, 23);
            this.btnPTZUp.TabIndex = 37;
            this.btnPTZUp.Text = "Up";
            this.btnPTZUp.UseVisualStyleBackColor = true;
            this.btnPTZUp.Click += new System.EventHandler(this.btnPTZUp_Click);
            // 
            // btnGetPTZ
            // 
            this.btnGetPTZ.Location = new System.Drawing.Point(596, 81);
            this.btnGetPTZ.Name = "btnGetPTZ";
            this.btnGetPTZ.Size = new System.Drawing.Size(75, 23);
            this.btnGetPTZ.TabIndex = 36;
            this.btnGetPTZ.Text = "GetPTZ";
            this.btnGetPTZ.UseVisualStyleBackColor = true;
            this.btnGetPTZ.Click += new System.EventHandler(this.btnGetPTZ_Click);
            // 
            // tBoxPTZ
            // 
            this.tBoxPTZ.Location = new System.Drawing.Point(523, 80);
            this.tBoxPTZ.Name = "tBoxPTZ";
            this.tBoxPTZ.Size = new System.Drawing.Size(64, 25);
            this.tBoxPTZ.TabIndex = 35;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(452, 90);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(62, 15);
            this.label18.TabIndex = 34;
            this.label18.Text = "PTZType";
            // 
            // btnPause2
            // 
            this.btnPause2.Location = new System.Drawing.Point(583, 48);
            this.btnPause2.Name = "btnPause2";
            this.btnPause2.Size = new System.Drawing.Size(57, 23);
            this.btnPause2.TabIndex = 33;
            this.btnPause2.Text = "Pause";
            this.btnPause2.UseVisualStyleBackColor = true;
            this.btnPause2.Click += new System.EventHandler(this.btnPause2_Click);
            // 
            // btnStop2
            // 
            this.btnStop2.Location = new System.Drawing.Point(518, 48);
            this.btnStop2.Name = "btnStop2";
            this.btnStop2.Size = new System.Drawing.Size(57, 23);
            this.btnStop2.TabIndex = 32;
            this.btnStop2.Text = "Stop";
            this.btnStop2.UseVisualStyleBackColor = true;
            this.btnStop2.Click += new System.EventHandler(this.btnStop2_Click);
            // 
            // btnPlay2
            // 
            this.btnPlay2.Location = new System.Drawing.Point(455, 48);
            this.btnPlay2.Name = "btnPlay2";
            this.btnPlay2.Size = new System.Drawing.Size(57, 23);
            this.btnPlay2.TabIndex = 31;
            this.btnPlay2.Text = "Play";
            this.btnPlay2.UseVisualStyleBackColor = true;
            this.btnPlay2.Click += new System.EventHandler(this.btnPlay2_Click);
            // 
            // btnDisconnect2
            // 
            this.btnDisconnect2.Location = new System.Drawing.Point(553, 18);
            this.btnDisconnect2.Name = "btnDisconnect2";
            this.btnDisconnect2.Size = new System.Drawing.Size(100, 24);
            this.btnDisconnect2.TabIndex = 18;
            this.btnDisconnect2.Text = "Disconnect";
            this.btnDisconnect2.UseVisualStyleBackColor = true;
            this.btnDisconnect2.Click += new System.EventHandler(this.btnDisconnect2_Click);
            // 
            // btnConnect2
            // 
            this.btnConnect2.Location = new System.Drawing.Point(455, 18);
            this.btnConnect2.Name = "btnConnect2";
            this.btnConnect2.Size = new System.Drawing.Size(91, 25);
            this.btnConnect2.TabIndex = 17;
            this.btnConnect2.Text = "Connect";
            this.btnConnect2.UseVisualStyleBackColor = true;
            this.btnConnect2.Click += new System.EventHandler(this.btnConnect2_Click);
            // 
            // tBoxPassword2
            // 
            this.tBoxPassword2.Location = new System.Drawing.Point(316, 111);
            this.tBoxPassword2.Name = "tBoxPassword2";
            this.tBoxPassword2.Size = new System.Drawing.Size(122, 25);
            this.tBoxPassword2.TabIndex = 16;
            this.tBoxPassword2.Text = "admin";
            // 
            // tBoxUser2
            // 
            this.tBoxUser2.Location = new System.Drawing.Point(316, 80);
            this.tBoxUser2.Name = "tBoxUser2";
            this.tBoxUser2.Size = new System.Drawing.Size(122, 25);
            this.tBoxUser2.TabIndex = 15;
            this.tBoxUser2.Text = "admin";
            // 
            // tBoxPort2
            // 
            this.tBoxPort2.Location = new System.Drawing.Point(316, 49);
            this.tBoxPort2.Name = "tBoxPort2";
            this.tBoxPort2.Size = new System.Drawing.Size(122, 25);
            this.tBoxPort2.TabIndex = 14;
            this.tBoxPort2.Text = "80";
            // 
            // tBoxIP2
            // 
            this.tBoxIP2.Location = new System.Drawing.Point(316, 18);
            this.tBoxIP2.Name = "tBoxIP2";
            this.tBoxIP2.Size = new System.Drawing.Size(122, 25);
            this.tBoxIP2.TabIndex = 13;
            this.tBoxIP2.Text = "192.168.1.167";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(237, 121);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 15);
            this.label14.TabIndex = 12;
            this.label14.Text = "Password:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(234, 90);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(37, 15);
            this.label15.TabIndex = 11;
            this.label15.Text = "User:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(237, 52);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 15);
            this.label16.TabIndex = 10;
            this.label16.Text = "Port:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(234, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(24, 15);
            this.label17.TabIndex = 9;
            this.label17.Text = "IP:";
            // 
            // lblCH2
            // 
            this.lblCH2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCH2.Location = new System.Drawing.Point(6, 21);
            this.lblCH2.Name = "lblCH2";
            this.lblCH2.Size = new System.Drawing.Size(213, 222);
            this.lblCH2.TabIndex = 0;
            this.lblCH2.Text = "m_s2";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnDisencrypt);
            this.groupBox3.Controls.Add(this.btnEncrypt);
            this.groupBox3.Controls.Add(this.tBoxEncrypt);
            this.groupBox3.Controls.Add(this.cBoxSet2WayAudio);
            this.groupBox3.Controls.Add(this.btnSnapShotToMemory);
            this.groupBox3.Controls.Add(this.btnSetMotion);
            this.groupBox3.Controls.Add(this.btnGetMotion);
            this.groupBox3.Controls.Add(this.btnPause3);
            this.groupBox3.Controls.Add(this.btnStop3);
            this.groupBox3.Controls.Add(this.btnPlay3);
            this.groupBox3.Controls.Add(this.btnDisconnect3);
            this.groupBox3.Controls.Add(this.btnConnect3);
            this.groupBox3.Controls.Add(this.tBoxPassword3);
            this.groupBox3.Controls.Add(this.tBoxUser3);
            this.groupBox3.Controls.Add(this.tBoxPort3);
            this.groupBox3.Controls.Add(this.tBoxIP3);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.lblCH3);
            this.groupBox3.Location = new System.Drawing.Point(12, 631);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(701, 245);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Ch3";
            // 
            // btnDisencrypt
            // 
            this.btnDisencrypt.Location = new System.Drawing.Point(578, 131);
            this.btnDisencrypt.Name = "btnDisencrypt";
            this.btnDisencrypt.Size = new System.Drawing.Size(117, 23);
            this.btnDisencrypt.TabIndex = 45;
            this.btnDisencrypt.Text = "Disable Encrypt";
            this.btnDisencrypt.UseVisualStyleBackColor = true;
            this.btnDisencrypt.Click += new System.EventHandler(this.btnDisencrypt_Click);
            // 
            // btnEncrypt
            // 
            this.btnEncrypt.Location = new System.Drawing.Point(578, 102);
            this.btnEncrypt.Name = "btnEncrypt";
            this.btnEncrypt.Size = new System.Drawing.Size(117, 23);
            this.btnEncrypt.TabIndex = 44;
            this.btnEncrypt.Text = "Enable Encrypt";
            this.btnEncrypt.UseVisualStyleBackColor = true;
            this.btnEncrypt.Click += new System.EventHandler(this.btnEncrypt_Click);
            // 
            // tBoxEncrypt
            // 
            this.tBoxEncrypt.Location = new System.Drawing.Point(469, 102);
            this.tBoxEncrypt.Name = "tBoxEncrypt";
            this.tBoxEncrypt.Size = new System.Drawing.Size(100, 25);
            this.tBoxEncrypt.TabIndex = 43;
            // 
            // cBoxSet2WayAudio
            // 
            this.cBoxSet2WayAudio.AutoSize = true;
            this.cBoxSet2WayAudio.Location = new System.Drawing.Point(472, 55);
            this.cBoxSet2WayAudio.Name = "cBoxSet2WayAudio";
            this.cBoxSet2WayAudio.Size = new System.Drawing.Size(115, 19);
            this.cBoxSet2WayAudio.TabIndex = 42;
            this.cBoxSet2WayAudio.Text = "Set2WayAudio";
            this.cBoxSet2WayAudio.UseVisualStyleBackColor = true;
            this.cBoxSet2WayAudio.CheckedChanged += new System.EventHandler(this.cBoxSet2WayAudio_CheckedChanged);
            // 
            // btnSnapShotToMemory
            // 
            this.btnSnapShotToMemory.Location = new System.Drawing.Point(472, 21);
            this.btnSnapShotToMemory.Name = "btnSnapShotToMemory";
            this.btnSnapShotToMemory.Size = new System.Drawing.Size(149, 23);
            this.btnSnapShotToMemory.TabIndex = 41;
            this.btnSnapShotToMemory.Text = "SnapShotToMemory";
            this.btnSnapShotToMemory.UseVisualStyleBackColor = true;
            this.btnSnapShotToMemory.Click += new System.EventHandler(this.btnSnapShotToMemory_Click);
            // 
            // btnSetMotion
            // 
            this.btnSetMotion.Location = new System.Drawing.Point(338, 216);
            this.btnSetMotion.Name = "btnSetMotion";
            this.btnSetMotion.Size = new System.Drawing.Size(97, 23);
            this.btnSetMotion.TabIndex = 40;
            this.btnSetMotion.Text = "SetMotion";
            this.btnSetMotion.UseVisualStyleBackColor = true;
            this.btnSetMotion.Click += new System.EventHandler(this.btnSetMotion_Click);
            // 
            // btnGetMotion
            // 
            this.btnGetMotion.Location = new System.Drawing.Point(240, 216);
            this.btnGetMotion.Name = "btnGetMotion";
            this.btnGetMotion.Size = new System.Drawing.Size(89, 23);
            this.btnGetMotion.TabIndex = 39;
            this.btnGetMotion.Text = "GetMotion";
            this.btnGetMotion.UseVisualStyleBackColor = true;
            this.btnGetMotion.Click += new System.EventHandler(this.btnGetMotion_Click);
            // 
            // btnPause3
            // 
            this.btnPause3.Location = new System.Drawing.Point(368, 184);
            this.btnPause3.Name = "btnPause3";
            this.btnPause3.Size = new System.Drawing.Size(57, 23);
            this.btnPause3.TabIndex = 38;
            this.btnPause3.Text = "Pause";
            this.btnPause3.UseVisualStyleBackColor = true;
            this.btnPause3.Click += new System.EventHandler(this.btnPause3_Click);
            // 
            // btnStop3
            // 
            this.btnStop3.Location = new System.Drawing.Point(303, 184);
            this.btnStop3.Name = "btnStop3";
            this.btnStop3.Size = new System.Drawing.Size(57, 23);
            this.btnStop3.TabIndex = 37;
            this.btnStop3.Text = "Stop";
            this.btnStop3.UseVisualStyleBackColor = true;
            this.btnStop3.Click += new System.EventHandler(this.btnStop3_Click);
            // 
            // btnPlay3
            // 
            this.btnPlay3.Location = new System.Drawing.Point(240, 184);
            this.btnPlay3.Name = "btnPlay3";
            this.btnPlay3.Size = new System.Drawing.Size(57, 23);
            this.btnPlay3.TabIndex = 36;
            this.btnPlay3.Text = "Play";
            this.btnPlay3.UseVisualStyleBackColor = true;
            this.btnPlay3.Click += new System.EventHandler(this.btnPlay3_Click);
            // 
            // btnDisconnect3
            // 
            this.btnDisconnect3.Location = new System.Drawing.Point(338, 154);
            this.btnDisconnect3.Name = "btnDisconnect3";
            this.btnDisconnect3.Size = new System.Drawing.Size(100, 24);
            this.btnDisconnect3.TabIndex = 35;
            this.btnDisconnect3.Text = "Disconnect";
            this.btnDisconnect3.UseVisualStyleBackColor = true;
            this.btnDisconnect3.Click += new System.EventHandler(this.btnDisconnect3_Click);
            // 
            // btnConnect3
            // 
            this.btnConnect3.Location = new System.Drawing.Point(240, 154);
            this.btnConnect3.Name = "btnConnect3";
            this.btnConnect3.Size = new System.Drawing.Size(91, 25);
            this.btnConnect3.TabIndex = 34;
            this.btnConnect3.Text = "Connect";
            this.btnConnect3.UseVisualStyleBackColor = true;
            this.btnConnect3.Click += new System.EventHandler(this.btnConnect3_Click);
            // 
            // tBoxPassword3
            // 
            this.tBoxPassword3.Location = new System.Drawing.Point(316, 114);
            this.tBoxPassword3.Name = "tBoxPassword3";
            this.tBoxPassword3.Size = new System.Drawing.Size(122, 25);
            this.tBoxPassword3.TabIndex = 24;
            this.tBoxPassword3.Text = "admin";
            // 
            // tBoxUser3
            // 
            this.tBoxUser3.Location = new System.Drawing.Point(316, 83);
            this.tBoxUser3.Name = "tBoxUser3";
            this.tBoxUser3.Size = new System.Drawing.Size(122, 25);
            this.tBoxUser3.TabIndex = 23;
            this.tBoxUser3.Text = "admin";
            // 
            // tBoxPort3
            // 
            this.tBoxPort3.Location = new System.Drawing.Point(316, 52);
            this.tBoxPort3.Name = "tBoxPort3";
            this.tBoxPort3.Size = new System.Drawing.Size(122, 25);
            this.tBoxPort3.TabIndex = 22;
            this.tBoxPort3.Text = "80";
            // 
            // tBoxIP3
            // 
            this.tBoxIP3.Location = new System.Drawing.Point(316, 21);
            this.tBoxIP3.Name = "tBoxIP3";
            this.tBoxIP3.Size = new System.Drawing.Size(122, 25);
            this.tBoxIP3.TabIndex = 21;
            this.tBoxIP3.Text = "192.168.30.177";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(237, 124);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(64, 15);
            this.label27.TabIndex = 20;
            this.label27.Text = "Password:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(234, 93);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(37, 15);
            this.label28.TabIndex = 19;
            this.label28.Text = "User:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(237, 55);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(35, 15);
            this.label29.TabIndex = 18;
            this.label29.Text = "Port:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(234, 25);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(24, 15);
            this.label30.TabIndex = 17;
            this.label30.Text = "IP:";
            // 
            // lblCH3
            // 
            this.lblCH3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCH3.Location = new System.Drawing.Point(6, 21);
            this.lblCH3.Name = "lblCH3";
            this.lblCH3.Size = new System.Drawing.Size(213, 196);
            this.lblCH3.TabIndex = 1;
            this.lblCH3.Text = "m_s3";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnPause4);
            this.groupBox4.Controls.Add(this.btnStop4);
            this.groupBox4.Controls.Add(this.btnPlay4);
            this.groupBox4.Controls.Add(this.btnDisconnect4);
            this.groupBox4.Controls.Add(this.btnConnect4);
            this.groupBox4.Controls.Add(this.tBoxPassword4);
            this.groupBox4.Controls.Add(this.tBoxUser4);
            this.groupBox4.Controls.Add(this.tBoxPort4);
            this.groupBox4.Controls.Add(this.tBoxIP4);
            this.groupBox4.Controls.Add(this.label31);
            this.groupBox4.Controls.Add(this.label32);
            this.groupBox4.Controls.Add(this.label33);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.lblCH4);
            this.groupBox4.Location = new System.Drawing.Point(729, 631);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(464, 245);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Ch4";
            // 
            // btnPause4
            // 
            this.btnPause4.Location = new System.Drawing.Point(391, 193);
            this.btnPause4.Name = "btnPause4";
            this.btnPause4.Size = new System.Drawing.Size(57, 23);
            this.btnPause4.TabIndex = 73;
            this.btnPause4.Text = "Pause";
            this.btnPause4.UseVisualStyleBackColor = true;
            this.btnPause4.Click += new System.EventHandler(this.btnPause4_Click);
            // 
            // btnStop4
            // 
            this.btnStop4.Location = new System.Drawing.Point(326, 193);
            this.btnStop4.Name = "btnStop4";
            this.btnStop4.Size = new System.Drawing.Size(57, 23);
            this.btnStop4.TabIndex = 72;
            this.btnStop4.Text = "Stop";
            this.btnStop4.UseVisualStyleBackColor = true;
            this.btnStop4.Click += new System.EventHandler(this.btnStop4_Click);
            // 
            // btnPlay4
            // 
            this.btnPlay4.Location = new System.Drawing.Point(247, 193);
            this.btnPlay4.Name = "btnPlay4";
            this.btnPlay4.Size = new System.Drawing.Size(57, 23);
            this.btnPlay4.TabIndex = 71;
            this.btnPlay4.Text = "Play";
            this.btnPlay4.UseVisualStyleBackColor = true;
            this.btnPlay4.Click += new System.EventHandler(this.btnPlay4_Click);
            // 
            // btnDisconnect4
            // 
            this.btnDisconnect4.Location = new System.Drawing.Point(348, 153);
            this.btnDisconnect4.Name = "btnDisconnect4";
            this.btnDisconnect4.Size = new System.Drawing.Size(100, 24);
            this.btnDisconnect4.TabIndex = 70;
            this.btnDisconnect4.Text = "Disconnect";
            this.btnDisconnect4.UseVisualStyleBackColor = true;
            this.btnDisconnect4.Click += new System.EventHandler(this.btnDisconnect4_Click);
            // 
            // btnConnect4
            // 
            this.btnConnect4.Location = new System.Drawing.Point(250, 153);
            this.btnConnect4.Name = "btnConnect4";
            this.btnConnect4.Size = new System.Drawing.Size(91, 25);
            this.btnConnect4.TabIndex = 69;
            this.btnConnect4.Text = "Connect";
            this.btnConnect4.UseVisualStyleBackColor = true;
            this.btnConnect4.Click += new System.EventHandler(this.btnConnect4_Click);
            // 
            // tBoxPassword4
            // 
            this.tBoxPassword4.Location = new System.Drawing.Point(326, 113);
            this.tBoxPassword4.Name = "tBoxPassword4";
            this.tBoxPassword4.Size = new System.Drawing.Size(122, 25);
            this.tBoxPassword4.TabIndex = 68;
            this.tBoxPassword4.Text = "admin";
            // 
            // tBoxUser4
            // 
            this.tBoxUser4.Location = new System.Drawing.Point(326, 82);
            this.tBoxUser4.Name = "tBoxUser4";
            this.tBoxUser4.Size = new System.Drawing.Size(122, 25);
            this.tBoxUser4.TabIndex = 67;
            this.tBoxUser4.Text = "admin";
            // 
            // tBoxPort4
            // 
            this.tBoxPort4.Location = new System.Drawing.Point(326, 51);
            this.tBoxPort4.Name = "tBoxPort4";
            this.tBoxPort4.Size = new System.Drawing.Size(122, 25);
            this.tBoxPort4.TabIndex = 66;
            this.tBoxPort4.Text = "80";
            // 
            // tBoxIP4
            // 
            this.tBoxIP4.Location = new System.Drawing.Point(326, 20);
            this.tBoxIP4.Name = "tBoxIP4";
            this.tBoxIP4.Size = new System.Drawing.Size(122, 25);
            this.tBoxIP4.TabIndex = 65;
            this.tBoxIP4.Text = "192.168.1.168";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(247, 123);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(64, 15);
            this.label31.TabIndex = 64;
            this.label31.Text = "Password:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(244, 92);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(37, 15);
            this.label32.TabIndex = 63;
            this.label32.Text = "User:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(247, 54);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(35, 15);
            this.label33.TabIndex = 62;
            this.label33.Text = "Port:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(244, 24);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(24, 15);
            this.label34.TabIndex = 61;
            this.label34.Text = "IP:";
            // 
            // lblCH4
            // 
            this.lblCH4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCH4.Location = new System.Drawing.Point(16, 20);
            this.lblCH4.Name = "lblCH4";
            this.lblCH4.Size = new System.Drawing.Size(213, 196);
            this.lblCH4.TabIndex = 60;
            this.lblCH4.Text = "m_s4";
            // 
            // btnGetResolution
            // 
            this.btnGetResolution.Location = new System.Drawing.Point(1022, 381);
            this.btnGetResolution.Name = "btnGetResolution";
            this.btnGetResolution.Size = new System.Drawing.Size(123, 23);
            this.btnGetResolution.TabIndex = 4;
            this.btnGetResolution.Text = "GetResolution";
            this.btnGetResolution.UseVisualStyleBackColor = true;
            this.btnGetResolution.Click += new System.EventHandler(this.btnGetResolution_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(992, 419);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(30, 15);
            this.label36.TabIndex = 5;
            this.label36.Text = "Ch1";
            // 
            // tBoxResCh1
            // 
            this.tBoxResCh1.Location = new System.Drawing.Point(1030, 409);
            this.tBoxResCh1.Name = "tBoxResCh1";
            this.tBoxResCh1.Size = new System.Drawing.Size(125, 25);
            this.tBoxResCh1.TabIndex = 6;
            // 
            // tBoxResCh2
            // 
            this.tBoxResCh2.Location = new System.Drawing.Point(1030, 447);
            this.tBoxResCh2.Name = "tBoxResCh2";
            this.tBoxResCh2.Size = new System.Drawing.Size(125, 25);
            this.tBoxResCh2.TabIndex = 8;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(992, 457);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(30, 15);
            this.label37.TabIndex = 7;
            this.label37.Text = "Ch2";
            // 
            // tBoxResCh3
            // 
            this.tBoxResCh3.Location = new System.Drawing.Point(1030, 492);
            this.tBoxResCh3.Name = "tBoxResCh3";
            this.tBoxResCh3.Size = new System.Drawing.Size(125, 25);
            this.tBoxResCh3.TabIndex = 10;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(990, 498);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(30, 15);
            this.label38.TabIndex = 9;
            this.label38.Text = "Ch3";
            // 
            // tBoxResCh4
            // 
            this.tBoxResCh4.Location = new System.Drawing.Point(1030, 533);
            this.tBoxResCh4.Name = "tBoxResCh4";
            this.tBoxResCh4.Size = new System.Drawing.Size(125, 25);
            this.tBoxResCh4.TabIndex = 12;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(990, 543);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(30, 15);
            this.label39.TabIndex = 11;
            this.label39.Text = "Ch4";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1205, 888);
            this.Controls.Add(this.tBoxResCh4);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.tBoxResCh3);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.tBoxResCh2);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.tBoxResCh1);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.btnGetResolution);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DVR";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ClosedWindow);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblCH1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tBoxIP1;
        private System.Windows.Forms.TextBox tBoxPassword;
        private System.Windows.Forms.TextBox tBoxUser;
        private System.Windows.Forms.TextBox tBoxPort;
        private System.Windows.Forms.Button btnDisconnect1;
        private System.Windows.Forms.Button btnConnect1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tBoxResolution;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tBoxQuality;
        private System.Windows.Forms.Button btnGetVideo;
        private System.Windows.Forms.Button btnSetVideo;
        private System.Windows.Forms.Button btnCH4;
        private System.Windows.Forms.Button btnCH3;
        private System.Windows.Forms.Button btnCH2;
        private System.Windows.Forms.Button btnCH1;
        private System.Windows.Forms.Button btnSet2WayOn;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnSet2WayOff;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tBoxWidth;
        private System.Windows.Forms.TextBox tBoxHeight;
        private System.Windows.Forms.Button btnResize;
        private System.Windows.Forms.Button btnPlay;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.Button btnStep;
        private System.Windows.Forms.Button btnPlayAudio;
        private System.Windows.Forms.Button btnGetChannel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tBoxVideoCh;
        private System.Windows.Forms.TextBox tBoxAudioCh;
        private System.Windows.Forms.Button btnGetDecodeFrame;
        private System.Windows.Forms.Button btnGetDecodeBitmap;
        private System.Windows.Forms.TextBox tBoxImageFile;
        private System.Windows.Forms.Button btnSnapShotBmp;
        private System.Windows.Forms.Button btnSnapShotJPG;
        private System.Windows.Forms.Button btnExecuteCGI;
        private System.Windows.Forms.TextBox tBoxExecuteCGI;
        private System.Windows.Forms.TextBox tBoxRecCGI;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button btnPlayBack;
        private System.Windows.Forms.Label lblCH5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblCH2;
        private System.Windows.Forms.TextBox tBoxPassword2;
        private System.Windows.Forms.TextBox tBoxUser2;
        private System.Windows.Forms.TextBox tBoxPort2;
        private System.Windows.Forms.TextBox tBoxIP2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnDisconnect2;
        private System.Windows.Forms.Button btnConnect2;
        private System.Windows.Forms.Button btnPause2;
        private System.Windows.Forms.Button btnStop2;
        private System.Windows.Forms.Button btnPlay2;
        private System.Windows.Forms.TextBox tBoxPTZ;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnGetPTZ;
        private System.Windows.Forms.Button btnPTZUp;
        private System.Windows.Forms.Button btnPTZDown;
        private System.Windows.Forms.Button btnPTZRight;
        private System.Windows.Forms.Button btnPTZHome;
        private System.Windows.Forms.Button btnPTZLeft;
        private System.Windows.Forms.Button btnPTZAuto;
        private System.Windows.Forms.Button btnPTZStop;
        private System.Windows.Forms.Button btnTestPreset;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tBoxOSD;
        private System.Windows.Forms.TextBox tBoxX;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tBoxY;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tBoxOSDHeight;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tBoxOSDB;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox tBoxOSDG;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tBoxOSDR;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox cBoxItalic;
        private System.Windows.Forms.CheckBox cBoxBold;
        private System.Windows.Forms.Button btnCloseOSD;
        private System.Windows.Forms.Button btnSetOSD;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblCH3;
        private System.Windows.Forms.Button btnPause3;
        private System.Windows.Forms.Button btnStop3;
        private System.Windows.Forms.Button btnPlay3;
        private System.Windows.Forms.Button btnDisconnect3;
        private System.Windows.Forms.Button btnConnect3;
        private System.Windows.Forms.TextBox tBoxPassword3;
        private System.Windows.Forms.TextBox tBoxUser3;
        private System.Windows.Forms.TextBox tBoxPort3;
        private System.Windows.Forms.TextBox tBoxIP3;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button btnSetMotion;
        private System.Windows.Forms.Button btnGetMotion;
        private System.Windows.Forms.Button btnSnapShotToMemory;
        private System.Windows.Forms.CheckBox cBoxSet2WayAudio;
        private System.Windows.Forms.Button btnDisencrypt;
        private System.Windows.Forms.Button btnEncrypt;
        private System.Windows.Forms.TextBox tBoxEncrypt;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnPause4;
        private System.Windows.Forms.Button btnStop4;
        private System.Windows.Forms.Button btnPlay4;
        private System.Windows.Forms.Button btnDisconnect4;
        private System.Windows.Forms.Button btnConnect4;
        private System.Windows.Forms.TextBox tBoxPassword4;
        private System.Windows.Forms.TextBox tBoxUser4;
        private System.Windows.Forms.TextBox tBoxPort4;
        private System.Windows.Forms.TextBox tBoxIP4;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label lblCH4;
        private System.Windows.Forms.Button btnGetResolution;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox tBoxResCh1;
        private System.Windows.Forms.TextBox tBoxResCh2;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tBoxResCh3;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox tBoxResCh4;
        private System.Windows.Forms.Label label39;
    }
}
