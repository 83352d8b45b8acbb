using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace QLVBDHChat.update.brinotia.vn
{
    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void GetRoomCompletedEventHandler(object sender, GetRoomCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void SendMessageCompletedEventHandler(object sender, SendMessageCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void ReceiveMessageCompletedEventHandler(object sender, ReceiveMessageCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void AddUserToRoomCompletedEventHandler(object sender, AddUserToRoomCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void RemoveUserCompletedEventHandler(object sender, RemoveUserCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void ReceiveUserInformationCompletedEventHandler(object sender, ReceiveUserInformationCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void ReceiveAllUserCompletedEventHandler(object sender, ReceiveAllUserCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void SendInformationCompletedEventHandler(object sender, SendInformationCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void ReceiveUserOnlineCompletedEventHandler(object sender, ReceiveUserOnlineCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void ReceiveFileCompletedEventHandler(object sender, ReceiveFileCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void EndSendFileCompletedEventHandler(object sender, EndSendFileCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void ReceiveRequestFileCompletedEventHandler(object sender, ReceiveRequestFileCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void SendFileCompletedEventHandler(object sender, SendFileCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void BeginSendFileCompletedEventHandler(object sender, BeginSendFileCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void AcceptSendFileCompletedEventHandler(object sender, AcceptSendFileCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void TestCompletedEventHandler(object sender, TestCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void GetDepartmentsCompletedEventHandler(object sender, GetDepartmentsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void AuthCompletedEventHandler(object sender, AuthCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void LogoutCompletedEventHandler(object sender, LogoutCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void GetGroupPublicCompletedEventHandler(object sender, GetGroupPublicCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void ChangeNameRoomCompletedEventHandler(object sender, ChangeNameRoomCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void BaoTriCompletedEventHandler(object sender, BaoTriCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void UpdateIDLECompletedEventHandler(object sender, UpdateIDLECompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void VBDmoiCompletedEventHandler(object sender, VBDmoiCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void VBDImoiCompletedEventHandler(object sender, VBDImoiCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void HSCVmoiCompletedEventHandler(object sender, HSCVmoiCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void AlarmLCTCompletedEventHandler(object sender, AlarmLCTCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void UpdateAlarmLCTCompletedEventHandler(object sender, UpdateAlarmLCTCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void HuyLCTCompletedEventHandler(object sender, HuyLCTCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void NhanTraodoiCompletedEventHandler(object sender, NhanTraodoiCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void UpdateCompletedEventHandler(object sender, UpdateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class LoginCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal LoginCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetRoomCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetRoomCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class SendMessageCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SendMessageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ReceiveMessageCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ReceiveMessageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AddUserToRoomCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal AddUserToRoomCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class RemoveUserCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal RemoveUserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ReceiveUserInformationCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ReceiveUserInformationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ReceiveAllUserCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ReceiveAllUserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class SendInformationCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SendInformationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ReceiveUserOnlineCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ReceiveUserOnlineCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ReceiveFileCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ReceiveFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class EndSendFileCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal EndSendFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ReceiveRequestFileCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ReceiveRequestFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class SendFileCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SendFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class BeginSendFileCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal BeginSendFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AcceptSendFileCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal AcceptSendFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class TestCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal TestCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetDepartmentsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetDepartmentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AuthCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal AuthCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class LogoutCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal LogoutCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetGroupPublicCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetGroupPublicCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ChangeNameRoomCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ChangeNameRoomCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class BaoTriCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal BaoTriCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class UpdateIDLECompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal UpdateIDLECompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class VBDmoiCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal VBDmoiCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class VBDImoiCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal VBDImoiCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class HSCVmoiCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal HSCVmoiCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class AlarmLCTCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal AlarmLCTCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class UpdateAlarmLCTCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal UpdateAlarmLCTCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class HuyLCTCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal HuyLCTCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class NhanTraodoiCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal NhanTraodoiCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class UpdateCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal UpdateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
