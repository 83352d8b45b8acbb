/*
 * Fetches new VBDi records from the shared Common.MainService and turns them into notifications.
 * Excute starts a VBDImoiAsync call and raises isRunVBDi. The VBDImoiCompleted handler acts only
 * while that flag is set. It decodes the Base64 reply into rows, maps each row to an unread
 * VBDiDto and hands the batch to AddToVBDi. AddToVBDi copies each item into a HoSoDto appended to
 * the shared Untity.hoSo list, saves the batch to a per-user XML file and shows the whole list.
 */
namespace QLVBDHChat.Alert
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using QLVBDHVoiceAndVideoSystem;
    using QLVBDHChat.ServicesChat;
    using System.Windows.Forms;

    public class ServiceVBDi
    {
        private ProcessAlert process;

        private bool isRunVBDi;

        private string user = Untity.User;

        private string profiles = Untity.Profiles;

        private string fileVBDi = Untity.VanBanDi;

        private string fileNhacNho = Untity.NhacNho;

        private string pathApp = Untity.PathApp;

        private string product = Untity.Product;

        private string filePathVBDi = string.Empty;

        public ServiceVBDi()
        {
            // This uses the same folder layout as the reminder file, ending in the Untity.VanBanDi
            // file name.
            this.filePathVBDi = this.pathApp + "\\" + this.product + "\\" + this.profiles + "\\" + this.user + "\\" + this.fileVBDi;

            // Each instance adds its own handler to the shared service event; isRunVBDi decides
            // which completions it handles.
            Common.MainService.VBDImoiCompleted += this.MainService_VBDImoiCompleted;

        }

        private void MainService_VBDImoiCompleted(object sender, VBDImoiCompletedEventArgs e)
        {
            try
            {
                if (this.isRunVBDi)
                {
                    if (e.Error != null)
                    {
                        // The flag stays set, so a later completion is still handled.
                        return;
                    }

                    string result = Common.Base64Decode(e.Result);

                    Dictionary<string, Dictionary<string, string>> data = Common.DeserializeData(result);

                    if (data.Count > 0)
                    {
                        List<VBDiDto> lstVanBanDi = new List<VBDiDto>();
                        foreach (Dictionary<string, string> temDic in data.Values)
                        {
                            // Any missing column or unparsable number or date throws. The catch
                            // logs it, the whole batch is dropped and the flag stays set.
                            var soKyHieu = temDic["SOKYHIEU"].ToString();
                            var ngayBanHanh = Convert.ToDateTime(temDic["NGAYBANHANH"].ToString());
                            var trichYeu = temDic["TRICHYEU"].ToString();
                            var idVBDi = Convert.ToInt32(temDic["ID_VBDI"].ToString());
                            var ngayChuyen = Convert.ToDateTime(temDic["NGAYCHUYEN"].ToString());
                            var nguoiChuyen = temDic["NGUOICHUYEN"].ToString();
                            // Every record starts unread, and that value is carried into its
                            // HoSoDto.
                            lstVanBanDi.Add(
                                new VBDiDto
                                {
                                    SoKyHieu = soKyHieu,
                                    NgayBanHanh = ngayBanHanh,
                                    TrichYeu = trichYeu,
                                    IDVBDi = idVBDi,
                                    NgayChuyen = ngayChuyen,
                                    NguoiChuyen = nguoiChuyen,
                                    IsReaded = false
                                });
                        }
                        AddToVBDi(lstVanBanDi);
                    }

                    this.isRunVBDi = false;
                }
            }
            catch (Exception ex)
            {
                Untity.WriteLog(DateTime.Now.ToString() + "\t" + "ServiceVBDi.MainService_VBDImoiCompleted" + "\t" + ex.Message);
            }

        }

        private void getMessageVBDi()
        {
            // This only starts the request; the rows arrive later in MainService_VBDImoiCompleted.
            Common.MainService.VBDImoiAsync(Common.SID, Common.UniqueInt.Next());
            if (!this.isRunVBDi)
            {
                this.isRunVBDi = true;
            }
        }

        private void AddToVBDi(List<VBDiDto> vbs)
        {
            // STT restarts at 1 for each batch.
            int stt = 1;

            List<HoSoDto> hosos = new List<HoSoDto>();
            foreach (var item in vbs)
            {
                item.STT = stt++;
                // Each record becomes a HoSoDto with Type 1, carrying its ID, send date and sender
                // with a fixed prefix, and TrichYeu as the notification text.
                hosos.Add(new HoSoDto
                {
                    IDHOSO = item.IDVBDi,
                    NgayGui = item.NgayChuyen,
                    NguoiGui = "Gửi từ " + item.NguoiChuyen,
                    ThongBao = item.TrichYeu,
                    Type = 1,
                    IsReaded = item.IsReaded
                });
            }

            if (Untity.hoSo == null)
            {
                Untity.hoSo = new List<HoSoDto>();
            }
            Untity.hoSo.AddRange(hosos);
            // Unlike Untity.hoSo, which keeps growing, the file is overwritten with only this
            // batch, so after two batches it holds the second one alone.
            GerneralXML.ToXML<VBDiDto>(vbs, this.filePathVBDi, FileMode.Truncate);
            // The full accumulated list is shown, including entries from earlier batches.
            Untity.showThongBao(Untity.hoSo);
        }

        public void Excute()
        {
            getMessageVBDi();
        }
    }
}
