/*
 * Runs playback and the tool menus of the main MDI window. Playback start, pause, single steps and
 * trackbar seeks all move serialComm.PbCount and then go through setPbPos, which clamps the
 * position and refreshes the 3D history windows and the camera movie. make3dHist rebuilds the
 * shared FMCW and FSK history lists at most once each, and only when a window that reads them is
 * open, before every open window redraws. Most menu handlers open one child window, keep it in a
 * field and clear that field on FormClosed so the menu can open it again. Setting changes are
 * saved from setparamOrg to the init file; a new settings file closes windows and reruns
 * initStart, and a radar-mode switch restarts the application.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DALROZA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each open history window is first switched to its loading display, then the data pass
        /// runs once, then every open window draws from the same list. Closed windows cost nothing
        /// here, and if no window of a group is open, that group's data pass is skipped entirely.
        /// </summary>
        private void make3dHist()
        {
            // Goes true if either FMCW history window is open, so makeFmcwHistData runs once even
            // when both are shown.
            bool isDispLoading = false;
            if (formHistFmcwRange != null) { formHistFmcwRange.dispLoadingOn(); isDispLoading = true; }
            if (formHistFmcwAngle != null) { formHistFmcwAngle.dispLoadingOn(); isDispLoading = true; }
            if (isDispLoading)
            {
                // The playback counter is reset to 1 only on this FMCW path; the FSK pass below
                // leaves PbCount untouched.
                makeFskHistoryData.makeFmcwHistData(maxcount);
                serialComm.PbCount = 1;
            }
            // Both FMCW windows read the same FmcwHistlist that was filled just above.
            if (formHistFmcwRange != null) { formHistFmcwRange.makeHistPicFmcw(maxcount, makeFskHistoryData.FmcwHistlist); }
            if (formHistFmcwAngle != null) { formHistFmcwAngle.makeHistPicFmcw(maxcount, makeFskHistoryData.FmcwHistlist); }

            // These 3D history windows get only maxcount, not a prepared list.
            if (form3dHist != null) { form3dHist.makeHistPic(maxcount); }
            if (form3dHistFskRange != null) { form3dHistFskRange.makeHistPic(maxcount); }
            if (form3dHistFskAngle != null) { form3dHistFskAngle.makeHistPic(maxcount); }

            // Same once-only pattern for the four FSK history windows, which share FskHistlist.
            bool isFskLoading = false;
            if (formHistFskRange != null) { formHistFskRange.dispLoadingOn(); isFskLoading = true; }
            if (formHistFskAngle != null) { formHistFskAngle.dispLoadingOn(); isFskLoading = true; }
            if (formHistFskSpeed != null) { formHistFskSpeed.dispLoadingOn(); isFskLoading = true; }
            if (formHistFskLevel != null) { formHistFskLevel.dispLoadingOn(); isFskLoading = true; }
            if (isFskLoading)
            {
                makeFskHistoryData.makeFskHistData(maxcount);
            }
            if (formHistFskRange != null) { formHistFskRange.makeHistPicFsk(maxcount, makeFskHistoryData.FskHistlist); }
            if (formHistFskAngle != null) { formHistFskAngle.makeHistPicFsk(maxcount, makeFskHistoryData.FskHistlist); }
            if (formHistFskSpeed != null) { formHistFskSpeed.makeHistPicFsk(maxcount, makeFskHistoryData.FskHistlist); }
            if (formHistFskLevel != null) { formHistFskLevel.makeHistPicFsk(maxcount, makeFskHistoryData.FskHistlist); }

            if (formHist != null) { formHist.makeHistPic(maxcount); }
        }

        /// <summary>
        /// A click is ignored while playback is already running or when the file in sPbFileName
        /// does not exist. Otherwise the display state is saved with pbStore before the reader
        /// thread starts.
        /// </summary>
        private void buttonPb_Click(object sender, EventArgs e)
        {
            if (serialComm.Is_pb)
            {
                return;
            }
            if (File.Exists(setparam.sPbFileName) == false)
            {
                return;
            }
            pbStore();
            if (formCam != null)
            {
                formCam.moviePbInit();
            }
            // When the counter already sits at or past the trackbar end, setpbMaxPos runs before
            // the thread starts.
            if (serialComm.PbCount >= trackBarPos.Maximum)
            {
                setpbMaxPos();
            }
            // After the thread starts, recording is disabled, Play is swapped for Pause, and Stop
            // is enabled.
            serialComm.startComThread();
            buttonRec.Enabled = false;
            buttonPb.Visible = false;
            buttonPause.Visible = true;
            buttonStop.Enabled = true;
        }

        /// <summary>
        /// Central seek step: it moves the trackbar, the playback counter and all dependent views
        /// together. Only the upper bound is clamped. For example, with Maximum 500 a request for
        /// 520 becomes 500 for both the trackbar and PbCount.
        /// </summary>
        private void setPbPos(int n)
        {
            if (trackBarPos.Maximum < n)
            {
                n = trackBarPos.Maximum;
            }
            trackBarPos.Value = n;
            serialComm.PbCount = n;
            if (form3dHist != null)
            {
                form3dHist.bmpLine();
            }
            if (form3dHistFskRange != null)
            {
                form3dHistFskRange.bmpLine();
            }
            if (form3dHistFskAngle != null)
            {
                form3dHistFskAngle.bmpLine();
            }
            if (formCam != null)
            {
                // The camera movie is indexed relative to the playback start. With PbCount 150 and
                // pbstartpos 100 the movie is set to frame 50.
                formCam.moviePbSet(serialComm.PbCount - setparam.pbstartpos);
            }
        }

        /// <summary>
        /// Thin wrappers that route connect and disconnect through the communication preference
        /// handlers.
        /// </summary>
        private void connectProc()
        {
            FormPrefComm_commConnect();
        }

        private void disconnectProc()
        {
            FormPrefComm_commDisconnect();
        }

        /// <summary>
        /// A drag sets the position first, then reads data at that position. The second readPbData
        /// argument is true here, while pbStep passes false.
        /// </summary>
        private void trackBarPos_Scroll(object sender, EventArgs e)
        {
            var trackBar = (TrackBar)sender;
            int n = trackBar.Value;
            setPbPos(n);
            serialComm.readPbData(true, true, 1);
        }

        /// <summary>
        /// Only one judge preference window exists at a time. While the field is non-null the menu
        /// does nothing, and FormPrefJudge_FormClosed clears it.
        /// </summary>
        private void judgeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (formPrefJudge == null)
            {
                formPrefJudge = new FormPrefJudge();
                formPrefJudge.MdiParent = this;
                formPrefJudge.setSetParam = setparam;
                formPrefJudge.FormClosed += new FormClosedEventHandler(this.FormPrefJudge_FormClosed);
                formPrefJudge.Show();
            }
        }

        void FormPrefJudge_FormClosed(object sender, FormClosedEventArgs e)
        {
            formPrefJudge = null;
        }

        private void targetListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formTargetOpen();
        }

        private void sliderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formSliderOpen();
        }

        /// <summary>
        /// loadEnd becomes true only in Form1_Shown, so CheckedChanged events raised while the form
        /// is still loading do not overwrite setparam.
        /// </summary>
        private void checkBoxRangeMinus_CheckedChanged(object sender, EventArgs e)
        {
            if (loadEnd == false)
            {
                return;
            }
            var checkBox = (CheckBox)sender;
            setparam.isXMinus = checkBox.Checked;
            setRangeDisp();
        }

        private void iNFOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formInfoOpen();
        }

        /// <summary>
        /// The INFO and slider items appear only if Shift is held when the menu opens;
        /// DropDownClosed hides them again each time.
        /// </summary>
        private void windowToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            if ((ModifierKeys & Keys.Shift) == Keys.Shift)
            {
                iNFOToolStripMenuItem.Visible = true;
                sliderToolStripMenuItem.Visible = true;
            }
        }

        private void windowToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            iNFOToolStripMenuItem.Visible = false;
            sliderToolStripMenuItem.Visible = false;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Visibility depends on the state when the menu opens. IF-to-CSV needs only isIfBin. The
        /// factory item needs Shift and radarMode 0. The PLL item needs Shift plus Ctrl, and radar
        /// setting additionally needs modelType other than 1 and radarMode 0. DropDownClosed hides
        /// all four again.
        /// </summary>
        private void toolToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            if (this.setparam.isIfBin == true)
            { iFToCSVConverterToolStripMenuItem.Visible = true; }

            if ((ModifierKeys & Keys.Shift) == Keys.Shift)
            {
                if (setparam.radarMode == 0)
                {
                    factSettingToolStripMenuItem.Visible = true;
                }
                // ctrlキー押下でPLLメニュー表示
                if ((ModifierKeys & Keys.Control) == Keys.Control)
                {
                    pLLToolStripMenuItem.Visible = true;
                    if (setparam.modelType != 1 && setparam.radarMode == 0)
                    {
                        radarSettingToolStripMenuItem.Visible = true;
                    }
                }
            }
        }

        private void toolToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            pLLToolStripMenuItem.Visible = false;
            factSettingToolStripMenuItem.Visible = false;
            iFToCSVConverterToolStripMenuItem.Visible = false;
            radarSettingToolStripMenuItem.Visible = false;
        }

        /// <summary>
        /// The PLL window gets the shared setparam and serialComm, the logo flag from setparamOrg
        /// and the selector-enable flags. Its two events feed reqRawDataResize and the panel
        /// refresh below.
        /// </summary>
        private void pLLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formPll == null)
            {
                formPll = new FormPll();
                formPll.MdiParent = this;
                formPll.setSetParam = setparam;
                formPll.setSerialComm = serialComm;
                formPll.IsLogoEnable = setparamOrg.isLogoEnable;
                formPll.FormClosed += new FormClosedEventHandler(this.FormPll_FormClosed);
                formPll.reqRawDataResize += new FormPll.reqRawDataResizeHandler(FormPll_reqRawDataResize);
                formPll.changeLogoEnable += new FormPll.changeLogoEnableHandler(FormPll_changeLogoEnable);
                formPll.Is4PhaeSelEnable = is4PhaeSelEnable;
                formPll.IsPllSelEnable = isPllSelEnable;
                // IsGuiFftEnable is set only when an FFT processor exists; otherwise the form
                // keeps its own default.
                if (fftProcess != null)
                {
                    formPll.IsGuiFftEnable = true;
                }
                formPll.Show();
            }
        }

        /// <summary>
        /// The item's checked state is toggled here by hand, and the new state becomes the logo
        /// setting.
        /// </summary>
        private void logoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var menuItem = (ToolStripMenuItem)sender;
            if (menuItem.Checked == true)
            {
                menuItem.Checked = false;
            }
            else
            {
                menuItem.Checked = true;
            }
            changeLogoEnable(menuItem.Checked);
        }

        /// <summary>
        /// The flag is written to both the saved settings (setparamOrg) and the working settings
        /// (setparam), shown on the panel, and saved to the init file at once.
        /// </summary>
        private void changeLogoEnable(bool b)
        {
            setparamOrg.isLogoEnable = b;
            setparam.isLogoEnable = b;
            panelAlvoria.Visible = b;
            writeInitOrg();

        }

        /// <summary>
        /// The bool argument is not used; the handler only resyncs the FSK selector panel with
        /// setparam.isFskEnable.
        /// </summary>
        void FormPll_changeLogoEnable(bool b)
        {
            panelSelFsk.Visible = setparam.isFskEnable;
        }

        void FormPll_reqRawDataResize(bool b)
        {
            reqRawDataResize = b;
        }

        void FormPll_FormClosed(object sender, FormClosedEventArgs e)
        {
            formPll = null;
        }

        /// <summary>
        /// The factory settings window gets the settings, the serial link and radarProc, and
        /// reports FFT, raw-resize, IF-gain and close events back through the handlers below.
        /// </summary>
        private void factSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formFactroySetting == null)
            {
                formFactroySetting = new FormFactroySetting();
                formFactroySetting.MdiParent = this;
                formFactroySetting.setSetParam = setparam;
                formFactroySetting.setSerialComm = serialComm;
                formFactroySetting.SetRadarProc = radarProc;
                if (fftProcess != null)
                {
                    formFactroySetting.IsGuiFftEnable = true;
                }
                formFactroySetting.setFft += new FormFactroySetting.setFftHandler(FormFactroySetting_setFft);
                formFactroySetting.reqRawDataResize += new FormFactroySetting.reqRawDataResizeHandler(FormFactroySetting_reqRawDataResize);
                formFactroySetting.FormClosed += new FormClosedEventHandler(this.FormFactroySetting_FormClosed);
                formFactroySetting.setIfGain += new FormFactroySetting.setIfGainHandler(FormFactroySetting_setIfGain);
                formFactroySetting.Show();
            }
        }

        /// <summary>
        /// Only raises the request flag on serialComm; nothing is sent from this method.
        /// </summary>
        private void FormFactroySetting_setIfGain()
        {
            serialComm.Req_command_o = true;
        }

        private void FormFactroySetting_changeCorr()
        {
            setRangeDisp();
            radarProc.makeXScale();
        }

        private void FormFactroySetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            formFactroySetting = null;
        }

        void FormFactroySetting_reqRawDataResize(bool b)
        {
            reqRawDataResize = b;
        }

        /// <summary>
        /// After setFft, an open IF window rescales its x axis, but only in IF raw mode.
        /// </summary>
        void FormFactroySetting_setFft()
        {
            setFft();

            if (formIf != null)
            {
                if (setparam.isIfRawMode)
                {
                    formIf.setXScale();
                }
            }
        }

        private void histry2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            form3dHistOpen();
        }

        /// <summary>
        /// Step forward by one frame, refused once the counter reaches the trackbar end.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (trackBarPos.Maximum <= serialComm.PbCount)
            {
                return;
            }
            pbStep(1);
        }

        /// <summary>
        /// Used with +1 and -1 by the step buttons. The counter moves and data is read before the
        /// upper clamp. With the button guards a one-frame step never passes Maximum, so the clamp
        /// matters only for larger steps.
        /// </summary>
        private void pbStep(int v)
        {
            serialComm.PbCount += v;
            serialComm.readPbData(true, false, v);
            if (trackBarPos.Maximum < serialComm.PbCount)
            {
                serialComm.PbCount = trackBarPos.Maximum;
            }
            setPbPos(serialComm.PbCount);
        }

        /// <summary>
        /// Step back by one frame, refused once the counter is at or below the recorded start
        /// position.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (setparam.pbstartpos >= serialComm.PbCount)
            {
                return;
            }
            pbStep(-1);
        }

        /// <summary>
        /// The selected index is stored as the setting, and the speed value is the item text
        /// without its first character. An item reading "x4" gives 4. A remainder that is not
        /// numeric makes int.Parse throw.
        /// </summary>
        private void comboBoxPbSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBox = (ComboBox)sender;
            setparam.pbspeed = comboBox.SelectedIndex;
            serialComm.PbSpeed = int.Parse(comboBoxPbSpeed.Text.Substring(1, comboBoxPbSpeed.Text.Length - 1));
        }

        /// <summary>
        /// The current settings file name is saved in sOldSettingFile before the window opens, so
        /// the close handler can tell whether the user switched files.
        /// </summary>
        private void initFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formPrefInit == null)
            {
                formPrefInit = new FormPrefInit();
                formPrefInit.MdiParent = this;
                formPrefInit.setSetParam = setparam;
                formPrefInit.setSetParamOrg = setparamOrg;
                formPrefInit.SInitFilePath = sInitFilePathOrg;
                sOldSettingFile = setparamOrg.sInitFileName;
                formPrefInit.FormClosed += new FormClosedEventHandler(this.FormPrefInit_FormClosed);
                formPrefInit.Show();
            }
        }

        /// <summary>
        /// Settings are reloaded only when the init file name actually changed while the window was
        /// open.
        /// </summary>
        void FormPrefInit_FormClosed(object sender, FormClosedEventArgs e)
        {
            formPrefInit = null;
            if (sOldSettingFile != setparamOrg.sInitFileName)
            {
                changeSetting();
            }
        }

        /// <summary>
        /// The target directory is created first so the XML write has a place to go. Any exception
        /// from the write is caught and dropped, so callers get no sign of failure.
        /// </summary>
        private void writeInitOrg()
        {
            string dir = Path.GetDirectoryName(sInitFilePathOrg);
            if (Directory.Exists(dir) == false)
            {
                Directory.CreateDirectory(dir);
            }
            var xmlInitSet = new XmlInitSet();
            try
            {
                xmlInitSet.writeXmlInitfile(setparamOrg, sInitFilePathOrg);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// timer1 is stopped and the saved settings are written before anything closes. Windows
        /// common to both modes close first, then those of the current radarMode; for a radarMode
        /// other than 0 or 1 only the common set closes. initStart runs last to rebuild from the
        /// new file.
        /// </summary>
        private void changeSetting()
        {
            timer1.Enabled = false;
            writeInitOrg();

            if (formSpec != null) { formSpec.Close(); }
            if (formSpecDiff != null) { formSpecDiff.Close(); }
            if (formMovDiff != null) { formMovDiff.Close(); }
            if (formIf != null) { formIf.Close(); }
            if (formJudge != null) { formJudge.Close(); }
            if (formInfo != null) { formInfo.Close(); }
            if (formSlider != null) { formSlider.Close(); }

            if (formPrefComm != null) { formPrefComm.Close(); }
            if (formLevelMeter != null) { formLevelMeter.Close(); }
            if (formCam != null) { formCam.Close(); }

            if (setparam.radarMode == 0)
            {
                if (formLevel != null) { formLevel.Close(); }
                if (formRange != null) { formRange.Close(); }
                if (formTarget != null) { formTarget.Close(); }
                if (form3dHist != null) { form3dHist.Close(); }
                if (formHist != null) { formHist.Close(); }
                if (formHistFmcwRange != null) { formHistFmcwRange.Close(); }
                if (formHistFmcwAngle != null) { formHistFmcwAngle.Close(); }
            }
            else if (setparam.radarMode == 1)
            {
                if (formFskLevel != null) { formFskLevel.Close(); }
                if (formFskRange != null) { formFskRange.Close(); }
                if (formFskSpeed != null) { formFskSpeed.Close(); }
                if (formFskAngle != null) { formFskAngle.Close(); }
                if (formTargetFsk != null) { formTargetFsk.Close(); }
                if (form3dHistFskRange != null) { form3dHistFskRange.Close(); }
                if (form3dHistFskAngle != null) { form3dHistFskAngle.Close(); }
                if (formHistFskRange != null) { formHistFskRange.Close(); }
                if (formHistFskAngle != null) { formHistFskAngle.Close(); }
                if (formHistFskSpeed != null) { formHistFskSpeed.Close(); }
                if (formHistFskLevel != null) { formHistFskLevel.Close(); }
            }

            initStart();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            formLevelMeterOpen();
        }

        private void detectOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formPrefJudgeOutOpen();
        }

        void FormPrefJudgeOut_FormClosed(object sender, FormClosedEventArgs e)
        {
            formPrefJudgeOut = null;
        }

        private void cAMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formcamOpen();
        }

        /// <summary>
        /// CheckedChanged fires for both the button being cleared and the one being set, so only
        /// the newly checked button continues. Before restarting, the current playback file is
        /// stored in the FSK slot, the target mode is kept in saveRadarMode, and closeInh is set
        /// ahead of Application.Restart.
        /// </summary>
        private void radioButtonFmcw_CheckedChanged(object sender, EventArgs e)
        {
            if (loadEnd == false)
            {
                return;
            }
            var radio = (RadioButton)sender;
            if (radio.Checked == false)
            { return; }
            if (setparam.radarMode != 0)
            {
                FormCloseSet();
                setparam.sPbFileNameFsk = setparam.sPbFileName;
                changeModeCloseWindow();
                saveRadarMode = 0;
                closeInh = true;
                System.Windows.Forms.Application.Restart();
            }
        }

        /// <summary>
        /// Mirror of the FMCW switch. It also sets reqFskStart and stores the current playback file
        /// in the FMCW slot before the restart.
        /// </summary>
        private void radioButtonFsk_CheckedChanged(object sender, EventArgs e)
        {
            if (loadEnd == false)
            {
                return;
            }
            var radio = (RadioButton)sender;
            if (radio.Checked == false)
            { return; }
            if (setparam.radarMode != 1)
            {
                setparam.reqFskStart = true;
                FormCloseSet();
                setparam.sPbFileNameFmcw = setparam.sPbFileName;
                changeModeCloseWindow();
                saveRadarMode = 1;
                closeInh = true;
                System.Windows.Forms.Application.Restart();
            }
        }

        private void rangeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            formFskRangeOpen();
        }

        private void levelToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            formFskLevelOpen();
        }

        private void angleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formFskAngleOpen();
        }

        private void speedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formFskSpeedOpen();
        }

        /// <summary>
        /// loadEnd is set only after the first refresh and setViewer, which opens the guarded
        /// handlers in this file to user changes.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            this.Refresh();
            setViewer();
            loadEnd = true;
        }

        /// <summary>
        /// Opens the radar parameter window once; its filter event makes the FSK processor
        /// recompute its filter coefficients.
        /// </summary>
        private void label2_Click(object sender, EventArgs e)
        {
            if (formRadarParam == null)
            {
                formRadarParam = new FormRadarParam();
                formRadarParam.setSetParam = setparam;
                formRadarParam.MdiParent = this;
                formRadarParam.FormClosed += new FormClosedEventHandler(this.FormRadarParam_FormClosed);
                formRadarParam.setFskFilterVal += new FormRadarParam.setFskFilterValHandler(FormRadarParam_setFskFilterVal);
                formRadarParam.Show();
            }
        }

        private void FormRadarParam_setFskFilterVal()
        {
            radarProc.getRadarProcFsk.setFilterCoef();
        }

        private void FormRadarParam_FormClosed(object sender, FormClosedEventArgs e)
        {
            formRadarParam = null;
        }

        private void targetListFSKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formTargetFskOpen();
        }

        private void historyRangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            form3dHistFskRangeOpen();
        }

        private void historyAngleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            form3dHistFskAngleOpen();
        }

        /// <summary>
        /// Acts only during playback: the reader thread is ended, the display state saved by
        /// pbStore is restored, and pbEndProc runs.
        /// </summary>
        private void buttonPause_Click(object sender, EventArgs e)
        {
            if (serialComm.Is_pb == true)
            {
                serialComm.endPbThread();
                pbRestore();
                pbEndProc();
                serialComm.endPbThread();
            }
        }

        /// <summary>
        /// The eight gain items pass indexes 0 to 7 in menu order, from x0 to x100.
        /// </summary>
        private void x0ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setBgt24IfGain(0, true);
        }

        private void x1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setBgt24IfGain(1, true);
        }

        private void x2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setBgt24IfGain(2, true);
        }

        private void x5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setBgt24IfGain(3, true);
        }

        private void x10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setBgt24IfGain(4, true);
        }

        private void x20ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setBgt24IfGain(5, true);
        }

        private void x50ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setBgt24IfGain(6, true);
        }

        private void x100ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setBgt24IfGain(7, true);
        }

        /// <summary>
        /// With isSend false only the setting and the menu checks change; nothing is queued for
        /// serialComm. ifgainsel decides which device's setting gets the index. In the loop, entry
        /// n of ifGainList is checked only when n equals gain, so the list order must match the
        /// gain indexes.
        /// </summary>
        private void setBgt24IfGain(int gain, bool isSend)
        {
            if (isSend)
            {
                serialComm.Req_command_ifgain = gain;
            }
            if (ifgainsel == 0)
            {
                setparam.bgt24IfGain = gain;
            }
            else
            {
                setparam.velrivik148IfGain = gain;
            }
            for (int n = 0; n < ifGainList.Count; n++)
            {
                if (gain == n)
                {
                    ifGainList[n].Checked = true;
                }
                else
                {
                    ifGainList[n].Checked = false;
                }
            }
        }


        /// <summary>
        /// Small, middle and large pass 0, 1 and 2.
        /// </summary>
        private void smallToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            setVelrivik162Gain(0);
        }

        private void middleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            setVelrivik162Gain(1);
        }

        private void largeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            setVelrivik162Gain(2);
        }

        /// <summary>
        /// The command value is offset by 8, so these three gains go out as 8, 9 and 10 and never
        /// collide with the 0 to 7 indexes from setBgt24IfGain. For example, middle (1) sends 9.
        /// Any value other than 0 or 1 checks the large item.
        /// </summary>
        private void setVelrivik162Gain(int gain)
        {
            serialComm.Req_command_ifgain = gain + 8;
            setparam.velrivik162Gain = gain;
            if (gain == 0)
            {
                largeToolStripMenuItem1.Checked = false;
                middleToolStripMenuItem1.Checked = false;
                smallToolStripMenuItem1.Checked = true;
            }
            else if (gain == 1)
            {
                largeToolStripMenuItem1.Checked = false;
                middleToolStripMenuItem1.Checked = true;
                smallToolStripMenuItem1.Checked = false;
            }
            else
            {
                largeToolStripMenuItem1.Checked = true;
                middleToolStripMenuItem1.Checked = false;
                smallToolStripMenuItem1.Checked = false;
            }
        }

        /// <summary>
        /// Guarded by loadEnd like the other setting checkboxes; applies the viewer flag straight
        /// away.
        /// </summary>
        private void checkBoxViewer_CheckedChanged(object sender, EventArgs e)
        {
            if (loadEnd == false)
            {
                return;
            }
            var checkBox = (CheckBox)sender;
            setparam.isViewer = checkBox.Checked;
            setViewer();
        }

        /// <summary>
        /// Opening this window puts serialComm into frequency-setting mode and gives it the form.
        /// Byte arrays from the form's send event go straight to serialComm.setFreqData.
        /// </summary>
        private void freqSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formFreqSetting == null)
            {
                formFreqSetting = new FormFreqSetting();
                serialComm.IsFreqSetMode = true;
                serialComm.setFormFreqSetting = formFreqSetting;
                formFreqSetting.MdiParent = this;
                formFreqSetting.reqSendMessage += new FormFreqSetting.reqSendMessageHandler(FormFreqSetting_reqSendMessage);
                formFreqSetting.FormClosed += new FormClosedEventHandler(this.FormFreqSetting_FormClosed);
                formFreqSetting.Show();
            }
        }

        void FormFreqSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            formFreqSetting = null;
        }

        void FormFreqSetting_reqSendMessage(byte[] b)
        {
            serialComm.setFreqData(b);
        }

        /// <summary>
        /// The flag is toggled, the data sizes are adjusted for the new state, the check mark
        /// follows the flag, and a near-mode command request is raised on serialComm.
        /// </summary>
        private void nearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var menuItem = (ToolStripMenuItem)sender;
            if (setparam.isNearMode)
            {
                setparam.isNearMode = false;
            }
            else
            {
                setparam.isNearMode = true;
            }
            setNearModeDataSize();
            menuItem.Checked = setparam.isNearMode;
            serialComm.Req_command_nearmode = true;
        }

        /// <summary>
        /// Zeroes both FFT size settings only when near mode turns on; turning it off leaves them
        /// as they are.
        /// </summary>
        private void setNearModeDataSize()
        {
            if (setparam.isNearMode)
            {
                setparam.radarFftDataSize = 0;
                setparam.radarFftFftSize = 0;
            }
        }

        private void settingToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (formPrefNear == null)
            {
                formPrefNear = new FormPrefNear();
                formPrefNear.MdiParent = this;
                formPrefNear.setSetParam = setparam;
                formPrefNear.setSerialComm = serialComm;
                formPrefNear.FormClosed += new FormClosedEventHandler(this.FormPrefNear_FormClosed);
                formPrefNear.Show();
            }
        }

        void FormPrefNear_FormClosed(object sender, FormClosedEventArgs e)
        {
            formPrefNear = null;
        }

        /// <summary>
        /// The window opens with selection 1 when serialComm is in CW mode and 0 otherwise. Its
        /// changeTxSel event maps 0 back to CW off and any other value to CW on.
        /// </summary>
        private void tXSelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formPrefBgt24 == null)
            {
                formPrefBgt24 = new FormPrefBgt24();
                int sel = 0;
                if (serialComm.Is_CwMode == true)
                { sel = 1; }
                formPrefBgt24.Txsel = sel;
                formPrefBgt24.FormClosed += new FormClosedEventHandler(this.FormPrefBgt24_FormClosed);
                formPrefBgt24.changeTxSel += new FormPrefBgt24.changeTxSelHandler(FormPrefBgt24_changeTxSel);
                formPrefBgt24.Show();
            }
        }

        void FormPrefBgt24_FormClosed(object sender, FormClosedEventArgs e)
        {
            formPrefBgt24 = null;
        }

        void FormPrefBgt24_changeTxSel(int sel)
        {
            if (sel == 0)
            {
                serialComm.Is_CwMode = false;
            }
            else
            {
                serialComm.Is_CwMode = true;
            }
        }

        /// <summary>
        /// The numeric value becomes the horizontal history scale, and the bar and 3D bitmap are
        /// redrawn at once.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            var numeric = (NumericUpDown)sender;
            this.xHist = (double)numeric.Value;
            makeHistBar();
        }

        /// <summary>
        /// The visible-window bar is the full panel width divided by the scale. A panel 800 wide at
        /// scale 4 gives a bar 200 wide.
        /// </summary>
        private void makeHistBar()
        {
            double w = panelHistAll.Width;
            w /= this.xHist;
            panelHistWd.Width = (int)w;
            if (form3dHist != null)
            {
                form3dHist.makeBmp(xHist, histStart);
            }
        }

        /// <summary>
        /// trim.Startpos holds the absolute counter, while the box shows a 1-based offset from
        /// pbstartpos, clamped to the box maximum. With PbCount 120 and pbstartpos 100 the box
        /// shows 21, and its ValueChanged handler maps 21 back to 120.
        /// </summary>
        private void buttonTrimStart_Click(object sender, EventArgs e)
        {
            trim.Startpos = serialComm.PbCount;
            int pos = serialComm.PbCount - setparam.pbstartpos + 1;
            if (pos > numericUpDownTrimStart.Maximum)
            {
                pos = (int)numericUpDownTrimStart.Maximum;
            }
            numericUpDownTrimStart.Value = pos;
            if (form3dHist != null)
            {
                form3dHist.bmpLine();
            }
        }

        /// <summary>
        /// The end box uses a 0-based offset with no +1. With PbCount 180 and pbstartpos 100 it
        /// shows 80, and its handler maps 80 back to 180.
        /// </summary>
        private void buttonTrimEnd_Click(object sender, EventArgs e)
        {
            trim.Endpos = serialComm.PbCount;
            numericUpDownTrimEnd.Value = serialComm.PbCount - setparam.pbstartpos;
            if (form3dHist != null)
            {
                form3dHist.bmpLine();
            }
        }

        /// <summary>
        /// Inverse of the start button's mapping: Startpos = value + pbstartpos - 1.
        /// </summary>
        private void numericUpDownTrimStart_ValueChanged(object sender, EventArgs e)
        {
            var numeric = (NumericUpDown)sender;
            trim.Startpos = (int)numeric.Value + setparam.pbstartpos - 1;
            if (form3dHist != null)
            {
                form3dHist.bmpLine();
            }
        }

        /// <summary>
        /// Inverse of the end button's mapping: Endpos = value + pbstartpos.
        /// </summary>
        private void numericUpDownTrimEnd_ValueChanged(object sender, EventArgs e)
        {
            var numeric = (NumericUpDown)sender;
            trim.Endpos = (int)numeric.Value + setparam.pbstartpos;
            if (form3dHist != null)
            {
                form3dHist.bmpLine();
            }
        }

        /// <summary>
        /// Builds the output name, checks that the source playback file exists, confirms any
        /// overwrite, then deletes the old file and writes the trimmed range with maxcount.
        /// </summary>
        private void buttonTrimWrite_Click(object sender, EventArgs e)
        {
            string buff = textBoxOutFile.Text;
            if (buff == "")
            {
                MessageBox.Show("Please enter file name.");
                textBoxOutFile.Focus();
                return;
            }
            // In raw mode ".bin" becomes ".ifraw", and ".ifraw" is added if still absent:
            // "run1.bin" gives "run1.ifraw" and "run1" gives "run1.ifraw". Otherwise ".bin" is
            // added when missing. Writing the text box back also updates setparam.outputFile
            // through TextChanged.
            if (setparam.isIfRawMode)
            {
                buff = buff.Replace(".bin", ".ifraw");
                if (buff.LastIndexOf(".ifraw") == -1)
                {
                    buff += ".ifraw";
                    textBoxOutFile.Text = buff;
                }
            }
            else if (buff.LastIndexOf(".bin") == -1)
            {
                buff += ".bin";
                textBoxOutFile.Text = buff;
            }
            if (File.Exists(setparam.sPbFileName) == false)
            {
                MessageBox.Show("File not found.");
                return;
            }
            setparam.outputFile = buff;
            // The trimmed file is always placed in the same directory as the playback source.
            buff = Path.GetDirectoryName(setparam.sPbFileName) + "\\" + buff;
            if (File.Exists(buff) == true)
            {
                if (System.Windows.Forms.MessageBox.Show("It will overwrite the file." + Environment.NewLine + "Is it OK?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }
            // By here the user has accepted any overwrite; File.Delete does nothing if the path
            // does not exist.
            File.Delete(buff);
            trim.writeTrimFile(buff, maxcount);
        }

        private void textBoxOutFile_TextChanged(object sender, EventArgs e)
        {
            var textBox = (TextBox)sender;
            setparam.outputFile = textBox.Text;
        }

        /// <summary>
        /// The TX power items pass indexes 0 to 7 in menu order: the high item is 0, the mid item
        /// is 3 and the low item is 7.
        /// </summary>
        private void highToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            setTxPower(0);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            setTxPower(1);
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            setTxPower(2);
        }

        private void midToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            setTxPower(3);
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            setTxPower(4);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            setTxPower(5);
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            setTxPower(6);
        }

        private void lowToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            setTxPower(7);
        }
    }
}
