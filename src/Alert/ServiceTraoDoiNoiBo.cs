/*
 * Fetches received internal exchange messages from the shared chat service and shows them as popup
 * notices. Excute starts an asynchronous NhanTraodoiAsync call and raises isRunNhanTraoDoi. The
 * completion handler, registered in the constructor, acts only while that flag is up. It
 * Base64-decodes and deserializes the reply into rows and turns each row into a NhanTraoDoiDto.
 * AddToNhanTraoDoi then appends HoSoDto notices to the shared Untity.hoSo list, writes the batch
 * to the user's XML file and reopens the popup. Exceptions in the handler are logged rather than
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using QLVBDHChat.Alert;

namespace QLVBDHChat.Alert
{
    public class ServiceTraoDoiNoiBo
    {
        ProcessAlert process;
        bool isRunNhanTraoDoi = false;

        public static string MESSAGE = "";

        //VARIABLE XML DATA
        string user = Untity.User;
        string pathApp = Untity.PathApp;
        string product = Untity.Product;
        string profiles = Untity.Profiles;
        string fileNhanTraoDoi = Untity.NhanTraoDoi;

        string filePathNhanTraoDoi = string.Empty;

        public ServiceTraoDoiNoiBo()
        {
            // Builds the path of the received-exchange XML file inside the current user's profile
            // folder under the Documents folder.
            filePathNhanTraoDoi = this.pathApp + "\\" + this.product + "\\" + this.profiles + "\\" + this.user + "\\" + this.fileNhanTraoDoi;
            process = new ProcessAlert();
            // Every instance adds its own handler to the shared Common.MainService event, so
            // building several instances runs the handler once per instance for each completion.
            Common.MainService.NhanTraodoiCompleted += new QLVBDHChat.ServicesChat.NhanTraodoiCompletedEventHandler(MainService_NhanTraoDoiCompleted);
        }

        private void MainService_NhanTraoDoiCompleted(object sender, QLVBDHChat.ServicesChat.NhanTraodoiCompletedEventArgs e)
        {
            try
            {
                // Completions that arrive while no request from this service is pending are
                // ignored.
                if (this.isRunNhanTraoDoi)
                {
                    if (e.Error != null)
                    {
                        // On a service error the method returns with the flag still raised.
                        return;
                    }
                    else
                    {
                        string result = Common.Base64Decode(e.Result);
                        Dictionary<string, Dictionary<string, string>> dict = Common.DeserializeData(result);

                        if (dict.Count > 0)
                        {
                            List<NhanTraoDoiDto> traoDoi = new List<NhanTraoDoiDto>();

                            foreach (Dictionary<string, string> row in dict.Values)
                            {
                                // A missing key or an unparsable number or date throws here; the
                                // catch below logs it, and the whole batch is dropped, not just
                                // that row.
                                int idHoSo = Convert.ToInt32(row["ID_THONGTIN"].ToString());
                                string tieuDe = row["TIEUDE"].ToString();
                                DateTime ngayGui = Convert.ToDateTime(row["NGAYGUI"].ToString());
                                string nguoiChuyen = row["NGUOICHUYEN"];
                                traoDoi.Add(new NhanTraoDoiDto
                                {
                                    IDNhan = idHoSo,
                                    TieuDe = tieuDe,
                                    NgayGui = ngayGui,
                                    NguoiChuyen = nguoiChuyen,
                                    IsReaded = false
                                });

                            }
                            this.AddToNhanTraoDoi(traoDoi);
                        }
                        // The flag is lowered after any successful decode, including a reply with
                        // no rows.
                        this.isRunNhanTraoDoi = false;
                    }

                }
            }
            catch (Exception ex)
            {
                Untity.WriteLog(DateTime.Now.ToString() + "\tServiceTraoDoiNoiBo.MainService_NhanTraoDoiCompleted\t" + ex.Message);
            }
        }

        private void getMessageNhanTraoDoi()
        {
            // The flag is raised after the request is issued; the completion handler discards
            // results unless it is raised.
            Common.MainService.NhanTraodoiAsync(Common.SID, Common.UniqueInt.Next());
            if (!this.isRunNhanTraoDoi)
            {
                this.isRunNhanTraoDoi = true;
            }
        }

        //Xuất thông báo ra form popup
        private void AddToNhanTraoDoi(List<NhanTraoDoiDto> traoDois)
        {
            // STT numbering restarts at 1 for each batch, so a batch of three gets 1, 2 and 3.
            int i = 1;
            List<HoSoDto> listThongBao = new List<HoSoDto>();
            foreach (NhanTraoDoiDto traoDoi in traoDois)
            {
                traoDoi.STT = i++;
                // Type 3 marks notices produced from exchange messages, and the sender text gets
                // the "Gửi từ " prefix.
                listThongBao.Add(new HoSoDto { IDHOSO = traoDoi.IDNhan, NgayGui = traoDoi.NgayGui, NguoiGui = "Gửi từ " + traoDoi.NguoiChuyen, ThongBao = traoDoi.TieuDe, IsReaded = traoDoi.IsReaded, Type = 3 });
            }
            // The shared notice list is created lazily on the first batch.
            if (Untity.hoSo == null)
            {
                Untity.hoSo = new List<HoSoDto>();
            }
            // Notices accumulate across calls; nothing in this class removes them.
            Untity.hoSo.AddRange(listThongBao);
            // Writes only this batch (traoDois), not the accumulated Untity.hoSo, and passes
            // FileMode.Truncate.
            GerneralXML.ToXML<NhanTraoDoiDto>(traoDois, this.filePathNhanTraoDoi, FileMode.Truncate);
            // showThongBao closes any open popup and reopens it with the whole accumulated list.
            Untity.showThongBao(Untity.hoSo);

        }

        /// <summary>
        /// Public entry point; each call issues one new request.
        /// </summary>
        public void Excute()
        {
            this.getMessageNhanTraoDoi();
        }

    }
}
