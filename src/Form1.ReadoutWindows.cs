/*
 * Manages the main form's child windows and passes received radar data to them. Each open method
 * builds its window only when the field for it is null. It can make the window an MDI child,
 * passes in the main form's settings and processing objects, and subscribes to FormClosed, which
 * clears the field, and to a reopen request, which closes the window and builds it again.
 * changeRadarMode and changeModeCloseWindow switch between the FMCW window set (radarMode 0) and
 * the FSK window set. serialComm_receiveData forwards each received frame to every non-null window
 * and then drives the D/A output. restoreSettingData loads the XML settings at startup, sets up
 * radarProc and finishes by calling changeRadarMode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace DALROZA
{
    /// <summary>
    /// メインフォーム
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Form3dHistFskRangeフォームクローズイベント
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void Form3dHistFskRange_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the field lets the next open call build a new window. The null checks in
            // changeModeCloseWindow and serialComm_receiveData also depend on it to skip this
            // window once it is closed.
            form3dHistFskRange = null;
        }
            
        /// <summary>
        /// Form3dHistオープン
        /// </summary>
        private void form3dHistOpen()
        {
            // The null guard makes a second open call do nothing while the window exists. The
            // existing window is not brought to the front.
            if (form3dHist == null)
            {
                form3dHist = new Form3dHist();
                // The MDI flag decides whether the window lives inside the main form's client area
                // or as a separate top-level window.
                if (setparam.isForm3dHistMdi)
                {
                    form3dHist.MdiParent = this;
                }
                // The main form's settings, radar processing, trim and serial objects are handed
                // over before initHistData and Show are called.
                form3dHist.FormParent = this;
                form3dHist.SetRadarProc = radarProc;
                form3dHist.setSetParam = setparam;
                form3dHist.setTrim = trim;
                form3dHist.MyNum = 0;
                form3dHist.setSerialComm = serialComm;
                // The FormClosed handler sets form3dHist back to null so that the window can be
                // opened again.
                form3dHist.FormClosed += new FormClosedEventHandler(Form3dHist_FormClosed);
                // When the window raises this event, the main form moves the minimum of its
                // position trackbar to setparam.pbstartpos.
                form3dHist.setPbStartPosition += new Form3dHist.setPbStartPositionHandler(Form3dHist_setPbStartPosition);

                // A reopen request closes the window and rebuilds it through form3dHistOpen.
                form3dHist.reqReopenForm += new Form3dHist.reqReopenFormHandler(Form3dHist_reqReopenForm);
                form3dHist.initHistData();
                // When Ctrl is held during opening, a saved position beyond the main form's
                // current width or height is reset to 0 in setparam. For example, with the main
                // form 1200 wide and form3dHistX at 1500, form3dHistX becomes 0, while a Y within
                // Height is kept.
                if ((ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (Width < setparam.form3dHistX)
                    {
                        setparam.form3dHistX = 0;
                    }
                    if (Height < setparam.form3dHistY)
                    {
                        setparam.form3dHistY = 0;
                    }
                }
                // Datanum is given the main form's maxcount after initHistData and before the
                // window is shown.
                form3dHist.Datanum = maxcount;

                form3dHist.Show();
            }
        }

        /// <summary>
        /// Form3dHist再オープン
        /// </summary>
        private void Form3dHist_reqReopenForm()
        {
            // Close raises FormClosed, whose handler sets form3dHist to null. The open call that
            // follows therefore passes its null check and builds a new instance.
            form3dHist.Close();
            form3dHistOpen();
        }

        /// <summary>
        /// Form3dHistフォームイベント
        /// </summary>
        private void Form3dHist_setPbStartPosition()
        {
            // If pbstartpos is above the trackbar's current Value, the TrackBar raises Value to
            // the new minimum.
            trackBarPos.Minimum = setparam.pbstartpos;
        }

        /// <summary>
        /// Form3dHistフォームクローズ
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void Form3dHist_FormClosed(object sender, FormClosedEventArgs e)
        {
            form3dHist = null;
        }

        /// <summary>
        /// フォームコミュニケーションオープン
        /// </summary>
        private void formCommOpen()
        {
            // formCommOpen and formFskCommOpen both write the same formPrefComm field. Only one
            // communication window can exist, whichever open call came first.
            if (formPrefComm == null)
            {
                formPrefComm = new FormPrefComm();
                if (setparam.isFormCommMdi)
                {
                    formPrefComm.MdiParent = this;
                }
                formPrefComm.setSetParam = setparam;
                // Both the working settings and the settings loaded from the initial file are
                // passed, together with the current directory and the initial settings path.
                formPrefComm.setSetParamOrg = setparamOrg;
                formPrefComm.Curdir = sCurrentDir;
                formPrefComm.SInitFilePath = sInitFilePathOrg;
                // The setting file name at open time is remembered here. FormPrefComm_initChange
                // compares against it to detect that the user picked a different file.
                sOldSettingFile = setparamOrg.sInitFileName;

                formPrefComm.FormClosed += new FormClosedEventHandler(FormPrefComm_FormClosed);
                // Connect, disconnect, setting-file change and interval change from the window are
                // all handled by the main form.
                formPrefComm.commConnect += new FormPrefComm.commConnectHandler(FormPrefComm_commConnect);
                formPrefComm.commDisconnect += new FormPrefComm.commDisconnectHandler(FormPrefComm_commDisconnect);
                formPrefComm.initChange += new FormPrefComm.initChangeHandler(FormPrefComm_initChange);
                formPrefComm.commInterval += new FormPrefComm.commIntervalHandler(FormPrefComm_commInterval);

                // The port number and baud rate are copied from setparam when the window opens.
                iComNum = setparam.iComNum;
                baudrate = setparam.baudrate;
                formPrefComm.Show();
            }
        }

        /// <summary>
        /// FSKフォームコミュニケーションオープン
        /// </summary>
        private void formFskCommOpen()
        {
            // This method matches formCommOpen except that the MDI choice comes from
            // isFormCommFskMdi.
            if (formPrefComm == null)
            {
                formPrefComm = new FormPrefComm();
                if (setparam.isFormCommFskMdi)
                {
                    formPrefComm.MdiParent = this;
                }
                formPrefComm.setSetParam = setparam;
                formPrefComm.setSetParamOrg = setparamOrg;
                formPrefComm.Curdir = sCurrentDir;
                formPrefComm.SInitFilePath = sInitFilePathOrg;
                sOldSettingFile = setparamOrg.sInitFileName;

                formPrefComm.FormClosed += new FormClosedEventHandler(FormPrefComm_FormClosed);
                formPrefComm.commConnect += new FormPrefComm.commConnectHandler(FormPrefComm_commConnect);
                formPrefComm.commDisconnect += new FormPrefComm.commDisconnectHandler(FormPrefComm_commDisconnect);
                formPrefComm.initChange += new FormPrefComm.initChangeHandler(FormPrefComm_initChange);
                formPrefComm.commInterval += new FormPrefComm.commIntervalHandler(FormPrefComm_commInterval);

                iComNum = setparam.iComNum;
                baudrate = setparam.baudrate;
                formPrefComm.Show();
            }
        }

        /// <summary>
        /// コミュニケーションインターバル
        /// </summary>
        private void FormPrefComm_commInterval()
        {
            // The communication timer picks up the interval the user set in the communication
            // window.
            timer1.Interval = setparam.commInterval;
        }

        /// <summary>
        /// モード変更時のウインドウクローズ
        /// </summary>
        private void changeModeCloseWindow()
        {
            // The spectrum, communication and IF windows are closed in either mode. The other
            // windows closed depend on setparam.radarMode at call time, so this method must run
            // before radarMode changes if it is to close the windows of the mode being left.
            if (formSpec != null)
            {
                formSpec.Close();
            }
            if (formPrefComm != null)
            {
                formPrefComm.Close();
            }
            if (formIf != null)
            {
                formIf.Close();
            }
            // Only radarMode 0 is treated as FMCW; any other value closes the FSK window set.
            // Windows not listed in either branch, such as the judge, slider and info windows,
            // stay open.
            if (setparam.radarMode == 0)
            {
                if (formLevel != null)
                {
                    formLevel.Close();
                }
                if (formRange != null)
                {
                    formRange.Close();
                }
                if (formTarget != null)
                {
                    formTarget.Close();
                }
                if (form3dHist != null)
                {
                    form3dHist.Close();
                }
                if (formHist != null)
                {
                    formHist.Close();
                }
                if (formHistFmcwRange != null)
                {
                    formHistFmcwRange.Close();
                }
                if (formHistFmcwAngle != null)
                {
                    formHistFmcwAngle.Close();
                }
            }
            else
            {
                if (formFskLevel != null)
                {
                    formFskLevel.Close();
                }
                if (formFskRange != null)
                {
                    formFskRange.Close();
                }
                if (formFskSpeed != null)
                {
                    formFskSpeed.Close();
                }
                if (formFskAngle != null)
                {
                    formFskAngle.Close();
                }
                if (formTargetFsk != null)
                {
                    formTargetFsk.Close();
                }
                if (form3dHistFskRange != null)
                {
                    form3dHistFskRange.Close();
                }
                if (form3dHistFskAngle != null)
                {
                    form3dHistFskAngle.Close();
                }
                if (formHistFskRange != null)
                {
                    formHistFskRange.Close();
                }
                if (formHistFskAngle != null)
                {
                    formHistFskAngle.Close();
                }
                if (formHistFskSpeed != null)
                {
                    formHistFskSpeed.Close();
                }
                if (formHistFskLevel != null)
                {
                    formHistFskLevel.Close();
                }
                if (formPpi != null)
                {
                    formPpi.Close();
                }
            }
        }

        /// <summary>
        /// レーダモード変更
        /// </summary>
        private void changeRadarMode()
        {
            // The FSK history builder is created once, on the first mode change, and then kept for
            // later changes.
            if (makeFskHistoryData == null)
            {
                makeFskHistoryData = new MakeFskHistoryData();
                makeFskHistoryData.SetRadarProc = radarProc;
                makeFskHistoryData.setSetParam = setparam;
                makeFskHistoryData.setSerialComm = serialComm;
            }

            // In FMCW mode the playback file name comes from sPbFileNameFmcw, and the FMCW peak,
            // target-list and history menus are shown while the FSK ones are hidden.
            if (setparam.radarMode == 0)
            {
                setparam.sPbFileName = setparam.sPbFileNameFmcw;
                peakToolStripMenuItem.Visible = true;
                fSKToolStripMenuItem.Visible = false;

                targetListToolStripMenuItem.Visible = true;
                targetListFSKToolStripMenuItem.Visible = false;

                histry2ToolStripMenuItem.Visible = true;
                historyFSKToolStripMenuItem.Visible = false;

                historyRangeToolStripMenuItem.Visible = false;
                historyAngleToolStripMenuItem.Visible = false;
                // Each window is reopened only if its saved open flag is set. A window that is
                // already open is left as it is because of the null check in its open method.
                if (setparam.isFormCommOpen)
                {
                    formCommOpen();
                }
                if (setparam.isFormSpecOpen)
                {
                    formSpecOpen();
                }
                if (setparam.isFormIfOpen)
                {
                    formIfOpen();
                }
                if (setparam.isFormLevelOpen)
                {
                    formLevelOpen();
                }
                if (setparam.isFormRangeOpen)
                {
                    formRangeOpen();
                }
                if (setparam.isFormTargetOpen)
                {
                    formTargetOpen();
                }
                if (setparam.isForm3dHistOpen)
                {
                    form3dHistOpen();
                }
                if (setparam.isFormPortOutOpen)
                {
                    formPrefJudgeOutOpen();
                }
                if (setparam.isFormPortOutGuiOpen)
                {
                    formPortOutGuiOpen();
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
            else
            {
                historyFMCWToolStripMenuItem.Visible = false;

                // In any non-zero mode the playback file name comes from sPbFileNameFsk, and the
                // menu pairs are swapped to their FSK entries.
                setparam.sPbFileName = setparam.sPbFileNameFsk;
                peakToolStripMenuItem.Visible = false;
                fSKToolStripMenuItem.Visible = true;

                targetListToolStripMenuItem.Visible = false;
                targetListFSKToolStripMenuItem.Visible = true;

                histry2ToolStripMenuItem.Visible = false;
                historyFSKToolStripMenuItem.Visible = true;

                // The FSK branch reads its own set of open flags. It opens the PPI window and the
                // FSK level, range, speed and angle windows, but not the port-out windows.
                if (setparam.isFormCommFskOpen)
                {
                    formFskCommOpen();
                }
                if (setparam.isFormSpecFskOpen)
                {
                    formFskSpecOpen();
                }
                if (setparam.isFormIfFskOpen)
                {
                    formFskIfOpen();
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
                if (setparam.isFormPpiOpen)
                {
                    formPpiOpen();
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

                // After the FSK windows are opened, fskPanelVisible hides the panels and menus
                // that are not used in FSK mode.
                fskPanelVisible();
            }
            // The data file textbox shows whichever playback file name the branch above chose.
            textBoxDataFileName.Text = setparam.sPbFileName;
        }

        /// <summary>
        /// FSKパネル表示非表示制御
        /// </summary>
        private void fskPanelVisible()
        {
            // This method only hides controls; nothing in it makes them visible again.
            panelExciter.Visible = false;
            panelIfCal.Visible = false;
            groupBoxPhaseThred.Visible = false;
            groupBoxRangeGate.Visible = false;
            spectrumDiffToolStripMenuItem.Visible = false;
            differencialToolStripMenuItem.Visible = false;
            historyToolStripMenuItem.Visible = false;
            toolStripMenuItem1.Visible = false;
            portOutToolStripMenuItem.Visible = false;
            groupBoxPeak.Visible = false;
            groupBoxAverage.Visible = false;
            factSettingToolStripMenuItem.Visible = false;
            radarSettingToolStripMenuItem.Visible = false;
            remoteToolStripMenuItem.Visible = false;
        }

        /// <summary>
        /// FormPrefCommの設定ファイル変更イベント
        /// </summary>
        private void FormPrefComm_initChange()
        {
            // changeSetting runs only when the setting file name differs from the one recorded
            // when the communication window opened. For example, if it opened with a.xml and the
            // user picks b.xml, the settings are reloaded; picking a.xml again does nothing.
            if (sOldSettingFile != setparamOrg.sInitFileName)
            {
                changeSetting();
            }
        }

        /// <summary>
        /// FormPrefCommフォームクローズ
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void FormPrefComm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Besides clearing the field, closing the window applies commInterval to timer1 again.
            formPrefComm = null;
            timer1.Interval = setparam.commInterval;
        }

        /// <summary>
        /// FormSliderフォームオープン
        /// </summary>
        private void formSliderOpen()
        {
            // Only one slider window can exist; it receives settings, radar processing and the
            // serial object.
            if (formSlider == null)
            {
                formSlider = new FormSlider();
                if (setparam.isFormSliderMdi)
                {
                    formSlider.MdiParent = this;
                }
                formSlider.FormClosed += new FormClosedEventHandler(FormSlider_FormClosed);
                formSlider.setSetParam = setparam;
                formSlider.SetRadarProc = radarProc;
                formSlider.setSerialComm = serialComm;
                formSlider.reqReopenForm += new FormSlider.reqReopenFormHandler(FormSlider_reqReopenForm);
                // When Ctrl is held, a saved slider position beyond the main form's width or
                // height is reset to 0, in the same way as the other child windows.
                if ((ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (Width < setparam.formSliderX)
                    {
                        setparam.formSliderX = 0;
                    }
                    if (Height < setparam.formSliderY)
                    {
                        setparam.formSliderY = 0;
                    }
                }
                formSlider.Show();
            }
        }

        /// <summary>
        /// FormSlider再オープン
        /// </summary>
        private void FormSlider_reqReopenForm()
        {
            // Close clears formSlider through FormSlider_FormClosed, so formSliderOpen then builds
            // a new window.
            formSlider.Close();
            formSliderOpen();
        }

        /// <summary>
        /// FormSliderフォームクローズ
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void FormSlider_FormClosed(object sender, FormClosedEventArgs e)
        {
            formSlider = null;
        }

        /// <summary>
        /// FormInfoフォームオープン
        /// </summary>
        private void formInfoOpen()
        {
            // The info window also receives the main form as FormParent, besides the settings,
            // radar processing and serial objects.
            if (formInfo == null)
            {
                formInfo = new FormInfo();
                if (setparam.isFormInfoMdi)
                {
                    formInfo.MdiParent = this;
                }
                formInfo.FormClosed += new FormClosedEventHandler(FormInfo_FormClosed);
                formInfo.setSetParam = setparam;
                formInfo.SetRadarProc = radarProc;
                formInfo.setSerialComm = serialComm;
                formInfo.reqReopenForm += new FormInfo.reqReopenFormHandler(FormInfo_reqReopenForm);
                formInfo.FormParent = this;
                // When Ctrl is held, a saved info window position outside the main form's size is
                // reset to 0.
                if ((ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (Width < setparam.formInfoX)
                    {
                        setparam.formInfoX = 0;
                    }
                    if (Height < setparam.formInfoY)
                    {
                        setparam.formInfoY = 0;
                    }
                }
                formInfo.Show();
            }
        }

        /// <summary>
        /// FormInfo再オープン
        /// </summary>
        private void FormInfo_reqReopenForm()
        {
            // Closing first clears formInfo, so the open call that follows creates a new info
            // window.
            formInfo.Close();
            formInfoOpen();
        }

        /// <summary>
        /// FormInfoフォームクローズ
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void FormInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            formInfo = null;
        }

        /// <summary>
        /// Fskターゲットフォームオープン
        /// </summary>
        private void formTargetFskOpen()
        {
            // The FSK target list receives settings and radar processing but no serial object.
            if (formTargetFsk == null)
            {
                formTargetFsk = new FormTargetFsk();
                if (setparam.isFormTargetFskMdi)
                {
                    formTargetFsk.MdiParent = this;
                }
                formTargetFsk.FormClosed += new FormClosedEventHandler(FormTargetFsk_FormClosed);
                formTargetFsk.setSetParam = setparam;
                formTargetFsk.reqReopenForm += new FormTargetFsk.reqReopenFormHandler(FormTargetFsk_reqReopenForm);
                formTargetFsk.SetRadarProc = radarProc;
                if ((ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (Width < setparam.formTargetFskX)
                    {
                        setparam.formTargetFskX = 0;
                    }
                    if (Height < setparam.formTargetFskY)
                    {
                        setparam.formTargetFskY = 0;
                    }
                }
                formTargetFsk.Show();
            }
        }

        /// <summary>
        /// Fskターゲット再オープン
        /// </summary>
        private void FormTargetFsk_reqReopenForm()
        {
            // Closing clears formTargetFsk through its FormClosed handler, which lets
            // formTargetFskOpen build a new one.
            formTargetFsk.Close();
            formTargetFskOpen();
        }

        /// <summary>
        /// FormTargetFskフォームクローズ
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void FormTargetFsk_FormClosed(object sender, FormClosedEventArgs e)
        {
            formTargetFsk = null;
        }

        /// <summary>
        /// FormTargetフォームオープン
        /// </summary>
        private void formTargetOpen()
        {
            // The FMCW target list is wired like the FSK one: settings, radar processing and a
            // reopen handler.
            if (formTarget == null)
            {
                formTarget = new FormTarget();
                if (setparam.isFormTargetMdi)
                {
                    formTarget.MdiParent = this;
                }
                formTarget.FormClosed += new FormClosedEventHandler(FormTarget_FormClosed);
                formTarget.setSetParam = setparam;
                formTarget.SetRadarProc = radarProc;
                formTarget.reqReopenForm += new FormTarget.reqReopenFormHandler(FormTarget_reqReopenForm);
                if ((ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (Width < setparam.formTargetX)
                    {
                        setparam.formTargetX = 0;
                    }
                    if (Height < setparam.formTargetY)
                    {
                        setparam.formTargetY = 0;
                    }
                }
                formTarget.Show();
            }
        }

        /// <summary>
        /// Target再オープン
        /// </summary>
        private void FormTarget_reqReopenForm()
        {
            // Closing clears formTarget, which lets formTargetOpen build a new target window.
            formTarget.Close();
            formTargetOpen();
        }

        /// <summary>
        /// FormTargetフォームクローズ
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void FormTarget_FormClosed(object sender, FormClosedEventArgs e)
        {
            formTarget = null;
        }

        /// <summary>
        /// FormJudgeフォームオープン
        /// </summary>
        private void formJudgeOpen()
        {
            // The judge window also raises changeVal. The main form uses it to redraw detection
            // areas in the spectrum windows.
            if (formJudge == null)
            {
                formJudge = new FormJudge();

                if (setparam.isFormJudgeMdi)
                {
                    formJudge.MdiParent = this;
                }
                formJudge.FormClosed += new FormClosedEventHandler(FormJudge_FormClosed);
                formJudge.setSetParam = setparam;
                formJudge.SetRadarProc = radarProc;
                formJudge.setSerialComm = serialComm;
                formJudge.changeVal += new FormJudge.changeValHandler(FormJudge_changeVal);
                formJudge.reqReopenForm += new FormJudge.reqReopenFormHandler(FormJudge_reqReopenForm);
                formJudge.FormParent = this;
                // When Ctrl is held, a saved judge window position outside the main form's size is
                // reset to 0.
                if ((ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (Width < setparam.formJudgeX)
                    {
                        setparam.formJudgeX = 0;
                    }
                    if (Height < setparam.formJudgeY)
                    {
                        setparam.formJudgeY = 0;
                    }
                }
                formJudge.Show();
            }
        }

        /// <summary>
        /// FormJudgeの変更イベント
        /// </summary>
        private void FormJudge_changeVal()
        {
            // Each spectrum-type window that is open is told to redraw its detection area; closed
            // windows are skipped by the null checks.
            if (formSpecDiff != null)
            {
                formSpecDiff.setDeteceArea();
            }
            if (formSpec != null)
            {
                formSpec.setDeteceArea();
            }
            if (formSpecDiff != null)
            {
                formSpecDiff.setDeteceArea();
            }
            if (formMovDiff != null)
            {
                formMovDiff.setDeteceArea();
            }
        }

        /// <summary>
        /// FormJudge再オープン
        /// </summary>
        private void FormJudge_reqReopenForm()
        {
            // Closing clears formJudge, so formJudgeOpen creates a new judge window.
            formJudge.Close();
            formJudgeOpen();
        }

        /// <summary>
        /// FormJudgeフォームクローズ
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void FormJudge_FormClosed(object sender, FormClosedEventArgs e)
        {
            formJudge = null;
        }

        /// <summary>
        /// レベルフォームオープン
        /// </summary>
        private void formLevelOpen()
        {
            // The level window receives settings and radar processing and is reopened through
            // FormLevel_reqReopenForm.
            if (formLevel == null)
            {
                formLevel = new FormLevel();
                if (setparam.isFormLevelMdi)
                {
                    formLevel.MdiParent = this;
                }
                formLevel.FormClosed += new FormClosedEventHandler(FormLevel_FormClosed);
                formLevel.setSetParam = setparam;
                formLevel.SetRadarProc = radarProc;
                formLevel.reqReopenForm += new FormLevel.reqReopenFormHandler(FormLevel_reqReopenForm);
                if ((ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (Width < setparam.formLevelX)
                    {
                        setparam.formLevelX = 0;
                    }
                    if (Height < setparam.formLevelY)
                    {
                        setparam.formLevelY = 0;
                    }
                }
                formLevel.Show();
            }
        }

        /// <summary>
        /// レベルフォームの再オープン
        /// </summary>
        private void FormLevel_reqReopenForm()
        {
            // Closing clears formLevel, so formLevelOpen creates a new level window.
            formLevel.Close();
            formLevelOpen();
        }

        /// <summary>
        /// レベルフォームのフォームクローズ
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void FormLevel_FormClosed(object sender, FormClosedEventArgs e)
        {
            formLevel = null;
        }

        /// <summary>
        /// レンジフォームオープン
        /// </summary>
        private void formRangeOpen()
        {
            if (formRange == null)
            {
                // setLabel(0) is called on the new range window before it is shown.
                formRange = new FormRange();
                if (setparam.isFormRangeMdi)
                {
                    formRange.MdiParent = this;
                }
                formRange.FormClosed += new FormClosedEventHandler(FormRange_FormClosed);
                formRange.setSetParam = setparam;
                formRange.SetRadarProc = radarProc;
                formRange.reqReopenForm += new FormRange.reqReopenFormHandler(FormRange_reqReopenForm);
                formRange.setLabel(0);
                if ((ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (Width < setparam.formRangeX)
                    {
                        setparam.formRangeX = 0;
                    }
                    if (Height < setparam.formRangeY)
                    {
                        setparam.formRangeY = 0;
                    }
                }
                formRange.Show();
            }
        }

        /// <summary>
        /// レンジフォーム再オープン
        /// </summary>
        private void FormRange_reqReopenForm()
        {
            // Closing clears formRange, so formRangeOpen creates a new range window.
            formRange.Close();
            formRangeOpen();
        }

        /// <summary>
        /// レンジフォームクローズ
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void FormRange_FormClosed(object sender, FormClosedEventArgs e)
        {
            formRange = null;
        }

        /// <summary>
        /// シリアルポートオープン
        /// </summary>
        private void openSerialPort()
        {
        }

        /// <summary>
        /// レーダ装置の結果判定(起動時のレーダ装置の検出判定)
        /// </summary>
        /// <param name="bRet">装置検出ならtrue</param>
        private void serialComm_setDetect(bool bRet)
        {
            // The detection result is kept in oldConnect. The connect timer is stopped whether or
            // not a radar device was found.
            oldConnect = bRet;
            serialComm.TimerConnect.Enabled = false;
            if (!bRet)
            {
                // No device found: the connection label shows "---" on a neutral background.
                labelConnect.Text = "---";
                labelConnect.BackColor = Color.WhiteSmoke;
            }
            else
            {
                // Device found: the label shows the configured port, for example "COM3" for
                // iComNum 3. The FSK hold-speed value is also marked invalid.
                labelConnect.Text = "COM" + setparam.iComNum.ToString();
                labelConnect.BackColor = Color.PaleTurquoise;
                radarProc.getRadarProcFsk.GetholdSpeed.isValid = false;
            }
            // In info log mode, radarCommand_l is sent after detection in both the success and the
            // failure case.
            if (setparam.isInfoLogMode)
            {
                serialComm.radarCommand_l();
            }
        }
       
        /// <summary>
        /// レーダデータの受信
        /// </summary>
        private void serialComm_receiveData()
        {
            // Runs once per received frame. Spectrum and history graphs are refreshed first, then
            // the numeric displays, judge, target lists, 3D histories, meters and port-out
            // windows. Only windows whose fields are non-null are updated.
            if (formSpec != null)
            {
                formSpec.makeSpecGraph();
            }
            if (formSpecDiff != null)
            {
                formSpecDiff.makeSpecGraph();
            }
            if (formMovDiff != null)
            {
                formMovDiff.makeSpecGraph();
            }
            if (formIf != null)
            {
                formIf.makeSpecGraph();
            }
            if (formHist != null)
            {
                formHist.makeSpecGraph();
            }
            if (formHistFmcwRange != null)
            {
                formHistFmcwRange.makeSpecGraph();
            }
            if (formHistFmcwAngle != null)
            {
                formHistFmcwAngle.makeSpecGraph();
            }
            if (formHistFskRange != null)
            {
                formHistFskRange.makeSpecGraph();
            }
            if (formHistFskAngle != null)
            {
                formHistFskAngle.makeSpecGraph();
            }
            if (formHistFskSpeed != null)
            {
                formHistFskSpeed.makeSpecGraph();
            }
            if (formHistFskLevel != null)
            {
                formHistFskLevel.makeSpecGraph();
            }
            if (formRange != null)
            {
                formRange.setValue();
            }
            if (formLevel != null)
            {
                formLevel.setValue();
            }
            // judgeDetect runs before the target lists and before the port-out windows' detectProc
            // calls further down.
            if (formJudge != null)
            {
                formJudge.judgeDetect();
            }
            if (formTarget != null)
            {
                formTarget.setTargetList();
            }
            if (formTargetFsk != null)
            {
                formTargetFsk.setTargetList();
            }
            if (formInfo != null)
            {
                formInfo.setTargetList();
            }
            if (form3dHist != null)
            {
                form3dHist.makeGraph();
            }
            if (form3dHistFskRange != null)
            {
                form3dHistFskRange.makeGraph();
            }
            if (form3dHistFskAngle != null)
            {
                form3dHistFskAngle.makeGraph();
            }
            if (formLevelMeter != null)
            {
                formLevelMeter.setValue();
            }
            if (formFskLevel != null)
            {
                formFskLevel.setValue();
            }
            if (formFskRange != null)
            {
                formFskRange.setValue();
            }
            if (formFskSpeed != null)
            {
                formFskSpeed.setValue();
            }
            if (formFskAngle != null)
            {
                formFskAngle.setValue();
            }
            if (formPpi != null)
            {
                formPpi.setValue();
            }
            if (formPrefJudgeOut != null)
            {
                formPrefJudgeOut.detectProc();
            }
            if (formPortOutGui != null)
            {
                formPortOutGui.detectProcGui();
            }

            // The D/A output is updated on every frame, even when no window is open.
            setDaOut();
        }

        /// <summary>
        /// D/Aコンバータ出力
        /// </summary>
        private void setDaOut()
        {
            // In daMode 0, the phase of the first peak is output only when the peak list is not
            // empty; otherwise no new value is sent.
            if (setparam.daMode == 0)
            {
                if (radarProc.PeakList.Count > 0)
                {
                    daOutProc.setDaValue(radarProc.PeakList[0].phase);
                }
            }
            else
            {
                // Any other daMode reads the phase and spectrum values at index daRangebinNum + 8
                // in both arrays. For example, daRangebinNum 10 reads element 18, and the index
                // must stay within both arrays.
                double sp = radarProc.DatadPHASE[setparam.daRangebinNum + 8];
                // The phase is sent only when the spectrum value at that index is at least
                // phaseThresh. Below the threshold no new value is sent.
                if (radarProc.DatadSPEC[setparam.daRangebinNum + 8] >= setparam.phaseThresh)
                {
                    daOutProc.setDaValue(sp);
                }
            }
        }
        /// <summary>
        /// STD_GuiVelrivikR4メインウインドウクローズ
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // isGuiFft is restored from its buffered copy before storeSettingData, so the buffered
            // value is the one saved. The playback thread is ended afterwards.
            setparam.isGuiFft = setparam.isGuiFftBuf;
            storeSettingData();
            serialComm.endPbThread();
            if (setparam.isInfoLogMode)
            {
                // In info log mode, radarCommand_l is also sent when the main window closes.
                serialComm.radarCommand_l();
            }
        }

        /// <summary>
        /// 設定を復帰する
        /// </summary>
        private void restoreSettingData()
        {
            // The initial settings file is read only if it exists. Any exception is ignored, and
            // startup continues with whatever setparam holds at that point.
            XmlInitSet xml = new XmlInitSet();
            if (File.Exists(sInitFilePath))
            {
                try
                {
                    xml.readXmlInitfile(out setparam, sInitFilePath);
                }
                catch (Exception)
                {
                }
            }
            // The initial path is remembered before sInitFilePath may be redirected to the named
            // setting file below.
            sInitFilePathOrg = sInitFilePath;
            // Logo panel visibility and the logo menu check mark both follow isLogoEnable from the
            // settings just read.
            panelAlvoria.Visible = setparam.isLogoEnable;
            logoToolStripMenuItem.Checked = setparam.isLogoEnable;

            // The named setting file is looked up under the "setting" folder of sCurrentDir, using
            // the sInitFileName from the settings just read.
            string sSettingFile = Path.Combine(sCurrentDir, "setting", setparam.sInitFileName);
            if (File.Exists(sSettingFile))
            {
                try
                {
                    string sPathBak = sSettingFile;
                    // setparamOrg is read from the initial file and setparam from the named
                    // setting file, after which sInitFilePath points at the setting file. If a
                    // read throws, the later steps are skipped and sInitFilePath keeps its old
                    // value.
                    xml.readXmlInitfile(out setparamOrg, sInitFilePath);
                    xml.readXmlInitfile(out setparam, sSettingFile);
                    sInitFilePath = sPathBak;
                }
                catch (Exception)
                {
                }
            }

            initSerialComm();
            // The mode is forced to FMCW at every startup. The later radarMode checks in this
            // method therefore take their FMCW branches.
            setparam.radarMode = 0;
            setparam.reqFskStart = false;
            // The FSK FFT, settings, FFT size and moving-average object are all assigned to
            // radarProc before initProc is called. setDataSize follows after the start window is
            // opened.
            this.radarProc.FftFsk = this.fftFsk;
            this.radarProc.SetSetparam = setparam;
            this.radarProc.FftSize = 2048;
            this.radarProc.SetMovingAverage = movingAverage;
            this.movingAverage.setSetParam = this.setparam;
            this.radarProc.initProc();
            setFft();
            openStartWindow();
            this.radarProc.setDataSize();
            Screen myScreen = Screen.FromControl(this);
            // When Ctrl is held, a saved main window position that is negative or beyond the
            // screen size is reset to 0. For example, on a 1920-wide screen a formX of 2500
            // becomes 0. Here the bound is the screen, not the main form as for the child windows.
            if ((ModifierKeys & Keys.Control) == Keys.Control)
            {
                int dispHeight = myScreen.Bounds.Height;
                int dispWidth = myScreen.Bounds.Width;
                if (dispWidth < setparam.formX || setparam.formX < 0)
                {
                    setparam.formX = 0;
                }
                if (dispHeight < setparam.formY || setparam.formY < 0)
                {
                    setparam.formY = 0;
                }
            }
            // The saved location and size are applied after any reset above.
            this.Location = new Point(setparam.formX, setparam.formY);
            this.Height = setparam.formH;
            this.Width = setparam.formW;

            // The two-antenna IF and 4-phase flags are cleared at every start, whatever was saved.
            setparam.is2AntIfData = false;
            setparam.is4Phase = false;
            setparam.is4Phasebuf = false;
            // When isIfBin is set, GUI FFT is forced on in both the working value and its buffered
            // copy.
            if (setparam.isIfBin)
            {
                setparam.isGuiFft = true;
                setparam.isGuiFftBuf = true;
            }

            // setInfoLogMode runs before changeRadarMode at the end of this method. In info log
            // mode the cleared open flags therefore keep those windows from being reopened.
            setInfoLogMode();

            if (setparam.radarMode == 0)
            {
                // The threshold maximum is chosen per mode before setTrackBarThreshMax applies it
                // to the trackbar.
                setparam.levThreshMax = setparam.levThreshMaxFmcw;
            }
            else
            {
                setparam.levThreshMax = setparam.levThreshMaxFsk;
            }
            setTrackBarThreshMax();
            trackBarGain.Value = setparam.tbGain;
            // The gain label shows tbGain divided by 10 with one decimal; for example tbGain 25
            // displays "x2.5".
            labelGain.Text = "x" + (setparam.tbGain / 10.0).ToString("0.0");

            // phaseThresh is truncated to int for the trackbar and must lie within the trackbar's
            // range, or setting Value throws.
            trackBarPThresh.Value = (int)setparam.phaseThresh;
            labelPThresh.Text = trackBarPThresh.Value.ToString();

            checkBoxHSide.Checked = setparam.isHSide;
            checkBoxLSide.Checked = setparam.isLSide;
            NudSet.checkValueDouble(numericUpDownHSide, ref setparam.hsideval);
            NudSet.checkValueDouble(numericUpDownLSide, ref setparam.lsideval);

            // peakDataSel 0 selects the amplitude button and 1 the back button; any other value
            // selects the motion button.
            if (setparam.peakDataSel == 0)
            {
                radioButtonPeakAmp.Checked = true;
            }
            else if (setparam.peakDataSel == 1)
            {
                radioButtonPeakBack.Checked = true;
            }
            else
            {
                radioButtonPeakMotion.Checked = true;
            }

            // The moving-average choices are appended from avesel2 without clearing the list
            // first. aveIndex must then be a valid index into these items.
            for (int i = 0; i < setparam.avesel2.Length; i++)
            {
                comboBoxMoving.Items.Add(setparam.avesel2[i].ToString());
            }

            comboBoxMoving.SelectedIndex = setparam.aveIndex;
            // checkBoxNormalize follows isExciter, while checkBoxNorm follows isNormalize.
            checkBoxNormalize.Checked = setparam.isExciter;
            checkBoxNorm.Checked = setparam.isNormalize;

            // The arithmetic-average list comes from radarAveNumList, and radarAveNum is used as
            // the index into it.
            comboBoxArithmetic.Items.AddRange(radarAveNumList);
            comboBoxArithmetic.SelectedIndex = setparam.radarAveNum;
            checkBoxArithmetic.Checked = setparam.isAddAverage;
            setparam.dPhase0Can = 0.0;

            textBoxOutFile.Text = setparam.outputFile;
            checkBoxRangeMinus.Checked = setparam.isXMinus;
            // A radarMode of 1 selects the FSK label and hides the STC group; any other value
            // shows the "Advanced FMCW" label.
            if (setparam.radarMode == 1)
            {
                radioButtonFsk.Checked = true;
                labelRadarMode.Text = "FSK";
                labelRadarMode.BackColor = Color.MediumVioletRed;
                labelFskParam.Visible = true;
                groupBoxStc.Visible = false;
            }
            else
            {
                radioButtonFmcw.Checked = true;
                labelRadarMode.Text = "Advanced FMCW";
                labelRadarMode.BackColor = Color.RoyalBlue;
                labelFskParam.Visible = false;
            }
            checkBoxSdLog.Checked = setparam.isSdLog;
            // The range-bin display is set up before changeRadarMode reopens the windows saved as
            // open for the current mode.
            setRangeBinDIsp();
            changeRadarMode();
            // The FFT selection, window and swap flags are cleared, and Q data is turned on, after
            // the windows have been reopened.
            setparam.isFftSel = false;
            setparam.isFftWin = false;
            setparam.isFftSwap = false;
            setparam.isFftQData = true;
        }

        /// <summary>
        /// 閾値トラックバー最大値の設定
        /// </summary>
        private void setTrackBarThreshMax()
        {
            // The saved threshold is clamped to the mode's maximum first; for example, tbThresh
            // 900 with levThreshMax 500 becomes 500. Maximum is then set before Value, so that the
            // value fits the new range.
            if (setparam.tbThresh > setparam.levThreshMax)
            {
                setparam.tbThresh = setparam.levThreshMax;
            }
            trackBarThresh.Maximum = setparam.levThreshMax;
            trackBarThresh.Value = setparam.tbThresh;
            labelThresh.Text = setparam.tbThresh.ToString();
        }

        /// <summary>
        /// 情報取得モードの設定
        /// </summary>
        private void setInfoLogMode()
        {
            // In info log mode, every open flag listed here is cleared so that changeRadarMode
            // does not reopen those windows. The analysis menus and peak group are hidden, and
            // only the INFO menu is shown. When the mode is off, nothing is changed.
            if (setparam.isInfoLogMode)
            {
                setparam.isFormSpecDiffOpen = false;
                setparam.isFormMovDiffOpen = false;
                setparam.isFormIfOpen = false;
                setparam.isFormHistOpen = false;
                setparam.isFormHistFskRangeOpen = false;
                setparam.isFormHistFskAngleOpen = false;
                setparam.isFormHistFskSpeedOpen = false;
                setparam.isFormHistFskLevelOpen = false;
                setparam.isFormJudgeOpen = false;
                setparam.isFormRangeOpen = false;
                setparam.isFormLevelOpen = false;
                setparam.isFormTargetOpen = false;
                setparam.isFormTargetFskOpen = false;
                setparam.isFormInfoOpen = false;
                setparam.isFormSliderOpen = false;

                setparam.isFormLevelOpen = false;
                setparam.isFormFskLevelOpen = false;
                setparam.isFormFskRangeOpen = false;
                setparam.isFormFskSpeedOpen = false;
                setparam.isFormFskAngleOpen = false;
                setparam.isFormPpiOpen = false;
                setparam.isFormPortOutOpen = false;
                setparam.isFormPortOutGuiOpen = false;

                setparam.isFormHistFmcwRangeOpen = false;
                setparam.isFormHistFmcwAngleOpen = false;

                groupBoxPeak.Visible = false;
                spectrumToolStripMenuItem.Visible = false;
                spectrumDiffToolStripMenuItem.Visible = false;
                differencialToolStripMenuItem.Visible = false;
                iFToolStripMenuItem.Visible = false;
                historyToolStripMenuItem.Visible = false;
                peakToolStripMenuItem.Visible = false;
                targetListToolStripMenuItem.Visible = false;
                judgeToolStripMenuItem1.Visible = false;
                iNFOToolStripMenuItem.Visible = true;
            }
        }
    }
}
