using System;
using System.Windows.Forms;

namespace DALROZA
{
    /// <summary>
    /// FormPrefBgt24クラスの定義
    /// BGT24を設定するフォーム
    /// </summary>
    public partial class FormPrefBgt24 : Form
    {
        /// <summary>
        /// 0 means Advanced FMCW and 1 means CW.
        /// </summary>
        private int txsel; // 送信出力を指定する変数
        private bool isLoadEnd; // ロードが終わった事を示すフラグ

        /// <summary>
        /// txselのゲット／セットを行う
        /// </summary>
        public int Txsel
        {
            get { return txsel; }
            set { txsel = value; }
        }

        /// <summary>
        /// 送信出力が変更されたことを表示するdelegate
        /// </summary>
        /// <param name="sel"></param>
        public delegate void changeTxSelHandler(int sel);
        public event changeTxSelHandler changeTxSel;

        /// <summary>
        /// コンストラクタ
        /// initializeComponentを呼ぶのみ
        /// </summary>
        public FormPrefBgt24()
        {
            InitializeComponent();
        }
        /// <summary>
        /// ロード時の処理
        /// 以前使用していた同様の設定を反映
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormPrefBgt24_Load(object sender, EventArgs e)
        {
            // Any nonzero value selects CW. Set Txsel before the form loads, because it is read
            // only here.
            if (txsel == 0)
            {
                radioButtonTxSelFmcw.Checked = true;
            }
            else
            {
                radioButtonTxSelCw.Checked = true;
            }
        }

        /// <summary>
        /// SHOWを反映
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormPrefBgt24_Shown(object sender, EventArgs e)
        {
            // Shown runs after Load, so the check made during Load raised CheckedChanged while
            // this was still false and reported nothing.
            isLoadEnd = true;
        }

        /// <summary>
        /// FMCW選択時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonTxSelFmcw_CheckedChanged(object sender, EventArgs e)
        {
            ///// ロードがまだの場合は、「何もしない」をして終了
            if (!isLoadEnd)
            {
                return;
            }
            // Switching fires CheckedChanged on both buttons. Only the one becoming checked raises
            // changeTxSel, so each switch is reported once.
            if (((RadioButton)sender).Checked)
            {
                txsel = 0;
                changeTxSel(txsel); /// 選択されたフォーマットを指定
            }
        }

        /// <summary>
        /// CW選択時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonTxSelCw_CheckedChanged(object sender, EventArgs e)
        {
            ///// ロードがまだの場合は、「何もしない」をして終了
            if (!isLoadEnd)
            {
                return;
            }
            if (((RadioButton)sender).Checked)
            {
                txsel = 1;
                changeTxSel(txsel); /// 選択されたフォーマットを指定
            }
        }
    }
}
