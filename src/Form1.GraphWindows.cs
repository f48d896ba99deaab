/*
 * Connects the main form's menus, sliders and checkboxes to its graph child windows, to the serial
 * or IF-raw connection, and to the shared settings object. Each graph window is created on demand
 * by an Open method that stores it in a field, gives it the shared setparam and radarProc, and
 * subscribes a FormClosed handler that sets the field back to null. A reqReopenForm handler closes
 * the window and opens it again. setRangeDisp copies the chosen distance range from setparam into
 * the range radio buttons and into the X axis of each open graph. On close, FormCloseSet records
 * in setparam which windows are open, and storeSettingData writes setparam to an XML file.
 */
using System;
using System.Windows.Forms;

namespace DALROZA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads rangeDist, rangeDisp and rangesel from setparam and pushes them to the four range
        /// buttons and to every open graph window. Call it again after any of those values change,
        /// or after a window that depends on the range is created. Button 1 has no rangeDisp check,
        /// so it is always visible. XB indexes rangeDist directly by rangesel, so rangesel must be
        /// a valid index of that array.
        /// </summary>
        private void setRangeDisp()
        {
            radioButtonRange1.Text = setparam.rangeDist[0].ToString() + "m";

            radioButtonRange2.Text = setparam.rangeDist[1].ToString() + "m";
            radioButtonRange2.Visible = setparam.rangeDisp[1];

            radioButtonRange3.Text = setparam.rangeDist[2].ToString() + "m";
            radioButtonRange3.Visible = setparam.rangeDisp[2];

            radioButtonRange4.Text = setparam.rangeDist[3].ToString() + "m";
            radioButtonRange4.Visible = setparam.rangeDisp[3];

            // rangesel 1, 2 and 3 check buttons 2, 3 and 4. Any other value, including 0 or an
            // out-of-range number, checks button 1.
            if (setparam.rangesel == 1) { radioButtonRange2.Checked = true; }
            else if (setparam.rangesel == 2) { radioButtonRange3.Checked = true; }
            else if (setparam.rangesel == 3) { radioButtonRange4.Checked = true; }
            else { radioButtonRange1.Checked = true; }

            // XA is the left edge of the axis. It is 0 unless negative distances are shown; then
            // it goes eight range intervals below zero. For example, rangeInterval 5 gives XA =
            // -40.
            double XA = 0;
            if (setparam.isXMinus)
            {
                XA = -setparam.rangeInterval * 8;
            }

            // The right edge is the distance of the selected range. For example, rangesel 2 with
            // rangeDist {10, 20, 40, 80} gives XB = 40.
            double XB = setparam.rangeDist[setparam.rangesel];

            if (formSpec != null)
            {
                // The range selection applies only to the spectrum window in radarMode 0. In every
                // other mode that window gets the fixed axis, whatever XA and XB hold.
                if (setparam.radarMode == 0)
                {
                    formSpec.setXAxs(XA, XB);
                }
                else
                {
                    formSpec.setXAxs(0, 512);// ※fft周波数軸の場合は、0〜512の範囲とする。
                }
            }

            // The two difference windows always use the same XA and XB as the spectrum window.
            // They must be set before the history blocks below, because those blocks can overwrite
            // XA.
            if (formSpecDiff != null) { formSpecDiff.setXAxs(XA, XB); }
            if (formMovDiff != null) { formMovDiff.setXAxs(XA, XB); }

            // Without negative display, the history windows start at startPosHist instead of 0.
            // The same reassignment repeats in each block because any of these windows may be
            // closed (null). Each block writes the same value, so the result does not depend on
            // which windows are open.
            if (formHist != null)
            {
                if (!setparam.isXMinus) { XA = setparam.startPosHist; }
                formHist.setXAxs(XA, XB);
            }
            if (formHistFmcwRange != null)
            {
                if (!setparam.isXMinus) { XA = setparam.startPosHist; }
                formHistFmcwRange.setXAxs(XA, XB);
            }
            if (formHistFmcwAngle != null)
            {
                if (!setparam.isXMinus) { XA = setparam.startPosHist; }
                formHistFmcwAngle.setXAxs(XA, XB);
            }
            // The FSK range history ignores isXMinus and startPosHist, so its axis always runs
            // from 0 to XB.
            if (formHistFskRange != null)
            {
                //FSKは0から
                formHistFskRange.setXAxs(0, XB);
            }
        }

        /// <summary>
        /// Collects the main window's position and size and the mode-specific settings into
        /// setparam, then writes setparam to the XML settings file. After this call
        /// setparam.radarMode holds saveRadarMode, not the mode that was active before the call, so
        /// anything that reads radarMode afterwards sees the startup mode.
        /// </summary>
        private void storeSettingData()
        {
            setparam.formX = this.Location.X;
            setparam.formY = this.Location.Y;
            setparam.formH = this.Height;
            setparam.formW = this.Width;
            // sPbFileName and levThreshMax are the working values for the current mode. Copying
            // them into the Fmcw or Fsk slot keeps each mode's own value when the mode changes.
            // Any radarMode other than 0 counts as FSK here.
            if (setparam.radarMode == 0)
            {
                setparam.sPbFileNameFmcw = setparam.sPbFileName;
                setparam.levThreshMaxFmcw = setparam.levThreshMax;
            }
            else
            {
                setparam.sPbFileNameFsk = setparam.sPbFileName;
                setparam.levThreshMaxFsk = setparam.levThreshMax;
            }

            //ファイル名が入力されていたら、パスを作る
            string filename = System.IO.Path.GetFileName(setparamOrg.sInitFileName);
            // An empty setparamOrg.sInitFileName leaves sInitFilePath as it was. Otherwise ".xml"
            // is appended when the name contains ".xml" nowhere, and the path becomes
            // sCurrentDir\setting\name. For example, "site1" becomes "site1.xml" under the setting
            // folder. A name like "a.xml.bak" already contains ".xml", so it is kept unchanged.
            if (filename != "")
            {
                //拡張子がなければ、.xmlを足して、
                if (filename.LastIndexOf(".xml") == -1) { setparamOrg.sInitFileName = setparamOrg.sInitFileName + ".xml"; }
                //カレントディレクトリ+settingディレクトリ＋ファイル名でパスを作る
                sInitFilePath = System.IO.Path.Combine(sCurrentDir, "setting", setparamOrg.sInitFileName);
            }

            //FMCWとFSK両方あるフォームは起動時モードで書き込みたいので
            setparam.radarMode = saveRadarMode;

            //ディレクトリがなければ作っておく
            string CfgFilePath;
            // CreateDirectory also creates any missing parent folders, so the setting folder
            // exists before the XML write.
            CfgFilePath = System.IO.Path.GetDirectoryName(sInitFilePath);
            if (!System.IO.Directory.Exists(CfgFilePath))
            {
                System.IO.Directory.CreateDirectory(CfgFilePath);
            }

            // Every exception from the write is caught and dropped, so this method returns
            // normally even when the file is not written.
            XmlInitSet XMLINIT = new XmlInitSet();
            try
            {
                XMLINIT.writeXmlInitfile(this.setparam, this.sInitFilePath);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The FMCW and FSK spectrum windows share the formSpec field, so only one spectrum window
        /// can exist at a time. radarMode decides which settings (MDI flag, stored position) it is
        /// built with.
        /// </summary>
        private void spectramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (setparam.radarMode == 0) { 
                formSpecOpen();
            }
            else
            {
                formFskSpecOpen();
            }
        }

        private void spectrumDiffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formSpecDiffOpen();
        }

        private void differencialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formMovDiffOpen();
        }

        /// <summary>
        /// Creates the moving-difference window only if none is open; otherwise the call does
        /// nothing. Holding Ctrl while opening resets a stored X or Y that lies beyond the main
        /// form's current width or height. For example, Width 800 and formMovDiffX 1200 gives
        /// formMovDiffX = 0. setRangeDisp runs after the field is assigned and before Show, so the
        /// new window already has its X axis when it first appears.
        /// </summary>
        private void formMovDiffOpen()
        {
            if (formMovDiff == null)
            {
                formMovDiff = new FormMovDiff();
                if (setparam.isFormMovDiffMdi) { formMovDiff.MdiParent = this; }
                formMovDiff.FormClosed += FormMovDiff_FormClosed;
                formMovDiff.setSetParam = setparam;
                formMovDiff.SetRadarProc = radarProc;
                formMovDiff.reqReopenForm += new FormMovDiff.reqReopenFormHandler(FormMovDiff_reqReopenForm);
                formMovDiff.FormParent = this;
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (this.Width < setparam.formMovDiffX) { setparam.formMovDiffX = 0; }
                    if (this.Height < setparam.formMovDiffY) { setparam.formMovDiffY = 0; }
                }
                setRangeDisp();
                formMovDiff.Show();
            }
        }

        /// <summary>
        /// Close raises FormClosed, which sets formMovDiff to null. Only then does the null check
        /// in formMovDiffOpen let a fresh window be built. Swapping these two lines would leave the
        /// old window closed and open no new one.
        /// </summary>
        private void FormMovDiff_reqReopenForm()
        {
            formMovDiff.Close();
            formMovDiffOpen();
        }

        /// <summary>
        /// Setting the field to null is what allows a later Open call to create the window again.
        /// FormCloseSet also relies on it to record the window as closed.
        /// </summary>
        private void FormMovDiff_FormClosed(object sender, FormClosedEventArgs e)
        {
            formMovDiff = null;
        }

        /// <summary>
        /// Works the same way as formMovDiffOpen, using the spectrum-difference MDI flag and stored
        /// position. setRangeDisp runs before Show so the new window gets the current range axis.
        /// </summary>
        private void formSpecDiffOpen()
        {
            if (formSpecDiff == null)
            {
                formSpecDiff = new FormSpecDiff();
                if (setparam.isFormSpecDiffMdi) { formSpecDiff.MdiParent = this; }
                formSpecDiff.FormClosed += new FormClosedEventHandler(FormSpecDiff_FormClosed);
                formSpecDiff.setSetParam = setparam;
                formSpecDiff.SetRadarProc = radarProc;
                formSpecDiff.reqReopenForm += new FormSpecDiff.reqReopenFormHandler(FormSpecDiff_reqReopenForm);
                formSpecDiff.FormParent = this;
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (this.Width < setparam.formSpecDiffX) { setparam.formSpecDiffX = 0; }
                    if (this.Height < setparam.formSpecDiffY) { setparam.formSpecDiffY = 0; }
                }
                setRangeDisp();
                formSpecDiff.Show();
            }
        }
        /// <summary>
        /// Closing first sets formSpecDiff to null through FormSpecDiff_FormClosed, so
        /// formSpecDiffOpen builds a new window.
        /// </summary>
        private void FormSpecDiff_reqReopenForm()
        {
            formSpecDiff.Close();
            formSpecDiffOpen();
        }

        private void FormSpecDiff_FormClosed(object sender, FormClosedEventArgs e)
        {
            formSpecDiff = null;
        }

        /// <summary>
        /// FMCW spectrum window. Besides the usual wiring, it subscribes setRangeDisp, so the
        /// window can make the main form refresh the range buttons, every graph axis and the 3D
        /// history.
        /// </summary>
        private void formSpecOpen()
        {
            if (formSpec == null)
            {
                formSpec = new FormSpec();
                if (setparam.isFormSpecMdi) { formSpec.MdiParent = this; }
                formSpec.FormClosed += new FormClosedEventHandler(formSpec_FormClosed);
                formSpec.setSetParam = setparam;
                formSpec.SetRadarProc = radarProc;
                formSpec.setRangeDisp += new FormSpec.setRangeDispHandler(FormSpec_setRangeDisp);
                formSpec.reqReopenForm += new FormSpec.reqReopenFormHandler(FormSpec_reqReopenForm);
                formSpec.FormParent = this;
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (this.Width < setparam.formSpecX) { setparam.formSpecX = 0; }
                    if (this.Height < setparam.formSpecY) { setparam.formSpecY = 0; }
                }
                setRangeDisp();
                formSpec.Show();
            }
        }

        /// <summary>
        /// Identical to formSpecOpen except for the FSK MDI flag and the FSK stored position fields
        /// (formSpecFskX and formSpecFskY). The same formSpec field and handlers are reused.
        /// </summary>
        private void formFskSpecOpen()
        {
            if (formSpec == null)
            {
                formSpec = new FormSpec();
                if (setparam.isFormSpecFskMdi) { formSpec.MdiParent = this; }
                formSpec.FormClosed += new FormClosedEventHandler(formSpec_FormClosed);
                formSpec.setSetParam = setparam;
                formSpec.SetRadarProc = radarProc; //FSKはFSK処理する
                formSpec.setRangeDisp += new FormSpec.setRangeDispHandler(FormSpec_setRangeDisp);
                formSpec.reqReopenForm += new FormSpec.reqReopenFormHandler(FormSpec_reqReopenForm);
                formSpec.FormParent = this;
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (this.Width < setparam.formSpecFskX) { setparam.formSpecFskX = 0; }
                    if (this.Height < setparam.formSpecFskY) { setparam.formSpecFskY = 0; }
                }
                setRangeDisp();
                formSpec.Show();
            }
        }

        /// <summary>
        /// Reopens with whichever builder matches the current radarMode, so the new window can
        /// differ from the one just closed if the mode changed meanwhile.
        /// </summary>
        private void FormSpec_reqReopenForm()
        {
            formSpec.Close();
            if (setparam.radarMode == 0) { formSpecOpen(); }
            else { formFskSpecOpen(); }
        }

        /// <summary>
        /// Called by the spectrum window. It refreshes axes and buttons first, then rebuilds the 3D
        /// history from the updated settings.
        /// </summary>
        private void FormSpec_setRangeDisp()
        {
            setRangeDisp();
            make3dHist();
        }

        private void formSpec_FormClosed(object sender, FormClosedEventArgs e)
        {
            formSpec = null;
        }

        /// <summary>
        /// As with the spectrum window, the FMCW and FSK IF windows share the formIf field, so only
        /// one exists at a time.
        /// </summary>
        private void iFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (setparam.radarMode == 0) { formIfOpen(); }
            else { formFskIfOpen(); }
        }

        /// <summary>
        /// Unlike the spectrum openers, this does not call setRangeDisp, since setRangeDisp does
        /// not touch the IF window.
        /// </summary>
        private void formIfOpen()
        {
            if (formIf == null)
            {
                formIf = new FormIf();
                if (setparam.isFormIfMdi) {formIf.MdiParent = this;}
                formIf.FormParent = this;
                formIf.FormClosed +=new FormClosedEventHandler(formIf_FormClosed);
                formIf.setSetParam = setparam;
                formIf.SetRadarProc = radarProc;
                formIf.reqReopenForm += new FormIf.reqReopenFormHandler(FormIf_reqReopenForm);
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (this.Width < setparam.formIfX) { setparam.formIfX = 0; }
                    if (this.Height < setparam.formIfY) { setparam.formIfY = 0; }
                }
                formIf.Show();
            }
        }
        /// <summary>
        /// Differs from formIfOpen only in the FSK MDI flag and the FSK stored position fields.
        /// </summary>
        private void formFskIfOpen()
        {
            if (formIf == null)
            {
                formIf = new FormIf();
                if (setparam.isFormIfFskMdi) {formIf.MdiParent = this;}
                formIf.FormParent = this;
                formIf.FormClosed += new FormClosedEventHandler(formIf_FormClosed);
                formIf.setSetParam = setparam;
                formIf.SetRadarProc = radarProc;//FSKはFSK処理する
                formIf.reqReopenForm += new FormIf.reqReopenFormHandler(FormIf_reqReopenForm);
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (this.Width < setparam.formIfFskX) { setparam.formIfFskX = 0; }
                    if (this.Height < setparam.formIfFskY) { setparam.formIfFskY = 0; }
                }
                formIf.Show();
            }
        }
        /// <summary>
        /// Close sets formIf to null through formIf_FormClosed, and then formIfOpen builds a new
        /// window.
        /// </summary>
        private void FormIf_reqReopenForm()
        {
            formIf.Close();
            formIfOpen();
        }

        /// <summary>
        /// The four FSK history windows share the class FormHistFsk and differ in MyNum (0 here, 1
        /// for angle, 2 for speed, 3 for level) and in their own MDI flag, stored position and
        /// handlers. Unlike the FMCW history window, they also receive serialComm.
        /// </summary>
        private void formHistFskRangeOpen()
        {
            if (formHistFskRange == null)
            {
                formHistFskRange = new FormHistFsk();
                if (setparam.isFormHistFskRangeMdi) { formHistFskRange.MdiParent = this; }
                formHistFskRange.FormClosed += new FormClosedEventHandler(FormHistFskRange_FormClosed);
                formHistFskRange.setSetParam = setparam;
                formHistFskRange.SetRadarProc = radarProc;//FSKはFSK処理です
                formHistFskRange.setSerialComm = serialComm;
                formHistFskRange.MyNum = 0;
                formHistFskRange.reqReopenForm += new FormHistFsk.reqReopenFormHandler(FormHistFskRange_reqReopenForm);
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (this.Width < setparam.formHistFskRangeX) { setparam.formHistFskRangeX = 0; }
                    if (this.Height < setparam.formHistFskRangeY) { setparam.formHistFskRangeY = 0; }
                }
                formHistFskRange.Show();
            }
        }

        /// <summary>
        /// Close sets formHistFskRange to null through its FormClosed handler, so the Open call
        /// that follows creates a new window.
        /// </summary>
        private void FormHistFskRange_reqReopenForm()
        {
            formHistFskRange.Close();
            formHistFskRangeOpen();
        }

        private void FormHistFskRange_FormClosed(object sender, FormClosedEventArgs e)
        {
            formHistFskRange = null;
        }

        /// <summary>
        /// Same wiring as formHistFskRangeOpen, with MyNum 1 and the angle-specific settings.
        /// </summary>
        private void formHistFskAngleOpen()
        {
            if (formHistFskAngle == null)
            {
                formHistFskAngle = new FormHistFsk();
                if (setparam.isFormHistFskAngleMdi)
                { formHistFskAngle.MdiParent = this; }
                formHistFskAngle.FormClosed += new FormClosedEventHandler(FormHistFskAngle_FormClosed);
                formHistFskAngle.setSetParam = setparam;
                formHistFskAngle.SetRadarProc = radarProc;//FSKはFSK処理です
                formHistFskAngle.setSerialComm = serialComm;
                formHistFskAngle.MyNum = 1;
                formHistFskAngle.reqReopenForm += new FormHistFsk.reqReopenFormHandler(FormHistFskAngle_reqReopenForm);
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (this.Width < setparam.formHistFskAngleX) { setparam.formHistFskAngleX = 0; }
                    if (this.Height < setparam.formHistFskAngleY) { setparam.formHistFskAngleY = 0; }
                }
                formHistFskAngle.Show();
            }
        }

        /// <summary>
        /// Close sets formHistFskAngle to null, so the Open call creates a new window.
        /// </summary>
        private void FormHistFskAngle_reqReopenForm()
        {
            formHistFskAngle.Close();
            formHistFskAngleOpen();
        }

        private void FormHistFskAngle_FormClosed(object sender, FormClosedEventArgs e)
        {
            formHistFskAngle = null;
        }

        /// <summary>
        /// Same wiring as formHistFskRangeOpen, with MyNum 2 and the speed-specific settings.
        /// </summary>
        private void formHistFskSpeedOpen()
        {
            if (formHistFskSpeed == null)
            {
                formHistFskSpeed = new FormHistFsk();
                if (setparam.isFormHistFskSpeedMdi)
                { formHistFskSpeed.MdiParent = this; }
                formHistFskSpeed.FormClosed += new FormClosedEventHandler(FormHistFskSpeed_FormClosed);
                formHistFskSpeed.setSetParam = setparam;
                formHistFskSpeed.SetRadarProc = radarProc;//FSKはFSK処理です
                formHistFskSpeed.setSerialComm = serialComm;
                formHistFskSpeed.MyNum = 2;
                formHistFskSpeed.reqReopenForm += new FormHistFsk.reqReopenFormHandler(FormHistFskSpeed_reqReopenForm);
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (this.Width < setparam.formHistFskSpeedX) { setparam.formHistFskSpeedX = 0; }
                    if (this.Height < setparam.formHistFskSpeedY) { setparam.formHistFskSpeedY = 0; }
                }
                formHistFskSpeed.Show();
            }
        }

        /// <summary>
        /// Close sets formHistFskSpeed to null, so the Open call creates a new window.
        /// </summary>
        private void FormHistFskSpeed_reqReopenForm()
        {
            formHistFskSpeed.Close();
            formHistFskSpeedOpen();
        }

        private void FormHistFskSpeed_FormClosed(object sender, FormClosedEventArgs e)
        {
            formHistFskSpeed = null;
        }

        /// <summary>
        /// Same wiring as formHistFskRangeOpen, with MyNum 3 and the level-specific settings.
        /// </summary>
        private void formHistFskLevelOpen()
        {
            if (formHistFskLevel == null)
            {
                formHistFskLevel = new FormHistFsk();
                if (setparam.isFormHistFskLevelMdi) { formHistFskLevel.MdiParent = this; }
                formHistFskLevel.FormClosed += new FormClosedEventHandler(FormHistFskLevel_FormClosed);
                formHistFskLevel.setSetParam = setparam;
                formHistFskLevel.SetRadarProc = radarProc;//FSKはFSK処理です
                formHistFskLevel.setSerialComm = serialComm;
                formHistFskLevel.MyNum = 3;
                formHistFskLevel.reqReopenForm += new FormHistFsk.reqReopenFormHandler(FormHistFskLevel_reqReopenForm);
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (this.Width < setparam.formHistFskLevelX) { setparam.formHistFskLevelX = 0; }
                    if (this.Height < setparam.formHistFskLevelY) { setparam.formHistFskLevelY = 0; }
                }
                formHistFskLevel.Show();
            }
        }

        /// <summary>
        /// Close sets formHistFskLevel to null, so the Open call creates a new window.
        /// </summary>
        private void FormHistFskLevel_reqReopenForm()
        {
            formHistFskLevel.Close();
            formHistFskLevelOpen();
        }

        private void FormHistFskLevel_FormClosed(object sender, FormClosedEventArgs e)
        {
            formHistFskLevel = null;
        }


        /// <summary>
        /// FMCW history window. It subscribes setRangeDisp so it can make the main form refresh
        /// axes and the 3D history. Unlike the spectrum openers, it does not call setRangeDisp
        /// before Show.
        /// </summary>
        private void formHistOpen()
        {
            if (formHist == null)
            {
                formHist = new FormHist();
                if (setparam.isFormHistMdi) {formHist.MdiParent = this;}
                formHist.FormParent = this;
                formHist.FormClosed += new FormClosedEventHandler(FormHist_FormClosed);
                formHist.setRangeDisp += new FormHist.setRangeDispHandler(FormHist_setRangeDisp);
                formHist.setSetParam = setparam;
                formHist.setSerialComm = serialComm;
                formHist.SetRadarProc = radarProc;
                formHist.reqReopenForm += new FormHist.reqReopenFormHandler(FormHist_reqReopenForm);
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    if (this.Width < setparam.formHistX) { setparam.formHistX = 0; }
                    if (this.Height < setparam.formHistY) { setparam.formHistY = 0; }
                }
                formHist.Show();
            }
        }
        private void FormHist_reqReopenForm()
        {
            formHist.Close();
            formHistOpen();
        }

        /// <summary>
        /// Same refresh as FormSpec_setRangeDisp: axes and buttons first, then the 3D history.
        /// </summary>
        private void FormHist_setRangeDisp()
        {
            setRangeDisp();
            make3dHist();
        }

        private void FormHist_FormClosed(object sender, FormClosedEventArgs e)
        {
            formHist = null;
        }

        /// <summary>
        /// Setting the field to null lets iFToolStripMenuItem_Click open an IF window again, and
        /// lets FormCloseSet record it as closed.
        /// </summary>
        private void formIf_FormClosed(object sender, FormClosedEventArgs e)
        {
            formIf = null;
        }

        /// <summary>
        /// ShowDialog is modal, so the main form waits until the about box is closed.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 aboutBox1 = new AboutBox1();
            aboutBox1.ShowDialog();
        }

        /// <summary>
        /// Polls the link on every tick, but only while Is_pb is false and oldConnect is true. If
        /// the serial port has closed, it runs the full disconnect. Otherwise, outside IF-raw mode,
        /// it asks serialComm for the next data. The SD status display below is updated only when
        /// both is2AntIfData and isSdLog are set.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if ((serialComm.Is_pb == false) && (oldConnect == true))
            {
                if (!serialComm.GetSerialPort.IsOpen)
                {
                    FormPrefComm_commDisconnect();
                }
                else if (!setparam.isIfRawMode)
                {
                    serialComm.nextData();
                }

                //SDログ保存中
                if ((setparam.is2AntIfData == true) && (setparam.isSdLog == true))
                {
                    //ステータス表示
                    if ((radarProc.IsSdLogsave & 0x02) == 0x02)
                    {
                        // Bit 0x02 of IsSdLogsave controls this label and bit 0x01 controls the
                        // record buttons; the two bits are tested separately. For example,
                        // IsSdLogsave = 3 shows the label and puts the buttons in the recording
                        // state, while 2 shows the label and leaves recording off.
                        labelSdIn.Visible = true;
                    }
                    else
                    {
                        labelSdIn.Visible = false;
                    }

                    //記録中表示
                    if ((radarProc.IsSdLogsave & 0x01) == 0x01)
                    {
                        // While bit 0x01 is set, Rec is disabled, Stop is enabled and button5
                        // reads "SD SAVE" in blue. The else branch restores the idle state.
                        buttonRec.Enabled = false;
                        buttonStop.Enabled = true;
                        button5.Text = "SD SAVE";
                        button5.BackColor = System.Drawing.Color.DodgerBlue;
                    }
                    else
                    {
                        buttonRec.Enabled = true;
                        buttonStop.Enabled = false;
                        button5.Text = "DATA SAVE";
                        button5.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);//背景色
                    }
                }
            }
        }

        /// <summary>
        /// Invoke is synchronous, so the calling thread waits until setPbPos has finished on the UI
        /// thread. PbCount is read at the moment of the call.
        /// </summary>
        private void SerialComm_setPbPosition()
        {
            //Invokeで、別スレッドからForm1のUI部品へアクセス
            this.Invoke(new delegate_setPbPosition(setPbPos), new object[] { serialComm.PbCount });
        }


        /// <summary>
        /// When closeInh is true, the window-open flags are not recorded for this close.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!closeInh)
            {
                FormCloseSet();
            }
        }

        /// <summary>
        /// Each open flag is set to whether its window field is non-null at close time. Flags for
        /// windows common to both modes are always written. FMCW-only flags are written only when
        /// radarMode is 0 and FSK-only flags only when it is 1, so for any other radarMode those
        /// flags keep their earlier values.
        /// </summary>
        private void FormCloseSet()
        {
            //--出力フォームクローズ時のオープン状態の保存--
            if (formSpecDiff == null) { setparam.isFormSpecDiffOpen = false; }
            else { setparam.isFormSpecDiffOpen = true; }
            if (formMovDiff == null) { setparam.isFormMovDiffOpen = false; }
            else { setparam.isFormMovDiffOpen = true; }

            if (formJudge == null) { setparam.isFormJudgeOpen = false; }
            else { setparam.isFormJudgeOpen = true; }
            if (formInfo == null) { setparam.isFormInfoOpen = false; }
            else { setparam.isFormInfoOpen = true; }
            if (formSlider == null) { setparam.isFormSliderOpen = false; }
            else { setparam.isFormSliderOpen = true; }
            if (formLevelMeter == null) { setparam.isFormLevelMeterOpen = false; }
            else { setparam.isFormLevelMeterOpen = true; }
            if (formCam == null) { setparam.isFormCamOpen = false; }
            else { setparam.isFormCamOpen = true; }
            if (formPpi == null) { setparam.isFormPpiOpen = false; }
            else { setparam.isFormPpiOpen = true; }

            //--FMCWの時のみクローズ時のオープン状態の保存--
            if (setparam.radarMode == 0)
            {
                // formSpec, formIf and formPrefComm are shared by both modes. Here their state
                // goes to the FMCW flags; in the FSK block the same fields go to the Fsk flags.
                if (formSpec == null) { setparam.isFormSpecOpen = false; }
                else { setparam.isFormSpecOpen = true; }
                if (formIf == null) { setparam.isFormIfOpen = false; }
                else { setparam.isFormIfOpen = true; }
                if (formLevel == null) { setparam.isFormLevelOpen = false; }
                else { setparam.isFormLevelOpen = true; }
                if (formRange == null) { setparam.isFormRangeOpen = false; }
                else { setparam.isFormRangeOpen = true; }
                if (formPrefJudgeOut == null) { setparam.isFormPortOutOpen = false; }
                else { setparam.isFormPortOutOpen = true; }
                if (formPortOutGui == null) { setparam.isFormPortOutGuiOpen = false; }
                else { setparam.isFormPortOutGuiOpen = true; }
                if (formPrefComm == null) { setparam.isFormCommOpen = false; }
                else { setparam.isFormCommOpen = true; }
                if (formTarget == null) { setparam.isFormTargetOpen = false; }
                else { setparam.isFormTargetOpen = true; }
                if (formHist == null) { setparam.isFormHistOpen = false; }
                else { setparam.isFormHistOpen = true; }
                if (form3dHist == null) { setparam.isForm3dHistOpen = false; }
                else { setparam.isForm3dHistOpen = true; }

                if (formHistFmcwRange == null) { setparam.isFormHistFmcwRangeOpen = false; }
                else { setparam.isFormHistFmcwRangeOpen = true; }
                if (formHistFmcwAngle == null) { setparam.isFormHistFmcwAngleOpen = false; }
                else { setparam.isFormHistFmcwAngleOpen = true; }
            }
            //--FSKの時のみクローズ時のオープン状態の保存--
            if (setparam.radarMode == 1)
            {
                // FSK mode records the shared spectrum, IF and comm windows under their Fsk flags,
                // and adds the FSK-only level, range, speed, angle, history and 3D-history
                // windows.
                if (formSpec == null) { setparam.isFormSpecFskOpen = false; }
                else { setparam.isFormSpecFskOpen = true; }
                if (formIf == null) { setparam.isFormIfFskOpen = false; }
                else { setparam.isFormIfFskOpen = true; }
                if (formFskLevel == null) { setparam.isFormFskLevelOpen = false; }
                else { setparam.isFormFskLevelOpen = true; }
                if (formFskRange == null) { setparam.isFormFskRangeOpen = false; }
                else { setparam.isFormFskRangeOpen = true; }
                if (formFskSpeed == null) { setparam.isFormFskSpeedOpen = false; }
                else { setparam.isFormFskSpeedOpen = true; }
                if (formFskAngle == null) { setparam.isFormFskAngleOpen = false; }
                else { setparam.isFormFskAngleOpen = true; }

                if (formHistFskRange == null) { setparam.isFormHistFskRangeOpen = false; }
                else { setparam.isFormHistFskRangeOpen = true; }
                if (formHistFskAngle == null) { setparam.isFormHistFskAngleOpen = false; }
                else { setparam.isFormHistFskAngleOpen = true; }
                if (formHistFskSpeed == null) { setparam.isFormHistFskSpeedOpen = false; }
                else { setparam.isFormHistFskSpeedOpen = true; }
                if (formHistFskLevel == null) { setparam.isFormHistFskLevelOpen = false; }
                else { setparam.isFormHistFskLevelOpen = true; }

                if (formPrefComm == null) { setparam.isFormCommFskOpen = false; }
                else { setparam.isFormCommFskOpen = true; }
                if (formTargetFsk == null) { setparam.isFormTargetFskOpen = false; }
                else { setparam.isFormTargetFskOpen = true; }
                if (form3dHistFskRange == null) { setparam.isForm3dHistFskRangeOpen = false; }
                else { setparam.isForm3dHistFskRangeOpen = true; }
                if (form3dHistFskAngle == null) { setparam.isForm3dHistFskAngleOpen = false; }
                else { setparam.isForm3dHistFskAngleOpen = true; }
            }
        }

        private void initialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formCommOpen();
        }

        /// <summary>
        /// Clears detection, stops the info timer, asks serialComm to disconnect, turns the detect
        /// indicator off and closes the GUI output port. ifRaw is stopped and set to null, so the
        /// next connect in IF-raw mode builds a new receiver.
        /// </summary>
        private void FormPrefComm_commDisconnect()
        {
            serialComm.IsDetect = false;
            serialComm.infoTimerStop();
            serialComm.ReqComDisconnect = true;
            serialComm_setDetect(false); //light off
            if (formPortOutGui != null) { formPortOutGui.portClose(); }

            if (ifRaw != null) { ifRaw.ifRawStop(); ifRaw = null; }
        }

        /// <summary>
        /// Returns at once while detection is already on, so a repeated connect does nothing.
        /// Otherwise it clears any open 3D history, starts either the IF-raw receiver or the normal
        /// send thread depending on isIfRawMode, opens the GUI output port, and resets peak indexes
        /// and the DA output. The COM name is built from iComNum; for example, 3 gives "COM3". The
        /// baud rate is taken from baudratelist at index setparam.baudrate.
        /// </summary>
        private void FormPrefComm_commConnect()
        {
            if (serialComm.IsDetect) return;//検知中なら抜ける

            if (form3dHist != null) { form3dHist.initHistData(); }
            if (form3dHistFskRange != null) { form3dHistFskRange.initHistData(); }
            if (form3dHistFskAngle != null) { form3dHistFskAngle.initHistData(); }

            //IF波接続モードなら
            if (setparam.isIfRawMode)
            {
                //--IF受信機能--
                setPbPos(setparam.pbstartpos);
                // An existing ifRaw is left running unchanged. Only FormPrefComm_commDisconnect
                // sets it back to null.
                if (ifRaw == null)
                {
                    ifRaw = new IfRaw();
                    ifRaw.SetBaudRate = baudratelist[setparam.baudrate];
                    ifRaw.SetComNum = "COM" + setparam.iComNum.ToString();
                    ifRaw.setSerialComm = serialComm;
                    ifRaw.RadarAveNumList = radarAveNumList;
                    ifRaw.setSetParam = setparam;
                    ifRaw.SetRadarProc = radarProc;
                    ifRaw.setVerDisp += new IfRaw.setVerDispHandler(SerialComm_setVerDisp);
                    ifRaw.setDetect += new IfRaw.setDetectHandler(serialComm_setDetect);
                    ifRaw.saveMovie += new IfRaw.saveMovieHandler(SerialComm_saveMovie);
                    ifRaw.receiveData += new IfRaw.receiveDataHandler(serialComm_receiveData);
                    //検知スレッド開始
                    ifRaw.ifRawStart();
                }
            }
            else
            {
                //--通常送受信機能--		
                setRawDatasize();//※setPbPosよりも前にターゲット減算数をセットしておく
                setPbPos(setparam.pbstartpos);//第1パルスの検索位置セット
                SerialComm_setFft();//--送信波形数--

                //送信スレッド停止
                serialComm.endComThread();
                // The baud rate and COM number are changed only after endComThread has stopped the
                // send thread. setCmdF then chooses the command before startCom restarts the
                // thread with the new settings.
                serialComm.SetBaudRate = baudratelist[setparam.baudrate]; //ボーレート
                serialComm.SetComNum = "COM" + setparam.iComNum.ToString(); //COM番号
                setCmdF();
                //送信スレッド開始
                serialComm.startCom(true);
            }

            if (formPortOutGui != null) { formPortOutGui.portOpen(); }//Gui出力ポートオープン

            // Runs in both branches, so peak tracking and the DA output start fresh on every
            // successful connect.
            radarProc.initPeakInd();
            daOutProc.daoutInit();
        }

        /// <summary>
        /// Chooses the command value that serialComm sends. The value is 44 only when both the
        /// local isSweep4PhaseSel and setparam.isSweep4Phase are true; every other combination
        /// gives 102.
        /// </summary>
        private void setCmdF()
        {
            //4相スイープ時は、4相送信コマンドにする
            if ((isSweep4PhaseSel == true) && (setparam.isSweep4Phase == true))
            {
                serialComm.CmdFBuf = 44;
            }
            else
            {
                serialComm.CmdFBuf = 102;
            }
        }

        /// <summary>
        /// Captures the current spectrum as the cancellation reference, then clears its stored
        /// maximum.
        /// </summary>
        private void pictureBoxBgCancel_Click(object sender, EventArgs e)
        {
            radarProc.SetSpecCan();
            radarProc.speccanmaxClear();
        }

        /// <summary>
        /// The label shows the slider value divided by 10 with one decimal place. For example, 15
        /// shows "x1.5". When the sender is trackBarGain itself, the Value assignment writes back
        /// the same number.
        /// </summary>
        private void trackBarGain_Scroll(object sender, EventArgs e)
        {
            //ゲイン調整
            int tbvalue = ((TrackBar)sender).Value;
            trackBarGain.Value = tbvalue;
            labelGain.Text = "x" + (((double)tbvalue) / 10).ToString("0.0");
            setparam.tbGain = tbvalue;
        }

        /// <summary>
        /// After storing the threshold, checkThresh runs once, and only if at least one FSK history
        /// window is open. Every open FSK history window then redraws from the same FskHistlist and
        /// maxcount, so all of them reflect the new threshold.
        /// </summary>
        private void trackBarThresh_Scroll(object sender, EventArgs e)
        {
            //距離レベル閾値設定
            int tbvalue = ((TrackBar)sender).Value;
            labelThresh.Text = tbvalue.ToString();
            setparam.tbThresh = tbvalue;

            //閾値でマスクする
            if ((formHistFskRange != null) || (formHistFskAngle != null) || (formHistFskSpeed != null) || (formHistFskLevel != null))
            {
                makeFskHistoryData.checkThresh();
            }
            if (formHistFskRange != null) { formHistFskRange.makeHistPicFsk(maxcount, makeFskHistoryData.FskHistlist); }
            if (formHistFskAngle != null) { formHistFskAngle.makeHistPicFsk(maxcount, makeFskHistoryData.FskHistlist); }
            if (formHistFskSpeed != null) { formHistFskSpeed.makeHistPicFsk(maxcount, makeFskHistoryData.FskHistlist); }
            if (formHistFskLevel != null) { formHistFskLevel.makeHistPicFsk(maxcount, makeFskHistoryData.FskHistlist); }
        }

        /// <summary>
        /// Only stores the value and updates the label; nothing is redrawn here.
        /// </summary>
        private void trackBarPThresh_Scroll(object sender, EventArgs e)
        {
            //位相閾値設定
            int tbvalue = ((TrackBar)sender).Value;
            labelPThresh.Text = tbvalue.ToString();
            setparam.phaseThresh = tbvalue;
        }

        /// <summary>
        /// Each of these four handlers stores its value in setparam, then asks an open spectrum
        /// window to redraw its upper and lower threshold lines. With no spectrum window open, the
        /// value is simply kept for later.
        /// </summary>
        private void checkBoxHSide_CheckedChanged(object sender, EventArgs e)
        {
            //距離レベル閾値上下線を使用する
            CheckBox cb = ((CheckBox)sender);
            setparam.isHSide = cb.Checked;
            if (formSpec != null) { formSpec.setGraphSide(); }
        }

        private void checkBoxLSide_CheckedChanged(object sender, EventArgs e)
        {
            //距離レベル閾値下下線を使用する
            CheckBox cb = ((CheckBox)sender);
            setparam.isLSide = cb.Checked;
            if (formSpec != null) { formSpec.setGraphSide(); }
        }

        private void numericUpDownHSide_ValueChanged(object sender, EventArgs e)
        {
            //距離レベル閾値上下線値設定
            NumericUpDown nud = ((NumericUpDown)sender);
            // NumericUpDown.Value is a decimal, so it is converted to double for setparam.
            setparam.hsideval = (double)nud.Value;
            if (formSpec != null) { formSpec.setGraphSide(); }
        }

        private void numericUpDownLSide_ValueChanged(object sender, EventArgs e)
        {
            //距離レベル閾値下下線値設定
            NumericUpDown nud = ((NumericUpDown)sender);
            setparam.lsideval = (double)nud.Value;
            if (formSpec != null) { formSpec.setGraphSide(); }
        }

        /// <summary>
        /// Opens the preferences window only if none is open. It is always an MDI child of this
        /// form, whatever the MDI flags of other windows say. isAutoCsvEnable is copied into
        /// isAutoCsvEnableBuf before the window opens, so the value from before editing stays
        /// available.
        /// </summary>
        private void preferenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //--環境設定--
            if (formPrefs == null)
            {
                //スプレッドシート出力が前回「無効」だった場合は、次回「有効」でスプレッドシート作成する
                setparam.isAutoCsvEnableBuf = setparam.isAutoCsvEnable;

                formPrefs = new FormPrefs();
                formPrefs.MdiParent = this;
                formPrefs.setSetParam = setparam;
                formPrefs.IsSweep4PhaseSel = isSweep4PhaseSel;
                formPrefs.FormClosed += new FormClosedEventHandler(FormPrefs_FormClosed);
                formPrefs.setCmdF += new FormPrefs.setCmdFHandler(FormPrefs_setCmdF);
                formPrefs.Show();
            }
        }

        /// <summary>
        /// Lets the preferences window recompute the command value after it changes a related
        /// setting.
        /// </summary>
        private void FormPrefs_setCmdF()
        {
            //FMCW時のコマンド変更なので、FSKのことは考えない
            setCmdF();
        }
    }
}
