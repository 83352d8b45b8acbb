/*
 * Polls several services and raises a reminder popup. The constructor loads saved reminders into
 * the shared Untity.currentNhacNho and shows or focuses the popup when any exist. It then runs one
 * polling pass at once. Auto starts two WinForms timers. One repeats the polling pass every Time
 * minutes. The other, every two minutes, merges due reminders and due snoozed reminders into
 * currentNhacNho and refreshes the popup. All reminder state is shared through static Untity
 * members rather than held here.
 */
using QLVBDHChat.Alert;
using QLVBDHChat.ServicesChat;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QLVBDHChat.Alert
{
    /// <summary>
    /// Class xử lý cho
    /// Trao đổi nội bộ
    /// VB Đến
    /// VB Đi
    /// Hồ sơ công việc
    /// </summary>
    public class AutoMessage
    {
        /// <summary>
        /// The field initializer sets it to true, so the first-run block in the constructor runs
        /// once for each new instance.
        /// </summary>
        private bool isRunFirst = true;

        /// <summary>
        /// Polling period in minutes; it is 5 unless the constructor argument overrides it. Zero or
        /// less makes Auto start no timers at all.
        /// </summary>
        private int time = 5;

        public int Time
        {
            get { return time; }
            set { time = value; }
        }

        private ServiceNhacNho nhacNho;
        private ServiceTraoDoiNoiBo traoDoi;
        private ServiceVBDen VBDen;
        private ServiceVBDi VBDi;
        private ServiceHSCV Hscv;

        private Timer timer;
        private Timer timerNhacLai;

        public AutoMessage(int time)
        {
            nhacNho = new ServiceNhacNho();
            traoDoi = new ServiceTraoDoiNoiBo();
            VBDen = new ServiceVBDen();
            VBDi = new ServiceVBDi();
            Hscv = new ServiceHSCV();
            Time = time;
            
            if (isRunFirst)
            {
                // Replaces the shared reminder list with the saved one, so reminders from an
                // earlier session appear straight away.
                Untity.currentNhacNho = Untity.getNhacNhoXML;
                //alert
                if (Untity.currentNhacNho != null && Untity.currentNhacNho.Count > 0)
                {
                    // CheckInst is null when no popup exists yet, and CreateInst then supplies one
                    // that must be shown; an existing one only needs focus. CheckInst is read
                    // again afterwards to get the handle to flash.
                    if (Untity.CheckInst == null)
                    {
                        Untity.CreateInst.Show();
                    }
                    else
                    {
                        Untity.CreateInst.Focus();   
                    }
                    Common.FlashTaskBar(Untity.CheckInst.Handle, 5);
                }
                isRunFirst = false;
            }
            // Runs one polling pass right away instead of waiting a full interval for the first
            // timer tick.
            AutoGetMessage_Tick(null, null);
            
        }

        /// <summary>
        /// Hàm auto chính xử lý.
        /// </summary>
        public void Auto()
        {
            if (time > 0)
            {
                timer = new Timer();
                TimeSpan _time = new TimeSpan(0, time, 0);
                // Converts minutes to milliseconds: Time 5 gives 5 × 1000 × 60 = 300000 ms, and
                // Time 90 gives 5400000 ms, because TotalMinutes is not capped at 59.
                timer.Interval = (int)_time.TotalMinutes * 1000 * 60;
                timer.Start();
                timer.Tick += new EventHandler(AutoGetMessage_Tick);

                timerNhacLai = new Timer();
                TimeSpan _timeTemp = new TimeSpan(0, 2, 0);
                // Fixed two-minute recheck: Minutes is 2, giving 120000 ms whatever Time is.
                timerNhacLai.Interval = _timeTemp.Minutes * 1000 * 60; 
                timerNhacLai.Start();
                timerNhacLai.Tick += new EventHandler(AutoCheckNhacNho);
            }
        }

        private void AutoGetMessage_Tick(object sender, EventArgs e)
        {
          
            Hscv.Excute();
            VBDen.Excute();
            VBDi.Excute();
            traoDoi.Excute();
            //Nhắc nhở cuối cùng mới thực hiện logic
            nhacNho.Excute();
        }

        /// <summary>
        /// Gathers due reminders from Untity.NhacNhos and due snoozed ones from Untity.Soonze,
        /// merges them into currentNhacNho, and brings up the popup when anything is pending.
        /// </summary>
        private void AutoCheckNhacNho(object sender, EventArgs e)
        {
            //Check nhac nhở lại
            List<NhacNhoDto> lstSnooxe = Untity.CheckTimeHenNhacNho(Untity.Soonze);
            List<NhacNhoDto> nhacNho = Untity.NhacNhos;
            //list nhắc nhở hiện tại == null thì thêm list new vào
            if (Untity.currentNhacNho == null)
            {
                Untity.currentNhacNho = new List<NhacNhoDto>();
            }
            if (nhacNho != null && nhacNho.Count > 0)
            {
                List<NhacNhoDto> lstTemp = Untity.CheckTime(nhacNho);
                Untity.currentNhacNho.AddRange(lstTemp);
            }
            //Nếu có content mới hoặc lặp lại thì hiển thị
            if ((lstSnooxe.Count > 0 || Untity.currentNhacNho.Count > 0))
            {
                //Nếu lặp lại thì xóa các giá trị cũ trong currentNhac
                foreach (NhacNhoDto item in lstSnooxe)
                {
                    // Drops any current entry with the same IDLCT before the snoozed copy is
                    // appended, so a reminder is listed once rather than twice.
                    CheckID(item.IDLCT, Untity.currentNhacNho);
                }
                Untity.currentNhacNho.AddRange(lstSnooxe);
               
                
                //Nếu form notifi chưa khởi tạo
                if (Untity.CheckInst == null)
                {
                   // Excute rebuilds the popup's list from the shared data, so the merge above has
                   // to finish first.
                   Untity.CreateInst.Excute();
                   Untity.CreateInst.Show();
                }
                else
                {
                    Untity.CreateInst.Excute();
                    Untity.CreateInst.Show();
                    Untity.CreateInst.Focus();
                }
                Common.FlashTaskBar(Untity.CheckInst.Handle, 3);
            }
        }

        /// <summary>
        /// Removes every entry with the given IDLCT; a null list is left untouched.
        /// </summary>
        private void CheckID(int ID, List<NhacNhoDto> current)
        {
            if (current == null)
            {
                return;
            }
            current.RemoveAll(item => item.IDLCT == ID);
        }
    }
}
