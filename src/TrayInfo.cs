using System.Drawing;
using System.Windows.Forms;

namespace QLVBDHChat
{
    public static class TrayInfo
    {
        /// <summary>
        /// Góc dưới bên phải vùng làm việc của màn hình chính (sát khay hệ thống)
        /// </summary>
        public static Point GetTrayLocation()
        {
            Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
            return new Point(workingArea.Right, workingArea.Bottom);
        }
    }
}
