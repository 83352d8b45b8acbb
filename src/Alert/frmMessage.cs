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
        /// Danh sách đọc từ file XML của người dùng, frmInformation và frmHoSo dùng lại
        /// </summary>
        public static List<HSCVDto> HSCVs;
        public static List<VBDiDto> VBDis;
        public static List<VBDenDto> VBDens;
        public static List<NhanTraoDoiDto> NTDs;

        public frmMessage(string username)
        {
            InitializeComponent();
            string pathProfile = Untity.PathApp + "\\" + Untity.Product + "\\" + Untity.Profiles + "\\" + username;
            HSCVs = GerneralXML.FromXML<HSCVDto>(pathProfile + "\\" + Untity.HSCV);
            VBDis = GerneralXML.FromXML<VBDiDto>(pathProfile + "\\" + Untity.VanBanDi);
            VBDens = GerneralXML.FromXML<VBDenDto>(pathProfile + "\\" + Untity.VanBanDen);
            NTDs = GerneralXML.FromXML<NhanTraoDoiDto>(pathProfile + "\\" + Untity.NhanTraoDoi);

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
