/*
 * Configures the main window for the connected radar and reopens its child windows. setViewer
 * switches the panels between recording and playback and tells whichever child windows are open to
 * switch too. SerialComm_setVerDisp takes the model and version strings reported over the serial
 * link and sets the model type, gain menus, raw-data size and FFT setup in the shared setparam,
 * radarProc and serialComm objects. openWindow reopens the child windows whose open flags are
 * stored in setparam. Each opener creates its window only while the field is null. The window's
 * FormClosed handler sets the field back to null, and reqReopenForm closes and recreates the
 * window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace DALROZA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Applies setparam.isViewer to the whole UI. In viewer mode the playback panels replace
        /// the recording buttons, and setpbMaxPos runs before they are shown. Refresh repaints the
        /// main form before the child windows are told to switch. Child windows that are not open
        /// are skipped by the null checks.
        /// </summary>
        private void setViewer()
        {
            checkBoxViewer.Checked = setparam.isViewer;

            if (setparam.isViewer == true)
            {
                // Runs before the viewer panels become visible, so the playback bar's limits are
                // set by the time it is drawn.
                setpbMaxPos();
                panelBtnRec.Visible = false;
                panelBtnView.Visible = true;

                panelViewBar2.Visible = true;
                panelViewer.Visible = true;
                checkBoxViewer.BackColor = Color.LightSteelBlue;
                Refresh();

                // The camera window is only told when entering viewer mode, while the 3D histogram
                // window is only told when leaving it.
                if (formCam != null)
                {
                    formCam.setMode();
                }

                if (formHist != null)
                {
                    formHist.setPbGraphView();
                }

                if (formHistFmcwRange != null)
                {
                    formHistFmcwRange.setPbGraphView();
                }
                if (formHistFmcwAngle != null)
                {
                    formHistFmcwAngle.setPbGraphView();
                }
            }
            else
            {
                panelBtnRec.Visible = true;
                panelBtnView.Visible = false;

                panelViewBar2.Visible = false;
                panelViewer.Visible = false;
                // The light grey here is the unchecked look of the toggle, and LightSteelBlue
                // above is the checked look.
                checkBoxViewer.BackColor = Color.FromArgb(224, 224, 224);
                if (formHist != null)
                {
                    // Leaving viewer mode clears the histogram charts so that playback data is not
                    // left in them once recording resumes.
                    formHist.chartClear();
                }

                if (form3dHist != null)
                {
                    form3dHist.setViewer();
                }

                if (formHistFmcwRange != null)
                {
                    formHistFmcwRange.chartClear();
                }
                if (formHistFmcwAngle != null)
                {
                    formHistFmcwAngle.chartClear();
                }
            }

            // The four FSK histogram windows switch themselves through setViewer in both modes, so
            // these calls sit outside the if/else.
            if (formHistFskRange != null)
            {
                formHistFskRange.setViewer();
            }
            if (formHistFskAngle != null)
            {
                formHistFskAngle.setViewer();
            }
            if (formHistFskSpeed != null)
            {
                formHistFskSpeed.setViewer();
            }
            if (formHistFskLevel != null)
            {
                formHistFskLevel.setViewer();
            }
        }

        // communicate
        private void SerialComm_setVerDisp(bool bdisp, string[] sver)
        {
            // These three are cleared on every report, and only the branch for the matching model
            // turns them back on.
            freqSettingToolStripMenuItem.Visible = false;
            isIfDispEnable = false;
            mentIfGainSel = 0;
            // If bdisp is false, the OR stops there and sver is never indexed. When bdisp is true,
            // sver must have at least one element.
            if ((bdisp == false) || (sver[0].Length <= 0))
            {
                // A -1 major version makes every version check below fail, for example the BGT24
                // tx-power test.
                radarVer[0] = -1;
                setparam.modelType = 0;
                labelVer.Visible = false;
                iFGainToolStripMenuItem.Visible = false;
                iFGainLtc6911ToolStripMenuItem1.Visible = false;
                m162ToolStripMenuItem.Visible = false;
                is4PhaeSelEnable = false;
                isSweep4PhaseSel = false;
                isPllSelEnable = true;
                nearToolStripMenuItem1.Visible = false;
                bGT24ToolStripMenuItem.Visible = false;
                txPowerToolStripMenuItem1.Visible = false;
                serialComm.IsParamCommanNew = false;
                if (formPrefJudgeOut != null)
                {
                    formPrefJudgeOut.IsParamCommanNew = false;
                }
                serialComm.IsModel4005 = false;
                iFGain4005ToolStripMenuItem.Visible = false;
                bATSettingToolStripMenuItem.Visible = false;
                setparam.is2AntIfData = false;
                panelSdLog.Visible = false;
                setparam.isSmrAlp = false;
                panelPhaseResetBase.Visible = false;
                setparam.fskSpeedCoef = 0.33;
                setparam.fskInfoDataMode = 0;
                setparam.fskLogSeamlessEnable = false;
                // The default is 256 raw samples and a 3172-byte raw frame. setFft is called last
                // because it copies isRawNum into the FFT processor.
                setparam.isRawNum = 256;
                radarProc.RawDataSize = 3172;
                setFft();
                return;
            }

            // A version reply arrived, so the new command set is allowed on the serial link and,
            // when it exists, on the IF raw window as well.
            serialComm.IsNewCommandInh = false;
            if (ifRaw != null)
            {
                ifRaw.IsNewCommandInh = false;
            }
            labelVer.Visible = true;
            string tmpModel = "";
            string str = "";
            // Parses the version text. For "v3.4.1", splitting on '.' gives ["v3","4","1"], the
            // 'v' is dropped and radarVer becomes {3,4,1}. A shorter text such as "V2.10" fills
            // only radarVer[0]=2 and radarVer[1]=10, and radarVer[2] keeps its earlier value.
            if (sver.Length >= 2)
            {
                tmpModel = sver[0].Trim();
                str = sver[1].Trim();
                string[] sary = str.Split('.');
                int sizeI = 3;
                // sizeI is capped at the number of parts, so a version with fewer than three parts
                // does not read past the split array.
                if (sary.Length < sizeI)
                {
                    sizeI = sary.Length;
                }
                // Only a version that starts with 'v' or 'V' is parsed. Any other form marks the
                // version as unknown (-1).
                if ((sary[0][0] == 'v') || (sary[0][0] == 'V'))
                {
                    sary[0] = sary[0].Remove(0, 1);
                    for (int i = 0; i < sizeI; i++)
                    {
                        try
                        {
                            radarVer[i] = int.Parse(sary[i]);
                        }
                        catch (Exception)
                        {
                            // A part that is not a number becomes -1 on its own. For "v3.x",
                            // radarVer[0] is 3 and radarVer[1] is -1.
                            radarVer[i] = -1;
                        }
                    }
                }
                else
                {
                    radarVer[0] = -1;
                }
            }
            else
            {
                radarVer[0] = -1;
            }
            // The label is set from the reported model before the tag below can change tmpModel,
            // so it always shows the name the radar sent.
            labelVer.Text = "Model:" + tmpModel + " " + str;
            bool isNR = false;
            bool is4Phase = false;
            bool isTrx2 = false;

            // The last element is compared exactly, without trimming. Tags such as "NR " and "P8 "
            // therefore need their trailing space to match.
            if (sver.Length >= 3)
            {
                // Several tags rename tmpModel to "BGT24", so the BGT24 branch below runs whatever
                // model name was reported.
                if (sver[sver.Length - 1] == "IFJ")
                {
                    tmpModel = "BGT24";
                    is4Phase = true;
                }
                else if (sver[sver.Length - 1] == "IFP")
                {
                    tmpModel = "BGT24";
                    is4Phase = true;
                    isTrx2 = true;
                }
                else if (sver[sver.Length - 1] == "I12")
                {
                    is4Phase = true;
                    isTrx2 = true;
                }
                else if ((sver[sver.Length - 1] == "IFQ") || (sver[sver.Length - 1] == "I65"))
                {
                    tmpModel = "BGT24";
                    is4Phase = true;
                    isTrx2 = true;
                    isSweep4PhaseSel = true;
                    // Tags IFQ and I65 enable sweep phase selection and then call setCmdF. These
                    // are the only tags that make that call.
                    setCmdF();
                }
                else if (sver[sver.Length - 1] == "STD")
                {
                    tmpModel = "BGT24";
                }
                else if (sver[sver.Length - 1] == "NR ")
                {
                    isNR = true;
                }
                else if (sver[sver.Length - 1] == "NR5")
                {
                    isMonopulse = true;
                }
                else if (sver[sver.Length - 1] == "P8 ")
                {
                    // Only the P8 tag switches on the new parameter command format and 4005 mode
                    // on serialComm, along with the judge-output window when it is open. P83 and
                    // P84 only send the 4005 IF gain.
                    serialComm.IsParamCommanNew = true;
                    if (formPrefJudgeOut != null)
                    {
                        formPrefJudgeOut.IsParamCommanNew = true;
                    }
                    serialComm.IsModel4005 = true;
                    set4005IfGain(setparam.velrivik4005IfGain);
                }
                else if (sver[sver.Length - 1] == "P83")
                {
                    set4005IfGain(setparam.velrivik4005IfGain);
                }
                else if (sver[sver.Length - 1] == "P84")
                {
                    // P84 raises the FSK speed coefficient to 0.5. The default of 0.33 is set only
                    // in the no-version path above.
                    setparam.fskSpeedCoef = 0.5;
                    set4005IfGain(setparam.velrivik4005IfGain);
                }
                else if (sver[sver.Length - 1] == "4BT")
                {
                    bATSettingToolStripMenuItem.Visible = true;
                }
                else if (sver[sver.Length - 1] == "ALP")
                {
                    setparam.isSmrAlp = true;
                }
            }
            // The prefix tests run in this order. More specific names such as "SMR-3x4-SWR" and
            // "RFR24B-12" come before the general "SMR" and "RFR" tests, because StartsWith would
            // otherwise send them to the general branch.
            if (tmpModel.StartsWith("BGT24") == true)
            {
                // The BGT24 gain menu uses these dB labels. The VELRIVIK148/167/76GHz branch
                // reuses the same menu items with labels 2 dB lower.
                x5ToolStripMenuItem.Text = "+14dB";
                x10ToolStripMenuItem.Text = "+20dB";
                x20ToolStripMenuItem.Text = "+26dB";
                x50ToolStripMenuItem.Text = "+34dB";
                x100ToolStripMenuItem.Text = "+40dB";
                iFGainToolStripMenuItem.Visible = true;
                // Firmware versions 0 to 2 call setBgt24IfGain with true. An unknown version (-1)
                // or version 3 and above calls it with false and also enables the IF display.
                if ((radarVer[0] < 3) && (radarVer[0] >= 0))
                {
                    setBgt24IfGain(setparam.bgt24IfGain, true);
                }
                //IF1, IF2データあり
                else
                {
                    setBgt24IfGain(setparam.bgt24IfGain, false);
                    isIfDispEnable = true;
                }

                if (is4Phase == true)
                {
                    is4PhaeSelEnable = true;
                }
                ifgainsel = 0;
                bGT24ToolStripMenuItem.Visible = true;
                // Two-transceiver tags (IFP, I12, IFQ, I65) give model type 6. Other BGT24
                // variants give model type 1.
                if (isTrx2 == true)
                {   //BGT24使用
                    setparam.modelType = 6;
                }
                else
                {
                    setparam.modelType = 1;
                }
                // The tx-power menu appears from version 3.3 onward. For example, 3.3 and 4.0
                // pass, while 3.2 fails because its minor part is below 3.
                if ((radarVer[0] >= 4) || ((radarVer[0] == 3) && (radarVer[1] >= 3)))
                {
                    txPowerToolStripMenuItem1.Visible = true;
                }
                setTxPower(setparam.txpower);
                // From version 3.4 the FSK info data mode is raised to 1. It is only ever set to 1
                // here, and the reset to 0 happens in the no-version path.
                if ((radarVer[0] >= 4) || ((radarVer[0] == 3) && (radarVer[1] >= 4)))
                {
                    setparam.fskInfoDataMode = 1;
                }
            }
            else if ((tmpModel.StartsWith("VELRIVIK148") == true) || (tmpModel.StartsWith("VELRIVIK167") == true) || (tmpModel.StartsWith("76GHz") == true))
            {
                x5ToolStripMenuItem.Text = "+12dB";
                x10ToolStripMenuItem.Text = "+18dB";
                x20ToolStripMenuItem.Text = "+24dB";
                x50ToolStripMenuItem.Text = "+30dB";
                x100ToolStripMenuItem.Text = "+36dB";
                iFGainToolStripMenuItem.Visible = true;
                // On 76GHz models a stored gain index of 3 or less is shifted up by 4 (2 becomes
                // 6), and the x0, x1, x2 and x5 items are hidden.
                if (tmpModel.StartsWith("76GHz"))
                {
                    if (setparam.velrivik148IfGain <= 3)
                    {
                        setparam.velrivik148IfGain += 4;
                    }
                    x0ToolStripMenuItem.Visible = false;
                    x1ToolStripMenuItem.Visible = false;
                    x2ToolStripMenuItem.Visible = false;
                    x5ToolStripMenuItem.Visible = false;
                }
                setBgt24IfGain(setparam.velrivik148IfGain, true);

                freqSettingToolStripMenuItem.Visible = true;

                ifgainsel = 1;
            }
            else if (tmpModel.StartsWith("VELRIVIK162") == true)
            {
                m162ToolStripMenuItem.Visible = true;
                setVelrivik162Gain(setparam.velrivik162Gain);
                // The near-mode checkbox follows the saved setting. setNearModeDataSize runs
                // before serialComm is asked to send the near-mode command.
                nearToolStripMenuItem.Checked = setparam.isNearMode;
                setNearModeDataSize();
                serialComm.Req_command_nearmode = true;
                isPllSelEnable = false;
            }
            else if (tmpModel.StartsWith("SMR-3x4-SWR") == true)
            {
                isPllSelEnable = false;
            }
            else if ((tmpModel.StartsWith("VELRIVIK24TR12") == true) || (tmpModel.StartsWith("RFR24B-12") == true))
            {
                // Model type 7 is set for the 24TR12 family no matter what the radar mode is.
                setparam.modelType = 7;
                //BGT24使用
                bGT24ToolStripMenuItem.Visible = true;
                iFGainLtc6911ToolStripMenuItem1.Visible = true;
                // The LTC6911 gain list is built only once, by whichever model connects first. A
                // later connection of another model reuses that list, its item visibility and its
                // gain6911Ofs.
                if (ifGain6911List == null)
                {
                    dBToolStripMenuItemIfGain6911_0dB.Visible = true;
                    dBToolStripMenuItemIfGain6911_1dB.Visible = true;
                    dBToolStripMenuItemIfGain6911_2dB.Visible = true;
                    dBToolStripMenuItemIfGain6911_5dB.Visible = true;
                    ifGain6911List = new List<ToolStripMenuItem>();
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_0dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_1dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_2dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_5dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_10dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_20dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_50dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_100dB);
                    gain6911Ofs = 0;
                    sendIfGain6911();
                }
                //VELRIVIK-24TR12
                setparam.is2AntIfData = true;
                isIfDispEnable = true;
                // In radar mode 0 this model uses command byte 0x42, a 1124-byte raw frame and 64
                // raw samples. isRawNum is set before setFft because setFft copies it into the FFT
                // processor.
                if (setparam.radarMode == 0)
                {
                    serialComm.CmdFBuf = 0x42;
                    radarProc.RawDataSize = 1124;
                    setparam.isRawNum = 64;
                    setFft();
                }
            }
            else if ((tmpModel.StartsWith("VELRIVIK3005") == true) || (tmpModel.StartsWith("MRU-305") == true))
            {
                // These models take command byte 0x58 and an 8292-byte raw frame, but only in
                // radar mode 0. In other modes the current values are kept.
                if (setparam.radarMode == 0)
                {
                    serialComm.CmdFBuf = 0x58;
                    radarProc.RawDataSize = 8292;
                }
                if (ifGain6911List == null)
                {
                    dBToolStripMenuItemIfGain6911_0dB.Visible = true;
                    dBToolStripMenuItemIfGain6911_1dB.Visible = true;
                    dBToolStripMenuItemIfGain6911_2dB.Visible = true;
                    dBToolStripMenuItemIfGain6911_5dB.Visible = true;
                    ifGain6911List = new List<ToolStripMenuItem>();
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_0dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_1dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_2dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_5dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_10dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_20dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_50dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_100dB);
                    gain6911Ofs = 0;
                    sendIfGain6911();
                }
                setparam.is2AntIfData = true;
            }
            else if ((tmpModel.StartsWith("VELRIVIK3004") == true))
            {
                // The 2-antenna IF data, command byte 0x47, the 6244-byte frame and the SD log
                // panel need version 3.1 or later.
                if ((radarVer[0] >= 4) || ((radarVer[0] == 3) && (radarVer[1] > 0)))
                {
                    setparam.is2AntIfData = true;
                    if (setparam.radarMode == 0)
                    {
                        serialComm.CmdFBuf = 0x47;
                        radarProc.RawDataSize = 6244;
                    }
                    panelSdLog.Visible = true;
                }
                // From version 3.4 this model also enables FSK info data mode 1 and seamless FSK
                // logging.
                if ((radarVer[0] >= 4) || ((radarVer[0] == 3) && (radarVer[1] >= 4)))
                {
                    setparam.fskInfoDataMode = 1;
                    setparam.fskLogSeamlessEnable = true;
                }
            }
            else if (((tmpModel.StartsWith("VELRIVIK947") == true) || (tmpModel.StartsWith("SMR") == true)) || (tmpModel.StartsWith("RFR") == true))
            {
                iFGainLtc6911ToolStripMenuItem1.Visible = true;
                isIfDispEnable = true;
                mentIfGainSel = 0;
                if (ifGain6911List == null)
                {
                    dBToolStripMenuItemIfGain6911_0dB.Visible = true;
                    dBToolStripMenuItemIfGain6911_1dB.Visible = true;
                    dBToolStripMenuItemIfGain6911_2dB.Visible = true;
                    dBToolStripMenuItemIfGain6911_5dB.Visible = true;
                    ifGain6911List = new List<ToolStripMenuItem>();
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_0dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_1dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_2dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_5dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_10dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_20dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_50dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_100dB);
                    gain6911Ofs = 0;
                    sendIfGain6911();
                }
            }
            else if (tmpModel.StartsWith("VELRIVIK905") == true)
            {
                iFGainLtc6911ToolStripMenuItem1.Visible = true;
                isIfDispEnable = true;
                // This model shows only the top four gain items (10 to 100 dB), so list index 0
                // maps to gain setting 4. The saved gain is raised to at least 4 so that it falls
                // within that range.
                mentIfGainSel = 1;
                if (ifGain6911List == null)
                {
                    dBToolStripMenuItemIfGain6911_0dB.Visible = false;
                    dBToolStripMenuItemIfGain6911_1dB.Visible = false;
                    dBToolStripMenuItemIfGain6911_2dB.Visible = false;
                    dBToolStripMenuItemIfGain6911_5dB.Visible = false;
                    ifGain6911List = new List<ToolStripMenuItem>();
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_10dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_20dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_50dB);
                    ifGain6911List.Add(dBToolStripMenuItemIfGain6911_100dB);
                    if (setparam.IfGain6911 <= 3)
                    {
                        setparam.IfGain6911 = 4;
                    }
                    gain6911Ofs = 4;
                    sendIfGain6911();
                }
            }

            // Only the "NR " tag shows the near menu item. Its flag is kept until after the model
            // branches.
            if (isNR == true)
            {
                nearToolStripMenuItem1.Visible = true;
            }
            // The IF window's X scale is refreshed last, after the model and data size may have
            // changed.
            if (formIf != null)
            {
                formIf.setXScale();
            }
        }

        /// <summary>
        /// Saves the 4005 IF gain, queues it for sending through serialComm, and checks exactly one
        /// of the three dB items. A value of 0 or 1 selects the first or second item, and any other
        /// value, including negative ones, selects the third.
        /// </summary>
        private void set4005IfGain(int velrivik4005IfGain)
        {
            setparam.velrivik4005IfGain = velrivik4005IfGain;
            serialComm.Req_command_4005ifgain = velrivik4005IfGain;
            if (velrivik4005IfGain == 0)
            {
                dBToolStripMenuItem.Checked = true;
                dBToolStripMenuItem1.Checked = false;
                dBToolStripMenuItem2.Checked = false;
            }
            else if (velrivik4005IfGain == 1)
            {
                dBToolStripMenuItem.Checked = false;
                dBToolStripMenuItem1.Checked = true;
                dBToolStripMenuItem2.Checked = false;
            }
            else
            {
                dBToolStripMenuItem.Checked = false;
                dBToolStripMenuItem1.Checked = false;
                dBToolStripMenuItem2.Checked = true;
            }
        }

        /// <summary>
        /// Fires when serialComm wants a movie frame saved. If the camera window is not open,
        /// nothing is recorded.
        /// </summary>
        private void SerialComm_saveMovie()
        {
            if (formCam != null)
            {
                formCam.addFrame();
            }
        }

        /// <summary>
        /// The raw data size is updated before the FFT processor is reinitialized.
        /// </summary>
        private void SerialComm_setFft()
        {
            setRawDatasize();
            setFft();
        }

        /// <summary>
        /// Moves the playback counter to the track bar's maximum and then runs the end-of-playback
        /// handling.
        /// </summary>
        private void SerialComm_reqPbEnd()
        {
            serialComm.PbCount = trackBarPos.Maximum;
            pbEndProc();
        }

        /// <summary>
        /// Does nothing until fftProcess exists. The sizes and the raw sample count must be copied
        /// in before initFft runs, because initFft works from them.
        /// </summary>
        private void setFft()
        {
            if (fftProcess == null)
            {
                return;
            }
            fftProcess.DataSize = setparam.GuiFftDataSize;
            fftProcess.FftSize = setparam.GuiFftFftSize;
            fftProcess.IsRawNum = setparam.isRawNum;
            fftProcess.initFft(setparam.isIfRawMode);
        }


        //WindowsOpen
        private void openWindow()
        {
            if (setparam.isFormSpecDiffOpen)
            {
                formSpecDiffOpen();
            }
            if (setparam.isFormMovDiffOpen)
            {
                formMovDiffOpen();
            }
            if (setparam.isFormJudgeOpen)
            {
                formJudgeOpen();
            }
            if (setparam.isFormInfoOpen)
            {
                formInfoOpen();
            }
            // The info window also opens when its log flag is saved and info-log mode is on, even
            // if its own open flag is false.
            if ((setparam.isFormInfoLogOpen == true) && (setparam.isInfoLogMode == true))
            {
                formInfoOpen();
            }
            if (setparam.isFormSliderOpen)
            {
                formSliderOpen();
            }
            if (setparam.isFormLevelMeterOpen)
            {
                formLevelMeterOpen();
            }
            if (setparam.isFormCamOpen)
            {
                formcamOpen();
            }


            if (setparam.isFormPpiOpen)
            {
                formPpiOpen();
            }


            if (setparam.radarMode == 0)
            {
                if (setparam.isFormSpecOpen)
                {
                    formSpecOpen();
                }
                if (setparam.isFormIfOpen)
                {
                    formIfOpen();
                }
                if (setparam.isFormCommOpen)
                {
                    formCommOpen();
                }
                if (setparam.isFormRangeOpen)
                {
                    formRangeOpen();
                }
                if (setparam.isFormLevelOpen)
                {
                    formLevelOpen();
                }
                if (setparam.isFormTargetOpen)
                {
                    formTargetOpen();
                }
                if (setparam.isForm3dHistOpen)
                {
                    form3dHistOpen();
                }
                if (setparam.isFormHistOpen)
                {
                    formHistOpen();
                }
                if (setparam.isFormHistFmcwRangeOpen)
                {
                    formHistFmcwRangeOpen();
                }
                if (setparam.isFormHistFmcwAngleOpen)
                {
                    formHistFmcwAngleOpen();
                }
            }
            else if (setparam.radarMode == 1)
            {
                if (setparam.isFormSpecFskOpen)
                {
                    formFskSpecOpen();
                }
                if (setparam.isFormIfFskOpen)
                {
                    formFskIfOpen();
                }
                if (setparam.isFormCommFskOpen)
                {
                    formFskCommOpen();
                }
                if (setparam.isFormFskLevelOpen)
                {
                    formFskLevelOpen();
                }
                if (setparam.isFormFskRangeOpen)
                {
                    formFskRangeOpen();
                }
                if (setparam.isFormFskSpeedOpen)
                {
                    formFskSpeedOpen();
                }
                if (setparam.isFormFskAngleOpen)
                {
                    formFskAngleOpen();
                }
                if (setparam.isFormTargetFskOpen)
                {
                    formTargetFskOpen();
                }
                if (setparam.isFormHistFskRangeOpen)
                {
                    formHistFskRangeOpen();
                }
                if (setparam.isFormHistFskAngleOpen)
                {
                    formHistFskAngleOpen();
                }
                if (setparam.isFormHistFskSpeedOpen)
                {
                    formHistFskSpeedOpen();
                }
                if (setparam.isFormHistFskLevelOpen)
                {
                    formHistFskLevelOpen();
                }
                if (setparam.isFormPortOutOpen)
                {
                    formPrefJudgeOutOpen();
                }
                if (setparam.isFormPortOutGuiOpen)
                {
                    formPortOutGuiOpen();
                }
            }

        }

        /// <summary>
        /// Creates the judge-output window. It is always an MDI child in non-GUI mode, and it has
        /// no reopen handler. The field is cleared when the window closes, through
        /// FormPrefJudgeOut_FormClosed.
        /// </summary>
        private void formPrefJudgeOutOpen()
        {
            if (this.formPrefJudgeOut == null)
            {
                this.formPrefJudgeOut = new FormPrefJudgeOut();
                this.formPrefJudgeOut.MdiParent = this;
                this.formPrefJudgeOut.setSetParam = this.setparam;
                this.formPrefJudgeOut.SetRadarProc = this.radarProc;
                this.formPrefJudgeOut.setSerialComm = this.serialComm;
                this.formPrefJudgeOut.IsModeGui = false;
                this.formPrefJudgeOut.FormClosed += FormPrefJudgeOut_FormClosed;
                this.formPrefJudgeOut.FormParent = this;
                this.formPrefJudgeOut.Show();
            }
        }

        /// <summary>
        /// isFormPpiMdi is read only at creation. A changed MDI setting therefore takes effect only
        /// after the window is recreated through reqReopenForm.
        /// </summary>
        private void formPpiOpen()
        {
            if (formPpi == null)
            {
                formPpi = new FormPpi();
                if (setparam.isFormPpiMdi == true)
                {
                    formPpi.MdiParent = this;
                }
                formPpi.setSetParam = setparam;
                formPpi.SetRadarProc = radarProc;
                formPpi.FormClosed += new FormClosedEventHandler(FormPpi_FormClosed);
                formPpi.reqReopenForm += new FormPpi.reqReopenFormHandler(FormPpi_reqReopenForm);
                // With Control held while opening, a stored X or Y position larger than this
                // form's current width or height is reset to 0. The same check appears in the
                // other openers that have one.
                if ((ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (this.Width < setparam.formPpiX)
                    {
                        setparam.formPpiX = 0;
                    }
                    if (this.Height < setparam.formPpiY)
                    {
                        setparam.formPpiY = 0;
                    }
                }
                formPpi.Show();
            }
        }

        /// <summary>
        /// Close raises FormClosed, which sets formPpi to null, so the following call creates a
        /// fresh window instead of returning at once.
        /// </summary>
        private void FormPpi_reqReopenForm()
        {
            formPpi.Close();
            formPpiOpen();
        }

        /// <summary>
        /// Setting the field to null lets the next open request create a new window.
        /// </summary>
        private void FormPpi_FormClosed(object sender, FormClosedEventArgs e)
        {
            formPpi = null;
        }

        /// <summary>
        /// FormRange is used for the FSK range, level and angle windows. The argument to setLabel
        /// is what tells them apart: 0 for range, 1 for level and 2 for angle.
        /// </summary>
        private void formFskAngleOpen()
        {
            if (formFskAngle == null)
            {
                formFskAngle = new FormRange();
                if (setparam.isFormFskAngleMdi == true)
                {
                    formFskAngle.MdiParent = this;
                }
                formFskAngle.setSetParam = setparam;
                formFskAngle.SetRadarProc = radarProc;
                formFskAngle.FormClosed += new FormClosedEventHandler(FormFskAngle_FormClosed);
                formFskAngle.reqReopenForm += new FormRange.reqReopenFormHandler(FormFskAngle_reqReopenForm);
                formFskAngle.setLabel(2);
                if ((ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (this.Width < setparam.formFskAngleX)
                    {
                        setparam.formFskAngleX = 0;
                    }
                    if (this.Height < setparam.formFskAngleY)
                    {
                        setparam.formFskAngleY = 0;
                    }
                }
                formFskAngle.Show();
            }
        }

        private void FormFskAngle_reqReopenForm()
        {
            formFskAngle.Close();
            formFskAngleOpen();
        }

        private void FormFskAngle_FormClosed(object sender, FormClosedEventArgs e)
        {
            formFskAngle = null;
        }

        private void formFskSpeedOpen()
        {
            if (formFskSpeed == null)
            {
                // The speed window uses FormSpeed with label 3, and it is the only FSK window here
                // that also gets a reference to the main form.
                formFskSpeed = new FormSpeed();
                if (setparam.isFormFskSpeedMdi == true)
                {
                    formFskSpeed.MdiParent = this;
                }
                formFskSpeed.setSetParam = setparam;
                formFskSpeed.SetRadarProc = radarProc;
                formFskSpeed.FormClosed += new FormClosedEventHandler(FormFskSpeed_FormClosed);
                formFskSpeed.reqReopenForm += new FormSpeed.reqReopenFormHandler(FormFskSpeed_reqReopenForm);
                formFskSpeed.setLabel(3);
                formFskSpeed.FormParent = this;
                if ((ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (this.Width < setparam.formFskSpeedX)
                    {
                        setparam.formFskSpeedX = 0;
                    }
                    if (this.Height < setparam.formFskSpeedY)
                    {
                        setparam.formFskSpeedY = 0;
                    }
                }
                formFskSpeed.Show();
            }
        }

        private void FormFskSpeed_reqReopenForm()
        {
            formFskSpeed.Close();
            formFskSpeedOpen();
        }

        private void FormFskSpeed_FormClosed(object sender, FormClosedEventArgs e)
        {
            formFskSpeed = null;
        }

        private void formFskRangeOpen()
        {
            if (formFskRange == null)
            {
                formFskRange = new FormRange();
                if (setparam.isFormFskRangeMdi == true)
                {
                    formFskRange.MdiParent = this;
                }
                formFskRange.setSetParam = setparam;
                formFskRange.SetRadarProc = radarProc;
                formFskRange.FormClosed += new FormClosedEventHandler(FormFskRange_FormClosed);
                formFskRange.reqReopenForm += new FormRange.reqReopenFormHandler(FormFskRange_reqReopenForm);
                formFskRange.setLabel(0);
                if ((ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (this.Width < setparam.formFskRangeX)
                    {
                        setparam.formFskRangeX = 0;
                    }
                    if (this.Height < setparam.formFskRangeY)
                    {
                        setparam.formFskRangeY = 0;
                    }
                }
                formFskRange.Show();
            }
        }

        private void FormFskRange_reqReopenForm()
        {
            formFskRange.Close();
            formFskRangeOpen();
        }

        private void FormFskRange_FormClosed(object sender, FormClosedEventArgs e)
        {
            formFskRange = null;
        }

        private void formFskLevelOpen()
        {
            if (formFskLevel == null)
            {
                formFskLevel = new FormRange();
                if (setparam.isFormFskLevelMdi == true)
                {
                    formFskLevel.MdiParent = this;
                }
                formFskLevel.setSetParam = setparam;
                formFskLevel.SetRadarProc = radarProc;
                formFskLevel.FormClosed += new FormClosedEventHandler(FormFskLevel_FormClosed);
                formFskLevel.reqReopenForm += new FormRange.reqReopenFormHandler(FormFskLevel_reqReopenForm);
                formFskLevel.setLabel(1);
                if ((ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (this.Width < setparam.formFskLevelX)
                    {
                        setparam.formFskLevelX = 0;
                    }
                    if (this.Height < setparam.formFskLevelY)
                    {
                        setparam.formFskLevelY = 0;
                    }
                }
                formFskLevel.Show();
            }
        }

        private void FormFskLevel_reqReopenForm()
        {
            formFskLevel.Close();
            formFskLevelOpen();
        }

        private void FormFskLevel_FormClosed(object sender, FormClosedEventArgs e)
        {
            formFskLevel = null;
        }


        private void FormCam_FormClosed(object sender, FormClosedEventArgs e)
        {
            formCam = null;
        }

        /// <summary>
        /// The camera window opens only when all the capture DLLs listed in checkCamDll exist. If
        /// any is missing, it is silently not opened.
        /// </summary>
        private void formcamOpen()
        {
            if ((formCam == null) && (checkCamDll()))
            {
                formCam = new FormCam();
                if (setparam.isFormCamMdi == true)
                {
                    formCam.MdiParent = this;
                }
                formCam.setSetParam = setparam;
                formCam.FormClosed += new FormClosedEventHandler(FormCam_FormClosed);
                formCam.reqReopenForm += new FormCam.reqReopenFormHandler(FormCam_reqReopenForm);
                if ((ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (this.Width < setparam.formCamX)
                    {
                        setparam.formCamX = 0;
                    }
                    if (this.Height < setparam.formCamY)
                    {
                        setparam.formCamY = 0;
                    }
                }
                formCam.Show();
            }
        }

        private void FormCam_reqReopenForm()
        {
            formCam.Close();
            formcamOpen();
        }

        /// <summary>
        /// Returns false at the first of the five libraries that is missing from sCurrentDir, and
        /// true only when all five are present.
        /// </summary>
        private bool checkCamDll()
        {
            if (File.Exists(sCurrentDir + "\\AForge.dll") == false)
            {
                return (false);
            }
            if (File.Exists(sCurrentDir + "\\AForge.Video.dll") == false)
            {
                return (false);
            }
            if (File.Exists(sCurrentDir + "\\AForge.Video.VFW.dll") == false)
            {
                return (false);
            }
            if (File.Exists(sCurrentDir + "\\DShowNET.dll") == false)
            {
                return (false);
            }
            if (File.Exists(sCurrentDir + "\\USBCamera.dll") == false)
            {
                return (false);
            }
            return (true);
        }

        private void formLevelMeterOpen()
        {
            if (formLevelMeter == null)
            {
                formLevelMeter = new FormLevelMeter();

                if (setparam.isFormLevelMeterMdi == true)
                {
                    formLevelMeter.MdiParent = this;
                }
                formLevelMeter.SetRadarProc = radarProc;
                formLevelMeter.setSetParam = setparam;
                formLevelMeter.FormClosed += new FormClosedEventHandler(FormLevelMeter_FormClosed);
                formLevelMeter.reqReopenForm += new FormLevelMeter.reqReopenFormHandler(FormLevelMeter_reqReopenForm);
                if ((ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (this.Width < setparam.formLevelMeterX)
                    {
                        setparam.formLevelMeterX = 0;
                    }
                    if (this.Height < setparam.formLevelMeterY)
                    {
                        setparam.formLevelMeterY = 0;
                    }
                }
                formLevelMeter.Show();
            }
        }

        private void FormLevelMeter_reqReopenForm()
        {
            formLevelMeter.Close();
            formLevelMeterOpen();
        }

        private void FormLevelMeter_FormClosed(object sender, FormClosedEventArgs e)
        {
            formLevelMeter = null;
        }

        /// <summary>
        /// The angle 3D histogram is always an MDI child, uses number 2, and has no Control-key
        /// position reset. initHistData runs before Show.
        /// </summary>
        private void form3dHistFskAngleOpen()
        {
            if (form3dHistFskAngle == null)
            {
                form3dHistFskAngle = new Form3dHist();
                form3dHistFskAngle.MdiParent = this;
                form3dHistFskAngle.SetRadarProc = radarProc;
                form3dHistFskAngle.setSetParam = setparam;
                form3dHistFskAngle.MyNum = 2;
                form3dHistFskAngle.setSerialComm = serialComm;

                form3dHistFskAngle.FormClosed += new FormClosedEventHandler(Form3dHistFskAngle_FormClosed);
                // Both 3D FSK histogram windows send their playback start position to the same
                // handler on this form.
                form3dHistFskAngle.setPbStartPosition += new Form3dHist.setPbStartPositionHandler(Form3dHist_setPbStartPosition);
                form3dHistFskAngle.initHistData();
                form3dHistFskAngle.Show();
            }
        }

        private void Form3dHistFskAngle_FormClosed(object sender, FormClosedEventArgs e)
        {
            form3dHistFskAngle = null;
        }

        /// <summary>
        /// The range 3D histogram uses number 1 and the same handler as the angle window. Unlike
        /// the angle window, it applies the Control-key position reset.
        /// </summary>
        private void form3dHistFskRangeOpen()
        {
            if (form3dHistFskRange == null)
            {
                form3dHistFskRange = new Form3dHist();
                form3dHistFskRange.MdiParent = this;
                form3dHistFskRange.SetRadarProc = radarProc;
                form3dHistFskRange.setSetParam = setparam;
                form3dHistFskRange.MyNum = 1;
                form3dHistFskRange.setSerialComm = serialComm;

                form3dHistFskRange.FormClosed += new FormClosedEventHandler(Form3dHistFskRange_FormClosed);
                form3dHistFskRange.setPbStartPosition += new Form3dHist.setPbStartPositionHandler(Form3dHist_setPbStartPosition);
                form3dHistFskRange.initHistData();
                if ((ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (this.Width < setparam.form3dHistFskRangeX)
                    {
                        setparam.form3dHistFskRangeX = 0;
                    }
                    if (this.Height < setparam.form3dHistFskRangeY)
                    {
                        setparam.form3dHistFskRangeY = 0;
                    }
                }
                form3dHistFskRange.Show();
            }
        }


    }
}
