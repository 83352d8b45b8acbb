using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QLVBDHChat.Alert
{
    /// <summary>
    /// Popup "Thông tin" ở khay hệ thống: số hồ sơ, văn bản, trao đổi đã lưu của người dùng
    /// </summary>
    public partial class frmMessage : Form
    {
        /// <summary>
        /// Danh sách đọc từ file XML của người dùng, đọc lại mỗi lần lấy; frmInformation và frmHoSo dùng lại
        /// </summary>
        public static List<HSCVDto> HSCVs { get { return GerneralXML.FromXML<HSCVDto>(PathProfile + Untity.HSCV); } }
        public static List<VBDiDto> VBDis { get { return GerneralXML.FromXML<VBDiDto>(PathProfile + Untity.VanBanDi); } }
        public static List<VBDenDto> VBDens { get { return GerneralXML.FromXML<VBDenDto>(PathProfile + Untity.VanBanDen); } }
        public static List<NhanTraoDoiDto> NTDs { get { return GerneralXML.FromXML<NhanTraoDoiDto>(PathProfile + Untity.NhanTraoDoi); } }

        private static string PathProfile
        {
            get { return Untity.PathApp + "\\" + Untity.Product + "\\" + Untity.Profiles + "\\" + Untity.User + "\\"; }
        }

        public frmMessage(string username)
        {
            InitializeComponent();
            lnkHSCV.Text = "Hồ sơ công việc (" + Count(HSCVs) + ")";
            lnkVBDi.Text = "Văn bản đi (" + Count(VBDis) + ")";
            lnkVBDen.Text = "Văn bản đến (" + Count(VBDens) + ")";
            lnkTraoDoi.Text = "Trao đổi nội bộ (" + Count(NTDs) + ")";
        }

        /// <summary>
        /// FromXML trả về null khi không đọc được file
        /// </summary>
        private static int Count<T>(List<T> list)
        {
            return list == null ? 0 : list.Count;
        }

        /// <summary>
        /// Mở frmInformation ở tab tương ứng (1: HSCV, 2: VB đi, 3: VB đến, 4: Trao đổi)
        /// </summary>
        private void ShowInformation(int index)
        {
            if (Untity.IsFormOpen("frmInformation"))
            {
                Untity.CloseForm("frmInformation");
            }
            frmInformation frm = new frmInformation();
            frm.showSelectTab(index);
            frm.Show();
            this.Close();
        }

        private void lnkHSCV_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowInformation(1);
        }

        private void lnkVBDi_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowInformation(2);
        }

        private void lnkVBDen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowInformation(3);
        }

        private void lnkTraoDoi_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowInformation(4);
        }

        private void pbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
