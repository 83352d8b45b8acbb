/*
 * Starts the main form only when no other process shares this executable's name, and shows the
 * same message box for any exception that escapes startup or the message loop. It also keeps a
 * static counter raised by WebExceptionManager, and a helper that closes every open form except
 * one named frmMainAlert.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Diagnostics;

namespace QLVBDHChat
{
	public static class Program
	{
        public static int countWebExceptionManager = 0;
        public static bool WasOffChatApp = false;
		/// <summary>
		/// Điểm khởi đầu chính của ứng dụng.
		/// </summary>
		[STAThread]
		static void Main()
		{
            try
            {
                string nm = Process.GetCurrentProcess().ProcessName; 
                // A count of 1 means this is the only copy running; a second launch finds 2 and
                // exits silently without showing any window.
                if (Process.GetProcessesByName(nm).Length == 1)
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new frmMain());

                }
            } catch(WebException) {
                MessageBox.Show("Không thể kết nối đến máy chủ.");
            }
            catch (Exception)
            {
                MessageBox.Show("Không thể kết nối đến máy chủ.");
            }

		}
        public static void WebExceptionManager()
        {
            // Each call adds one to countWebExceptionManager.
            countWebExceptionManager++;
        }
        private static void CloseForm()
        {
            int length = System.Windows.Forms.Application.OpenForms.Count;
            // Open forms are copied into an array first, because closing a form removes it from
            // OpenForms, and changing that collection while looping over it would throw
            // InvalidOperationException.
            System.Windows.Forms.Form[] children = new System.Windows.Forms.Form[length];
            int ctr = 0;
            foreach (System.Windows.Forms.Form child in System.Windows.Forms.Application.OpenForms)
            {
                children[ctr++] = child;
            }
            foreach (System.Windows.Forms.Form child in children)
            {
                // The match is on the form's Name property, not its type.
                if (child.Name != "frmMainAlert")
                {
                    child.Close();
                }
            }
        }
	}
}
