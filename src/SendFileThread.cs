/*
 * Uploads one file to a room on a background thread. run reads the whole file, opens a transfer
 * with BeginSendFile to get an id, then sends numbered Base64 parts, advancing the progress bar,
 * until all are sent, a reply isn't "1", or Cancel sets RequestStop.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace QLVBDHChat
{
    /// <summary>
    /// Sends one file to a room in parts on a background thread: the counterpart of
    /// DownloadFileThread.
    /// </summary>
    public class SendFileThread
    {
        public const int PartSize = 32768;

        public Thread InnerThread;

        string path;
        ProgressBar pg;
        string id_r;

        public volatile bool RequestStop = false;
        public volatile ctlSendFile ctlsendfile;

        public volatile string MaSoFile = "";
        public SendFileThread(string path, ProgressBar pg, string ID_R)
        {
            this.path = path;
            this.pg = pg;
            this.id_r = ID_R;
        }

        public void Start()
        {
            InnerThread = new Thread(new ThreadStart(run));
            InnerThread.IsBackground = true;
            InnerThread.Start();
        }

        private void run()
        {
            try
            {
                byte[] data = File.ReadAllBytes(path);
                // Ceiling division: 70000 bytes gives (70000 + 32767) / 32768 = 3 parts, and an
                // empty file gives 0 parts, so none are sent.
                int partNums = (data.Length + PartSize - 1) / PartSize;
                MaSoFile = Common.MainService.BeginSendFile(Common.SID, id_r + "~" + Common.Base64Encode(Path.GetFileName(path)) + "~" + partNums);
                Common.SetProgressBarMaxValue(pg, partNums);
                for (int i = 0; i < partNums && !RequestStop; i++)
                {
                    // The last part is shorter: for 70000 bytes, part 2 starts at 65536 and holds
                    // 4464 bytes.
                    string part = Convert.ToBase64String(data, i * PartSize, Math.Min(PartSize, data.Length - i * PartSize));
                    // "0": the receiver has ended the transfer.
                    if (Common.MainService.SendFile(Common.SID, MaSoFile + "~" + i + "~" + part) != "1")
                    {
                        break;
                    }
                    Common.SetProgressBarValue(pg, i + 1);
                }
            }
            catch (Exception)
            {
            }
            // This runs after success, a break or a swallowed exception, so ctlsendfile must be
            // assigned before the thread ends.
            ctlsendfile.Cancel();
        }

        public void Cancel()
        {
            RequestStop = true;
            Common.EndSendFile(MaSoFile);
        }
    }
}
