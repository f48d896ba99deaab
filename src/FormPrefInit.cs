/*
 * Lets the user choose the settings file loaded at start-up, and records that choice when the form
 * closes. The caller supplies two Setparam objects and sInitFilePath before the form is shown,
 * because Load and the handlers read them. Load copies the current name from setparamOrg into the
 * text box, and the browse button can replace it. On closing, the name is made to end in .xml, a
 * new settings file is written from setparam if none exists under that name, and setparamOrg is
 * then saved to sInitFilePath.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace DALROZA
{
    /// <summary>
    /// Form Preference Initial
    /// 開始時に使うセットパラメーターファイル名を指定する
    /// </summary>
    public partial class FormPrefInit : Form
    {
        /// <summary>
        /// Its contents are written to the chosen file, but only when that file does not exist yet.
        /// </summary>
        Setparam setparam;          // 現在のパラメータクラスのポインタ
        /// <summary>
        /// Its sInitFileName holds the chosen file name, and this object is what gets saved to
        /// sInitFilePath on closing.
        /// </summary>
        Setparam setparamOrg;
        string sInitFilePath;       // 使用している現在の init（setting ）file 名

        /// <summary>
        /// FormPrefInit c'tor 
        /// </summary>
        public FormPrefInit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setparam（）
        /// 表示データ受け渡し用プロパティ
        /// </summary>
        public Setparam setSetParam
        {
            set
            {
                setparam = value;
            }
        }

        /// <summary>
        /// Setparam（）
        /// 表示データ受け渡し用プロパティ
        /// </summary>
        public Setparam setSetParamOrg
        {
            set
            {
                setparamOrg = value;
            }
        }

        public string SInitFilePath
        {
            get { return sInitFilePath; }
            set { sInitFilePath = value; }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofdPeakDetPath = new OpenFileDialog();
            string sdir="";
            string sfile="";

            // The dialog starts in the folder of the chosen file if that file exists, and
            // otherwise in the folder of sInitFilePath.
            if (!File.Exists(setparamOrg.sInitFileName))
            {
                sdir = Path.GetDirectoryName(sInitFilePath);
                sfile = Path.GetFileName(sInitFilePath);
            }
            else
            {
                sdir = Path.GetDirectoryName(setparamOrg.sInitFileName);
                sfile = Path.GetFileName(setparamOrg.sInitFileName);
            }

            ofdPeakDetPath.InitialDirectory = sdir;
            ofdPeakDetPath.FileName = sfile;
            ofdPeakDetPath.Filter = "ini file(*.xml)|*.xml|all files(*.*)|*.*";
            ofdPeakDetPath.FilterIndex = 1;
            ofdPeakDetPath.Title = "Please select a file.";
            ofdPeakDetPath.RestoreDirectory = true;
            // CheckFileExists is false, so a name that does not exist yet can be entered, and
            // closing the form then creates that file.
            ofdPeakDetPath.CheckFileExists = false;
            ofdPeakDetPath.CheckPathExists = true;

            if (ofdPeakDetPath.ShowDialog() == DialogResult.OK)  //OpenFileDialogを表示する
            {
                setparamOrg.sInitFileName = ofdPeakDetPath.FileName;
                textBoxInitFileName.Text = ofdPeakDetPath.FileName;
            }
        }

        private void FormPrefInit_Load(object sender, EventArgs e)
        {
            textBoxInitFileName.Text = setparamOrg.sInitFileName;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormPrefInit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Takes the text after the last \, / or : separator. For example, C:\cfg\run1 gives
            // run1, which has no .xml, so the box becomes C:\cfg\run1.xml. An empty box, or a path
            // ending in a separator, gives an empty name and is left alone.
            string fn = textBoxInitFileName.Text.Substring(textBoxInitFileName.Text.LastIndexOfAny(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar, Path.VolumeSeparatorChar }) + 1);
            if (fn != "")
            {
                // This looks for .xml anywhere in the name, so a name such as a.xml.bak is also
                // left unchanged.
                if (fn.LastIndexOf(".xml") == -1)
                {
                    textBoxInitFileName.Text += ".xml";
                }
            }

            // ここページ切り替え  時点の設定ファイル名を、Setting.xmlファイルに記録しておく。
            setparamOrg.sInitFileName = textBoxInitFileName.Text;

            // Only a file that does not exist yet is written, so choosing an existing file never
            // overwrites it. Errors from creating the folder or from writing are swallowed, and
            // the form still closes.
            if (!File.Exists(setparamOrg.sInitFileName) && setparamOrg.sInitFileName != "")
            {
                // なければ書き込みファイル保存しておく！ダイアログは表示しない。
                // ディレクトリ（SaveFile フォルダ）が無い場合には事前に生成作っておく。

                try
                {
                    string dir = Path.GetDirectoryName(Path.GetFullPath(setparamOrg.sInitFileName));
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                }
                catch (System.Exception)
                {
                }

                // Setting.xmlファイルを書き込みモードで開く
                XmlInitSet XmlI = new XmlInitSet();
                try
                {
                    XmlI.writeXmlInitfile(setparam, setparamOrg.sInitFileName);

                }
                catch (System.Exception)
                {
                }
            }

            // Setting.xmlファイルを書き込みモードで開く
            string dirInit = Path.GetDirectoryName(sInitFilePath);
            if (!Directory.Exists(dirInit))
            {
                Directory.CreateDirectory(dirInit);
            }

            XmlInitSet XmlIs = new XmlInitSet();

            try
            {
                // Saves setparamOrg, whose sInitFileName now holds the adjusted name, to
                // sInitFilePath, so the choice is kept; write errors are swallowed.
                XmlIs.writeXmlInitfile(setparamOrg, sInitFilePath);
            }
            catch (System.Exception)
            {
            }
        }
    }
}
