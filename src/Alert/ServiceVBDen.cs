/*
 * Fetches new incoming documents from the chat web service and turns them into notifications.
 * Excute starts an asynchronous VBDmoi call on the shared Common.MainService and raises
 * isRunVBDen. The completion handler, subscribed in the constructor, decodes the Base64 reply,
 * deserializes it into rows and builds one VBDenDto per row. AddToVBDen then appends matching
 * HoSoDto entries to the shared Untity.hoSo list, writes the batch to the user's XML file and
 * shows the notifications.
 */
using QLVBDHChat;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace QLVBDHChat.Alert
{
    public class ServiceVBDen
    {
        #region Declare
        ProcessAlert process;
        /// <summary>
        /// Raised once a request has been sent; the handler ignores completions while it is false,
        /// because the event belongs to the shared service object, and clears it after a handled
        /// reply.
        /// </summary>
        private bool isRunVBDen;
        // Lấy file thông báo User
        private string user = Untity.User;
        private string profiles = Untity.Profiles;
        private string fileVBDen = Untity.VanBanDen;//User
        private string fileNhacNho = Untity.NhacNho;
        private string pathApp = Untity.PathApp;
        private string product = Untity.Product;
        private string filePathVBDen = string.Empty;
        #endregion

        #region Construct
        public ServiceVBDen()
        {
            process = new ProcessAlert();
            // Per-user file path built from the Untity values joined with backslashes, for example
            // PathApp\Product\Profiles\User\VanBanDen.
            filePathVBDen = pathApp + "\\" + product + "\\" + profiles + "\\" + user + "\\" + fileVBDen;
            // The handler is added per instance, so every ServiceVBDen that is constructed adds
            // another handler to the shared event.
            Common.MainService.VBDmoiCompleted += new global::QLVBDHChat.ServicesChat.VBDmoiCompletedEventHandler(MainService_VBDmoiCompleted);
        }
        #endregion

        #region Process
        void MainService_VBDmoiCompleted(object sender, global::QLVBDHChat.ServicesChat.VBDmoiCompletedEventArgs e)
        {
            try
            {
                if (isRunVBDen)
                {
                    if (e.Error != null)
                    {
                        // On a service error the flag is left set, so the next completion is still
                        // processed.
                        return;
                    }
                    string result = Common.Base64Decode(e.Result);
                    Dictionary<string, Dictionary<string, string>> dic = Common.DeserializeData(result);
                    // An empty result skips the save and the display but still clears the flag
                    // below.
                    if (dic.Count > 0)
                    {
                        List<VBDenDto> vbDen = new List<VBDenDto>();
                        foreach (Dictionary<string, string> vb in dic.Values)
                        {
                             // Each row must hold all six keys with values that parse as dates and
                             // an integer; a missing key or a bad value throws, the catch logs it,
                             // the whole batch is dropped and the flag stays set.
                             string soKyHieu = vb["SOKYHIEU"].ToString();
                              DateTime ngayBanHanh =Convert.ToDateTime( vb["NGAYBANHANH"].ToString());
                              string trichYeu = vb["TRICHYEU"].ToString();
                              int ID = Convert.ToInt32(vb["ID_VBD"].ToString());
                              DateTime ngayChuyen = Convert.ToDateTime( vb["NGAYCHUYEN"].ToString());
                                string nguoiChuyen = vb["NGUOICHUYEN"].ToString();
                                vbDen.Add(new VBDenDto
                                {
                                    SoKyHieu = soKyHieu,
                                    NgayBanHanh = ngayBanHanh,
                                    TrichYeu = trichYeu,
                                    IDVBDen = ID,
                                    NgayChuyen = ngayChuyen,
                                    NguoiChuyen = nguoiChuyen,
                                    IsReaded = false
                                });
                        }
                        AddToVBDen(vbDen);
                    }
                    isRunVBDen = false;
                }
            }
            catch (Exception ex)
            {
                Untity.WriteLog(DateTime.Now.ToString() + "\tServiceVBDen.MainService_VBDmoiCompleted\t" + ex.Message);
            }
        }

        #endregion

        #region Method
        private void getMessageVBDen()
        {
            Common.MainService.VBDmoiAsync(Common.SID,Common.UniqueInt.Next());
            if (!isRunVBDen)
            {
                isRunVBDen = true;
            }
        }
        private void AddToVBDen(List<VBDenDto> vbs)

        {

            // Numbers the batch from 1 in reply order, so three documents get STT 1, 2 and 3. Each
            // document becomes one notification with Type 2 and its sender prefixed by "Gửi từ ".
            int i = 1;
            List<HoSoDto> listHs = new List<HoSoDto>();
            foreach (VBDenDto vb in vbs)
            {
                vb.STT = i++;
                listHs.Add(new HoSoDto { IDHOSO = vb.IDVBDen, NgayGui = vb.NgayChuyen, NguoiGui = ("Gửi từ " + vb.NguoiChuyen), ThongBao = vb.TrichYeu, Type = 2, IsReaded = vb.IsReaded });
            }

            // The list is created on first use. Later batches are appended without a duplicate
            // check, so the shared list grows across calls.
            if (Untity.hoSo == null)
            {
                Untity.hoSo = new List<HoSoDto>();
            }
            Untity.hoSo.AddRange(listHs);

            // Only this batch is written, in Truncate mode, while the in-memory list keeps earlier
            // batches; the full shared list is then shown.
            GerneralXML.ToXML<VBDenDto>(vbs, filePathVBDen, FileMode.Truncate);
             Untity.showThongBao(Untity.hoSo); 
            }

        #endregion

        #region Execute
        public void Excute()
        {
            getMessageVBDen();
        }
        #endregion
    }
}
