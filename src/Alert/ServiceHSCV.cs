/*
 * Polls the chat service for new work files and turns the reply into alerts. Excute sends an async
 * HSCVmoi request and raises isRunHSCV. The completion handler on the shared Common.MainService
 * acts only while that flag is set: it decodes the Base64 JSON rows into HSCVDto items and then
 * clears the flag. AddToHSCV numbers the items, appends them as HoSoDto entries to the shared
 * Untity.hoSo list, overwrites the user's HSCV XML file with this batch and shows the notice.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace QLVBDHChat.Alert
{
    public class ServiceHSCV
    {
        #region Declare
        ProcessAlert process;
        /// <summary>
        /// Set by getMessageHSCV and cleared only after a reply is handled; an error reply or a
        /// thrown exception leaves it set.
        /// </summary>
        private bool isRunHSCV;
        // Lấy file thông báo User
        private string user = Untity.User;
        /// <summary>
        /// These initializers copy Untity values when the instance is created, so Untity.User must
        /// already hold the logged-in name.
        /// </summary>
        private string profiles = Untity.Profiles;
        private string fileHSCV = Untity.HSCV;
        private string pathApp = Untity.PathApp;
        private string product = Untity.Product;
        private string filePathHSCV = string.Empty;
        #endregion

        #region Construct
        public ServiceHSCV()
        {
            process = new ProcessAlert();
            filePathHSCV = pathApp + "\\" + product + "\\" + profiles + "\\" + user + "\\" + fileHSCV;
            // Each instance adds its own handler to the shared service, so every instance receives
            // every HSCVmoi completion.
            Common.MainService.HSCVmoiCompleted += new global::QLVBDHChat.ServicesChat.HSCVmoiCompletedEventHandler(MainService_HSCVmoiCompleted);
        }
        #endregion

        #region Process
        void MainService_HSCVmoiCompleted(object sender, global::QLVBDHChat.ServicesChat.HSCVmoiCompletedEventArgs e)
        {
            try
            {
                if (isRunHSCV)
                {
                    // Returning here skips the reset below, so isRunHSCV stays true.
                    if (e.Error != null)
                    {
                        return;
                    }
                    string result = Common.Base64Decode(e.Result);
                    Dictionary<string, Dictionary<string, string>> dic = Common.DeserializeData(result);
                    // An empty row set writes nothing and leaves Untity.hoSo unchanged, but the
                    // flag is still cleared.
                    if (dic.Count > 0)
                    {
                        List<HSCVDto> hscv = new List<HSCVDto>();
                        foreach (Dictionary<string, string> hs in dic.Values)
                        {
                            // A missing key, or a number or date that cannot be parsed (dates use
                            // the current culture), throws; the catch logs it and the whole batch
                            // is dropped.
                            int ID = Convert.ToInt32(hs["ID_HSCV"].ToString());
                            string message = hs["NAME"].ToString();
                            DateTime ngayGui = Convert.ToDateTime(hs["DATESEND"].ToString());
                            DateTime ngayKetThuc = Convert.ToDateTime(hs["DATEEND"].ToString());
                            string nguoiGui = hs["NGUOICHUYEN"].ToString();
                            // IS_ALERT là "1" hoặc "0"
                            bool isAlert = hs["IS_ALERT"].ToString() == "1";
                            hscv.Add(new HSCVDto
                            {
                                IDHSCV = ID,
                                Message = message,
                                NguoiGui = nguoiGui,
                                NgayGui = ngayGui,
                                NgayKetThuc = ngayKetThuc,
                                IsAlert = isAlert,
                                IsReaded = false
                            });
                        }
                        AddToHSCV(hscv);
                    }
                    isRunHSCV = false;
                }
            }
            catch (Exception ex)
            {
                Untity.WriteLog(DateTime.Now.ToString() + "\tServiceHSCV.MainService_HSCVmoiCompleted\t" + ex.Message);
            }
        }
        #endregion

        #region Method
        private void getMessageHSCV()
        {
            Common.MainService.HSCVmoiAsync(Common.SID, Common.UniqueInt.Next());
            if (!isRunHSCV)
            {
                isRunHSCV = true;
            }
        }

        private void AddToHSCV(List<HSCVDto> hscvs)
        {
            // Numbering restarts for each batch, so three items get STT 1, 2 and 3.
            int i = 1;
            List<HoSoDto> listHs = new List<HoSoDto>();
            foreach (HSCVDto hs in hscvs)
            {
                hs.STT = i++;
                // Type 0: hồ sơ công việc (xem frmHoSo)
                listHs.Add(new HoSoDto { IDHOSO = hs.IDHSCV, NgayGui = hs.NgayGui, NguoiGui = ("Gửi từ " + hs.NguoiGui), ThongBao = hs.Message, Type = 0, IsReaded = hs.IsReaded });
            }

            if (Untity.hoSo == null)
            {
                Untity.hoSo = new List<HoSoDto>();
            }
            // The shared list grows with every poll; items are appended without checking for
            // repeats.
            Untity.hoSo.AddRange(listHs);

            // Truncate needs the file to exist already; afterwards it holds only this batch, not
            // the accumulated list.
            GerneralXML.ToXML<HSCVDto>(hscvs, filePathHSCV, FileMode.Truncate);
            // The notice receives the whole accumulated list, not just this batch.
            Untity.showThongBao(Untity.hoSo);
        }
        #endregion

        #region Execute
        /// <summary>
        /// Each call sends one request; the first reply handled clears the flag, so replies to any
        /// further calls made before it are ignored.
        /// </summary>
        public void Excute()
        {
            getMessageHSCV();
        }
        #endregion
    }
}
