using System.Data;
using System.IO;

namespace QLVBDHChat.Alert
{
    public class ProcessAlert
    {
        /// <summary>
        /// Ghi thêm một dòng vào file log
        /// </summary>
        public void WriteLog(string path, string text)
        {
            using (StreamWriter write = new StreamWriter(path, true))
            {
                write.WriteLine(text);
                write.Flush();
            }
        }

        /// <summary>
        /// Lưu bảng dữ liệu ra file XML; không có bảng thì không có gì để lưu
        /// </summary>
        public void SaveXmlTo(DataTable dt, string path)
        {
            if (dt == null)
            {
                return;
            }
            dt.WriteXml(path);
        }
    }
}
