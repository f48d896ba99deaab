/*
 * Shows an eight-row target table filled from RadarProc.DatadINFO each time setTargetList is
 * called. The owner must assign Setparam and RadarProc before the form loads, because Load reads
 * saved bounds and radarMode and every refresh reads the array. Load builds the rows once, updates
 * only rewrite cell text, and closing stores the bounds back into Setparam.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DALROZA
{
    /// <summary>
    /// INFO (View›INFO): レーダーが自分で検出して INFO 部で送る目標8個の一覧 (RadarProc.DatadINFO)
    /// FM-CW: 距離, レベル, 位相。FSK: 距離, レベル, 角度, 速度
    /// </summary>
    public partial class FormInfo : Form
    {
        Setparam setparam;
        RadarProc radarProc;
        SerialComm serialComm;
        Form formParent;

        public FormInfo()
        {
            InitializeComponent();
        }

        public Setparam setSetParam
        {
            set { setparam = value; }
        }

        public RadarProc SetRadarProc
        {
            set { radarProc = value; }
        }

        public SerialComm setSerialComm
        {
            set { serialComm = value; }
        }

        public Form FormParent
        {
            set { formParent = value; }
        }

        public delegate void reqReopenFormHandler();
        public event reqReopenFormHandler reqReopenForm;

        private void FormInfo_Load(object sender, EventArgs e)
        {
            Location = new Point(setparam.formInfoX, setparam.formInfoY);
            Height = setparam.formInfoH;
            Width = setparam.formInfoW;

            // Mode 1 keeps the speed column and relabels phase as Angle; any other value drops the
            // speed column, so every row gets one fewer cell.
            if (setparam.radarMode == 1)
            {
                columnHeaderPhase.Text = "Angle";
            }
            else
            {
                listView1.Columns.Remove(columnHeaderSpeed);
            }
            for (int i = 0; i < 8; i++)
            {
                ListViewItem item = listView1.Items.Add((i + 1).ToString());
                // Runs after the column removal, so each row gets exactly one placeholder for each
                // column after the first.
                for (int j = 1; j < listView1.Columns.Count; j++)
                {
                    item.SubItems.Add("---");
                }
            }

            mDIToolStripMenuItem.Checked = setparam.isFormInfoMdi;
        }

        private void FormInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            setparam.formInfoX = Location.X;
            setparam.formInfoY = Location.Y;
            setparam.formInfoH = Height;
            setparam.formInfoW = Width;
        }

        /// <summary>
        /// 受信ごとの一覧の更新
        /// </summary>
        public void setTargetList()
        {
            // Invoke runs the update on the form's UI thread and blocks until it finishes; it
            // needs the window handle, so call it only after the form is shown.
            Invoke(new delegate_setTargetList(dispTargetList));
        }

        private delegate void delegate_setTargetList();

        private void dispTargetList()
        {
            double[] info = radarProc.DatadINFO;
            // Builds a fixed-point format: for example, 2 decimal places gives F2, which shows
            // 1.2345 as 1.23.
            string rform = "F" + setparam.targetListRangeDecimalPlaces.ToString("0");
            listView1.BeginUpdate();
            for (int i = 0; i < 8; i++)
            {
                ListViewItem.ListViewSubItemCollection sub = listView1.Items[i].SubItems;
                // Each target takes four consecutive values, so target i=2 reads info[8] to
                // info[11]. Element 1 goes to column 1 and element 0 to column 2, so the array
                // needs at least 32 entries.
                sub[1].Text = info[i * 4 + 1].ToString(rform);
                sub[2].Text = info[i * 4].ToString("0");
                sub[3].Text = info[i * 4 + 2].ToString("0.00");
                // True only when the speed column was kept at load.
                if (sub.Count > 4)
                {
                    sub[4].Text = info[i * 4 + 3].ToString(rform);
                }
            }
            listView1.EndUpdate();
        }

        private void mDIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsmi.Checked = !tsmi.Checked;
            setparam.isFormInfoMdi = tsmi.Checked;
            // Raised directly, so the owner must subscribe to reqReopenForm before this item is
            // clicked.
            reqReopenForm();
        }
    }
}
