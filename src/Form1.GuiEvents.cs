/*
 * Handlers for the main form's menus, check boxes, radio buttons, numeric fields and labels. Each
 * one writes a value into the shared setparam, passes a request value to serialComm, rebuilds
 * radarProc tables, or opens a child form. Most child forms are held in one field each. The open
 * code builds a form only while that field is null, gives it setparam, serialComm and sometimes
 * radarProc, and subscribes a FormClosed handler that sets the field back to null so a later click
 * can build a new one. Several value handlers return early until loadEnd is set, so filling the
 * controls at start-up does not write back into setparam.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;


namespace DALROZA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Stores the level in setparam and in serialComm.Req_command_bgttxpoer, then checks
        /// exactly one of eight menu items. Levels 1 to 7 each map to one item, and any other value
        /// checks highToolStripMenuItem1. For example, 3 checks midToolStripMenuItem1 and 0 checks
        /// the high item. The stored value is always the argument as given; only the menu display
        /// falls back.
        /// </summary>
        private void setTxPower(int txpower)
        {
            setparam.txpower = txpower;
            // The level is handed to serialComm through this property, and that class decides what
            // is sent and when.
            serialComm.Req_command_bgttxpoer = txpower;
            // Every branch writes all eight Checked flags so the previously checked item is
            // cleared, so a new level needs a line added to every branch.
            if (txpower == 1)
            {
                highToolStripMenuItem1.Checked = false;
                toolStripMenuItem3.Checked = true;
                toolStripMenuItem4.Checked = false;
                midToolStripMenuItem1.Checked = false;
                toolStripMenuItem5.Checked = false;
                toolStripMenuItem6.Checked = false;
                toolStripMenuItem7.Checked = false;
                lowToolStripMenuItem1.Checked = false;
            } 
            else if (txpower == 2)
            {
                highToolStripMenuItem1.Checked = false;
                toolStripMenuItem3.Checked = false;
                toolStripMenuItem4.Checked = true;
                midToolStripMenuItem1.Checked = false;
                toolStripMenuItem5.Checked = false;
                toolStripMenuItem6.Checked = false;
                toolStripMenuItem7.Checked = false;
                lowToolStripMenuItem1.Checked = false;
            }
            else if (txpower == 3)
            {
                highToolStripMenuItem1.Checked = false;
                toolStripMenuItem3.Checked = false;
                toolStripMenuItem4.Checked = false;
                midToolStripMenuItem1.Checked = true;
                toolStripMenuItem5.Checked = false;
                toolStripMenuItem6.Checked = false;
                toolStripMenuItem7.Checked = false;
                lowToolStripMenuItem1.Checked = false;
            }
            else if (txpower == 4)
            {
                highToolStripMenuItem1.Checked = false;
                toolStripMenuItem3.Checked = false;
                toolStripMenuItem4.Checked = false;
                midToolStripMenuItem1.Checked = false;
                toolStripMenuItem5.Checked = true;
                toolStripMenuItem6.Checked = false;
                toolStripMenuItem7.Checked = false;
                lowToolStripMenuItem1.Checked = false;
            }
            else if (txpower == 5)
            {
                highToolStripMenuItem1.Checked = false;
                toolStripMenuItem3.Checked = false;
                toolStripMenuItem4.Checked = false;
                midToolStripMenuItem1.Checked = false;
                toolStripMenuItem5.Checked = false;
                toolStripMenuItem6.Checked = true;
                toolStripMenuItem7.Checked = false;
                lowToolStripMenuItem1.Checked = false;
            }
            else if (txpower == 6)
            {
                highToolStripMenuItem1.Checked = false;
                toolStripMenuItem3.Checked = false;
                toolStripMenuItem4.Checked = false;
                midToolStripMenuItem1.Checked = false;
                toolStripMenuItem5.Checked = false;
                toolStripMenuItem6.Checked = false;
                toolStripMenuItem7.Checked = true;
                lowToolStripMenuItem1.Checked = false;
            }
            else if (txpower == 7)
            {
                highToolStripMenuItem1.Checked = false;
                toolStripMenuItem3.Checked = false;
                toolStripMenuItem4.Checked = false;
                midToolStripMenuItem1.Checked = false;
                toolStripMenuItem5.Checked = false;
                toolStripMenuItem6.Checked = false;
                toolStripMenuItem7.Checked = false;
                lowToolStripMenuItem1.Checked = true;
            }
            else
            {
                // Reached for any value outside 1 to 7, including 0 and negatives.
                highToolStripMenuItem1.Checked = true;
                toolStripMenuItem3.Checked = false;
                toolStripMenuItem4.Checked = false;
                midToolStripMenuItem1.Checked = false;
                toolStripMenuItem5.Checked = false;
                toolStripMenuItem6.Checked = false;
                toolStripMenuItem7.Checked = false;
                lowToolStripMenuItem1.Checked = false;
            }
        }

        /// <summary>
        /// Builds the remote settings form as an MDI child only if none is open. A second click
        /// while it is open does nothing.
        /// </summary>
        private void remoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formPrefRemote == null)
            {
                formPrefRemote = new FormPrefRemote();
                formPrefRemote.setSetParam = setparam;
                formPrefRemote.MdiParent = this;
                // This subscription is what clears formPrefRemote again, and without it the menu
                // could never reopen the form.
                formPrefRemote.FormClosed += FormPrefRemote_FormClosed;
                formPrefRemote.Show();
            }
        }

        private void FormPrefRemote_FormClosed(object sender, FormClosedEventArgs e)
        {
            // remoteStart runs before the field is cleared, so during that call formPrefRemote
            // still points to the closing form.
            remoteStart();  // remote制御再開

            formPrefRemote = null;
        }

        private void pPIScopeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formPpiOpen();
        }

        private void dBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes a selection index (0, 1 or 2), not a dB value, and set4005IfGain interprets
            // it.
            set4005IfGain(0);
        }

        private void dBToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            set4005IfGain(1);
        }

        private void dBToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            set4005IfGain(2);
        }

        private void historyFSKRangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formHistFskRangeOpen();
        }

        private void historyFSKAngleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formHistFskAngleOpen();
        }

        private void historyFSKSpeedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formHistFskSpeedOpen();
        }

        private void historyFSKLevelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formHistFskLevelOpen();
        }

        /// <summary>
        /// Opens the battery settings form with no MdiParent, so unlike the remote and radar
        /// settings forms it is a separate top-level window.
        /// </summary>
        private void bATSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formPref4005Batt == null)
            {
                formPref4005Batt = new FormPref4005Batt();
                formPref4005Batt.FormClosed += FormPref4005Batt_FormClosed;
                formPref4005Batt.setSetParam = setparam;
                formPref4005Batt.setSerialComm = serialComm;
                formPref4005Batt.Show();
            }            
        }

        private void FormPref4005Batt_FormClosed(object sender, FormClosedEventArgs e)
        {
            formPref4005Batt = null;
        }

        /// <summary>
        /// Builds FormMaintenance as an MDI child. isIfDispEnable and mentIfGainSel are passed in
        /// once, at open time.
        /// </summary>
        private void radarSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formSettingRadar == null)
            {
                formSettingRadar = new FormMaintenance();
                formSettingRadar.MdiParent = this;
                formSettingRadar.setSetParam = setparam;
                formSettingRadar.setSerialComm = serialComm;
                formSettingRadar.IsIfDispEnable = isIfDispEnable;
                formSettingRadar.IfGainSel = mentIfGainSel;
                formSettingRadar.changeCorr += FormSettingRadar_changeCorr;
                formSettingRadar.FormClosed += FormSettingRadar_FormClosed;
                formSettingRadar.Show();
            }
        }

        /// <summary>
        /// Forwards to formPrefJudgeOut.calcDelay only while that form is open, and otherwise does
        /// nothing.
        /// </summary>
        private void FormSettingRadar_calcDelay()
        {
            if (formPrefJudgeOut != null)
            {
                formPrefJudgeOut.calcDelay();
            }
        }

        private void FormSettingRadar_FormClosed(object sender, FormClosedEventArgs e)
        {
            formSettingRadar = null;
        }

        /// <summary>
        /// Shared changeCorr handler for the maintenance form and the GUI judge-out form. It
        /// refreshes the range display first and then has radarProc rebuild its X scale.
        /// </summary>
        private void FormSettingRadar_changeCorr()
        {
            setRangeDisp();
            radarProc.makeXScale();
        }

        /// <summary>
        /// Opens a FormPrefJudgeOut in GUI mode (IsModeGui true) held in formPortOutGui. This is a
        /// different field from the formPrefJudgeOut used by the radar menu item, so both can be
        /// open at once.
        /// </summary>
        private void formPortOutGuiOpen()
        {
            if (formPortOutGui == null)
            {
                formPortOutGui = new FormPrefJudgeOut();
                formPortOutGui.MdiParent = this;
                formPortOutGui.setSetParam = setparam;
                formPortOutGui.SetRadarProc = radarProc;
                formPortOutGui.setSerialComm  = serialComm;
                formPortOutGui.IsModeGui = true;
                formPortOutGui.changeCorr += FormSettingRadar_changeCorr;
                formPortOutGui.FormClosed += FormPortOutGui_FormClosed;
                formPortOutGui.FormParent = this;
                formPortOutGui.Show();
            }
        }

        private void FormPortOutGui_FormClosed(object sender, FormClosedEventArgs e)
        {
            formPortOutGui = null;
        }

        private void gUIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formPortOutGuiOpen();
        }

        private void radarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formPrefJudgeOutOpen();
        }

        private void checkBoxSdLog_CheckedChanged(object sender, EventArgs e)
        {
            // Has no loadEnd guard, so it also runs when the box is set during start-up.
            setparam.isSdLog = checkBoxSdLog.Checked;
        }

        /// <summary>
        /// Resets the maximum-angle record. The serial receive handler is detached, the port is
        /// drained, a one-byte command is sent, the port is drained again, and the handler is
        /// reattached. All of this runs on the UI thread with Thread.Sleep, so the window is
        /// blocked for about 50 + 20×10 + 20×10 = 450 ms plus send time.
        /// </summary>
        private void labelAngleReset_Click(object sender, EventArgs e)
        {
            // シリアルデータ受信要求解除
            serialComm.removeSerialDataReceived();


            // シリアルバッファクリア
            Thread.Sleep(50);   // 50ms
            // Drain pass: each iteration waits 10 ms and reads whatever bytes are waiting into a
            // buffer that is then discarded. The loop always runs 20 times (about 200 ms), and
            // bytes arriving after that stay in the port buffer.
            for (int i = 0; i < 20; i++)
            {
                Thread.Sleep(10);   // 10ms
                int leng = serialComm.GetSerialPort.BytesToRead;
                if (leng > 0)
                {
                    byte[] dRet = new byte[leng];
                    serialComm.GetSerialPort.Read(dRet, 0, leng);
                }
            }


            // MAX角度情報をリセット
            byte[] datasend = new byte[1];

            // radarMode 0 sends 0xa3, and every other mode value sends 0xa4.
            if (setparam.radarMode == 0)
            {
                datasend[0] = 0xa3;
            }
            else
            {
                datasend[0] = 0xa4;
            }

            // The drain after sending discards whatever arrives in the next ~200 ms, including any
            // reply to this command, before normal reception resumes.
            serialComm.sendRadarCommand(datasend);


            // シリアルバッファクリア
            for (int i = 0; i < 20; i++)
            {
                Thread.Sleep(10);   // 10ms
                int leng = serialComm.GetSerialPort.BytesToRead;
                if (leng > 0)
                {
                    byte[] dRet = new byte[leng];
                    serialComm.GetSerialPort.Read(dRet, 0, leng);
                }
            }


            // シリアルデータ受信要求
            serialComm.setSerialDataReceived();
        }

        private void checkBoxStcEnable_CheckedChanged(object sender, EventArgs e)
        {
            setparam.isStcEnable = checkBoxStcEnable.Checked;
            // Has no loadEnd guard; the range coefficients are rebuilt on every change of the box.
            radarProc.makeRangeCoef();
        }

        /// <summary>
        /// Keeps stcRange1 ≤ stcRange2 by pushing range 2 up when range 1 passes it. For example,
        /// with range 2 at 10, setting range 1 to 15 makes range 2 15 as well.
        /// </summary>
        private void numericUpDownStcRange1_ValueChanged(object sender, EventArgs e)
        {
            if (!loadEnd)
            {
                return;
            }

            double v = (double)numericUpDownStcRange1.Value;
            setparam.stcRange1 = v;
            if (v > setparam.stcRange2)
            {
                setparam.stcRange2 = v;
                // If this call changes numericUpDownStcRange2, that handler runs, sees 15 not
                // below 15, and stops, so the two handlers do not keep triggering each other.
                NudSet.checkValueDouble(numericUpDownStcRange2, ref setparam.stcRange2);
            }
            radarProc.makeRangeCoef();
        }

        /// <summary>
        /// Mirror of the range 1 handler: a range 2 below range 1 pulls range 1 down to the same
        /// value.
        /// </summary>
        private void numericUpDownStcRange2_ValueChanged(object sender, EventArgs e)
        {
            if (!loadEnd)
            {
                return;
            }

            double v = (double)numericUpDownStcRange2.Value;
            setparam.stcRange2 = v;
            if (v < setparam.stcRange1)
            {
                setparam.stcRange1 = v;
                NudSet.checkValueDouble(numericUpDownStcRange1, ref setparam.stcRange1);
            }
            radarProc.makeRangeCoef();
        }

        /// <summary>
        /// CheckedChanged fires both for the button losing its check and for the one gaining it.
        /// peakDataSel is written only by the checked one (1 here, 2 for motion), but setJudgeArea
        /// runs in both calls.
        /// </summary>
        private void radioButtonPeakBack_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonPeakBack.Checked)
            {
                setparam.peakDataSel = 1;
            }

            setJudgeArea();
        }

        private void radioButtonPeakMotion_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonPeakMotion.Checked)
            {
                setparam.peakDataSel = 2;
            }
            setJudgeArea();
        }

        /// <summary>
        /// ShowDialog is modal, so this handler does not return until the merge form closes and its
        /// FormClosed handler has cleared the field.
        /// </summary>
        private void logFileMergeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formLogMerge == null)
            {
                formLogMerge = new FormLogMerge();
                formLogMerge.setSetParam = setparam;
                formLogMerge.FormClosed += FormLogMerge_FormClosed;
                formLogMerge.ShowDialog();
            }
        }

        private void FormLogMerge_FormClosed(object sender, FormClosedEventArgs e)
        {
            formLogMerge = null;
        }

        private void dBToolStripMenuItemIfGain6911_0dB_Click(object sender, EventArgs e)
        {
            // These menu handlers store indices 0 to 7, not the dB figures in their names. For
            // example, the 5 dB item stores 3 and the 100 dB item stores 7.
            setparam.IfGain6911 = 0;
            sendIfGain6911();
        }

        private void dBToolStripMenuItemIfGain6911_1dB_Click(object sender, EventArgs e)
        {
            setparam.IfGain6911 = 1;
            sendIfGain6911();
        }

        private void dBToolStripMenuItemIfGain6911_2dB_Click(object sender, EventArgs e)
        {
            setparam.IfGain6911 = 2;
            sendIfGain6911();
        }

        private void dBToolStripMenuItemIfGain6911_5dB_Click(object sender, EventArgs e)
        {
            setparam.IfGain6911 = 3;
            sendIfGain6911();
        }

        private void dBToolStripMenuItemIfGain6911_10dB_Click(object sender, EventArgs e)
        {
            setparam.IfGain6911 = 4;
            sendIfGain6911();
        }

        private void dBToolStripMenuItemIfGain6911_20dB_Click(object sender, EventArgs e)
        {
            setparam.IfGain6911 = 5;
            sendIfGain6911();
        }

        private void dBToolStripMenuItemIfGain6911_50dB_Click(object sender, EventArgs e)
        {
            setparam.IfGain6911 = 6;
            sendIfGain6911();
        }

        private void dBToolStripMenuItemIfGain6911_100dB_Click(object sender, EventArgs e)
        {
            setparam.IfGain6911 = 7;
            sendIfGain6911();
        }

        /// <summary>
        /// Passes the gain index to serialComm, then marks the menu item whose list position i
        /// satisfies i + gain6911Ofs == IfGain6911 and unchecks the rest. A gain that matches no
        /// position leaves every item unchecked.
        /// </summary>
        private void sendIfGain6911()
        {
            serialComm.Req_command_ifgain = setparam.IfGain6911;

            for (int i=0;i<ifGain6911List.Count;i++)
            {
                if (setparam.IfGain6911 == (i + gain6911Ofs))
                {
                    ifGain6911List[i].Checked = true;
                }
                else
                {
                    ifGain6911List[i].Checked = false;
                }
            }
        }

        /// <summary>
        /// Adds the first peak's phase to dOldPhase0Can and stores the sum both in
        /// setparam.dPhase0Can and back in dOldPhase0Can, so clicks add up. Starting from 0.2, a
        /// peak phase of 0.1 gives 0.3, and a later 0.05 gives 0.35. With no peaks the click does
        /// nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if(radarProc.PeakList.Count>0)
            { 
                double p = radarProc.PeakList[0].phase;
                p = p + dOldPhase0Can;
                setparam.dPhase0Can = p;
                dOldPhase0Can = p;
            }
        }

        private void HistoryFMCWRangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formHistFmcwRangeOpen();
        }

        private void HistoryFMCWAngleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formHistFmcwAngleOpen();
        }

        /// <summary>
        /// Opens the FMCW range history as instance 0 of FormHistFmcw. It is an MDI child only when
        /// setparam.isFormHistFmcwRangeMdi is set, and it can ask to be rebuilt through
        /// reqReopenForm.
        /// </summary>
        private void formHistFmcwRangeOpen()
        {
            if (formHistFmcwRange == null)
            {
                formHistFmcwRange = new FormHistFmcw();
                if (setparam.isFormHistFmcwRangeMdi)
                {
                    formHistFmcwRange.MdiParent = this;
                }
                formHistFmcwRange.FormClosed += FormHistFmcwRange_FormClosed;
                formHistFmcwRange.setSetParam = setparam;
                formHistFmcwRange.SetRadarProc = radarProc;
                formHistFmcwRange.setSerialComm = serialComm;
                formHistFmcwRange.MyNum = 0;
                formHistFmcwRange.reqReopenForm += FormHistFmcwRange_reqReopenForm;
                // Holding Ctrl while opening sets the saved X or Y back to 0 when it is larger
                // than this form's current width or height, so an off-screen saved position can be
                // discarded.
                if( (Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (this.Width < setparam.formHistFmcwRangeX)
                    {
                        setparam.formHistFmcwRangeX = 0;
                    }
                    if (this.Height < setparam.formHistFmcwRangeY)
                    {
                        setparam.formHistFmcwRangeY = 0;
                    }
                }
                formHistFmcwRange.Show();
            }
        }

        private void FormHistFmcwRange_reqReopenForm()
        {
            // Close raises FormClosed, which sets formHistFmcwRange to null before the next line
            // runs. Only because of that does the open call build a new instance instead of
            // returning at once.
            formHistFmcwRange.Close();

            formHistFmcwRangeOpen();
        }

        private void FormHistFmcwRange_FormClosed(object sender, FormClosedEventArgs e)
        {
            formHistFmcwRange = null;
        }

        /// <summary>
        /// Same as the range history opener, but as instance 1 with its own MDI flag, saved
        /// position and reopen handler.
        /// </summary>
        private void formHistFmcwAngleOpen()
        {
            if (formHistFmcwAngle == null)
            {
                formHistFmcwAngle = new FormHistFmcw();
                if (setparam.isFormHistFmcwAngleMdi)
                {
                    formHistFmcwAngle.MdiParent = this;
                }
                formHistFmcwAngle.FormClosed += FormHistFmcwAngle_FormClosed;
                formHistFmcwAngle.setSetParam = setparam;
                formHistFmcwAngle.SetRadarProc = radarProc;
                formHistFmcwAngle.setSerialComm = serialComm;
                formHistFmcwAngle.MyNum = 1;
                formHistFmcwAngle.reqReopenForm += FormHistFmcwAngle_reqReopenForm;
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (this.Width < setparam.formHistFmcwAngleX)
                    {
                        setparam.formHistFmcwAngleX = 0;
                    }
                    if (this.Height < setparam.formHistFmcwAngleY)
                    {
                        setparam.formHistFmcwAngleY = 0;
                    }
                }
                formHistFmcwAngle.Show();
            }
        }

        private void FormHistFmcwAngle_reqReopenForm()
        {
            formHistFmcwAngle.Close();

            formHistFmcwAngleOpen();
        }

        private void FormHistFmcwAngle_FormClosed(object sender, FormClosedEventArgs e)
        {
            formHistFmcwAngle = null;
        }

        /// <summary>
        /// Runs when the threshold form reports a change. It rebuilds radarProc's threshold table,
        /// and if the spectrum form is open it also redraws that form's judge line and calls
        /// setpbMaxPos.
        /// </summary>
        private void FormPrefThreshRange_setThresh()
        {
            radarProc.makeThreshTbl();
            
            if (formSpec!=null)
            {
                formSpec.setJudgeLine();
                setpbMaxPos();
            }
        }

        private void radioButtonDataTypeNormal_CheckedChanged(object sender, EventArgs e)
        {
            // Returns early until loading ends, so restoring the radio buttons at start-up does
            // not overwrite isIfRawMode.
            if (!loadEnd)
            {
                return;
            }

            // Only the button that became checked writes the flag; the event from the button that
            // was unchecked changes nothing.
            if (radioButtonDataTypeNormal.Checked)
            {
                setparam.isIfRawMode = false;
            }
        }

        private void radioButtonDataTypeRaw_CheckedChanged(object sender, EventArgs e)
        {
            if (!loadEnd)
            {
                return;
            }

            if (radioButtonDataTypeRaw.Checked)
            {
                setparam.isIfRawMode = true;
            }
        }

        /// <summary>
        /// Builds a new threshold form on every click. It is kept in no field and has no MdiParent,
        /// so several copies can be open, each subscribed to setThresh.
        /// </summary>
        private void label1EmergencyThreshSet_Click(object sender, EventArgs e)
        {
            FormPrefThreshRange formPrefThreshRange = new FormPrefThreshRange();
            formPrefThreshRange.setSetParam = setparam;
            formPrefThreshRange.setSerialComm = serialComm;
            formPrefThreshRange.setThresh += FormPrefThreshRange_setThresh;
            formPrefThreshRange.Show();
        }

        private void numericUpDownAngle_ValueChanged(object sender, EventArgs e)
        {
            // The decimal value is cast to int, which drops any fraction, and then checked through
            // NudSet.checkValueInt. The angle history and PPI forms are refreshed only if they are
            // open.
            setparam.angleValue = (int)numericUpDownAngle.Value;
            NudSet.checkValueInt(numericUpDownAngle, ref setparam.angleValue);
            if (formHistFmcwAngle != null)
            {
                formHistFmcwAngle.graphAngle();
            }
            if (formPpi != null)
            {
                formPpi.setValue();
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only when called with disposing true, and
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
