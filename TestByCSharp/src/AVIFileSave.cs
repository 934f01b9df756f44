using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace TestByCSharp
{
    /// <summary>
    /// Saves video frames to AVI files, one open file per channel: a RIFF "AVI " file with one
    /// video stream, a "movi" list of "00dc" chunks, one per frame, and an "idx1" index.
    /// </summary>
    public class AVIFileSave
    {
        /// <summary>
        /// File offsets of the header values that CloseFile fills in, and of the "movi" list, from
        /// whose type field the index counts its chunk offsets.
        /// </summary>
        private const int RIFF_SIZE = 4, AVIH_TOTAL_FRAMES = 48, AVIH_BUFFER_SIZE = 60;
        private const int STRH_LENGTH = 140, STRH_BUFFER_SIZE = 144, MOVI_SIZE = 216, MOVI_TYPE = 220;
        private const int AVIF_HASINDEX = 0x10;
        private const int AVIIF_KEYFRAME = 0x10;

        private class AviFile
        {
            public BinaryWriter writer;
            public bool bWriteIndex;
            public BinaryWriter index = new BinaryWriter(new MemoryStream());
            public int iFrames;
            public int iMaxChunk;
        }

        private Dictionary<int, AviFile> m_Files = new Dictionary<int, AviFile>();

        /// <summary>
        /// Creates the file for channel iCh with the stream VInfo describes. bOverwrite replaces
        /// an existing file, which otherwise makes the call throw; bWriteIndex has CloseFile write
        /// the index.
        /// </summary>
        public void OpenAviFile(string strFileName, bool bOverwrite, bool bWriteIndex, HVideo_Info VInfo, int iCh)
        {
            AviFile file = new AviFile();
            file.writer = new BinaryWriter(new FileStream(strFileName, bOverwrite ? FileMode.Create : FileMode.CreateNew));
            file.bWriteIndex = bWriteIndex;
            BinaryWriter w = file.writer;
            WriteFourCC(w, "RIFF", 0);
            WriteFourCC(w, "AVI ");
            WriteFourCC(w, "LIST", 192);
            WriteFourCC(w, "hdrl");
            WriteFourCC(w, "avih", 56);
            w.Write(1000000 / VInfo.iFps);
            w.Write(0);
            w.Write(0);
            w.Write(bWriteIndex ? AVIF_HASINDEX : 0);
            // Total frames, initial frames, streams and buffer size.
            w.Write(0);
            w.Write(0);
            w.Write(1);
            w.Write(0);
            w.Write(VInfo.iWidth);
            w.Write(VInfo.iHeight);
            w.Write(new byte[16]);
            WriteFourCC(w, "LIST", 116);
            WriteFourCC(w, "strl");
            WriteFourCC(w, "strh", 56);
            WriteFourCC(w, "vids");
            w.Write(VInfo.iCodec);
            // Flags, priority and language, initial frames, then a rate of iFps frames a second.
            w.Write(0);
            w.Write(0);
            w.Write(0);
            w.Write(1);
            w.Write(VInfo.iFps);
            // Start, length, buffer size, quality (-1: default) and sample size (0: varies).
            w.Write(0);
            w.Write(0);
            w.Write(0);
            w.Write(-1);
            w.Write(0);
            w.Write((short)0);
            w.Write((short)0);
            w.Write((short)VInfo.iWidth);
            w.Write((short)VInfo.iHeight);
            // BITMAPINFOHEADER of the frames.
            WriteFourCC(w, "strf", 40);
            w.Write(40);
            w.Write(VInfo.iWidth);
            w.Write(VInfo.iHeight);
            w.Write((short)1);
            w.Write((short)24);
            w.Write(VInfo.iCodec);
            w.Write(VInfo.iWidth * VInfo.iHeight * 3);
            w.Write(new byte[16]);
            WriteFourCC(w, "LIST", 0);
            WriteFourCC(w, "movi");
            this.m_Files[iCh] = file;
        }

        /// <summary>
        /// Writes the frame as frame iIndex of channel iCh's file; positions skipped since the last
        /// frame become empty chunks, which players read as dropped frames. The frame is a key
        /// frame if bKeyFrame says so or if it is of type 2.
        /// </summary>
        public void SaveFrame(bool bKeyFrame, int iIndex, ref HFrame Frame, int iCh)
        {
            AviFile file = this.m_Files[iCh];
            while (file.iFrames < iIndex)
            {
                WriteChunk(file, new byte[0], false);
            }
            byte[] data = new byte[Frame.iDataLen];
            Marshal.Copy(Frame.cFrameData, data, 0, Frame.iDataLen);
            WriteChunk(file, data, bKeyFrame || Frame.iFrameType == 2);
        }

        /// <summary>
        /// Appends the index, fills in the sizes and counts of the headers, and closes the file.
        /// </summary>
        public void CloseFile(int iCh)
        {
            AviFile file = this.m_Files[iCh];
            BinaryWriter w = file.writer;
            int iMoviSize = (int)w.BaseStream.Position - MOVI_TYPE;
            if (file.bWriteIndex)
            {
                WriteFourCC(w, "idx1", (int)file.index.BaseStream.Length);
                ((MemoryStream)file.index.BaseStream).WriteTo(w.BaseStream);
            }
            int iRiffSize = (int)w.BaseStream.Length - 8;
            WriteAt(w, RIFF_SIZE, iRiffSize);
            WriteAt(w, AVIH_TOTAL_FRAMES, file.iFrames);
            WriteAt(w, AVIH_BUFFER_SIZE, file.iMaxChunk);
            WriteAt(w, STRH_LENGTH, file.iFrames);
            WriteAt(w, STRH_BUFFER_SIZE, file.iMaxChunk);
            WriteAt(w, MOVI_SIZE, iMoviSize);
            w.Close();
            this.m_Files.Remove(iCh);
        }

        private static void WriteChunk(AviFile file, byte[] data, bool bKeyFrame)
        {
            BinaryWriter w = file.writer;
            file.index.Write(Encoding.ASCII.GetBytes("00dc"));
            file.index.Write(bKeyFrame ? AVIIF_KEYFRAME : 0);
            file.index.Write((int)w.BaseStream.Position - MOVI_TYPE);
            file.index.Write(data.Length);
            WriteFourCC(w, "00dc", data.Length);
            w.Write(data);
            // Chunks start on even offsets.
            if (data.Length % 2 == 1)
            {
                w.Write((byte)0);
            }
            file.iFrames++;
            file.iMaxChunk = Math.Max(file.iMaxChunk, data.Length);
        }

        private static void WriteFourCC(BinaryWriter w, string fourCC)
        {
            w.Write(Encoding.ASCII.GetBytes(fourCC));
        }

        private static void WriteFourCC(BinaryWriter w, string fourCC, int iSize)
        {
            WriteFourCC(w, fourCC);
            w.Write(iSize);
        }

        private static void WriteAt(BinaryWriter w, int iOffset, int iValue)
        {
            w.Seek(iOffset, SeekOrigin.Begin);
            w.Write(iValue);
        }
    }
}
