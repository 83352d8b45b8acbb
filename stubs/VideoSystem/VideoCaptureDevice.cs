// Plain stand-in for the camera/voice device of the video system: no camera is opened,
// each frame is a blank picture with the user's name and the current time.
using System;
using System.Drawing;

namespace AVideoGeneral
{
    public class VideoCaptureDevice
    {
        private readonly string name;
        private Bitmap lastFrame;
        private bool running;

        public bool Paused { get; private set; }

        public VideoCaptureDevice(string name)
        {
            this.name = name;
        }

        public void Start()
        {
            running = true;
            Paused = false;
        }

        public void Pause()
        {
            Paused = true;
        }

        public void Resume()
        {
            Paused = false;
        }

        public void Stop()
        {
            running = false;
            Paused = false;
            if (lastFrame != null)
            {
                lastFrame.Dispose();
                lastFrame = null;
            }
        }

        // Ảnh mới do người gọi giữ; khi tạm dừng là bản sao ảnh cuối; null nếu chưa Start
        public Bitmap GetFrame()
        {
            if (!running)
                return null;
            if (!Paused || lastFrame == null)
            {
                if (lastFrame != null)
                    lastFrame.Dispose();
                lastFrame = DrawFrame();
            }
            return new Bitmap(lastFrame);
        }

        private Bitmap DrawFrame()
        {
            Bitmap bmp = new Bitmap(160, 120);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font("Tahoma", 14F, FontStyle.Bold))
            {
                g.Clear(Color.DimGray);
                g.DrawString(name, font, Brushes.White, 4, 4);
                g.DrawString(DateTime.Now.ToString("HH:mm:ss"), font, Brushes.White, 4, 94);
            }
            return bmp;
        }
    }
}
