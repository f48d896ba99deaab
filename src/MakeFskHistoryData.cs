/*
 * Replays a recorded file through SerialComm and RadarProc frame by frame and keeps each frame's
 * peaks as an FskTarget array, building a history for FSK or for FM-CW. Both builders advance
 * serialComm.PbCount until n frames have been read or a read fails. They then replace the stored
 * list in one assignment. The FSK builder reads with the threshold at zero and applies it
 * afterwards in checkThresh, so a threshold change needs only checkThresh, not another replay.
 */
using System;
using System.Collections.Generic;

namespace DALROZA
{
    /// <summary>
    /// 再生ファイル全体のターゲット履歴を作る (履歴グラフ FormHistFsk / FormHistFmcw 用)
    /// 1フレームにつきFskTarget[]を1つ、レベルの大きい順に目標数(targetNumFsk / targetNum)まで。
    /// </summary>
    public class MakeFskHistoryData
    {
        private RadarProc radarProc;
        private Setparam setparam;
        private SerialComm serialComm;

        private List<FskTarget[]> fskHistlist = new List<FskTarget[]>();
        private List<FskTarget[]> fmcwHistlist = new List<FskTarget[]>();

        public RadarProc SetRadarProc
        {
            set { radarProc = value; }
        }

        public Setparam setSetParam
        {
            set { setparam = value; }
        }

        public SerialComm setSerialComm
        {
            set { serialComm = value; }
        }

        /// <summary>
        /// FSK履歴
        /// </summary>
        public List<FskTarget[]> FskHistlist
        {
            get { return fskHistlist; }
        }

        /// <summary>
        /// FM-CW履歴 (angleはアンテナ間位相差[rad])
        /// </summary>
        public List<FskTarget[]> FmcwHistlist
        {
            get { return fmcwHistlist; }
        }

        /// <summary>
        /// FM-CW履歴作成
        /// </summary>
        /// <param name="n">再生ファイルのデータ数</param>
        public void makeFmcwHistData(int n)
        {
            List<FskTarget[]> list = new List<FskTarget[]>();
            // FM-CW replay starts at pbstartpos and leaves PbCount one past the last frame read.
            serialComm.PbCount = setparam.pbstartpos;
            while (serialComm.PbCount < n && readData())
            {
                List<peakDatd> peakList = radarProc.PeakList;
                // Takes the first targetNum entries of the peak list, or fewer when the frame has
                // fewer peaks; speed stays 0 and isEmpty false.
                FskTarget[] tar = new FskTarget[Math.Min(peakList.Count, setparam.targetNum)];
                for (int i = 0; i < tar.Length; i++)
                {
                    tar[i] = new FskTarget();
                    tar[i].distance = peakList[i].x;
                    tar[i].angle = peakList[i].phase;
                    tar[i].lev = peakList[i].lev;
                }
                list.Add(tar);
                serialComm.PbCount++;
            }
            fmcwHistlist = list;
        }

        /// <summary>
        /// FSK履歴作成
        /// 閾値無しのレベルで作り、閾値はcheckThreshで掛ける(閾値を変えても作り直し不要)
        /// </summary>
        /// <param name="n">再生ファイルのデータ数</param>
        public void makeFskHistData(int n)
        {
            List<FskTarget[]> list = new List<FskTarget[]>();
            // Threshold and playback position are saved, and tbThresh is zeroed so no peak is cut
            // by level. The finally block restores both even if a read throws.
            int thresh = setparam.tbThresh;
            int pbCount = serialComm.PbCount;
            setparam.tbThresh = 0;
            try
            {
                serialComm.PbCount = 0;
                while (serialComm.PbCount < n && readData())
                {
                    List<peakDatFsk> peakList = radarProc.getRadarProcFsk.PeakFskList;
                    FskTarget[] tar = new FskTarget[Math.Min(peakList.Count, setparam.targetNumFsk)];
                    for (int i = 0; i < tar.Length; i++)
                    {
                        tar[i] = new FskTarget();
                        tar[i].distance = peakList[i].distance;
                        tar[i].angle = peakList[i].angle;
                        // A negative direction gives a negative speed: speed 12 with direction -1
                        // is stored as -12.
                        tar[i].speed = (peakList[i].direction < 0) ? -peakList[i].speed : peakList[i].speed;
                        tar[i].lev = peakList[i].lev;
                    }
                    list.Add(tar);
                    serialComm.PbCount++;
                }
            }
            finally
            {
                setparam.tbThresh = thresh;
                serialComm.PbCount = pbCount;
            }
            fskHistlist = list;
            // Marks the targets using the restored threshold.
            checkThresh();
        }

        /// <summary>
        /// 閾値(tbThresh)以下のターゲットを空にする
        /// </summary>
        public void checkThresh()
        {
            for (int k = 0; k < fskHistlist.Count; k++)
            {
                FskTarget[] tar = fskHistlist[k];
                for (int i = 0; i < tar.Length; i++)
                {
                    // A level equal to the threshold counts as empty: with tbThresh 30, lev 30 is
                    // hidden and lev 31 is drawn.
                    tar[i].isEmpty = tar[i].lev <= setparam.tbThresh;
                }
            }
        }

        /// <summary>
        /// 現在位置のデータを1つ処理する(再生画面へは反映しない)
        /// </summary>
        private bool readData()
        {
            // A pending start-position request is consumed by a first read before the frame read
            // whose result is returned; a negative result ends the replay loop.
            if (serialComm.IsSetPbStartPos)
            {
                //開始位置セット要求が残っていれば先に消化する
                serialComm.readPbData(false, false, 1);
            }
            return serialComm.readPbData(false, true, 1) >= 0;
        }
    }
}
