/*
 * Cuts an inclusive record range out of a playback recording and appends it to an output file. If
 * a matching .avi exists, it also copies the video frames that belong to that range. Startpos,
 * Endpos and both setter properties must be set before writeTrimFile runs, because it reads
 * setparam and serialComm straight away. Record size is always BinReadSize plus Iaddnum, taken
 * from SerialComm.
 */
using System;
using System.IO;

using AForge.Video.VFW;

namespace DALROZA
{
    public class Trim
    {
        /// <summary>
        /// Record indices counted from the start of the file, header records included. The trim
        /// copies startpos through endpos inclusive.
        /// </summary>
        private int startpos = 1;
        private int endpos = 100;
		private Setparam setparam;
		private SerialComm serialComm;

		private string aviRFileName = "";
		private string aviWFileName = "";
		private AVIWriter aviWriter;
		private AVIReader aviReader;

		public int Startpos
		{
			get
			{
				return startpos;
			}
			set
			{
				startpos = value;
			}
		}

		public int Endpos
		{
			get
			{
				return endpos;
			}
			set
			{
				endpos = value;
			}
		}
		public Setparam setSetParam
		{
			set
			{
				setparam = value;
			}
		}
		
		public SerialComm setSerialComm
		{
			set
			{
				serialComm = value;
			}
		}

		/// <summary>
		/// maxcount is the record count of the whole recording. It is used only to scale record
		/// indices into video frame numbers.
		/// </summary>
		public void writeTrimFile(string sFileNme,int maxcount)
		{
			string inFileName = setparam.sPbFileName;	//入力ファイル名
			string outFileName = sFileNme;				//出力ファイル名

			int totalcount = serialComm.PbCount;
			int rcnt = 0;

			// 出力ファイルストリームを開く
			FileStream fwriter = new FileStream(outFileName, FileMode.Append, FileAccess.Write);

			//入力ファイルストリームを読み込み用で開く
			using (FileStream freader = new FileStream(inFileName, FileMode.Open, FileAccess.Read))
			{
				//入力ファイル読み込み位置
				int posr = 0;

				//ファイルの先頭から見出し部分読み込み
				//一括でReadして書き込む方法
				if (setparam.radarMode == 0)
				{
					// In radarMode 0 the header is the first pbstartpos whole records, and data
					// starts startpos records from the beginning of the file.
					int datasize = setparam.pbstartpos * (serialComm.BinReadSize + serialComm.Iaddnum);
					freader.Seek(posr, SeekOrigin.Begin);
					byte[] bufdata = new byte[datasize];
					freader.Read(bufdata, 0, bufdata.Length);
					fwriter.Write(bufdata, 0, bufdata.Length);

					//データ部分の読み込み開始位置へシーク
					posr = startpos * (serialComm.BinReadSize + serialComm.Iaddnum);
					freader.Seek(posr, SeekOrigin.Begin);
				}
				else
				{
					byte[] bufdata = new byte[112];
					freader.Read(bufdata, 0, bufdata.Length);
					fwriter.Write(bufdata, 0, bufdata.Length);

					//データ部分の読み込み開始位置へシーク
					posr = startpos * (serialComm.BinReadSize + serialComm.Iaddnum) + 112;
					// In any other mode the header is a fixed 112 bytes, so the data offset adds
					// 112 to startpos records.
					freader.Seek(posr, SeekOrigin.Begin);
				}

				//読み込んでは書き込みループ
				rcnt = endpos - startpos + 1;
				// The count is inclusive: startpos 10 and endpos 19 copy 10 records. Reading and
				// writing run in sequence, so no seek is needed between records.
				for (int i = 0; i < rcnt; i++)
				{
					//データ１レンジ毎の読み込み
					byte[] buf = new byte[serialComm.BinReadSize + serialComm.Iaddnum];
					freader.Read(buf, 0, buf.Length);

					//書き込み位置のシークは不要
					fwriter.Write(buf, 0, buf.Length);
				}
			}
			fwriter.Close();

			// Replace changes every occurrence of the extension text, not only the final suffix.
			if(inFileName.LastIndexOf(".bin") >= 0)
			{
				aviRFileName = inFileName.Replace(".bin",".avi");
			}
			else if(inFileName.LastIndexOf(".ifraw") >= 0)
			{
				aviRFileName = inFileName.Replace(".ifraw", ".avi");
			}

			// Without a companion video, the method stops after the binary trim.
			if (!System.IO.File.Exists(aviRFileName))
			{
				return;
			}

			if (outFileName.LastIndexOf(".bin") >= 0)
			{
				aviWFileName = outFileName.Replace(".bin", ".avi");
			}
			else if (outFileName.LastIndexOf(".ifraw") >= 0)
			{
				aviWFileName = outFileName.Replace(".ifraw", ".avi");
			}

			// Clears any earlier output video so the writer starts a new file.
			System.IO.File.Delete(aviWFileName);

			// Video output is fixed to the MSVC codec at 320 by 240.
			aviWriter = new AVIWriter("MSVC");
			aviWriter.Open(aviWFileName, 320, 240);

			try
			{
				// If the source video cannot be opened, the writer is closed and the method
				// returns, leaving the newly created output video in place.
				aviReader = new AVIReader();
				aviReader.Open(aviRFileName);
			}
			catch (Exception)
			{
				aviWriter.Close();
				return;
			}

			int avistart = startpos - setparam.pbstartpos;
			// A worked example: 3000 frames and maxcount 1000 give 3 frames per record. Then
			// startpos 110 with pbstartpos 10 begins at frame 300, and 10 records become 30
			// frames.
			double framesPerCycle = aviReader.Length / (double)maxcount; //frame数/cycle数
			rcnt = (int)(rcnt * framesPerCycle);
			avistart = (int)(avistart * framesPerCycle);
			//pbCountの総数と動画ファイルのフレーム数(編集前)は同値 cycleの総数 = pbCountの総数
			//編集前後の動画の倍数 = 動画ファイルのフレーム(編・動画)数(編集後)/pbCount(編集前)の総数

			for (int rcnt_A = 0; rcnt_A < rcnt; rcnt_A++)
			{
				aviReader.Position = avistart + rcnt_A;
				// Each frame bitmap is disposed after AddFrame, so only one frame is held at a
				// time.
				using (System.Drawing.Bitmap bm = aviReader.GetNextFrame())
				{
					aviWriter.AddFrame(bm);
				}
			}
			aviReader.Close();
			aviWriter.Close();
		}
	}
}
