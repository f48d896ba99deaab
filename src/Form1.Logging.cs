/*
 * Runs the recording and playback side of the main form: range and judge-area switches,
 * calibration requests, starting and stopping a data log, and preparing a chosen file for
 * playback. logStart builds a timestamped folder and file names, hands them to serialComm or
 * ifRaw, and sets save mode and the BctgRaw value. logStop ends save mode, asks for a final name
 * through FormBinFileName, renames the folder and files, and can then convert them to CSV.
 * setpbMaxPos reads the playback file to set maxcount, the read size and the start position, and
 * from these the trackbar and trim limits. All parts share setparam, serialComm, radarProc and the
 * open child forms, each of which is checked for null before use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DALROZA
{
	public partial class Form1 : Form
	{
		private void FormPrefs_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The preferences dialog edits a buffered copy of the auto-CSV flag, so the live flag
			// only changes here when the dialog closes, and the CSV writer is set up again if it
			// is on.
			setparam.isAutoCsvEnable = setparam.isAutoCsvEnableBuf;
			if (setparam.isAutoCsvEnable)
			{
				AutoCsv.autoCsvInit();
			}
			setRangeDisp();
			radarProc.makeXScale();
			setRangeBinDIsp();
			setTrackBarThreshMax();
			// Clearing the reference lets the next open create a fresh preferences form.
			formPrefs = null;
		}

		private void setRangeBinDIsp()
		{
			labelRangeBin.Text = "[" + setparam.rangeInterval + "m]";
		}

		private void radioButtonRange1_CheckedChanged(object sender, EventArgs e)
		{
			// CheckedChanged fires for the button being unchecked as well as the one being
			// checked, so acting only on the checked sender runs setRange once per switch; loadEnd
			// keeps the handlers quiet while the form is still loading.
			if (loadEnd && ((RadioButton)sender).Checked)
			{
				setRange(0);
			}
		}

		/// <summary>
		/// Stores the range index (0 to 3 from the four radio buttons), then refreshes the range
		/// display, the spectrum's graph side, the FMCW range history's Y limit and the 3D history.
		/// </summary>
		private void setRange(int m)
		{
			setparam.rangesel = m;
			setRangeDisp();
			if (formSpec != null)
			{
				formSpec.setGraphSide();
			}
			if (formHistFmcwRange != null)
			{
				formHistFmcwRange.rangeYMax();
			}
			make3dHist();
		}

		private void radioButtonRange2_CheckedChanged(object sender, EventArgs e)
		{
			if (loadEnd && ((RadioButton)sender).Checked)
			{
				setRange(1);
			}
		}

		private void radioButtonRange3_CheckedChanged(object sender, EventArgs e)
		{
			if (loadEnd && ((RadioButton)sender).Checked)
			{
				setRange(2);
			}
		}

		private void radioButtonRange4_CheckedChanged(object sender, EventArgs e)
		{
			if (loadEnd && ((RadioButton)sender).Checked)
			{
				setRange(3);
			}
		}

		private void historyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			formHistOpen();
		}

		private void judgeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			formJudgeOpen();
		}

		private void levelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			formLevelOpen();
		}

		private void rangeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			formRangeOpen();
		}

		/// <summary>
		/// Only the checked state writes peakDataSel, but the judge areas are redrawn on every
		/// change of this button.
		/// </summary>
		private void radioButtonPeakAmp_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonPeakAmp.Checked)
			{
				setparam.peakDataSel = 0;
			}
			setJudgeArea();
		}

		/// <summary>
		/// Pushes the current detection area to each of the three spectrum windows that is open;
		/// closed ones are null and are skipped.
		/// </summary>
		private void setJudgeArea()
		{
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

		private void pictureBoxCalClear_Click(object sender, EventArgs e)
		{
			// Confirmation is required. In IF raw mode the request goes to ifRaw, and nothing is
			// sent if ifRaw is null; otherwise it goes to serialComm.
			if (MessageBox.Show("Execute CAL CLEAR?", "Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
			{
				if (setparam.isIfRawMode)
				{
					if (ifRaw != null)
					{
						ifRaw.Req_command_0 = true;
					}
				}
				else
				{
					serialComm.Req_command_0 = true;
				}
			}
		}

		private void pictureBoxIfCal_Click(object sender, EventArgs e)
		{
			// Same routing as CAL CLEAR, but raises the z command flag instead of command 0.
			if (MessageBox.Show("Execute IF CAL?", "Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
			{
				if (setparam.isIfRawMode)
				{
					if (ifRaw != null)
					{
						ifRaw.Req_command_z = true;
					}
				}
				else
				{
					serialComm.Req_command_z = true;
				}
			}
		}

		private void comboBoxMoving_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			setparam.aveIndex = comboBox.SelectedIndex;
		}

		/// <summary>
		/// This box and checkBoxNorm exclude each other: checking one unchecks the other, whose
		/// handler then stores false and stops there because it is no longer checked.
		/// </summary>
		private void checkBoxNormalize_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			setparam.isExciter = checkBox.Checked;
			if (checkBox.Checked)
			{
				checkBoxNorm.Checked = false;
			}
		}

		private void checkBoxNorm_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			setparam.isNormalize = checkBox.Checked;
			if (checkBox.Checked)
			{
				checkBoxNormalize.Checked = false;
			}
		}

		/// <summary>
		/// The averaging setting is stored first and the g command flag is raised after it; the
		/// combo box below does the same with the average count index.
		/// </summary>
		private void checkBoxArithmetic_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			setparam.isAddAverage = checkBox.Checked;
			serialComm.Req_command_g = true;
		}

		private void comboBoxArithmetic_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			setparam.radarAveNum = comboBox.SelectedIndex;
			serialComm.Req_command_g = true;
		}

		private void buttonRec_Click(object sender, EventArgs e)
		{
			logStart();
		}

		/// <summary>
		/// In 2-antenna SD-log mode the start goes to the device as a command, and only when bit
		/// value 2 of IsSdLogsave is set. Otherwise a new log starts only if serialComm is not
		/// already in save mode, so a second press while recording does nothing.
		/// </summary>
		private void logStart()
		{
			if (setparam.is2AntIfData && setparam.isSdLog)
			{
				if ((radarProc.IsSdLogsave & 2) != 0)
				{
					sdlogStart();
				}
			}
			else
			{
				DateTime now = DateTime.Now;
				if (!serialComm.Is_save_mode)
				{
					string logPath = setparam.sSaveFolderName;
					// The timestamp has the form yyyyMMdd_HHmmss and names both the folder and the
					// files of this log.
					string timeStamp = now.Year.ToString("0000") + now.Month.ToString("00") + now.Day.ToString("00") + "_" + now.Hour.ToString("00") + now.Minute.ToString("00") + now.Second.ToString("00");
					serialComm.LogNameNum = 0;
					logPath = logPath + "\\" + timeStamp;
					// With log division the first file gets the suffix "_00000000" (LogNameNum is
					// 0); without division the suffix is empty.
					string divideSuffix = "_" + serialComm.LogNameNum.ToString("00000000");
					if (!setparam.isLogDivide)
					{
						divideSuffix = "";
					}
					// Info, info-FSK and FSK modes each put the log in a prefixed folder and
					// repeat the prefixed name for the file, as in Folder\infoS\infoS for stamp S.
					if (setparam.isInfoLogMode)
					{
						logPath = setparam.sSaveFolderName;
						logPath = logPath + "\\info" + timeStamp;
						if (!System.IO.Directory.Exists(logPath))
						{
							System.IO.Directory.CreateDirectory(logPath);
						}
						logPath = logPath + "\\info" + timeStamp;
					}
					else if (setparam.isInfoLogModeFsk)
					{
						logPath = setparam.sSaveFolderName;
						logPath = logPath + "\\infofsk" + timeStamp;
						if (!System.IO.Directory.Exists(logPath))
						{
							System.IO.Directory.CreateDirectory(logPath);
						}
						logPath = logPath + "\\infofsk" + timeStamp;
					}
					else if (setparam.radarMode == 1)
					{
						logPath = setparam.sSaveFolderName;
						logPath = logPath + "\\fsk" + timeStamp;
						if (!System.IO.Directory.Exists(logPath))
						{
							System.IO.Directory.CreateDirectory(logPath);
						}
						logPath = logPath + "\\fsk" + timeStamp;
					}
					else
					{
						// Default mode: the folder Folder\S is created and the file base becomes
						// Folder\S\S. With auto CSV the base becomes Folder\S\rdS, and the CSV
						// files start with Folder\S\logcsv\rdS_logcsv_.
						if (!System.IO.Directory.Exists(logPath))
						{
							System.IO.Directory.CreateDirectory(logPath);
						}
						logPath = logPath + "\\" + timeStamp;
						if (setparam.isAutoCsvEnable)
						{
							string autoCsvPath = logPath + "\\logcsv";
							if (!System.IO.Directory.Exists(autoCsvPath))
							{
								System.IO.Directory.CreateDirectory(autoCsvPath);
							}
							autoCsvPath = autoCsvPath + "\\rd" + timeStamp + "_logcsv";
							logPath = logPath + "\\rd" + timeStamp;
							AutoCsv.SSaveFileNameBase = autoCsvPath + "_";
							AutoCsv.autoCsvInit();
						}
					}
					// The base name with a trailing "_" and the suffix are kept apart so divided
					// files can be named base plus an eight-digit number plus suffix; logStop
					// later strips that "_" to get the base name back.
					if (setparam.isIfRawMode)
					{
						if (ifRaw != null)
						{
							ifRaw.SSaveFileName = logPath + divideSuffix + ".ifraw";
							ifRaw.SSaveFileNameBase = logPath + "_";
							ifRaw.SSaveFileNameSuffix = ".ifraw";
							ifRaw.LogNameNum = 0;
							ifRaw.writeBinFileInit();
						}
					}
					else if (setparam.fskLogSeamlessEnable && setparam.fskLogSeamless)
					{
						serialComm.SSaveFileName = logPath + divideSuffix + ".binif";
						serialComm.SSaveFileNameBase = logPath + "_";
						serialComm.SSaveFileNameSuffix = ".binif";
						serialComm.LogNameNum = 0;
					}
					else
					{
						serialComm.SSaveFileName = logPath + divideSuffix + ".bin";
						serialComm.SSaveFileNameBase = logPath + "_";
						serialComm.SSaveFileNameSuffix = ".bin";
						serialComm.LogNameNum = 0;
					}
					// The camera recording shares the data file's path and suffix, with .avi in
					// place of the data extension.
					if (formCam != null)
					{
						formCam.movieFileInit(logPath + divideSuffix + ".avi");
					}
					// serialComm writes only the plain bin and binif logs; IF raw mode uses
					// ifRaw.writeBinFileInit instead, and the info modes do not call either init
					// here.
					if (!setparam.isInfoLogMode && !setparam.isInfoLogModeFsk && !setparam.isIfRawMode)
					{
						serialComm.writeBinFileInit();
					}
					button5.BackColor = Color.Crimson;
					is_rec_pause = false;
					serialComm.setSaveMode(true);
					// The BctgRaw value is picked by mode: 4-phase gives 513 when isRawNum is 512
					// and 512 otherwise, FSK gives 768, 2-antenna IF gives 1024, and any other
					// mode gives 0.
					if (setparam.is4Phase)
					{
						if (setparam.isRawNum == 512)
						{
							serialComm.BctgRaw = BitConverter.GetBytes(513);
						}
						else
						{
							serialComm.BctgRaw = BitConverter.GetBytes(512);
						}
					}
					else if (setparam.radarMode == 1)
					{
						serialComm.BctgRaw = BitConverter.GetBytes(768);
					}
					else if (setparam.is2AntIfData)
					{
						serialComm.BctgRaw = BitConverter.GetBytes(1024);
					}
					else
					{
						serialComm.BctgRaw = BitConverter.GetBytes(0);
					}
					buttonRec.Enabled = false;
					buttonPb.Visible = false;
					buttonStop.Enabled = true;
					// Seamless FSK logging stops the connect timer and timer1, reuses or creates
					// the FskSeamless helper with this start time, and lets timerLog call
					// saveFskLogSeamless on each tick before the start command is sent.
					if (setparam.fskLogSeamlessEnable && setparam.fskLogSeamless)
					{
						serialComm.TimerConnect.Enabled = false;
						if (fskSeamless == null)
						{
							fskSeamless = new FskSeamless();
						}
						fskSeamless.StartDt = now;
						timer1.Enabled = false;
						timerLog.Enabled = true;
						serialComm.sendFskLogSeamlessStartCommand();
					}
				}
			}
		}

		private void timerLog_Tick(object sender, EventArgs e)
		{
			serialComm.saveFskLogSeamless();
		}

		private void sdlogStart()
		{
			serialComm.IsSdLogCmd = true;
		}

		private void sdlogStop()
		{
			serialComm.IsSdLogStopCmd = true;
		}

		/// <summary>
		/// Saves the phase value and a new copy of the spectrum array, sized to the array's length
		/// now, so playback can change them and pbRestore can put them back.
		/// </summary>
		private void pbStore()
		{
			binBackup.bk_dPhase0Can = setparam.dPhase0Can;
			binBackup.bk_dSPECCAN = new double[radarProc.DatadSPECCAN.Length];
			Array.Copy(radarProc.DatadSPECCAN, binBackup.bk_dSPECCAN, binBackup.bk_dSPECCAN.Length);
		}

		private void pbRestore()
		{
			setparam.dPhase0Can = binBackup.bk_dPhase0Can;
			// Copies back as many values as were saved, so radarProc.DatadSPECCAN must be at least
			// as long as it was when pbStore ran.
			Array.Copy(binBackup.bk_dSPECCAN, radarProc.DatadSPECCAN, binBackup.bk_dSPECCAN.Length);
		}

		private void buttonStop_Click(object sender, EventArgs e)
		{
			logStop();
		}

		/// <summary>
		/// Undoes the seamless FSK start: stops timerLog, resets the buttons and camera, and sends
		/// the stop command after the repaint and a 100 ms pause, then disconnects and turns timer1
		/// back on.
		/// </summary>
		private void fskLogStop()
		{
			timerLog.Enabled = false;
			buttonRec.Enabled = true;
			buttonPb.Visible = true;
			buttonPause.Visible = false;
			buttonStop.Enabled = false;
			if (formCam != null)
			{
				formCam.endRec();
			}
			button5.Text = "DATA SAVE";
			button5.BackColor = Color.FromArgb(64, 64, 64);
			Refresh();
			System.Threading.Thread.Sleep(100);
			serialComm.sendFskLogSeamlessStopCommand();
			FormPrefComm_commDisconnect();
			timer1.Enabled = true;
		}

		/// <summary>
		/// Three cases: SD-log mode sends a stop command; a running or paused recording is closed,
		/// renamed and maybe converted; a running playback is ended and its saved state restored.
		/// </summary>
		private void logStop()
		{
			if (setparam.is2AntIfData && setparam.isSdLog)
			{
				sdlogStop();
			}
			else if (serialComm.Is_save_mode || is_rec_pause)
			{
				if (formCam != null)
				{
					formCam.endRec();
				}
				timerLog.Enabled = false;
				button5.Text = "DATA SAVE";
				serialComm.setSaveMode(false);
				button5.BackColor = Color.FromArgb(64, 64, 64);
				Refresh();
				System.Threading.Thread.Sleep(100);
				// The rename and conversion steps run only if the current data file exists; the
				// buttons are reset in either case.
				if (System.IO.File.Exists(serialComm.SSaveFileName))
				{
					string directoryName = System.IO.Path.GetDirectoryName(serialComm.SSaveFileName);
					string fileName = System.IO.Path.GetFileName(serialComm.SSaveFileName);
					string baseName = System.IO.Path.GetFileName(serialComm.SSaveFileNameBase);
					// Removes the trailing "_" added in logStart, so "S_" or "rdS_" becomes "S" or
					// "rdS".
					baseName = baseName.Substring(0, baseName.Length - 1);
					if (setparam.fskLogSeamlessEnable && setparam.fskLogSeamless)
					{
						serialComm.sendFskLogSeamlessStopCommand();
						FormBinFileName formBinFileName = new FormBinFileName();
						// In seamless mode the name offered to the user has "binif" replaced with
						// "bin", and each .binif file is converted into a .bin file with the
						// chosen name in the same folder.
						formBinFileName.BinFileName = fileName.Replace("binif", "bin");
						formBinFileName.SSaveFileNameBase = baseName;
						formBinFileName.SSaveFileNameSuffix = serialComm.SSaveFileNameSuffix;
						formBinFileName.setSetParam = setparam;
						formBinFileName.ShowDialog();
						if (setparam.isLogDivide)
						{
							// Divided files are looked up as base_00000000, base_00000001 and so
							// on, and the loop stops at the first missing number; a failed
							// conversion is skipped and the next number is tried.
							for (int i = 0; i < 100000000; i++)
							{
								string dividedFile = directoryName + "\\" + baseName + "_" + i.ToString("00000000") + serialComm.SSaveFileNameSuffix;
								if (!System.IO.File.Exists(dividedFile))
								{
									break;
								}
								try
								{
									fskSeamless.BinFileName = dividedFile;
									fskSeamless.MakeFileName = directoryName + "\\" + formBinFileName.BinFileName + "_" + i.ToString("00000000") + ".bin";
									fskSeamless.convBinFile();
								}
								catch (Exception)
								{
								}
							}
						}
						else
						{
							fskSeamless.BinFileName = directoryName + "\\" + fileName;
							fskSeamless.MakeFileName = directoryName + "\\" + formBinFileName.BinFileName + ".bin";
							fskSeamless.convBinFile();
						}
						serialComm.sendFskLogSeamlessStopCommand();
						FormPrefComm_commDisconnect();
						timer1.Enabled = true;
					}
					else
					{
						FormBinFileName formBinFileName = new FormBinFileName();
						formBinFileName.BinFileName = fileName;
						formBinFileName.SSaveFileNameBase = baseName;
						formBinFileName.SSaveFileNameSuffix = serialComm.SSaveFileNameSuffix;
						formBinFileName.setSetParam = setparam;
						formBinFileName.ShowDialog();
						string binFileName = formBinFileName.BinFileName;
						// Builds the new folder path by replacing the last folder name with the
						// chosen name and ending it with a backslash, so "Folder\S" becomes
						// "Folder\NAME\". The later paths are joined to it without another
						// separator.
						string[] folders = directoryName.Split('\\');
						folders[folders.Length - 1] = binFileName;
						System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
						for (int j = 0; j < folders.Length; j++)
						{
							stringBuilder.Append(folders[j] + "\\");
						}
						string renamedDirectory = stringBuilder.ToString();
						try
						{
							// The folder move is tried even when the name did not change; if it
							// fails, the files below are looked up in a folder that does not
							// exist, and are left as they were.
							System.IO.Directory.Move(directoryName, renamedDirectory);
						}
						catch (Exception)
						{
						}
						// Files are renamed only when the chosen name differs from the base name.
						if (binFileName.CompareTo(baseName) != 0)
						{
							if (setparam.isLogDivide)
							{
								// Each divided file base_k plus the suffix becomes name_k plus the
								// same suffix, stopping at the first missing k; one failed move
								// does not stop the rest.
								for (int k = 0; k < 100000000; k++)
								{
									string dividedFile = renamedDirectory + baseName + "_" + k.ToString("00000000") + serialComm.SSaveFileNameSuffix;
									if (!System.IO.File.Exists(dividedFile))
									{
										break;
									}
									try
									{
										string destFileName = renamedDirectory + binFileName + "_" + k.ToString("00000000") + serialComm.SSaveFileNameSuffix;
										System.IO.File.Move(dividedFile, destFileName);
									}
									catch (Exception)
									{
									}
								}
							}
							else
							{
								string savedFile = renamedDirectory + baseName + serialComm.SSaveFileNameSuffix;
								if (System.IO.File.Exists(savedFile))
								{
									try
									{
										string renamedFile = renamedDirectory + binFileName + serialComm.SSaveFileNameSuffix;
										System.IO.File.Move(savedFile, renamedFile);
										savedFile = renamedFile;
									}
									catch (Exception)
									{
									}
								}
								// The camera file is found by putting .avi in place of .bin in the
								// data file's current path, so it follows the data file whether or
								// not that file was renamed.
								string aviFile = savedFile.Replace(".bin", ".avi");
								if (System.IO.File.Exists(aviFile))
								{
									try
									{
										string renamedAviFile = (renamedDirectory + binFileName + serialComm.SSaveFileNameSuffix).Replace(".bin", ".avi");
										System.IO.File.Move(aviFile, renamedAviFile);
									}
									catch (Exception)
									{
									}
								}
								// The stored file name is updated so the CSV step below and later
								// uses see the renamed file.
								serialComm.SSaveFileName = savedFile;
							}
						}
						// Info-mode logs always get info CSV output from the stored file name; the
						// other modes make CSV only when withCsvMake is set.
						if (setparam.isInfoLogMode || setparam.isInfoLogModeFsk)
						{
							if (setparam.isLogDivide)
							{
								new MakeCsvSep
								{
									SetSetparam = setparam,
									SetRadarProc = radarProc,
									RangeInterval = setparam.rangeInterval,
									BinFileName = serialComm.SSaveFileName
								}.writeCsvInfo();
							}
							else
							{
								new MakeCsv
								{
									SetSetparam = setparam,
									SetRadarProc = radarProc,
									RangeInterval = setparam.rangeInterval,
									BinFileName = serialComm.SSaveFileName
								}.writeCsvInfo();
							}
						}
						else if (setparam.withCsvMake)
						{
							if (setparam.isLogDivide)
							{
								MakeCsvSep makeCsvSep = new MakeCsvSep();
								makeCsvSep.SetSetparam = setparam;
								makeCsvSep.SetRadarProc = radarProc;
								makeCsvSep.RangeInterval = setparam.rangeInterval;
								// For divided logs the converter starts at the first file, number
								// 00000000, and gets the base and suffix so it can step through
								// the rest.
								makeCsvSep.BinFileName = renamedDirectory + binFileName + "_00000000" + serialComm.SSaveFileNameSuffix;
								makeCsvSep.SSaveFileNameBase = renamedDirectory + binFileName;
								makeCsvSep.SSaveFileNameSuffix = serialComm.SSaveFileNameSuffix;
								// A one-second pause is taken before reading the files back, in
								// both the divided and single-file branches.
								System.Threading.Thread.Sleep(1000);
								// radarMode 0 writes either the normal CSV or all CSV variants, as
								// isAllCsvMake chooses; any other mode writes the FSK CSV.
								if (setparam.radarMode == 0)
								{
									if (!setparam.isAllCsvMake)
									{
										makeCsvSep.writeCsv();
									}
									else
									{
										makeCsvSep.writeCsvAll(setparam.isAllCsvMake);
									}
								}
								else
								{
									makeCsvSep.writeCsvFsk();
								}
							}
							else
							{
								MakeCsv makeCsv = new MakeCsv();
								makeCsv.SetSetparam = setparam;
								makeCsv.SetRadarProc = radarProc;
								makeCsv.RangeInterval = setparam.rangeInterval;
								makeCsv.BinFileName = renamedDirectory + binFileName + serialComm.SSaveFileNameSuffix;
								System.Threading.Thread.Sleep(1000);
								if (setparam.radarMode == 0)
								{
									if (!setparam.isAllCsvMake)
									{
										makeCsv.writeCsv();
									}
									else
									{
										makeCsv.writeCsvAll(setparam.isAllCsvMake);
									}
								}
								else
								{
									makeCsv.writeCsvFsk();
								}
							}
						}
					}
				}
				buttonRec.Enabled = true;
				buttonPb.Visible = true;
				buttonPause.Visible = false;
				buttonStop.Enabled = false;
			}
			else if (serialComm.Is_pb)
			{
				// endPbThread is called before and after the restore; pbEndProc restores the saved
				// spectrum again and resets the buttons.
				serialComm.endPbThread();
				pbRestore();
				pbEndProc();
				serialComm.endPbThread();
			}
		}

		private void pbEndProc()
		{
			pbRestore();
			// Invoke runs the button reset on the UI thread, so pbEndProc can be called from a
			// thread that is not the UI thread.
			Invoke(new delegate_pbEndSetButton(pbEndSetButton));
		}

		private void pbEndSetButton()
		{
			buttonRec.Enabled = true;
			buttonPb.Visible = true;
			buttonPause.Visible = false;
			buttonStop.Enabled = false;
		}

		private void cSVConverterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Only one converter window is open at a time: the menu item does nothing while one
			// exists, and the FormClosed handler clears the reference so it can be opened again.
			// The IF-to-CSV converter works the same way.
			if (formCsvConverter == null)
			{
				formCsvConverter = new FormCsvConverter();
				formCsvConverter.MdiParent = this;
				formCsvConverter.SetSetparam = setparam;
				formCsvConverter.SetRadarProc = radarProc;
				formCsvConverter.setSerialComm = serialComm;
				formCsvConverter.FormClosed += FormCsvConverter_FormClosed;
				formCsvConverter.Show();
			}
		}

		private void FormCsvConverter_FormClosed(object sender, FormClosedEventArgs e)
		{
			formCsvConverter = null;
		}

		private void iFToCSVConverterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (formIf2CsvConverter == null)
			{
				formIf2CsvConverter = new FormIf2CsvConverter();
				formIf2CsvConverter.MdiParent = this;
				formIf2CsvConverter.SetSetparam = setparam;
				formIf2CsvConverter.SetRadarProc = radarProc;
				formIf2CsvConverter.FormClosed += FormIf2CsvConverter_FormClosed;
				formIf2CsvConverter.Show();
			}
		}

		private void FormIf2CsvConverter_FormClosed(object sender, FormClosedEventArgs e)
		{
			formIf2CsvConverter = null;
		}

		private void radioButtonFftGui_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void radioButtonFFtRadar_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void comboBoxGuiFftDataNum_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void comboBoxGuiFftSize_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void comboBoxRadarFftDataNum_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void comboBoxRadarFftSize_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// In IF mode the raw size comes from the table: index 3 (1024) unless GuiFftDataSize is 4,
		/// which picks index 4 (2048). Otherwise a resize runs only once per request, because the
		/// flag is cleared before setRawDatasize runs.
		/// </summary>
		private void SerialComm_checkRawDataSize()
		{
			if (setparam.isIfMode)
			{
				int[] rawDataSizes = new int[5]
				{
					128,
					256,
					512,
					1024,
					2048
				};
				setparam.isGuiFft = true;
				int sizeIndex = 3;
				if (setparam.GuiFftDataSize == 4)
				{
					sizeIndex = 4;
				}
				radarProc.RawDataSize = rawDataSizes[sizeIndex];
			}
			else if (reqRawDataResize)
			{
				reqRawDataResize = false;
				setRawDatasize();
			}
		}

		/// <summary>
		/// FSK mode and GUI-FFT non-raw mode set both the raw data size and isRawNum; in any other
		/// mode the sizes stay the same, but radarProc.setDataSize and the IF scale are still
		/// refreshed.
		/// </summary>
		private void setRawDatasize()
		{
			if (setparam.radarMode == 1)
			{
				radarProc.RawDataSize = 16385;
				setparam.isRawNum = 256;
				setparam.isGuiFft = true;
			}
			else if (setparam.isGuiFft && !setparam.isIfRawMode)
			{
				if (setparam.GuiFftDataSize == 512)
				{
					radarProc.RawDataSize = 6244;
					setparam.isRawNum = 512;
				}
				else
				{
					if (!setparam.is2AntIfData)
					{
						radarProc.RawDataSize = 3172;
					}
					else
					{
						radarProc.RawDataSize = 4196;
					}
					setparam.isRawNum = 256;
				}
			}
			radarProc.setDataSize();
			if (formIf != null)
			{
				formIf.setXScale();
			}
		}

		private void button4_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.FileName = setparam.sPbFileName;
			string directoryName = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(setparam.sPbFileName));
			openFileDialog.InitialDirectory = directoryName;
			if (setparam.isIfBin)
			{
				openFileDialog.Filter = "bin file(*.if)|*.if|all files(*.*)|*.*";
			}
			else if (setparam.isIfRawMode)
			{
				openFileDialog.Filter = "bin file(*.ifraw)|*.ifraw|all files(*.*)|*.*";
			}
			else if (setparam.radarMode == 0)
			{
				openFileDialog.Filter = "bin file(*.bin)|*.bin|all files(*.*)|*.*";
			}
			else
			{
				openFileDialog.Filter = "data file(*.bin;*.csv)|*.bin;*.csv|bin file(*.bin)|*.bin|csv file(*.csv)|*.csv|all files(*.*)|*.*";
			}
			openFileDialog.FilterIndex = 1;
			openFileDialog.Title = "Please select a file.";
			openFileDialog.RestoreDirectory = true;
			openFileDialog.CheckFileExists = true;
			openFileDialog.CheckPathExists = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				string fileName = openFileDialog.FileName;
				// A picked name containing "2fcw_" is changed to the "fsk_if_" form in the same
				// folder before it is stored, so that renamed file is the one playback uses.
				string name = System.IO.Path.GetFileName(fileName).Replace("2fcw_", "fsk_if_");
				fileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(fileName), name);
				setparam.sPbFileName = fileName;
				textBoxDataFileName.Text = fileName;
				setpbMaxPos();
			}
		}

		/// <summary>
		/// Resets the playback defaults (old-format bin, a read size chosen by mode, start 0, no
		/// 4-phase, no trim, not an FSK CSV), then narrows them from the file's contents.
		/// </summary>
		private void setpbMaxPos()
		{
			serialComm.IsOldBin = true;
			if (setparam.isIfRawMode)
			{
				serialComm.BinReadSize = 4100;
			}
			else
			{
				serialComm.BinReadSize = 3172;
			}
			setparam.pbstartpos = 0;
			if (form3dHist != null)
			{
				form3dHist.XHistStart = 0;
			}
			setparam.is4Phase = false;
			trim.Startpos = 0;
			trim.Endpos = 0;
			serialComm.IsFskCsv = false;
			string widthText = "";
			if (System.IO.File.Exists(setparam.sPbFileName))
			{
				string fileName = System.IO.Path.GetFileName(setparam.sPbFileName);
				if (setparam.isIfBin)
				{
					maxcount = 0;
					using (System.IO.FileStream fileStream = new System.IO.FileStream(setparam.sPbFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
					{
						long length = fileStream.Length;
						int i = 0;
						while (i < length)
						{
							fileStream.Seek(i, System.IO.SeekOrigin.Begin);
							byte[] header = new byte[8];
							fileStream.Read(header, 0, header.Length);
							// If any record header has an unexpected first byte, the count is set
							// to 0 and the scan stops.
							if (header[0] != 36)
							{
								maxcount = 0;
								break;
							}
							// Each record is an 8-byte header plus 1024 bytes times header[3]; for
							// example header[3] = 3 moves to the next record 3080 bytes later.
							i += 1024 * header[3] + 8;
							maxcount++;
						}
					}
					serialComm.PbMaxPos = maxcount - 1;
					serialComm.PbCount = 0;
					serialComm.IsSetPbStartPos = true;
					setparam.pbstartpos = serialComm.readPbData(false, false, 1);
				}
				else if (setparam.isInfoLogMode || setparam.isInfoLogModeFsk)
				{
					using (System.IO.FileStream fileStream = new System.IO.FileStream(setparam.sPbFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
					{
						long length = fileStream.Length;
						int headerOffset = new ProcInfo().searchHeader(setparam.sPbFileName, setparam);
						serialComm.PbOfs = headerOffset;
						// Info records are 66 bytes each after the header offset; for example a
						// length of 6700 with offset 100 gives 100 records.
						maxcount = (int)((length - headerOffset) / 66);
						serialComm.PbMaxPos = maxcount - 1;
						serialComm.PbCount = 0;
						serialComm.IsSetPbStartPos = true;
						setparam.pbstartpos = serialComm.readPbData(false, false, 1);
					}
				}
				else if (fileName.EndsWith(".csv"))
				{
					serialComm.IsFskCsv = true;
					System.IO.StreamReader streamReader = new System.IO.StreamReader(setparam.sPbFileName, System.Text.Encoding.Default);
					string startTime = string.Empty;
					int lineCount = 0;
					// Counts every line, the first one included, as a playback position. The first
					// line also gives the start time in column 0 and the FSK width in column 1.
					for (; streamReader.Peek() >= 0; lineCount++)
					{
						string line = streamReader.ReadLine();
						if (lineCount == 0)
						{
							string[] columns = line.Split(',');
							startTime = columns[0];
							widthText = columns[1];
						}
					}
					streamReader.Close();
					if (widthText.IndexOf("kHz") != -1)
					{
						setparam.fsk_width = int.Parse(widthText.Replace("kHz", ""));
					}
					else if (widthText.IndexOf("MHz") != -1)
					{
						// A width in MHz is stored in kHz, so "5MHz" becomes 5000; a width with
						// neither unit leaves fsk_width unchanged.
						setparam.fsk_width = int.Parse(widthText.Replace("MHz", "")) * 1000;
					}
					serialComm.PbCount = 0;
					serialComm.IsSetPbStartPos = true;
					setparam.pbstartpos = serialComm.readPbData(false, false, 1);
					DateTime.Parse(startTime);
					maxcount = lineCount;
				}
				else if (setparam.sPbFileName.LastIndexOf(".binif") < 0)
				{
					if (setparam.isIfRawMode)
					{
						CheckIfraw checkIfraw = new CheckIfraw();
						checkIfraw.setSerialComm = serialComm;
						checkIfraw.SetSetparam = setparam;
						maxcount = checkIfraw.CheckIfrawFragment();
					}
					else
					{
						using (System.IO.FileStream fileStream = new System.IO.FileStream(setparam.sPbFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
						{
							if (fileStream.Length >= 8)
							{
								byte[] timeBytes = new byte[8];
								fileStream.Read(timeBytes, 0, 8);
								try
								{
									// A newer bin file starts with an 8-byte DateTime. If those
									// bytes do not give a date after 1900, or cannot be read as a
									// date, the old-format defaults set above stay.
									DateTime time = DateTime.FromBinary((long)BitConverter.ToUInt64(timeBytes, 0));
									if (time.Year > 1900)
									{
										byte[] identBytes = new byte[4];
										fileStream.Read(identBytes, 0, identBytes.Length);
										int ident = BitConverter.ToInt32(identBytes, 0);
										if (ident == 769)
										{
											serialComm.BinReadSize = 16397;
										}
										else if ((ident & 0xF00) == 1024)
										{
											serialComm.BinReadSize = 4208;
											setparam.is2AntIfData = true;
										}
										else if ((ident & 0xF00) == 1280)
										{
											serialComm.BinReadSize = 1136;
											setparam.is2AntIfData = true;
										}
										else
										{
											serialComm.BinReadSize = 3184;
										}
										serialComm.IsOldBin = false;
										serialComm.PbCount = 0;
										serialComm.IsSetPbStartPos = true;
										setparam.pbstartpos = 3;
									}
								}
								catch (Exception)
								{
								}
							}
							if (setparam.radarMode == 1)
							{
								// The cast applies to the difference, and then integer division
								// follows: a length of 112 + 2 × 16397 gives 2 + 1 = 3 positions.
								// The first 8 bytes of the last record give the FSK end time.
								maxcount = (int)(fileStream.Length - 112) / serialComm.BinReadSize + 1;
								if (!setparam.isInfoLogModeFsk)
								{
									fileStream.Seek(fileStream.Length - serialComm.BinReadSize, System.IO.SeekOrigin.Begin);
									byte[] endTimeBytes = new byte[8];
									fileStream.Read(endTimeBytes, 0, endTimeBytes.Length);
									fskEndTm = DateTime.FromBinary((long)BitConverter.ToUInt64(endTimeBytes, 0));
									setFskHistEndTm();
								}
							}
							else
							{
								// Any bytes after the last whole record are ignored, so a length
								// of 3172 × 10 + 50 gives 10 positions.
								maxcount = (int)fileStream.Length / serialComm.BinReadSize;
							}
						}
					}
				}
			}
			trackBarPos.Minimum = setparam.pbstartpos;
			// When the file has fewer positions than the start offset (for example maxcount 0 with
			// start 3), the trackbar maximum is held at the start so that Minimum is never greater
			// than Maximum.
			if (maxcount - 1 < setparam.pbstartpos)
			{
				trackBarPos.Maximum = setparam.pbstartpos;
			}
			else
			{
				trackBarPos.Maximum = maxcount - 1;
			}
			trackBarPos.Value = setparam.pbstartpos;
			trim.Startpos = setparam.pbstartpos;
			trim.Endpos = maxcount - 1;
			int trimMax = maxcount - setparam.pbstartpos - 1;
			// Both trim limits are kept at or above their controls' minimums. The start control is
			// reset to its minimum and the end control to its maximum, so the whole file is
			// selected at first.
			if (trimMax < (int)numericUpDownTrimStart.Minimum)
			{
				trimMax = (int)numericUpDownTrimStart.Minimum;
			}
			numericUpDownTrimStart.Maximum = trimMax;
			numericUpDownTrimStart.Value = numericUpDownTrimStart.Minimum;
			trimMax = maxcount - setparam.pbstartpos - 1;
			if (trimMax < (int)numericUpDownTrimEnd.Minimum)
			{
				trimMax = (int)numericUpDownTrimEnd.Minimum;
			}
			numericUpDownTrimEnd.Maximum = trimMax;
			numericUpDownTrimEnd.Value = trimMax;
			if (formCam != null)
			{
				formCam.PbFrameNum = maxcount - 1;
				formCam.moviePbInit();
			}
			setPbPos(setparam.pbstartpos);
			make3dHist();
		}

		/// <summary>
		/// Passes the FSK end time read from the playback file to each FSK history window that is
		/// open.
		/// </summary>
		private void setFskHistEndTm()
		{
			if (formHistFskRange != null)
			{
				formHistFskRange.FskEndTm(fskEndTm);
			}
			if (formHistFskAngle != null)
			{
				formHistFskAngle.FskEndTm(fskEndTm);
			}
			if (formHistFskSpeed != null)
			{
				formHistFskSpeed.FskEndTm(fskEndTm);
			}
			if (formHistFskLevel != null)
			{
				formHistFskLevel.FskEndTm(fskEndTm);
			}
		}
	}
}
