/*
 * Plain data holders for slider motion: each Sliderdata is one entry with distance, speed
 * direction, position and repeat count. SliderProc keeps a list of entries plus home and start
 * positions and graph bounds.
 */
using System.Collections.Generic;

namespace DALROZA
{
	public class Sliderdata
	{
		public bool isMinas;
		public int dist;
		public double data;
		public int speed;   //0:stop  -1:back(minus)  1:forward(plus)
		public int pos;
		public double interval = 1;
		public int repeat = 1;
		/// <summary>
		/// Defaults to true, so a new entry counts as empty until code clears this flag.
		/// </summary>
		public bool isEmpty = true;
	}
	public class SliderProc
	{
		public List<Sliderdata> sdata = new List<Sliderdata>();
		public double homepos = 0;
		public bool isRepeat = false;
		public double startpos = 0;
		public double refLine = 5;

		public double graphXMin = 50;
		public double graphXMax = 150;
		public double graphYMin = 50;
		public double graphYMax = 150;
		public double graphPrefLine = 5;
	}
}
