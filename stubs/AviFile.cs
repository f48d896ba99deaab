// Stand-in for AForge.Video.VFW (AVIWriter / AVIReader), which no registry
// serves here. Writes and reads real RIFF AVI files of uncompressed DIB frames
// (hdrl/avih/strl/strh/strf, movi with '00db' chunks, idx1) in plain managed
// code, so it runs under Mono. The codec name given to AVIWriter is accepted
// and ignored: frames are always stored uncompressed, 24 bits per pixel.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace AForge.Video.VFW
{
    /// <summary>
    /// 非圧縮24bit AVI ファイルの書き込み
    /// </summary>
    public class AVIWriter
    {
        /// <summary>
        /// AForge's AVIWriter has a settable FrameRate property that defaults to 25. This stub
        /// fixes the rate at 25 frames per second with no way to change it, so the header always
        /// gives 40000 microseconds per frame.
        /// </summary>
        private const int FrameRate = 25;

        private FileStream stream;
        private BinaryWriter writer;
        private int width;
        private int height;
        private int stride;
        private byte[] frameBuf;
        private readonly List<int> frameOffsets = new List<int>();   // 'movi' からのオフセット

        // 後で書き直す位置
        private long riffSizePos;
        private long aviTotalFramesPos;
        private long strhLengthPos;
        private long moviSizePos;
        private long moviFourccPos;

        public AVIWriter(string codec)
        {
            // codec は無視 (常に非圧縮)
        }

        public void Open(string fileName, int width, int height)
        {
            Close();
            if (width <= 0 || height <= 0)
            {
                throw new ArgumentException("Invalid frame size.");
            }

            this.width = width;
            this.height = height;
            stride = (width * 3 + 3) & ~3;
            frameBuf = new byte[stride * height];
            frameOffsets.Clear();

            stream = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite);
            writer = new BinaryWriter(stream);
            writeHeaders();
        }

        public void AddFrame(Bitmap frame)
        {
            if (writer == null)
            {
                throw new InvalidOperationException("AVI file is not open.");
            }

            // 開いたサイズの 24bit 画像にそろえる
            Bitmap bmp = frame;
            bool temp = false;
            // AForge's AddFrame throws an ArgumentException when the bitmap size differs from the
            // size given to Open. This stub instead scales the frame to that size (for example, a
            // 320x240 bitmap into a 640x480 file) and converts other pixel formats to 24 bits.
            if (frame.Width != width || frame.Height != height || frame.PixelFormat != PixelFormat.Format24bppRgb)
            {
                bmp = new Bitmap(width, height, PixelFormat.Format24bppRgb);
                temp = true;
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.DrawImage(frame, 0, 0, width, height);
                }
            }

            BitmapData bd = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            try
            {
                // DIB は下の行から
                for (int y = 0; y < height; y++)
                {
                    IntPtr row = new IntPtr(bd.Scan0.ToInt64() + (long)(height - 1 - y) * bd.Stride);
                    Marshal.Copy(row, frameBuf, y * stride, width * 3);
                }
            }
            finally
            {
                bmp.UnlockBits(bd);
                if (temp)
                {
                    bmp.Dispose();
                }
            }

            frameOffsets.Add((int)(stream.Position - moviFourccPos));
            writeFourcc("00db");
            writer.Write(frameBuf.Length);
            writer.Write(frameBuf);
        }

        public void Close()
        {
            if (writer == null)
            {
                return;
            }

            long moviEnd = stream.Position;

            // idx1
            writeFourcc("idx1");
            writer.Write(frameOffsets.Count * 16);
            foreach (int ofs in frameOffsets)
            {
                writeFourcc("00db");
                writer.Write(0x10);             // AVIIF_KEYFRAME
                writer.Write(ofs);
                writer.Write(frameBuf.Length);
            }
            long end = stream.Position;

            patch(riffSizePos, (int)(end - riffSizePos - 4));
            patch(moviSizePos, (int)(moviEnd - moviSizePos - 4));
            patch(aviTotalFramesPos, frameOffsets.Count);
            patch(strhLengthPos, frameOffsets.Count);

            writer.Flush();
            writer.Close();
            writer = null;
            stream = null;
        }

        private void writeHeaders()
        {
            writeFourcc("RIFF");
            riffSizePos = stream.Position;
            writer.Write(0);
            writeFourcc("AVI ");

            // hdrl = 'hdrl' + avih(8+56) + strl LIST(8 + 4 + strh(8+56) + strf(8+40))
            writeFourcc("LIST");
            writer.Write(4 + (8 + 56) + (8 + 4 + (8 + 56) + (8 + 40)));
            writeFourcc("hdrl");

            writeFourcc("avih");
            writer.Write(56);
            writer.Write(1000000 / FrameRate);              // dwMicroSecPerFrame
            writer.Write(frameBuf.Length * FrameRate);      // dwMaxBytesPerSec
            writer.Write(0);                                // dwPaddingGranularity
            writer.Write(0x10);                             // dwFlags = AVIF_HASINDEX
            aviTotalFramesPos = stream.Position;
            writer.Write(0);                                // dwTotalFrames
            writer.Write(0);                                // dwInitialFrames
            writer.Write(1);                                // dwStreams
            writer.Write(frameBuf.Length);                  // dwSuggestedBufferSize
            writer.Write(width);
            writer.Write(height);
            writer.Write(new byte[16]);                     // dwReserved[4]

            writeFourcc("LIST");
            writer.Write(4 + (8 + 56) + (8 + 40));
            writeFourcc("strl");

            writeFourcc("strh");
            writer.Write(56);
            writeFourcc("vids");                            // fccType
            writeFourcc("DIB ");                            // fccHandler
            writer.Write(0);                                // dwFlags
            writer.Write((short)0);                         // wPriority
            writer.Write((short)0);                         // wLanguage
            writer.Write(0);                                // dwInitialFrames
            writer.Write(1);                                // dwScale
            writer.Write(FrameRate);                        // dwRate
            writer.Write(0);                                // dwStart
            strhLengthPos = stream.Position;
            writer.Write(0);                                // dwLength
            writer.Write(frameBuf.Length);                  // dwSuggestedBufferSize
            writer.Write(-1);                               // dwQuality
            writer.Write(0);                                // dwSampleSize (0 = フレーム毎)
            writer.Write((short)0);                         // rcFrame
            writer.Write((short)0);
            writer.Write((short)width);
            writer.Write((short)height);

            writeFourcc("strf");
            writer.Write(40);
            writer.Write(40);                               // biSize
            writer.Write(width);
            writer.Write(height);                           // 正 = 下から
            writer.Write((short)1);                         // biPlanes
            writer.Write((short)24);                        // biBitCount
            writer.Write(0);                                // biCompression = BI_RGB
            writer.Write(frameBuf.Length);                  // biSizeImage
            writer.Write(0);
            writer.Write(0);
            writer.Write(0);
            writer.Write(0);

            writeFourcc("LIST");
            moviSizePos = stream.Position;
            writer.Write(0);
            moviFourccPos = stream.Position;
            writeFourcc("movi");
        }

        private void writeFourcc(string s)
        {
            writer.Write(Encoding.ASCII.GetBytes(s));
        }

        private void patch(long pos, int val)
        {
            long cur = stream.Position;
            stream.Position = pos;
            writer.Write(val);
            stream.Position = cur;
        }
    }

    /// <summary>
    /// 非圧縮 (24/32bit BI_RGB) AVI ファイルの読み込み
    /// </summary>
    public class AVIReader
    {
        private FileStream stream;
        private BinaryReader reader;
        private int width;
        private int height;
        private int bitCount;
        private bool bottomUp;
        private int position;
        private readonly List<long> frames = new List<long>();     // フレームデータのファイル位置

        public AVIReader()
        {
        }

        /// <summary>フレーム数</summary>
        public int Length
        {
            get { return frames.Count; }
        }

        /// <summary>次に GetNextFrame で読むフレーム番号</summary>
        public int Position
        {
            get { return position; }
            set
            {
                position = value;
                if (position > frames.Count - 1) { position = frames.Count - 1; }
                if (position < 0) { position = 0; }
            }
        }

        public void Open(string fileName)
        {
            Close();
            stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            reader = new BinaryReader(stream);
            try
            {
                parse();
            }
            catch
            {
                Close();
                throw;
            }
            position = 0;
        }

        public Bitmap GetNextFrame()
        {
            if (reader == null)
            {
                throw new InvalidOperationException("AVI file is not open.");
            }
            if (position < 0 || position >= frames.Count)
            {
                throw new ApplicationException("Failed getting frame.");
            }

            int bpp = bitCount / 8;
            int stride = ((width * bitCount + 31) / 32) * 4;
            stream.Position = frames[position];
            byte[] data = reader.ReadBytes(stride * height);

            PixelFormat pf = bitCount == 32 ? PixelFormat.Format32bppRgb : PixelFormat.Format24bppRgb;
            Bitmap bmp = new Bitmap(width, height, pf);
            BitmapData bd = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, pf);
            try
            {
                for (int y = 0; y < height; y++)
                {
                    int src = (bottomUp ? height - 1 - y : y) * stride;
                    int n = Math.Min(width * bpp, data.Length - src);
                    if (n <= 0) { continue; }
                    IntPtr row = new IntPtr(bd.Scan0.ToInt64() + (long)y * bd.Stride);
                    Marshal.Copy(data, src, row, n);
                }
            }
            finally
            {
                bmp.UnlockBits(bd);
            }

            position++;
            return bmp;
        }

        public void Close()
        {
            if (reader != null)
            {
                reader.Close();
            }
            reader = null;
            stream = null;
            frames.Clear();
            position = 0;
        }

        //----------------------------------------------------------------
        // RIFF の解析

        private void parse()
        {
            int videoStream = -1;
            int streamNum = 0;
            long fileLen = stream.Length;

            // 先頭の RIFF 'AVI ' と、続く RIFF 'AVIX' (OpenDML) を順に
            long pos = 0;
            while (pos + 12 <= fileLen)
            {
                stream.Position = pos;
                string id = readFourcc();
                long size = reader.ReadUInt32();
                string form = readFourcc();
                if (id != "RIFF" || (form != "AVI " && form != "AVIX"))
                {
                    if (pos == 0) { throw new ApplicationException("Not an AVI file."); }
                    break;
                }
                long end = Math.Min(pos + 8 + size, fileLen);
                walk(pos + 12, end, ref videoStream, ref streamNum);
                pos = pos + 8 + size + (size & 1);
            }

            if (videoStream < 0)
            {
                // AForge's AVIReader decodes compressed streams through the installed Video for
                // Windows codecs. This stub accepts only uncompressed 24- or 32-bit RGB video and
                // throws here for any file whose video is compressed.
                throw new ApplicationException("No uncompressed video stream.");
            }
        }

        private void walk(long pos, long end, ref int videoStream, ref int streamNum)
        {
            string dbId = null, dcId = null;
            if (videoStream >= 0)
            {
                dbId = videoStream.ToString("00") + "db";
                dcId = videoStream.ToString("00") + "dc";
            }

            while (pos + 8 <= end)
            {
                stream.Position = pos;
                string id = readFourcc();
                long size = reader.ReadUInt32();
                long data = pos + 8;

                if (id == "LIST")
                {
                    string type = readFourcc();
                    if (type == "strl")
                    {
                        if (readStrl(data + 4, Math.Min(data + size, end)) && videoStream < 0)
                        {
                            videoStream = streamNum;
                            dbId = videoStream.ToString("00") + "db";
                            dcId = videoStream.ToString("00") + "dc";
                        }
                        streamNum++;
                    }
                    else
                    {
                        // hdrl, movi, rec など
                        walk(data + 4, Math.Min(data + size, end), ref videoStream, ref streamNum);
                    }
                }
                else if ((id == dbId || id == dcId) && size > 0)
                {
                    frames.Add(data);
                }
                pos = data + size + (size & 1);
            }
        }

        // strl を読み、非圧縮ビデオなら true
        private bool readStrl(long pos, long end)
        {
            bool isVideo = false;
            bool ok = false;
            while (pos + 8 <= end)
            {
                stream.Position = pos;
                string id = readFourcc();
                long size = reader.ReadUInt32();
                if (id == "strh")
                {
                    isVideo = readFourcc() == "vids";
                }
                else if (id == "strf" && isVideo && size >= 40)
                {
                    reader.ReadInt32();                 // biSize
                    int w = reader.ReadInt32();
                    int h = reader.ReadInt32();
                    reader.ReadInt16();                 // biPlanes
                    int bits = reader.ReadInt16();
                    int comp = reader.ReadInt32();
                    if (comp == 0 && (bits == 24 || bits == 32) && w > 0 && h != 0)
                    {
                        width = w;
                        height = Math.Abs(h);
                        bottomUp = h > 0;
                        bitCount = bits;
                        ok = true;
                    }
                }
                pos = pos + 8 + size + (size & 1);
            }
            return isVideo && ok;
        }

        private string readFourcc()
        {
            return Encoding.ASCII.GetString(reader.ReadBytes(4));
        }
    }
}
