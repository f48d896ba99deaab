/*
 * Plain data record for one peak: integer position and level, plus angle, speed, direction,
 * distance and phase as doubles.
 */
namespace DALROZA
{
    public class peakDatFsk
    {
        public int pos { get; set; }
        public int lev { get; set; }
        public double angle { get; set; }
        public double speed { get; set; }
        public double direction { get; set; }
        public double distance { get; set; }
        public double phase { get; set; }
    }
}
