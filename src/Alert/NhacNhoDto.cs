using System;
using System.Xml.Serialization;

namespace QLVBDHChat.Alert
{
    /// <summary>
    /// Nhắc nhở lịch công tác, lưu trong file nhacnho.xml của người dùng.
    /// </summary>
    [Serializable]
    [XmlRoot("NhacNhoDtos")]
    public class NhacNhoDto
    {
        /// <summary>
        /// STT
        /// </summary>
        [XmlElement("STT")]
        public int STT { get; set; }

        /// <summary>
        /// ID LICH CONG TAC
        /// </summary>
        [XmlElement("IDLCT")]
        public int IDLCT { get; set; }

        /// <summary>
        /// NOIDUNG
        /// </summary>
        [XmlElement("NOIDUNG")]
        public string NoiDung { get; set; }

        /// <summary>
        /// DIADIEM
        /// </summary>
        [XmlElement("DIADIEM")]
        public string DiaDiem { get; set; }

        /// <summary>
        /// NHACNHO
        /// </summary>
        [XmlElement("NHACNHO")]
        public DateTime NhacNho { get; set; }

        /// <summary>
        /// NGAY (thời điểm nhắc, hoặc thời điểm nhắc lại khi snooze)
        /// </summary>
        [XmlElement("NGAY")]
        public DateTime Ngay { get; set; }

        /// <summary>
        /// GHICHU
        /// </summary>
        [XmlElement("GHICHU")]
        public string GhiChu { get; set; }

        /// <summary>
        /// BEFORE (số phút nhắc trước)
        /// </summary>
        [XmlElement("BEFORE")]
        public int Before { get; set; }
    }
}
