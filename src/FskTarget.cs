namespace DALROZA
{
    /// <summary>
    /// 履歴グラフ用のターゲット1つ分 (MakeFskHistoryDataが作り、FormHistFsk/FormHistFmcwが描く)
    /// </summary>
    public class FskTarget
    {
        /// <summary>
        /// This is a plain field holder with no checks; the units are those given for each field.
        /// </summary>
        public double distance;     //距離[m]
        public double angle;        //FSK:角度 / FM-CW:アンテナ間位相差[rad]
        public double speed;        //速度(遠ざかる方向は負) FM-CWは0
        public double lev;          //レベル
        public bool isEmpty;        //閾値以下(グラフに描かない)
    }
}
