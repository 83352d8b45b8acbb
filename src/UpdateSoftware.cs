using System;
using System.IO;
using System.Net;
using QLVBDHChat.update.brinotia.vn;

namespace QLVBDHChat
{
    public class UpdateSoftware
    {
        /// <summary>
        /// True when the update service has a different version of any file of the program's
        /// folder, the same question frmDownloadFileUpdate asks for each file.
        /// </summary>
        public bool CheckUpdate()
        {
            try
            {
                ChatService service = new ChatService();
                foreach (FileInfo file in new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).GetFiles())
                {
                    if (file.Name != "QLVBDHUpdate.exe" && service.Update(file.Name, Common.Md5File(file.FullName)) == "1")
                    {
                        return true;
                    }
                }
            }
            catch (WebException)
            {
            }
            return false;
        }
    }
}
