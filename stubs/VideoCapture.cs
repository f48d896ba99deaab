// Stand-in for the JUNKBOX camera library (JUNKBOX.IO VideoCapture /
// CaptureDevice, DirectShow web-camera capture), which no registry serves here.
// There is no camera: VideoCapture lists one stand-in device, which shows a
// moving test picture (a sweeping bar and the time) in the control given to
// Activate and returns the current picture from Capture.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace JUNKBOX.IO
{
    public class VideoCapture
    {
        /// <summary>接続されているカメラの一覧 (ここでは代わりの1台)</summary>
        public List<CaptureDevice> Devices
        {
            get { return new List<CaptureDevice> { new CaptureDevice("Stand-in Camera") }; }
        }
    }

    public class CaptureDevice
    {
        private readonly string name;
        private readonly DateTime start = DateTime.Now;
        private int width = 320;
        private int height = 240;
        private PreviewView view;

        internal CaptureDevice(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
        }

        /// <summary>owner の中にプレビューを表示する</summary>
        public void Activate(Control owner, int width, int height)
        {
            this.width = width;
            this.height = height;

            if (view != null)
            {
                view.Dispose();
            }
            view = new PreviewView(this);
            view.Dock = DockStyle.Fill;
            owner.Controls.Add(view);
        }

        /// <summary>現在の画像 (width x height)</summary>
        public Bitmap Capture()
        {
            Bitmap bmp = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                draw(g, width, height);
            }
            return bmp;
        }

        // テスト画像: 横に動く縦帯と時刻
        private void draw(Graphics g, int w, int h)
        {
            g.Clear(Color.FromArgb(24, 32, 48));
            if (w <= 0 || h <= 0) { return; }

            double t = (DateTime.Now - start).TotalSeconds;
            int barW = Math.Max(w / 10, 4);
            int x = (int)(t * w / 4.0) % (w + barW) - barW;     // 4秒で横断
            using (Brush b = new SolidBrush(Color.FromArgb(80, 200, 120)))
            {
                g.FillRectangle(b, x, 0, barW, h);
            }

            using (Font f = new Font(FontFamily.GenericSansSerif, Math.Max(h / 16f, 6f)))
            {
                g.DrawString(name, f, Brushes.White, 4, 4);
                g.DrawString(DateTime.Now.ToString("HH:mm:ss.f"), f, Brushes.White, 4, h - f.Height - 4);
            }
        }

        // プレビュー表示用の子コントロール
        private class PreviewView : Control
        {
            private readonly CaptureDevice device;
            private readonly Timer timer = new Timer();

            public PreviewView(CaptureDevice device)
            {
                this.device = device;
                SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
                timer.Interval = 100;
                timer.Tick += (s, e) => Invalidate();
                timer.Start();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                using (Bitmap bmp = device.Capture())
                {
                    e.Graphics.DrawImage(bmp, 0, 0, ClientSize.Width, ClientSize.Height);
                }
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    timer.Dispose();
                }
                base.Dispose(disposing);
            }
        }
    }
}
