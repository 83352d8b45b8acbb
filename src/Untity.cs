/*
 * Static shared state and helpers for the whole program. It holds file names, the parts of the
 * per-user profile path, the reminder lists, the notice list hoSo and one reminder form instance.
 * Paths are built as PathApp\Product\Profiles\User\file, with PathApp taken from the Personal
 * (Documents) folder and User from saved settings. The helpers find and close forms by their Name
 * property, filter reminders by time, show the notice popup and append to the log. Apart from the
 * volatile DtNhacNho, these members have no locking.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using QLVBDHChat.Alert;

namespace QLVBDHChat
{
    public static class Untity
    {
        #region Variable

        public static string HSCV = "HSCV.xml";
        public static string VanBanDi = "vanbandi.xml";
        public static string VanBanDen = "vanbanden.xml";
        public static string NhanTraoDoi = "nhantraodoi.xml";
        public static string NhacNho = "nhacnho.xml";
        public static string Profiles = "profiles";
        public static string Log = "log.txt";
        public static string Product = "Brinotia Office";
        public static string PathApp = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        /// <summary>
        /// The static initializer reads the saved username and password once; later changes to the
        /// settings are not seen here.
        /// </summary>
        public static string User = Properties.Settings.Default.Username;
        public static string pass = Properties.Settings.Default.Password;
        public static string TenNguoiDung = "";
        public static int Left = 0;
        public static int Top = 0;

        static frmNhacNho Instance = null;
        public static volatile DataTable DtNhacNho = null;
        public static List<NhacNhoDto> NhacNhos = null;
        public static List<NhacNhoDto> currentNhacNho = null;
        public static List<NhacNhoDto> FilterNhacNho = null;
        public static List<NhacNhoDto> Soonze = null;
        public static List<HoSoDto> hoSo = null;
        #endregion

        public static void CloseForm(string nameForm)
        {
            FormCollection fc = Application.OpenForms;
            // Walks backwards because closing a form removes it from OpenForms; a forward index
            // would skip the next form.
            for (int r = fc.Count - 1; r >= 0; r--)
            {
                if (fc[r].Name == nameForm)
                {
                    fc[r].Close();
                }
            }
        }
        /// <summary>
        /// Compares the form's Name property, not its window title.
        /// </summary>
        public static bool IsFormOpen(string name)
        {
            foreach (Form form in Application.OpenForms)
                if (name == form.Name)
                    return true;

            return false;
        }

        /// <summary>
        /// Returns the reminders whose Ngay lies within one minute either side of now, inclusive;
        /// at 10:00 that is 9:59 to 10:01. A null input gives an empty list.
        /// </summary>
        public static List<NhacNhoDto> CheckTimeHenNhacNho(List<NhacNhoDto> dtNhacNho)
        {
            List<NhacNhoDto> hensnhacNho = new List<NhacNhoDto>();
            try
            {
                if (dtNhacNho == null)
                {
                    return hensnhacNho;
                }
                else
                {
                    if (dtNhacNho.Count > 0)
                    {
                        foreach (NhacNhoDto row in dtNhacNho)
                        {
                            if (row.Ngay <= DateTime.Now.AddMinutes(1))
                            {
                                if (row.Ngay >= DateTime.Now.AddMinutes(-1))
                                {
                                    hensnhacNho.Add(row);
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + "\tfrmNhacNho.CheckTimeHenNhacNho\t" + ex.Message);
            }
            return hensnhacNho;

        }

        /// <summary>
        /// Returns the current instance without creating one, so it is null until CreateInst has
        /// been read.
        /// </summary>
        public static frmNhacNho CheckInst
        {
            get { return Instance; }
        }

        /// <summary>
        /// Creates the reminder form on first access and returns the same instance on every later
        /// access.
        /// </summary>
        public static frmNhacNho CreateInst
        {
            get
            {

                if (Instance == null)
                {
                    Instance = new frmNhacNho();
                }
                return Instance;

            }
        }

        /// <summary>
        /// Reads the reminders XML and keeps the items whose NhacNho time minus Before minutes has
        /// passed. With NhacNho at 10:30 and Before 15, an item is kept from 10:15 on. A null
        /// result from the read passes through unchanged.
        /// </summary>
        public static List<NhacNhoDto> getNhacNhoXML
        {
            get
            {
                List<NhacNhoDto> nhacnho = GerneralXML.FromXML<NhacNhoDto>(Untity.PathApp + "\\" + Untity.Product + "\\" + Untity.Profiles + "\\" + Untity.User + "\\" + Untity.NhacNho);
                if (nhacnho != null)
                {
                    nhacnho = nhacnho.FindAll(new Predicate<NhacNhoDto>(delegate(NhacNhoDto item) { return item.NhacNho.AddMinutes(-item.Before) <= DateTime.Now; }));
                }
                return nhacnho;
            }
        }

        /// <summary>
        /// Moves every reminder whose Ngay minus Before minutes has passed out of the caller's list
        /// and returns the moved items. Removal is done in a second pass because removing inside
        /// the foreach would throw. A null input throws inside the try, so the error is logged and
        /// an empty list is returned.
        /// </summary>
        public static List<NhacNhoDto> CheckTime(List<NhacNhoDto> nhacNhos)
        {
            List<NhacNhoDto> rejected = new List<NhacNhoDto>();
            try
            {

                if (nhacNhos.Count > 0)
                {
                    int before;
                    foreach (NhacNhoDto nhacNho in nhacNhos)
                    {
                        before = nhacNho.Before;
                        if (nhacNho.Ngay.AddMinutes(-before) <= DateTime.Now)
                        {
                            rejected.Add(nhacNho);
                        }
                    }

                    if (rejected.Count > 0)
                    {
                        foreach (NhacNhoDto item in rejected)
                        {
                            nhacNhos.Remove(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Untity.WriteLog(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + "\tfrmNhacNho.CheckTime\t" + ex.Message); 
            }
            return rejected;
        }

        /// <summary>
        /// Always replaces the popup: an open frmHoSo is closed first. A null or empty list leaves
        /// no popup at all.
        /// </summary>
        public static void showThongBao(List<HoSoDto> dtThongBao)
        {
			if (IsFormOpen("frmHoSo"))
                CloseForm("frmHoSo"); 
            if (!IsFormOpen("frmHoSo"))
                if (dtThongBao != null && dtThongBao.Count > 0)
                {
                    frmHoSo frm = new frmHoSo();
                    frm.HoSo = dtThongBao;
                    frm.StartLocation();
                    frm.Activate();
                    frm.BringToFront();
                    frm.Show();
                    // These flags are set after Show, on a form that is already visible.
                    frm.ShowInTaskbar = false;
                    frm.ShowIcon = false;
                    frm.Invalidate();
                    Common.FlashTaskBar(frm.Handle, 5);
                }
        }
        /// <summary>
        /// Appends one line per call. If the profile folder is missing, the StreamWriter
        /// constructor throws and that exception reaches the caller, including callers that log
        /// from inside a catch block.
        /// </summary>
        public static void WriteLog(string text)
        {
            using (StreamWriter write = new StreamWriter(Untity.PathApp + "\\" + Untity.Product + "\\" + Untity.Profiles + "\\" + Untity.User + "\\" + Untity.Log, true))
            {
                write.WriteLine(text);
                write.Flush();
            }
        }
    }
}
