/*
 * Shows the latest detection state and distance in two labels and drives an output port from that
 * state, in a mode chosen by IsModeGui before the form loads. In radar mode, detectProc reads a
 * status word from radarProc.DataINFO. In GUI mode, detectProcGui judges the first peak of
 * radarProc.PeakList against thresholds in setparam, debounced by cycle counts from calcDelay.
 * Both update the labels through Invoke and pass on or off to portout, which turns a sustained on
 * into one pulse. Window geometry is read from setparam on load and written back on close.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

namespace DALROZA
{
    //--------------------------------------
    // デリゲートのイベントハンドラー定義
    //--------------------------------------
    public partial class FormPrefJudgeOut : Form
    {
        private delegate void delegate_setRangeValue(int maxp);

        // インスタンス生成
        Setparam setparam;          // 現在のパラメータクラスのポインタ
        RadarProc radarProc;
        SerialComm serialComm;
        bool isParamCommanNew;
        bool isModeGui;            // パラメータ入力級優劣でメインフォームがGUIモードのとき true

        Form formParent;            // 現在先頭の表示フォーム

        PortOut portOut;
        /// <summary>
        /// Holds 0 when idle, 1 while the pulse is high and being timed, and 2 once the pulse has
        /// ended; only portout changes it.
        /// </summary>
        int portOutState;

        // Judge関連---------------------

        int judgestate = 0;
        int judgeNum = 0;
        int judgeNumOff = 0;
        int detDelay = 0;
        int detDelayOff = 0;

        FormSettingPortOutGui formSettingPortOutGui;
        FormSettingPortOut formSettingPortOut;

        System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
        private void FormPrefJudgeOut_Load(object sender, EventArgs e)
        {
            // Each mode keeps its own window position and size in setparam. Only GUI mode creates
            // PortOut, so in radar mode portOut stays null and portout does nothing.
            if (isModeGui == false)
            {
                //ウィンドウの位置を設定する
                this.Location = new Point(setparam.formPortOutX, setparam.formPortOutY);
                this.Height = setparam.formPortOutH;
                this.Width = setparam.formPortOutW;
                this.Text = "Port Output Radar";
                this.ContextMenuStrip = contextMenuStrip1;
            }
            else
            {
                //ウィンドウの位置を設定する
                this.Location = new Point(setparam.formPortOutGuiX, setparam.formPortOutGuiY);
                this.Height = setparam.formPortOutGuiH;
                this.Width = setparam.formPortOutGuiW;
                this.Text = "Port Output GUI";
                this.ContextMenuStrip = contextMenuStrip1;
                portOut = new PortOut();
            }

            // Computes the debounce counts here, because detectProcGui depends on them.
            calcDelay();
        }

        /// <summary>
        /// Drives the output low right after opening, which also resets portOutState to 0.
        /// </summary>
        public void portOpen() 
        {
            if (isModeGui == true)
            {
                portOut.portOpen();
                portout(0); 
            }
        }

        public void portClose()
        { 
            if (isModeGui == true)
            {
                // Drives the output low before closing, so the port is not left high.
                portout(0);
                portOut.portClose(); 
            }
        }

        private void FormPrefJudgeOut_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the geometry to the current mode's own fields, so the next Load restores it.
            if (isModeGui == false)
            {
                //現在のウィンドウの位置を取得
                setparam.formPortOutX = this.Location.X;
                setparam.formPortOutY = this.Location.Y;
                setparam.formPortOutH = this.Height;
                setparam.formPortOutW = this.Width;
            }
            else
            {
                portClose();

                //現在のウィンドウの位置を取得
                setparam.formPortOutGuiX = this.Location.X;
                setparam.formPortOutGuiY = this.Location.Y;
                setparam.formPortOutGuiH = this.Height;
                setparam.formPortOutGuiW = this.Width;
            }
        }

        /// <summary>
        /// PortOutの状態遷移
        /// </summary>
        /// <param name="data"></param>
        private void portout(byte data) 
        {
            // A 0 resets to state 0 and writes 0. A run of nonzero calls writes data until a call
            // comes more than 500 ms after the first one; that call writes 0 and moves to state 2,
            // which keeps writing 0 until a 0 call re-arms it. For example, with calls every 100
            // ms the output is high from 0 to 500 ms and low from the 600 ms call on.
            if (portOut == null) { return; }
            if (portOut.IsPortOutOpen == true)
            {
                if (data == 0)
                {
                    portOutState = 0;
                }
                else
                {
                    if (portOutState == 0)
                    {
                        sw.Restart();
                        portOutState = 1;
                    }
                    else if (portOutState == 1)
                    {
                        if (sw.ElapsedMilliseconds > 500) { portOutState = 2; data = 0; sw.Stop(); }
                    }
                    else { data = 0; }
                }

                portOut.portOut(data);
            }
        }

        internal int writeByteData(byte[] dat)
        {
            // Sends one byte at a time with a 2 ms pause after each, so n bytes block the caller
            // for at least 2n ms. Returns 0 when the bytes are sent and -1 when the port is
            // closed.
            if (serialComm.GetSerialPort.IsOpen == true)
            {
                for (int ii = 0; ii < dat.Length; ii++)
                {
                    serialComm.GetSerialPort.Write(dat, ii, 1);
                    Thread.Sleep(2);
                }

                return 0;
            }
            return -1;
        }

        public void detectProc()
        {
            // The low byte of DataINFO[3] picks the distance that setRange shows, and bits 8 to 15
            // are the detection flag tested below, with no debounce.
            int maxp = radarProc.DataINFO[3] & 0xff; // ステータス データ
            // Invoke runs the update on the form's thread and waits for it to finish, so this
            // method can be called from another thread.
            this.Invoke(new delegate_setRangeValue(setRange), new object[] { maxp });
            // 検出したら切り替え、検出し続けている間は切り替え状態を維持、切れたらOFF状態に切り替わる。切れた際も最後の距離データを保持する。
            if ((radarProc.DataINFO[3] & 0xff00) == 0)
            {
                this.Invoke((MethodInvoker)delegate { labelRange.BackColor = Color.Black; labelDetect.BackColor = Color.Black; });
                detDelayOff = 0;
                portout(0);
            }
            else
            {
                this.Invoke((MethodInvoker)delegate { labelRange.BackColor = Color.Crimson; labelDetect.BackColor = Color.Crimson; });
                detDelay = 0;
                portout(1);
            }
        }

        public void detectProcGui()
        {
            double det;
            int judge = 0;
            int detect = -1;

            // When judging is disabled, judgestate is frozen and only the display below is
            // refreshed.
            if (setparam.judgeEnable[0] == true)
            {
                if (radarProc.PeakList.Count > 0)
                {
                    det = radarProc.PeakList[0].lev;
                    if (det < 0) { det = 0; }
                    // レンジ＋レベルチェック
                    if (radarProc.PeakList[0].x >= setparam.judgeRangeMin[0] &&
                        radarProc.PeakList[0].x <= setparam.judgeRangeMax[0])
                    {

                        // The thresholds use hysteresis. While off, an in-range peak sets judge to
                        // 1 if its level, clamped to at least 0, reaches judgeLevel[0]. While on,
                        // it sets judge to 2 only while its level exceeds judgeLevelOff. An
                        // out-of-range peak leaves judge at 0.
                        if (judgestate == 0)
                        {
                            if (det >= setparam.judgeLevel[0])
                            {
                                judge = 1;
                            }
                        }
                        else
                        {
                            if (det > setparam.judgeLevelOff) { judge = 2; }
                        }
                    }
                }
                else
                {
                    // An empty peak list turns the state off at once, without waiting judgeNumOff
                    // cycles.
                    judgestate = 0;
                }


                // judgestate is 0 (off) or 2 (on). Turning on takes judgeNum consecutive calls
                // with judge 1, and turning off takes judgeNumOff consecutive calls with judge 0;
                // any other call resets that count. For example, judgeNum 3 turns on at the third
                // straight qualifying call, while judgeNum 0 or 1 turns on at the first.
                if (judgestate == 0)
                {
                    if (judge == 1)
                    {
                        detDelay++;
                        if (detDelay >= judgeNum)
                        {
                            judgestate = 2;
                        }
                    }
                    else { detDelay = 0; }
                }
                else
                {
                    if (judge == 0)
                    {
                        detDelayOff++;
                        if (detDelayOff >= judgeNumOff)
                        {
                            judgestate = 0;
                        }
                    }
                    else { detDelayOff = 0; }
                }
            }
            // 検出したら切り替え、検出し続けている間は切り替え状態を維持、切れたらOFF状態に切り替わる。切れた際も最後の距離データを保持する。
            this.Invoke(new delegate_setRangeGuiValue(setRangeGui), new object[] { detect });
            // This runs on every call, so portout(1) is sent on each cycle while on, and portout
            // shapes it into one pulse. Each branch clears the counter that its state does not
            // use, so the next transition counts from zero.
            if (judgestate == 0)
            {
                this.Invoke((MethodInvoker)delegate { labelRange.BackColor = Color.Black; labelDetect.BackColor = Color.Black; });
                detDelayOff = 0;
                portout(0);
            }
            else if (judgestate == 2)
            {
                this.Invoke((MethodInvoker)delegate { labelRange.BackColor = Color.Crimson; labelDetect.BackColor = Color.Crimson; });
                detDelay = 0;
                portout(1);
            }
        }


        public void calcDelay()
        {
            // Converts the delays into cycle counts with integer division. For example, judgeDelay
            // 2 and commInterval 100 give 2*1000/100 = 20 cycles. A commInterval of 0 throws
            // DivideByZeroException.
            judgeNum = setparam.judgeDelay * 1000 / setparam.commInterval;
            judgeNumOff = setparam.judgeDelayOff * 1000 / setparam.commInterval;
        }

        private void setRange(int maxp)
        {
            maxp = maxp - 1;
            // maxp 1 to 6 maps to slots 0 to 5, which lie four entries apart in DatadINFO starting
            // at index 1; for example, maxp 3 reads DatadINFO[9]. Any other value, including 0,
            // shows -- m.
            if (maxp < 0 || maxp >= 6) { labelRange.Text = "-- m"; return; }
            labelRange.Text = radarProc.DatadINFO[1 + maxp * 4].ToString("0.00") + " m";
        }

        private void settingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (isModeGui == true)
            {
                // Only one settings form per mode exists at a time, and clicking while it is open
                // does nothing. Its FormClosed handler clears the field so that the next click
                // creates a new form, and its calcDelay event makes this form recompute the
                // debounce counts.
                if (formSettingPortOutGui == null)
                {
                    formSettingPortOutGui = new FormSettingPortOutGui();
                    formSettingPortOutGui.MdiParent = formParent;
                    formSettingPortOutGui.setSetParam = setparam;
                    formSettingPortOutGui.calcDelay += new FormSettingPortOutGui.calcDelayHandler(FormSettingRadar_calcDelay);
                    formSettingPortOutGui.FormClosed += new FormClosedEventHandler(FormSettingPortOutGui_FormClosed);
                    formSettingPortOutGui.Show();
                }
            }
            else 
            {
                if (formSettingPortOut == null)
                {
                    formSettingPortOut = new FormSettingPortOut();
                    formSettingPortOut.MdiParent = formParent;
                    formSettingPortOut.setSetParam = setparam;
                    formSettingPortOut.setSerialComm = serialComm;
                    formSettingPortOut.calcDelay += new FormSettingPortOut.calcDelayHandler(FormSettingRadar_calcDelay);
                    formSettingPortOut.FormClosed += new FormClosedEventHandler(FormSettingPortOut_FormClosed);
                    formSettingPortOut.Show();
                }
            }
        }

        private void FormSettingPortOut_FormClosed(object sender, FormClosedEventArgs e)
        {
            formSettingPortOut = null;
        }

        private void FormSettingPortOutGui_FormClosed(object sender, FormClosedEventArgs e)
        {
            formSettingPortOutGui = null;
        }

        private void FormSettingRadar_calcDelay()
        {
            calcDelay();
        }

        //----------------------------------------------------------------------------
        // changeCorrHandlerデリゲートを宣言
        public delegate void changeCorrHandler();

        // changeCorrイベントを宣言
        public event changeCorrHandler changeCorr;

        //そのイベントハンドラを実装
        private void FormSettingRadar_changeCorr()
        {
            changeCorr();

        }


        //----------------------------------------------------------------------------

        public bool IsParamCommanNew
        {
            set
            {
                isParamCommanNew = value;
            }
        }

        /// <summary>
        /// Must be set before the form loads, because Load, portOpen and portClose branch on it.
        /// </summary>
        public bool IsModeGui
        {
            get { return isModeGui; }
            set { isModeGui = value; }
        }

        public Setparam setSetParam
        {
            set
            {
                setparam = value;
            }
        }

        public RadarProc SetRadarProc
        {
            set
            {
                radarProc = value;
            }
        }

        public SerialComm setSerialComm
        {
            set
            {
                serialComm = value;
            }
        }

        public Form FormParent
        {
            set
            {
                formParent = value;
            }
        }
        private delegate void delegate_setRangeGuiValue(int maxp);
        /// <summary>
        /// The argument is ignored; the distance always comes from the first peak.
        /// </summary>
        private void setRangeGui(int maxp)
        {
            if (radarProc.PeakList.Count > 0)
            {
                labelRange.Text = radarProc.PeakList[0].x.ToString("0.00") + " m";
            }else
            {
                labelRange.Text = "-- m";
                return;
            }
        }
        
        

        public FormPrefJudgeOut()
        {
            InitializeComponent();
        }
    }
}
