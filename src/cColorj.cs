namespace DALROZA {
    /// <summary>
    /// カラーマップの色(R,G,B 各0～1)
    /// </summary>
    public class Colorj {
        public double R;
        public double G;
        public double B;
    }
}
