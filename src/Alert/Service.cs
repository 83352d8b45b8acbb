/*
 * Fetches three kinds of new items from a remote service (HSCV, incoming documents and outgoing
 * documents) and stores each batch in its own DataTable, which is then saved as XML under a
 * per-user folder. Every fetched item also adds a row to the shared notification table exposed by
 * ThongBao. Excute rebuilds the three batch tables and starts three asynchronous requests. Each
 * completion handler processes its result only while its matching isRun flag is set, and clears
 * the flag once the batch is handled. Exceptions inside the handlers are not rethrown; their
 * message is stored in the static MESSAGE.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Timers;
using QLVBDHChat.ServicesChat;
using AVideoGeneral;
using QLVBDHVoiceAndVideoSystem;
using Microsoft.Win32;

namespace QLVBDHChat.Alert
{
    public class Service
    {
        #region Properties
        ProcessAlert process;
        /// <summary>
        /// Each flag is set by its getMessage method and cleared by its completion handler after a
        /// handled batch; while a flag is false, results for that kind are ignored.
        /// </summary>
        bool isRunHSCV, isRunVBDen, isRunVBDi;
        /// <summary>
        /// The three batch tables are recreated on every Excute call, while dtThongBao is created
        /// once and keeps growing across calls.
        /// </summary>
        DataTable dtHSCV, dtVBDi, dtVBDen, dtThongBao;
        string user = Untity.User;
        string profiles = Untity.Profiles;
        string fileHSCV = Untity.HSCV;
        string fileVBDi = Untity.VanBanDi;
        string fileVBDen = Untity.VanBanDen;
        string fileNhacNho = Untity.NhacNho;
        string pathApp = Untity.PathApp;
        string filePathHSCV = string.Empty;
        string filePathVBDi = string.Empty;
        string filePathVBDen = string.Empty;
        /// <summary>
        /// Static, so it is shared by all instances; it holds the message of the last exception
        /// caught in any handler.
        /// </summary>
        public static string MESSAGE = "";

        string userService = "~" + Untity.User;
        string passService = "~" + Untity.pass;

        #endregion

        #region Construction
        public Service()
        {
            process = new ProcessAlert();
            filePathHSCV = pathApp + "\\" + profiles + "\\" + user + "\\" + fileHSCV;
            filePathVBDen = pathApp + "\\" + profiles + "\\" + user + "\\" + fileVBDen;
            filePathVBDi = pathApp + "\\" + profiles + "\\" + user + "\\" + fileVBDi;
            // Column order matters because getDataService writes by index: 0 ThongBao, 1 GuiTu, 2
            // Time, 3 ID, 4 Type.
            dtThongBao = new DataTable();
            dtThongBao.Columns.Add("ThongBao");
            dtThongBao.Columns.Add("GuiTu");
            dtThongBao.Columns.Add("Time");
            dtThongBao.Columns.Add("ID");
            dtThongBao.Columns.Add("Type");
            // Subscribing in the constructor means each new Service adds another set of handlers
            // to the shared Common.MainService events.
            Common.MainService.VBDImoiCompleted += new QLVBDHChat.ServicesChat.VBDImoiCompletedEventHandler(MainService_VBDImoiCompleted);
            Common.MainService.VBDmoiCompleted += new QLVBDHChat.ServicesChat.VBDmoiCompletedEventHandler(MainService_VBDmoiCompleted);
            Common.MainService.HSCVmoiCompleted += new QLVBDHChat.ServicesChat.HSCVmoiCompletedEventHandler(MainService_HSCVmoiCompleted);
        }
        #endregion

        #region event
        void MainService_HSCVmoiCompleted(object sender, QLVBDHChat.ServicesChat.HSCVmoiCompletedEventArgs e)
        {
            try
            {
                // A completion that arrives while the flag is false is dropped without touching
                // the table or file.
                if (isRunHSCV)
                {
                    // Returning here skips the line that clears isRunHSCV, so the flag stays true
                    // and nothing is saved.
                    if (e.Error != null)
                    {
                        return;
                    }
                    // The payload is Base64 text that decodes to serialized rows; each row is read
                    // by column name. A missing key or an unparsable date throws and lands in the
                    // catch. In that case rows already added stay in the tables and the flag stays
                    // true.
                    string result = Common.Base64Decode(e.Result);
                    Dictionary<string, Dictionary<string, string>> data = Common.DeserializeData(result);
                    if (data.Count > 0)
                    {
                        foreach (Dictionary<string, string> row in data.Values)
                        {
                            string idHSCV = row["ID_HSCV"].ToString();
                            string messageHSCV = row["NAME"].ToString();
                            string title = row["NAME"].ToString();
                            // Convert.ToDateTime parses with the current culture. The display form
                            // is day-month-year, and the sort form adds a 12-hour time with an
                            // AM/PM marker.
                            string ngayGui = Convert.ToDateTime(row["DATESEND"].ToString()).ToString("dd-MM-yyyy"); 
                            string ngayGuiSort = Convert.ToDateTime(row["DATESEND"].ToString()).ToString("dd-MM-yyyy hh:mm tt");
                            string ngayKetThucHSCV = Convert.ToDateTime(row["DATEEND"].ToString()).ToString("dd-MM-yyyy");
                            string nguoiGui = row["NGUOICHUYEN"].ToString();
                            string isAlert = row["IS_ALERT"].ToString();
                            AddToHSCV(idHSCV, messageHSCV, nguoiGui, ngayGui, ngayKetThucHSCV, isAlert);
                            // The byte is the notification type: 1 for HSCV, 2 for incoming and 3
                            // for outgoing documents.
                            getDataService("HSCV", nguoiGui, ngayGuiSort, idHSCV, (byte)1);
                        }
                        // The file is written only for a non-empty batch, so an empty result
                        // leaves the previous XML file as it was.
                        process.SaveXmlTo(dtHSCV, filePathHSCV);
                    }
                    isRunHSCV = false;
                }
            }
            catch (Exception ex)
            {
                MESSAGE = ex.Message;
            }
        }

        /// <summary>
        /// Same flow as the HSCV handler for incoming documents. It reads ID_VBD, fills dtVBDen and
        /// adds notifications of type 2.
        /// </summary>
        void MainService_VBDmoiCompleted(object sender, QLVBDHChat.ServicesChat.VBDmoiCompletedEventArgs e)
        {
            try
            {
                if (isRunVBDen)
                {
                    if (e.Error != null)
                    {
                        return;
                    }
                    string result = Common.Base64Decode(e.Result);
                    Dictionary<string, Dictionary<string, string>> data = Common.DeserializeData(result);
                    if (data.Count > 0)
                    {
                        foreach (Dictionary<string, string> row in data.Values)
                        {
                            string soKyHieu = row["SOKYHIEU"].ToString();
                            string ngayBanHanh = Convert.ToDateTime(row["NGAYBANHANH"].ToString()).ToString("dd-MM-yyyy");
                            string trichYeu = row["TRICHYEU"].ToString();
                            string idVanBan = row["ID_VBD"].ToString();
                            string ngayChuyen = Convert.ToDateTime(row["NGAYCHUYEN"].ToString()).ToString("dd-MM-yyyy");
                            string ngayChuyenSort = Convert.ToDateTime(row["NGAYCHUYEN"].ToString()).ToString("dd-MM-yyyy hh:mm tt");
                            string nguoiChuyen = row["NGUOICHUYEN"].ToString();
                            AddToVBDen(soKyHieu, ngayBanHanh, trichYeu, idVanBan, ngayChuyen, nguoiChuyen);
                            getDataService("VB đến", nguoiChuyen, ngayChuyenSort, idVanBan, (byte)2);
                        }
                        process.SaveXmlTo(dtVBDen, filePathVBDen);
                    }
                    isRunVBDen = false;
                }
            }
            catch (Exception ex)
            {
                MESSAGE = ex.Message;
            }
        }

        /// <summary>
        /// Same flow for outgoing documents. It reads ID_VBDI, fills dtVBDi and adds notifications
        /// of type 3.
        /// </summary>
        void MainService_VBDImoiCompleted(object sender, QLVBDHChat.ServicesChat.VBDImoiCompletedEventArgs e)
        {
            try
            {
                if (isRunVBDi)
                {
                    if (e.Error != null)
                    {
                        return;
                    }
                    string result = Common.Base64Decode(e.Result);
                    Dictionary<string, Dictionary<string, string>> data = Common.DeserializeData(result);
                    if (data.Count > 0)
                    {
                        foreach (Dictionary<string, string> row in data.Values)
                        {
                            string soKyHieu = row["SOKYHIEU"].ToString();
                            string ngayBanHanh = Convert.ToDateTime(row["NGAYBANHANH"].ToString()).ToString("dd-MM-yyyy");
                            string trichYeu = row["TRICHYEU"].ToString();
                            string idVanBan = row["ID_VBDI"].ToString();
                            string ngayChuyen = Convert.ToDateTime(row["NGAYCHUYEN"].ToString()).ToString("dd-MM-yyyy");
                            string ngayChuyenSort = Convert.ToDateTime(row["NGAYCHUYEN"].ToString()).ToString("dd-MM-yyyy hh:mm tt");
                            string nguoiChuyen = row["NGUOICHUYEN"].ToString();
                            AddToVBDi(soKyHieu, ngayBanHanh, trichYeu, idVanBan, ngayChuyen, nguoiChuyen);
                            getDataService("VB đi", nguoiChuyen, ngayChuyenSort, idVanBan, (byte)3);
                        }
                        process.SaveXmlTo(dtVBDi, filePathVBDi);
                    }
                    isRunVBDi = false;
                }
            }
            catch (Exception ex)
            {
                MESSAGE = ex.Message;
            }
        }

        /// <summary>
        /// The setter replaces the shared table, so later notifications go into the new one. The
        /// new table needs the same five columns in the same order, because rows are written by
        /// index.
        /// </summary>
        public DataTable ThongBao 
        {
            get { return dtThongBao; }
            set { dtThongBao = value; }
        }
        #endregion

        #region Tạo riêng nguồn lấy tin nhắn hscv
        /// <summary>
        /// lấy tin nhắn hscv
        /// </summary>
        private void getMessageHSCV()
        {
            // A fresh table discards the previous batch. The column order must match the index
            // writes in AddToHSCV, where column 0 is STT.
            dtHSCV = new DataTable();
            dtHSCV.Columns.Add("STT");
            dtHSCV.Columns.Add("ID");
            dtHSCV.Columns.Add("Message");
            dtHSCV.Columns.Add("NguoiGui");
            dtHSCV.Columns.Add("NgayGui");
            dtHSCV.Columns.Add("NgayKetThuc");
            dtHSCV.Columns.Add("IsAlert");
            // The request is started before the flag is set, and the handler checks the flag only
            // when the completion arrives.
            Common.MainService.HSCVmoiAsync(Common.SID);
            // After this check the flag is true whatever its earlier value.
            if (!isRunHSCV)
            {
                isRunHSCV = true;
            }
        }

        private void AddToHSCV(string idHSCV, string messageHSCV, string nguoiGui, string ngayGui, string ngayKetThucHSCV, string isAlert)
        {
            // Index 0 (STT) is left empty here and filled by the loop below.
            DataRow row = dtHSCV.NewRow();
            row[1] = idHSCV;
            row[2] = messageHSCV;
            row[3] = nguoiGui;
            row[4] = ngayGui;
            row[5] = ngayKetThucHSCV;
            row[6] = isAlert;
            dtHSCV.Rows.Add(row);
            // Every row is renumbered after each add, so after a third row the STT values read 1,
            // 2, 3.
            for (int i = 0; i < dtHSCV.Rows.Count; i++)
            {
                dtHSCV.Rows[i]["STT"] = i + 1;
            }
        }
        #endregion

        #region Tạo riêng nguồn lấy tin nhắn vbden
        /// <summary>
        /// lấy tin nhắn văn bản đến
        /// </summary>
        private void getMessageVBDen()
        {
            // This rebuilds the incoming-document table with column positions matching AddToVBDen,
            // then starts its request and sets isRunVBDen.
            dtVBDen = new DataTable();
            dtVBDen.Columns.Add("STT");
            dtVBDen.Columns.Add("SOKYHIEU");
            dtVBDen.Columns.Add("NGAYBANHANH");
            dtVBDen.Columns.Add("TRICHYEU");
            dtVBDen.Columns.Add("ID_VBD");
            dtVBDen.Columns.Add("NGAYCHUYEN");
            dtVBDen.Columns.Add("NGUOICHUYEN");
            Common.MainService.VBDmoiAsync(Common.SID);
            if (!isRunVBDen)
            {
                isRunVBDen = true;
            }
        }

        /// <summary>
        /// Values go in by position, 1 through 6, and column 0 is the sequence number.
        /// </summary>
        private void AddToVBDen(string soKyHieu, string ngayBanHanh, string trichYeu, string idVanBan, string ngayChuyen, string nguoiChuyen)
        {
            DataRow row = dtVBDen.NewRow();
            row[1] = soKyHieu;
            row[2] = ngayBanHanh;
            row[3] = trichYeu;
            row[4] = idVanBan;
            row[5] = ngayChuyen;
            row[6] = nguoiChuyen;
            dtVBDen.Rows.Add(row);
            // This renumbers all rows 1..n after each insert, the same as for HSCV.
            for (int i = 0; i < dtVBDen.Rows.Count; i++)
            {
                dtVBDen.Rows[i]["STT"] = i + 1;
            }
        }
        #endregion

        #region Tạo riêng nguồn lấy tin nhắn vbdi
        /// <summary>
        /// lấy tin nhắn văn bản đi
        /// </summary>
        private void getMessageVBDi()
        {
            // This rebuilds the outgoing-document table with column positions matching AddToVBDi,
            // then starts its request and sets isRunVBDi.
            dtVBDi = new DataTable();
            dtVBDi.Columns.Add("STT");
            dtVBDi.Columns.Add("SOKYHIEU");
            dtVBDi.Columns.Add("NGAYBANHANH");
            dtVBDi.Columns.Add("TRICHYEU");
            dtVBDi.Columns.Add("ID_VBDI");
            dtVBDi.Columns.Add("NGAYCHUYEN");
            dtVBDi.Columns.Add("NGUOICHUYEN");
            Common.MainService.VBDImoiAsync(Common.SID);
            if (!isRunVBDi)
            {
                isRunVBDi = true;
            }
        }

        /// <summary>
        /// Values go in by position like AddToVBDen, but column 4 is ID_VBDI.
        /// </summary>
        private void AddToVBDi(string soKyHieu, string ngayBanHanh, string trichYeu, string idVanBan, string ngayChuyen, string nguoiChuyen)
        {
            DataRow row = dtVBDi.NewRow();
            row[1] = soKyHieu;
            row[2] = ngayBanHanh;
            row[3] = trichYeu;
            row[4] = idVanBan;
            row[5] = ngayChuyen;
            row[6] = nguoiChuyen;
            dtVBDi.Rows.Add(row);
            // This renumbers all rows 1..n after each insert.
            for (int i = 0; i < dtVBDi.Rows.Count; i++)
            {
                dtVBDi.Rows[i]["STT"] = i + 1;
            }
        }
        #endregion

        #region Công việc
        /// <summary>
        /// The three requests are independent and their completions may arrive in any order, so the
        /// order of rows in ThongBao follows completion order rather than call order.
        /// </summary>
        public void Excute()
        {
            getMessageHSCV();
            getMessageVBDen();
            getMessageVBDi();
        }
        #endregion

        #region các hàm phụ
        /// <summary>
        /// For each item this adds one row to the shared notification table. For example, sender
        /// "A" gives GuiTu "Gửi từ A", and the byte type lands in the Type column. Nothing here
        /// clears the table, so rows build up over repeated Excute calls.
        /// </summary>
        private void getDataService(string name, string guiTu, string ngayGui, string IdVB, byte loaiThongBao)
        {
            DataRow row = dtThongBao.NewRow();
            row[0] = name;
            row[1] = "Gửi từ " + guiTu;
            row[2] = ngayGui;
            row[3] = IdVB;
            row[4] = loaiThongBao;
            dtThongBao.Rows.Add(row);
        }
        #endregion
    }
}
