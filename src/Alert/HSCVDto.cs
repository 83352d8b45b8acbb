using System;
using System.Xml.Serialization;

namespace QLVBDHChat.Alert
{
    /// <summary>
    /// Serialized to and from XML with the STT, IDHSCV, MESSAGE, NGUOIGUI, NGAYGUI, NGAYKETTHUC,
    /// ISALERT and ISREADED element names; renaming these breaks reading files written earlier.
    /// </summary>
    [Serializable]
    [XmlRoot("HSCVDtos")]
    public class HSCVDto
    {
        /// <summary>
        /// STT
        /// </summary>
        [XmlElement("STT")]
        public int STT { get; set; }

        /// <summary>
        /// ID CONG VIEC
        /// </summary>
        [XmlElement("IDHSCV")]
        public int IDHSCV { get; set; }

        /// <summary>
        /// MESSAGE
        /// </summary>
        [XmlElement("MESSAGE")]
        public string Message { get; set; }

        /// <summary>
        /// NGUOIGUI
        /// </summary>
        [XmlElement("NGUOIGUI")]
        public string NguoiGui { get; set; }

        /// <summary>
        /// NGAYGUI
        /// </summary>
        [XmlElement("NGAYGUI")]
        public DateTime NgayGui { get; set; }

        /// <summary>
        /// NGAYKETTHUC
        /// </summary>
        [XmlElement("NGAYKETTHUC")]
        public DateTime NgayKetThuc { get; set; }

        /// <summary>
        /// ISALERT
        /// </summary>
        [XmlElement("ISALERT")]
        public bool IsAlert { get; set; }

        /// <summary>
        /// ISREAD
        /// </summary>
        [XmlElement("ISREADED")]
        public bool IsReaded { get; set; }

    }
}
