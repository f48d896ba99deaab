/*
 * Fills the shared 20-entry color table fskHistColorList from a ColorMap configured with the given
 * Setparam; makeFskColorMap must run before the table is read.
 */
namespace DALROZA
{
    /// <summary>
    /// FskHistColorMapクラス(FSKメインはHistグラフを20区にしていることに対応)
    /// </summary>
    public static class FskHistColorMap
    {
        public static Colorj[] fskHistColorList = new Colorj[20]; // 20色の色情報

        /// <summary>
        /// FSKメインによるColormapの作成
        /// </summary>
        /// <param name="setparam"></param>
        public static void makeFskColorMap(Setparam setparam)
        {
            /// Color mapを作るクラスを生成
            ColorMap cm = new ColorMap();

            /// Setparamを代入
            cm.setSetParam = setparam;

            for (int i = 0; i < fskHistColorList.Length; i++)
            {
                // Entry i takes the color for 20 - i within bounds 0.0 and 20.0, so entry 0 gets
                // 20 and entry 19 gets 1.
                fskHistColorList[i] = cm.getColour(20 - i, 0.0, 20.0);
            }
        }
    }
}
