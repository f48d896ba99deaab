// 画像リソース: 元の画像は無いため、空白(透明)の16x16ビットマップを返すプレースホルダー
using System.Drawing;

namespace DALROZA.Properties
{
	internal class Resources
	{
		/// <summary>
		/// Each call builds a new 16x16 bitmap in the default 32-bit ARGB format with every pixel
		/// transparent. Nothing is cached, so each property read returns a separate Bitmap that the
		/// caller owns.
		/// </summary>
		private static Bitmap blank()
		{
			return new Bitmap(16, 16);
		}

		/// <summary>
		/// Every property below returns the same blank image, so these names differ only in name.
		/// </summary>
		internal static Bitmap Stroke { get { return blank(); } }
		internal static Bitmap BreakpointEnabled_6584_16x { get { return blank(); } }
		internal static Bitmap p1 { get { return blank(); } }
		internal static Bitmap Breakall_6323 { get { return blank(); } }
		internal static Bitmap startwithoutdebugging_6556 { get { return blank(); } }
		internal static Bitmap m1 { get { return blank(); } }
		internal static Bitmap BG_Cancel1 { get { return blank(); } }
		internal static Bitmap CAL_CLEAR1 { get { return blank(); } }
		internal static Bitmap IF_CAL2 { get { return blank(); } }
		internal static Bitmap OpenFileDialog_692 { get { return blank(); } }
		internal static Bitmap gear_16xLG { get { return blank(); } }
	}
}
