namespace DALROZA
{
    /// <summary>
    /// ピークインジケーター(レンジビン1つ分)
    /// </summary>
    public class PeakInd
    {
        /// <summary>
        /// PeakIndicator resets this to 0 when the hold time ends, which hides the line again.
        /// </summary>
        public double lev { get; set; }     //保持しているピークレベル(0:表示なし)
    }
}
