/*
 * Runs the camera window. It shows a live preview from the capture device chosen by
 * setparam.camnum, and can record camera frames into an AVI file. In viewer mode it plays back the
 * AVI paired with a playback file, stepping frames in step with the playback. The caller must call
 * setSetParam before the form loads. movieFileInit must come before addFrame and endRec after it.
 * PbFrameNum must be set before moviePbInit, which must precede moviePbSet and endPb. The window
 * position and size are read from setparam on load and written back on close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JUNKBOX.IO;
using AForge.Video.VFW;

namespace DALROZA
{
    public partial class FormCam : Form
    {
        private string sCurrentDir;
        /// <summary>
        /// Settings object shared with the caller: camera index, viewer flag, MDI flag, playback
        /// file name and window geometry.
        /// </summary>
        private Setparam setparam;
        private bool isSaveMode;
        private int pbFrameNum;
        /// <summary>
        /// Set only while loading, when no usable camera is found. It then stays true, and setMode
        /// does nothing.
        /// </summary>
        private bool isError;
        /// <summary>
        /// Number of AVI frames per playback step. For example, 600 AVI frames for 1200 playback
        /// steps gives 0.5. It is 1 when no AVI is open.
        /// </summary>
        private double dPbCoef = 1;
        private CaptureDevice camera;
        private AVIWriter aviWriter;
        private AVIReader aviReader;


        public FormCam()
        {
            InitializeComponent();
        }

        public string SCurrentDir { set => sCurrentDir = value; }
        public Setparam setSetParam { set => setparam = value; }
        public bool IsSaveMode { get => isSaveMode; set => isSaveMode = value; }

        public int PbFrameNum {set { pbFrameNum = value; } } 

        private void FormCam_Load(object sender, EventArgs e)
        {
            //FormCamの場所を適性に調整
            this.Location = new System.Drawing.Point(setparam.formCamX, setparam.formCamY);
            this.Height = setparam.formCamH;
            this.Width = setparam.formCamW;

            //Cam初期化
            List<CaptureDevice> devices = new VideoCapture().Devices;
            // Any of these leads to the error message instead of a preview: a null device list, a
            // camnum past the end of the list, or an exception while activating the device.
            if (devices != null)
            {
                try
                {
                    if (setparam.camnum < devices.Count)
                    {
                        camera = devices[setparam.camnum];
                        // The preview size matches the 320×240 frame size used for recording.
                        camera.Activate(previewPanel, 320, 240);
                    }
                    else
                    {
                        isError = true;
                    }
                }
                catch (Exception)
                {
                    isError = true;
                }
            }
            else
            {
                isError = true;
            }
             
            if (isError)
            {
                textBoxMsg.Text = "Device not found.";
                textBoxMsg.Visible = true;
                previewPanel.Visible = false;
            }
            else
            {
                this.setMode();
            }

            //チェック状態
            if (setparam.isFormCamMdi) { mDIToolStripMenuItem.Checked = true; } else { mDIToolStripMenuItem.Checked = false; }

            //Viewer起動なら
            if(setparam.isViewer)
            {
                // In viewer mode the paired AVI is opened at once and its first frame is shown.
                this.moviePbInit();
            }

            //PBサイズをパネルサイズに合わせる
            this.picPanelSize();
        }

        private void picPanelSize()
        {

        }

        /// <summary>
        /// MenuのCamera.Modeから呼ばれる
        /// </summary>
        public void setMode()
        {
            if (isError)
            {
                return; 
            }//カメラ使えないならやめる

            // Viewer mode shows the still-frame picture box; otherwise the live preview panel is
            // shown.
            if (setparam.isViewer)
            {
                this.pictureBox1.Visible = true;
                this.previewPanel.Visible = false;
            }
            else
            {
                this.pictureBox1.Visible=false;
                this.previewPanel.Visible = true;
            }

        }

        private void FormCam_FormClosed(object sender, FormClosedEventArgs e)
        {
            //ラスト位置を記録
            setparam.formCamX = this.Location.X;
            setparam.formCamY = this.Location.Y;
            setparam.formCamH = this.Height;
            setparam.formCamW = this.Width;

            // The last window geometry is stored in setparam, so the next load reopens the window
            // in the same place.
            camera = null; 
        }


        /// <summary>
        /// 動画ファイル作成準備
        /// </summary>
        /// <param name="sFilename">ファイル名</param>
        public void movieFileInit(string sFilename)
        {
            //フォルダが存在しないときは作成
            string str = System.IO.Path.GetDirectoryName(sFilename);
            if (!System.IO.Directory.Exists(str))
            {
                System.IO.Directory.CreateDirectory(str);
            }

            //ファイル作成準備
            aviWriter = new AVIWriter("MSVC");
            // Frames are written at 320×240 using the "MSVC" codec identifier.
            aviWriter.Open(sFilename, 320, 240);
            isSaveMode = true; 

        }

        /// <summary>
        /// 動画ファイル記録終了
        /// </summary>
        public void endRec()
        {
            aviWriter.Close();
            isSaveMode = false; 
        }

        /// <summary>
        /// フレーム画像を動画ファイルに追加
        /// </summary>
        public void addFrame()
        {
            if(isSaveMode == false) { return; }
            // Invoke runs the capture on the form's UI thread and blocks the caller until it
            // finishes, so addFrame can be called from another thread.
            this.Invoke(new delegate_camAddFrame(camAddFrame));
        }

        /// <summary>
        /// フレーム登録実行
        /// </summary>
        private void camAddFrame()
        {
            try
            {
                // The captured bitmap is disposed after it is written. If capture or writing
                // fails, that frame is dropped and recording continues.
                using (Bitmap canBmp=camera.Capture())
                {
                    aviWriter.AddFrame(canBmp);
                }
            }
            catch(Exception)
            {
            }
        }

        //--------------------------------PB用-------------------------------------------
        public void moviePbInit()
        {
            //再オープンの場合はファイルを閉じてから再オープン
            if (aviReader != null)
            {
                aviReader.Close(); 
            }

            //AVIファイル名を作成
            string sAviFileName = setparam.sPbFileName.Replace(".bin", ".avi");

            //AVIファイルをオーポン
            aviReader = new AVIReader();
            aviReader.Position = 0;

            dPbCoef = 1;    //再代入

            // The AVI name is the playback file name with ".bin" replaced by ".avi". If that file
            // is missing, the reader stays unopened and dPbCoef stays 1.
            if (System.IO.File.Exists(sAviFileName))
            {
                try
                {
                    aviReader.Open(sAviFileName);

                    // The first frame is shown, and dPbCoef is set from the AVI length divided by
                    // pbFrameNum.
                    Bitmap canBmp = aviReader.GetNextFrame();

                    this.pictureBox1.Image = canBmp;

                    //画像数が違う場合の補正値をセット
                    dPbCoef = aviReader.Length / (double)pbFrameNum;
               }
                catch (Exception)
                { 
                }
            }
        }

        /// <summary>
        /// PBのタクト基準で画像フレームを指定数目にセットする
        /// </summary>
        /// <param name="num">フレーム数</param>
        public void moviePbSet(int num)
        {
            if (aviReader == null) { return; }  //nullならさせない

            //PBのタクト数でなく、AVIのフレーム数を求める
            int tmpNum = (int)(num * dPbCoef);//画像数が違うので補正

            //AVIの画像数を超えないように調整
            if (tmpNum >= aviReader.Length) { tmpNum = (aviReader.Length - 1); }

            // Example: num = 300 with dPbCoef 0.5 gives frame 150, truncated toward zero. If the
            // AVI has only 100 frames, the index is clamped to 99.
            aviReader.Position = tmpNum;//求めたフレーム番号位置にセット

            try
            {
                Bitmap canBmp = aviReader.GetNextFrame();
                this.pictureBox1.Image = canBmp;
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// AVIファイルをCloseする
        /// </summary>
        public void endPb()
        {
            // The reader is set to null so that moviePbSet returns early until moviePbInit runs
            // again.
            aviReader.Close();
            aviReader = null;
        }


        //------------------------デリゲート類       

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private delegate void delegate_camAddFrame();

        //D------MENU--------
        public delegate void reqReopenFormHandler();
        public event reqReopenFormHandler reqReopenForm;

        private void mDIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            if (tsmi.Checked)
            {
                tsmi.Checked = false;
                setparam.isFormCamMdi = false;
            }
            else
            {
                tsmi.Checked = true;
                setparam.isFormCamMdi = true;
            }
            // The toggled MDI setting is stored in setparam before the event fires, so a
            // subscriber rebuilding the form reads the new value.
            reqReopenForm();   //再起動
        }

        private void FormCam_Resize(object sender, EventArgs e)
        {
            picPanelSize();
        }
    }
}
