/*
 * Downloads a file in numbered parts on a background thread, writing each Base64-decoded part to
 * path and advancing a progress bar. Callers set MaSoFile, PartNums and ctlreceivefile before
 * calling Start. run requests "MaSoFile~0", "MaSoFile~1" and so on until a part comes back empty
 * or RequestStop is set. It then records Success, cancels the receive control and calls
 * Common.EndSendFile.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace QLVBDHChat
{
    public class DownloadFileThread
    {

        public Thread InnerThread;

        string path;
        ProgressBar pg;
        string id_r;

        /// <summary>
        /// Volatile because the UI thread writes these fields while the worker thread reads them.
        /// </summary>
        public volatile bool RequestStop = false;
        public volatile ctlReceiveFile ctlreceivefile;
        public volatile int PartNums = 0;
        public volatile bool Success = false;

        public volatile string MaSoFile = "";
        public DownloadFileThread(string path, ProgressBar pg)
        {
            this.path = path;
            this.pg = pg;
        }

        public void Start()
        {
            InnerThread = new Thread(new ThreadStart(run));
            InnerThread.IsBackground = true;
            InnerThread.Start();

        }

        private void run()
        {

            Common.SetProgressBarMaxValue(pg, PartNums);
            int i;
            // FileMode.Create overwrites any existing file at path.
            FileStream aFile = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
            try
            {
                i = 0;
                byte[] MyData;
                do
                {
                    MyData = Convert.FromBase64String(Common.MainService.ReceiveFile(Common.SID, MaSoFile + "~" + i));
                    if (MyData.Length == 0)
                    {
                        aFile.Close();
                        break;
                    }

                    aFile.Write(MyData, 0, MyData.Length);
                    i++;
                    Common.SetProgressBarValue(pg, i);
                } while (MyData.Length != 0 && !RequestStop);

                // With PartNums 3, parts 0 to 2 are written, part 3 comes back empty and i is 3,
                // so Success is true; a stop after two parts leaves i at 2 and Success false.
                if (i >= PartNums)
                {
                    Success = true;
                }
                aFile.Close();
                ctlreceivefile.Cancel();
            }
            catch (Exception)
            {
                aFile.Close();
                ctlreceivefile.Cancel();
                Success = false;
            }
            Common.EndSendFile(MaSoFile);
        }

        /// <summary>
        /// Only raises the flag; the worker checks it after finishing the current part, and
        /// EndSendFile is called both here and again at the end of run.
        /// </summary>
        public void Cancel()
        {
            RequestStop = true;
            Common.EndSendFile(MaSoFile);
        }

    }
}
