/*
 * Checks AVI movies kept beside playback logs, writing and reading them with AForge's VFW
 * wrappers. The trim test writes a five-frame FM-CW log and an eight-colour movie and opens the
 * log in TestRadar. It then has Trim write a cut log, and compares both the byte ranges and the
 * movie frames. The FormCam test records three frames, reads back the last one, plays the movie
 * through FormCam and compares the shown picture with it pixel by pixel.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AForge.Video.VFW;
using Xunit;

namespace DALROZA.Tests
{
    public class MovieTests
    {
        /// <summary>
        /// Each colour becomes one solid 320x240 frame, so a frame can later be identified by the
        /// colour of a single pixel.
        /// </summary>
        private static void writeMovie(string path, params Color[] colors)
        {
            var writer = new AVIWriter("MSVC");
            writer.Open(path, 320, 240);
            foreach (Color c in colors)
            {
                using (var bmp = new Bitmap(320, 240))
                {
                    using (Graphics g = Graphics.FromImage(bmp)) { g.Clear(c); }
                    writer.AddFrame(bmp);
                }
            }
            writer.Close();
        }

        [Fact]
        public void TrimCutsTheLogAndItsMovieBetweenStartAndEnd()
        {
            string dir = TestUtil.NewDir();
            var radar = new TestRadar(0);
            byte[][] frames = Enumerable.Range(1, 5).Select(i => TestLog.FmcwFrame(10 * i, 1000, 0.1, 500)).ToArray();
            string log = TestLog.Write(radar, Path.Combine(dir, "log.bin"), 0, frames);
            int maxcount = radar.OpenLog(log);
            Color[] colors = { Color.Red, Color.Lime, Color.Blue, Color.Yellow, Color.Cyan, Color.Magenta, Color.White, Color.Black };
            writeMovie(Path.Combine(dir, "log.avi"), colors);
            // Trim positions below are expressed relative to pbstartpos, the position playback
            // starts from here.
            radar.Play(radar.Setparam.pbstartpos);

            var trim = new Trim { setSetParam = radar.Setparam, setSerialComm = radar.SerialComm };
            trim.Startpos = radar.Setparam.pbstartpos + 1;
            trim.Endpos = radar.Setparam.pbstartpos + 2;
            string outLog = Path.Combine(dir, "log_trim.bin");
            trim.writeTrimFile(outLog, maxcount);

            byte[] src = File.ReadAllBytes(log);
            byte[] dst = File.ReadAllBytes(outLog);
            // The output must keep the first 9552 bytes (3 × 3184), then 6368 bytes (2 × 3184)
            // taken from source offset 12736, skipping one record. That makes 15920 bytes in all.
            int head = 3 * 3184;
            Assert.Equal(head + 2 * 3184, dst.Length);
            Assert.Equal(src.Take(head), dst.Take(head));
            Assert.Equal(src.Skip(head + 3184).Take(2 * 3184), dst.Skip(head));

            var reader = new AVIReader();
            // Trim must also write log_trim.avi beside log_trim.bin. Its two frames are Lime and
            // Blue, the second and third colours, matching Startpos and Endpos at one and two past
            // pbstartpos.
            reader.Open(Path.Combine(dir, "log_trim.avi"));
            Assert.Equal(2, reader.Length);
            Assert.Equal(Color.Lime.ToArgb(), reader.GetNextFrame().GetPixel(5, 5).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), reader.GetNextFrame().GetPixel(5, 5).ToArgb());
            reader.Close();
        }

        [Fact]
        public void FormCamRecordsTheCameraAndPlaysTheMovieBack()
        {
            string dir = TestUtil.NewDir();
            var setparam = new Setparam();
            var formCam = new FormCam { setSetParam = setparam };
            formCam.Show();
            formCam.movieFileInit(Path.Combine(dir, "rec", "log.avi"));
            for (int i = 0; i < 3; i++)
            {
                // Time and message processing between frames give the form something new to
                // capture before each addFrame.
                System.Threading.Thread.Sleep(150);
                Application.DoEvents();
                formCam.addFrame();
            }
            formCam.endRec();

            var reader = new AVIReader();
            reader.Open(Path.Combine(dir, "rec", "log.avi"));
            Assert.Equal(3, reader.Length);
            // Position 2 is the third and last recorded frame, the one moviePbSet(2) must show.
            reader.Position = 2;
            Bitmap last = reader.GetNextFrame();
            reader.Close();

            // Playback is pointed at rec/log.bin. The comparison below holds only if FormCam then
            // finds the rec/log.avi recorded above.
            setparam.sPbFileName = Path.Combine(dir, "rec", "log.bin");
            formCam.PbFrameNum = 3;
            formCam.moviePbInit();
            formCam.moviePbSet(2);
            var shown = (Bitmap)TestUtil.Find<PictureBox>(formCam, "pictureBox1").Image;
            // Eight samples are taken along the middle row, every 40th pixel.
            for (int x = 0; x < 320; x += 40)
            {
                Assert.Equal(last.GetPixel(x, 120), shown.GetPixel(x, 120));
            }
            formCam.endPb();
            formCam.Close();
        }
    }
}
