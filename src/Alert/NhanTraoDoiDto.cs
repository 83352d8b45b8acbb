using System;
using System.Xml.Serialization;

namespace QLVBDHChat.Alert
{
    /// <summary>
    /// Thông tin trao đổi nội bộ nhận được, lưu trong file nhantraodoi.xml của người dùng.
    /// </summary>
    [Serializable]
    [XmlRoot("NhanTraoDoiDtos")]
    public class NhanTraoDoiDto
    {
        /// <summary>
        /// STT
        /// </summary>
        [XmlElement("STT")]
        public int STT { get; set; }

        /// <summary>
        /// ID THONG TIN
        /// </summary>
        [XmlElement("IDNHAN")]
        public int IDNhan { get; set; }

        /// <summary>
        /// TIEUDE
        /// </summary>
        [XmlElement("TIEUDE")]
        public string TieuDe { get; set; }

        /// <summary>
        /// NGAYGUI
        /// </summary>
        [XmlElement("NGAYGUI")]
        public DateTime NgayGui { get; set; }

        /// <summary>
        /// NGUOICHUYEN
        /// </summary>
        [XmlElement("NGUOICHUYEN")]
        public string NguoiChuyen { get; set; }

        /// <summary>
        /// ISREADED
        /// </summary>
        [XmlElement("ISREADED")]
        public bool IsReaded { get; set; }
    }
}
