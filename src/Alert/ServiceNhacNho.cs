/*
 * Fetches reminder records from the shared Common.MainService and keeps them both in the shared
 * Untity.NhacNhos list and in a per-user XML file. Excute starts an AlarmLCTAsync call and raises
 * isRunNhacNho. The AlarmLCTCompleted handler acts only while that flag is set. It decodes the
 * Base64 reply into rows, maps each row to a NhacNhoDto and passes the batch to AddToNhacNho,
 * which numbers it, appends it and rewrites the file. The flag is cleared only when the reply had
 * no error and every row converted.
 */
namespace QLVBDHChat.Alert
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using QLVBDHVoiceAndVideoSystem;
    using QLVBDHChat.ServicesChat;
    using System.Windows.Forms;
   

    public class ServiceNhacNho : INotifyPropertyChanged
    {
        private ProcessAlert process;
        private bool isRunNhacNho;

        public static string MESSAGE = "";

        private string user = Untity.User;

        private string fileNhacNho = Untity.NhacNho;

        private string pathApp = Untity.PathApp;

        private string product = Untity.Product;

        private string filePathNhacNho = string.Empty;

        private string profiles = Untity.Profiles;

        public ServiceNhacNho()
        {
            this.process = new ProcessAlert();

            this.filePathNhacNho = this.pathApp + "\\" + this.product + "\\" + this.profiles + "\\" + this.user + "\\" + this.fileNhacNho;


            // Each instance adds its own handler to the shared service event, so it sees every
            // AlarmLCT completion; isRunNhacNho decides whether it acts.
            Common.MainService.AlarmLCTCompleted += this.MainService_AlarmLCTCompleted;
        }

        private void MainService_AlarmLCTCompleted(object sender, AlarmLCTCompletedEventArgs e)
        {
            try
            {
                // Completions that arrive while no request from Excute is pending are ignored.
                if (this.isRunNhacNho)
                {
                    if (e.Error != null)
                    {
                        // Returning here leaves isRunNhacNho set, so a later completion is still
                        // processed.
                        return;
                    }

                    string result = Common.Base64Decode(e.Result);

                    Dictionary<string, Dictionary<string, string>> data = Common.DeserializeData(result);

                    if (data.Count > 0)
                    {
                        List<NhacNhoDto> lstNhacNho = new List<NhacNhoDto>();
                        foreach (Dictionary<string, string> temDic in data.Values)
                        {
                            // A missing column throws KeyNotFoundException and a bad number or
                            // date throws FormatException. The catch logs it, the batch is dropped
                            // and the flag stays set. Dates are parsed with the current culture.
                            var idlct = Convert.ToInt32(temDic["ID_LCT_P"]);
                            var noidung = temDic["NOIDUNG"].ToString();
                            var diadiem = temDic["DIADIEM"].ToString();
                            var nhacnho = Convert.ToDateTime(temDic["NHACNHO"].ToString());
                            var ngay = Convert.ToDateTime(temDic["NGAY"].ToString());
                            var ghichu = temDic["GHICHU"].ToString();
                            var before = Convert.ToInt32(temDic["BEFORE"].ToString());
                            lstNhacNho.Add(new NhacNhoDto
                            {
                                IDLCT = idlct,
                                NoiDung = noidung,
                                DiaDiem = diadiem,
                                NhacNho = nhacnho,
                                Ngay = ngay,
                                GhiChu = ghichu,
                                Before = before
                            });
                        }
                        AddToNhacNho(lstNhacNho);
                    }

                    this.isRunNhacNho = false;
                }
            }
            catch (Exception ex)
            {
                Untity.WriteLog(DateTime.Now.ToString() + "\t" + "ServiceNhacNho.MainService_AlarmLCTCompleted" + "\t" + ex.Message);
            }
        }

        private void getThongBaoNhacNho()
        {
            // This only starts the request; the rows arrive later in
            // MainService_AlarmLCTCompleted.
            Common.MainService.AlarmLCTAsync(Common.SID, Common.UniqueInt.Next());
            if (!this.isRunNhacNho)
            {
                this.isRunNhacNho = true;
            }

        }

        private void AddToNhacNho(List<NhacNhoDto> nhacNhos)
        {
            // Numbering restarts at 1 for each batch, so after a batch of three (STT 1 to 3), a
            // second batch of two is stored as STT 1 and 2 in the same list.
            int stt = 1;
            foreach (var item in nhacNhos)
            {
                item.STT = stt++;
            }

            if (Untity.NhacNhos == null)
            {
                Untity.NhacNhos = new List<NhacNhoDto>();
            }
            Untity.NhacNhos.AddRange(nhacNhos);
            // The whole accumulated list is written, not only this batch.
            GerneralXML.ToXML<NhacNhoDto>(Untity.NhacNhos, this.filePathNhacNho, FileMode.Truncate);
        }

        public void Excute()
        {
            getThongBaoNhacNho();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
