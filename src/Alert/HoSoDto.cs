/*
 * Plain data row for one popup notice; ServiceTraoDoiNoiBo fills it from received exchange
 * messages and tags them Type 3.
 */
using System;

namespace QLVBDHChat.Alert
{
    public class HoSoDto
    {
        public int STT { get; set; }
        public int IDHOSO { get; set; }
        public string ThongBao { get; set; }
        public string NguoiGui { get; set; }
        public DateTime NgayGui { get; set; }
        public byte Type { get; set; }
        public bool IsReaded { get; set; }
    }
}
