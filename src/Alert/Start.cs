using System.Collections.Generic;
using System.IO;

namespace QLVBDHChat.Alert
{
    /// <summary>
    /// Khởi động phần thông báo sau khi đăng nhập
    /// </summary>
    public class Start
    {
        public Start(string username, string password)
        {
            // Các service đọc user và mật khẩu từ Untity khi được tạo
            Untity.User = username;
            Untity.pass = password;

            string pathProfile = Untity.PathApp + "\\" + Untity.Product + "\\" + Untity.Profiles + "\\" + username;
            Directory.CreateDirectory(pathProfile);

            string pathLog = pathProfile + "\\" + Untity.Log;
            if (!File.Exists(pathLog))
            {
                File.Create(pathLog).Close();
            }

            // Các service ghi đè file bằng FileMode.Truncate nên file phải có sẵn
            CreateXML<HSCVDto>(pathProfile + "\\" + Untity.HSCV);
            CreateXML<VBDiDto>(pathProfile + "\\" + Untity.VanBanDi);
            CreateXML<VBDenDto>(pathProfile + "\\" + Untity.VanBanDen);
            CreateXML<NhanTraoDoiDto>(pathProfile + "\\" + Untity.NhanTraoDoi);
            CreateXML<NhacNhoDto>(pathProfile + "\\" + Untity.NhacNho);

            AutoMessage autoMessage = new AutoMessage(Properties.Settings.Default.timeAlert);
            autoMessage.Auto();
        }

        /// <summary>
        /// Tạo file XML chứa danh sách rỗng nếu chưa có
        /// </summary>
        private void CreateXML<T>(string path)
        {
            if (!File.Exists(path))
            {
                GerneralXML.ToXML<T>(new List<T>(), path, FileMode.Create);
            }
        }
    }
}
