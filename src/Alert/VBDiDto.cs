using System;
using System.Xml.Serialization;

namespace QLVBDHChat.Alert
{
    /// <summary>
    /// Văn bản đi, lưu trong file vanbandi.xml của người dùng.
    /// </summary>
    [Serializable]
    [XmlRoot("VBDiDtos")]
    public class VBDiDto
    {
        /// <summary>
        /// STT
        /// </summary>
        [XmlElement("STT")]
        public int STT { get; set; }

        /// <summary>
        /// ID VAN BAN DI
        /// </summary>
        [XmlElement("IDVBDI")]
        public int IDVBDi { get; set; }

        /// <summary>
        /// SOKYHIEU
        /// </summary>
        [XmlElement("SOKYHIEU")]
        public string SoKyHieu { get; set; }

        /// <summary>
        /// NGAYBANHANH
        /// </summary>
        [XmlElement("NGAYBANHANH")]
        public DateTime NgayBanHanh { get; set; }

        /// <summary>
        /// TRICHYEU
        /// </summary>
        [XmlElement("TRICHYEU")]
        public string TrichYeu { get; set; }

        /// <summary>
        /// NGAYCHUYEN
        /// </summary>
        [XmlElement("NGAYCHUYEN")]
        public DateTime NgayChuyen { get; set; }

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
