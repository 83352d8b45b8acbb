namespace QLVBDHChat.update.brinotia.vn {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ChatServiceBinding", Namespace="http://php.chatservice.example/")]
    public class ChatService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoomOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserToRoomOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveUserInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveAllUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveUserOnlineOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback EndSendFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveRequestFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback BeginSendFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcceptSendFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDepartmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupPublicOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeNameRoomOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaoTriOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateIDLEOperationCompleted;
        
        private System.Threading.SendOrPostCallback VBDmoiOperationCompleted;
        
        private System.Threading.SendOrPostCallback VBDImoiOperationCompleted;
        
        private System.Threading.SendOrPostCallback HSCVmoiOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlarmLCTOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAlarmLCTOperationCompleted;
        
        private System.Threading.SendOrPostCallback HuyLCTOperationCompleted;
        
        private System.Threading.SendOrPostCallback NhanTraodoiOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public ChatService() {
            this.Url = global::QLVBDHChat.Properties.Settings.Default.QLVBDHChat_update_brinotia_vn_ChatService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event LoginCompletedEventHandler LoginCompleted;

        public event GetRoomCompletedEventHandler GetRoomCompleted;

        public event SendMessageCompletedEventHandler SendMessageCompleted;

        public event ReceiveMessageCompletedEventHandler ReceiveMessageCompleted;

        public event AddUserToRoomCompletedEventHandler AddUserToRoomCompleted;

        public event RemoveUserCompletedEventHandler RemoveUserCompleted;

        public event ReceiveUserInformationCompletedEventHandler ReceiveUserInformationCompleted;

        public event ReceiveAllUserCompletedEventHandler ReceiveAllUserCompleted;

        public event SendInformationCompletedEventHandler SendInformationCompleted;

        public event ReceiveUserOnlineCompletedEventHandler ReceiveUserOnlineCompleted;

        public event ReceiveFileCompletedEventHandler ReceiveFileCompleted;

        public event EndSendFileCompletedEventHandler EndSendFileCompleted;

        public event ReceiveRequestFileCompletedEventHandler ReceiveRequestFileCompleted;

        public event SendFileCompletedEventHandler SendFileCompleted;

        public event BeginSendFileCompletedEventHandler BeginSendFileCompleted;

        public event AcceptSendFileCompletedEventHandler AcceptSendFileCompleted;

        public event TestCompletedEventHandler TestCompleted;

        public event GetDepartmentsCompletedEventHandler GetDepartmentsCompleted;

        public event AuthCompletedEventHandler AuthCompleted;

        public event LogoutCompletedEventHandler LogoutCompleted;

        public event GetGroupPublicCompletedEventHandler GetGroupPublicCompleted;

        public event ChangeNameRoomCompletedEventHandler ChangeNameRoomCompleted;

        public event BaoTriCompletedEventHandler BaoTriCompleted;

        public event UpdateIDLECompletedEventHandler UpdateIDLECompleted;

        public event VBDmoiCompletedEventHandler VBDmoiCompleted;

        public event VBDImoiCompletedEventHandler VBDImoiCompleted;

        public event HSCVmoiCompletedEventHandler HSCVmoiCompleted;

        public event AlarmLCTCompletedEventHandler AlarmLCTCompleted;

        public event UpdateAlarmLCTCompletedEventHandler UpdateAlarmLCTCompleted;

        public event HuyLCTCompletedEventHandler HuyLCTCompleted;

        public event NhanTraodoiCompletedEventHandler NhanTraodoiCompleted;
        
        public event UpdateCompletedEventHandler UpdateCompleted;

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/Login", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string Login(string username, string password) {
            object[] results = this.Invoke("Login", new object[] {
                        username,
                        password});
            return ((string)(results[0]));
        }
        
        public void LoginAsync(string username, string password) {
            this.LoginAsync(username, password, null);
        }
        
        public void LoginAsync(string username, string password, object userState) {
            if ((this.LoginOperationCompleted == null)) {
                this.LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginOperationCompleted);
            }
            this.InvokeAsync("Login", new object[] {
                        username,
                        password}, this.LoginOperationCompleted, userState);
        }
        
        private void OnLoginOperationCompleted(object arg) {
            if ((this.LoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginCompleted(this, new LoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/GetRoom", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string GetRoom(string session_id, string prameters) {
            object[] results = this.Invoke("GetRoom", new object[] {
                        session_id,
                        prameters});
            return ((string)(results[0]));
        }
        
        public void GetRoomAsync(string session_id, string prameters) {
            this.GetRoomAsync(session_id, prameters, null);
        }
        
        public void GetRoomAsync(string session_id, string prameters, object userState) {
            if ((this.GetRoomOperationCompleted == null)) {
                this.GetRoomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRoomOperationCompleted);
            }
            this.InvokeAsync("GetRoom", new object[] {
                        session_id,
                        prameters}, this.GetRoomOperationCompleted, userState);
        }
        
        private void OnGetRoomOperationCompleted(object arg) {
            if ((this.GetRoomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRoomCompleted(this, new GetRoomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/SendMessage", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string SendMessage(string session_id, string prameters) {
            object[] results = this.Invoke("SendMessage", new object[] {
                        session_id,
                        prameters});
            return ((string)(results[0]));
        }
        
        public void SendMessageAsync(string session_id, string prameters) {
            this.SendMessageAsync(session_id, prameters, null);
        }
        
        public void SendMessageAsync(string session_id, string prameters, object userState) {
            if ((this.SendMessageOperationCompleted == null)) {
                this.SendMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessageOperationCompleted);
            }
            this.InvokeAsync("SendMessage", new object[] {
                        session_id,
                        prameters}, this.SendMessageOperationCompleted, userState);
        }
        
        private void OnSendMessageOperationCompleted(object arg) {
            if ((this.SendMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessageCompleted(this, new SendMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/ReceiveMessage", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string ReceiveMessage(string session_id) {
            object[] results = this.Invoke("ReceiveMessage", new object[] {
                        session_id});
            return ((string)(results[0]));
        }
        
        public void ReceiveMessageAsync(string session_id) {
            this.ReceiveMessageAsync(session_id, null);
        }
        
        public void ReceiveMessageAsync(string session_id, object userState) {
            if ((this.ReceiveMessageOperationCompleted == null)) {
                this.ReceiveMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReceiveMessageOperationCompleted);
            }
            this.InvokeAsync("ReceiveMessage", new object[] {
                        session_id}, this.ReceiveMessageOperationCompleted, userState);
        }
        
        private void OnReceiveMessageOperationCompleted(object arg) {
            if ((this.ReceiveMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReceiveMessageCompleted(this, new ReceiveMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/AddUserToRoom", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string AddUserToRoom(string session_id, string prameters) {
            object[] results = this.Invoke("AddUserToRoom", new object[] {
                        session_id,
                        prameters});
            return ((string)(results[0]));
        }
        
        public void AddUserToRoomAsync(string session_id, string prameters) {
            this.AddUserToRoomAsync(session_id, prameters, null);
        }
        
        public void AddUserToRoomAsync(string session_id, string prameters, object userState) {
            if ((this.AddUserToRoomOperationCompleted == null)) {
                this.AddUserToRoomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserToRoomOperationCompleted);
            }
            this.InvokeAsync("AddUserToRoom", new object[] {
                        session_id,
                        prameters}, this.AddUserToRoomOperationCompleted, userState);
        }
        
        private void OnAddUserToRoomOperationCompleted(object arg) {
            if ((this.AddUserToRoomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserToRoomCompleted(this, new AddUserToRoomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/RemoveUser", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string RemoveUser(string session_id, string prameters) {
            object[] results = this.Invoke("RemoveUser", new object[] {
                        session_id,
                        prameters});
            return ((string)(results[0]));
        }
        
        public void RemoveUserAsync(string session_id, string prameters) {
            this.RemoveUserAsync(session_id, prameters, null);
        }
        
        public void RemoveUserAsync(string session_id, string prameters, object userState) {
            if ((this.RemoveUserOperationCompleted == null)) {
                this.RemoveUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserOperationCompleted);
            }
            this.InvokeAsync("RemoveUser", new object[] {
                        session_id,
                        prameters}, this.RemoveUserOperationCompleted, userState);
        }
        
        private void OnRemoveUserOperationCompleted(object arg) {
            if ((this.RemoveUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveUserCompleted(this, new RemoveUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/ReceiveUserInformation", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string ReceiveUserInformation(string session_id, string username) {
            object[] results = this.Invoke("ReceiveUserInformation", new object[] {
                        session_id,
                        username});
            return ((string)(results[0]));
        }
        
        public void ReceiveUserInformationAsync(string session_id, string username) {
            this.ReceiveUserInformationAsync(session_id, username, null);
        }
        
        public void ReceiveUserInformationAsync(string session_id, string username, object userState) {
            if ((this.ReceiveUserInformationOperationCompleted == null)) {
                this.ReceiveUserInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReceiveUserInformationOperationCompleted);
            }
            this.InvokeAsync("ReceiveUserInformation", new object[] {
                        session_id,
                        username}, this.ReceiveUserInformationOperationCompleted, userState);
        }
        
        private void OnReceiveUserInformationOperationCompleted(object arg) {
            if ((this.ReceiveUserInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReceiveUserInformationCompleted(this, new ReceiveUserInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/ReceiveAllUser", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string ReceiveAllUser(string session_id) {
            object[] results = this.Invoke("ReceiveAllUser", new object[] {
                        session_id});
            return ((string)(results[0]));
        }
        
        public void ReceiveAllUserAsync(string session_id) {
            this.ReceiveAllUserAsync(session_id, null);
        }
        
        public void ReceiveAllUserAsync(string session_id, object userState) {
            if ((this.ReceiveAllUserOperationCompleted == null)) {
                this.ReceiveAllUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReceiveAllUserOperationCompleted);
            }
            this.InvokeAsync("ReceiveAllUser", new object[] {
                        session_id}, this.ReceiveAllUserOperationCompleted, userState);
        }
        
        private void OnReceiveAllUserOperationCompleted(object arg) {
            if ((this.ReceiveAllUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReceiveAllUserCompleted(this, new ReceiveAllUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/SendInformation", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string SendInformation(string session_id, string prameters) {
            object[] results = this.Invoke("SendInformation", new object[] {
                        session_id,
                        prameters});
            return ((string)(results[0]));
        }
        
        public void SendInformationAsync(string session_id, string prameters) {
            this.SendInformationAsync(session_id, prameters, null);
        }
        
        public void SendInformationAsync(string session_id, string prameters, object userState) {
            if ((this.SendInformationOperationCompleted == null)) {
                this.SendInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendInformationOperationCompleted);
            }
            this.InvokeAsync("SendInformation", new object[] {
                        session_id,
                        prameters}, this.SendInformationOperationCompleted, userState);
        }
        
        private void OnSendInformationOperationCompleted(object arg) {
            if ((this.SendInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendInformationCompleted(this, new SendInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/ReceiveUserOnline", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string ReceiveUserOnline(string session_id) {
            object[] results = this.Invoke("ReceiveUserOnline", new object[] {
                        session_id});
            return ((string)(results[0]));
        }
        
        public void ReceiveUserOnlineAsync(string session_id) {
            this.ReceiveUserOnlineAsync(session_id, null);
        }
        
        public void ReceiveUserOnlineAsync(string session_id, object userState) {
            if ((this.ReceiveUserOnlineOperationCompleted == null)) {
                this.ReceiveUserOnlineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReceiveUserOnlineOperationCompleted);
            }
            this.InvokeAsync("ReceiveUserOnline", new object[] {
                        session_id}, this.ReceiveUserOnlineOperationCompleted, userState);
        }
        
        private void OnReceiveUserOnlineOperationCompleted(object arg) {
            if ((this.ReceiveUserOnlineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReceiveUserOnlineCompleted(this, new ReceiveUserOnlineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/ReceiveFile", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string ReceiveFile(string session_id, string prameters) {
            object[] results = this.Invoke("ReceiveFile", new object[] {
                        session_id,
                        prameters});
            return ((string)(results[0]));
        }
        
        public void ReceiveFileAsync(string session_id, string prameters) {
            this.ReceiveFileAsync(session_id, prameters, null);
        }
        
        public void ReceiveFileAsync(string session_id, string prameters, object userState) {
            if ((this.ReceiveFileOperationCompleted == null)) {
                this.ReceiveFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReceiveFileOperationCompleted);
            }
            this.InvokeAsync("ReceiveFile", new object[] {
                        session_id,
                        prameters}, this.ReceiveFileOperationCompleted, userState);
        }
        
        private void OnReceiveFileOperationCompleted(object arg) {
            if ((this.ReceiveFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReceiveFileCompleted(this, new ReceiveFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/EndSendFile", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string EndSendFile(string session_id, string prameters) {
            object[] results = this.Invoke("EndSendFile", new object[] {
                        session_id,
                        prameters});
            return ((string)(results[0]));
        }
        
        public void EndSendFileAsync(string session_id, string prameters) {
            this.EndSendFileAsync(session_id, prameters, null);
        }
        
        public void EndSendFileAsync(string session_id, string prameters, object userState) {
            if ((this.EndSendFileOperationCompleted == null)) {
                this.EndSendFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEndSendFileOperationCompleted);
            }
            this.InvokeAsync("EndSendFile", new object[] {
                        session_id,
                        prameters}, this.EndSendFileOperationCompleted, userState);
        }
        
        private void OnEndSendFileOperationCompleted(object arg) {
            if ((this.EndSendFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EndSendFileCompleted(this, new EndSendFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/ReceiveRequestFile", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string ReceiveRequestFile(string session_id) {
            object[] results = this.Invoke("ReceiveRequestFile", new object[] {
                        session_id});
            return ((string)(results[0]));
        }
        
        public void ReceiveRequestFileAsync(string session_id) {
            this.ReceiveRequestFileAsync(session_id, null);
        }
        
        public void ReceiveRequestFileAsync(string session_id, object userState) {
            if ((this.ReceiveRequestFileOperationCompleted == null)) {
                this.ReceiveRequestFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReceiveRequestFileOperationCompleted);
            }
            this.InvokeAsync("ReceiveRequestFile", new object[] {
                        session_id}, this.ReceiveRequestFileOperationCompleted, userState);
        }
        
        private void OnReceiveRequestFileOperationCompleted(object arg) {
            if ((this.ReceiveRequestFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReceiveRequestFileCompleted(this, new ReceiveRequestFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/SendFile", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string SendFile(string session_id, string prameters) {
            object[] results = this.Invoke("SendFile", new object[] {
                        session_id,
                        prameters});
            return ((string)(results[0]));
        }
        
        public void SendFileAsync(string session_id, string prameters) {
            this.SendFileAsync(session_id, prameters, null);
        }
        
        public void SendFileAsync(string session_id, string prameters, object userState) {
            if ((this.SendFileOperationCompleted == null)) {
                this.SendFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendFileOperationCompleted);
            }
            this.InvokeAsync("SendFile", new object[] {
                        session_id,
                        prameters}, this.SendFileOperationCompleted, userState);
        }
        
        private void OnSendFileOperationCompleted(object arg) {
            if ((this.SendFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendFileCompleted(this, new SendFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/BeginSendFile", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string BeginSendFile(string session_id, string prameters) {
            object[] results = this.Invoke("BeginSendFile", new object[] {
                        session_id,
                        prameters});
            return ((string)(results[0]));
        }
        
        public void BeginSendFileAsync(string session_id, string prameters) {
            this.BeginSendFileAsync(session_id, prameters, null);
        }
        
        public void BeginSendFileAsync(string session_id, string prameters, object userState) {
            if ((this.BeginSendFileOperationCompleted == null)) {
                this.BeginSendFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBeginSendFileOperationCompleted);
            }
            this.InvokeAsync("BeginSendFile", new object[] {
                        session_id,
                        prameters}, this.BeginSendFileOperationCompleted, userState);
        }
        
        private void OnBeginSendFileOperationCompleted(object arg) {
            if ((this.BeginSendFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BeginSendFileCompleted(this, new BeginSendFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/AcceptSendFile", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string AcceptSendFile(string session_id, string prameters) {
            object[] results = this.Invoke("AcceptSendFile", new object[] {
                        session_id,
                        prameters});
            return ((string)(results[0]));
        }
        
        public void AcceptSendFileAsync(string session_id, string prameters) {
            this.AcceptSendFileAsync(session_id, prameters, null);
        }
        
        public void AcceptSendFileAsync(string session_id, string prameters, object userState) {
            if ((this.AcceptSendFileOperationCompleted == null)) {
                this.AcceptSendFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcceptSendFileOperationCompleted);
            }
            this.InvokeAsync("AcceptSendFile", new object[] {
                        session_id,
                        prameters}, this.AcceptSendFileOperationCompleted, userState);
        }
        
        private void OnAcceptSendFileOperationCompleted(object arg) {
            if ((this.AcceptSendFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcceptSendFileCompleted(this, new AcceptSendFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/Test", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string Test(string prameters) {
            object[] results = this.Invoke("Test", new object[] {
                        prameters});
            return ((string)(results[0]));
        }
        
        public void TestAsync(string prameters) {
            this.TestAsync(prameters, null);
        }
        
        public void TestAsync(string prameters, object userState) {
            if ((this.TestOperationCompleted == null)) {
                this.TestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestOperationCompleted);
            }
            this.InvokeAsync("Test", new object[] {
                        prameters}, this.TestOperationCompleted, userState);
        }
        
        private void OnTestOperationCompleted(object arg) {
            if ((this.TestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCompleted(this, new TestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/GetDepartments", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string GetDepartments(string prameters) {
            object[] results = this.Invoke("GetDepartments", new object[] {
                        prameters});
            return ((string)(results[0]));
        }
        
        public void GetDepartmentsAsync(string prameters) {
            this.GetDepartmentsAsync(prameters, null);
        }
        
        public void GetDepartmentsAsync(string prameters, object userState) {
            if ((this.GetDepartmentsOperationCompleted == null)) {
                this.GetDepartmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDepartmentsOperationCompleted);
            }
            this.InvokeAsync("GetDepartments", new object[] {
                        prameters}, this.GetDepartmentsOperationCompleted, userState);
        }
        
        private void OnGetDepartmentsOperationCompleted(object arg) {
            if ((this.GetDepartmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDepartmentsCompleted(this, new GetDepartmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/Auth", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string Auth(string prameters) {
            object[] results = this.Invoke("Auth", new object[] {
                        prameters});
            return ((string)(results[0]));
        }
        
        public void AuthAsync(string prameters) {
            this.AuthAsync(prameters, null);
        }
        
        public void AuthAsync(string prameters, object userState) {
            if ((this.AuthOperationCompleted == null)) {
                this.AuthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthOperationCompleted);
            }
            this.InvokeAsync("Auth", new object[] {
                        prameters}, this.AuthOperationCompleted, userState);
        }
        
        private void OnAuthOperationCompleted(object arg) {
            if ((this.AuthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthCompleted(this, new AuthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/Logout", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string Logout(string session_id) {
            object[] results = this.Invoke("Logout", new object[] {
                        session_id});
            return ((string)(results[0]));
        }
        
        public void LogoutAsync(string session_id) {
            this.LogoutAsync(session_id, null);
        }
        
        public void LogoutAsync(string session_id, object userState) {
            if ((this.LogoutOperationCompleted == null)) {
                this.LogoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogoutOperationCompleted);
            }
            this.InvokeAsync("Logout", new object[] {
                        session_id}, this.LogoutOperationCompleted, userState);
        }
        
        private void OnLogoutOperationCompleted(object arg) {
            if ((this.LogoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogoutCompleted(this, new LogoutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/GetGroupPublic", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string GetGroupPublic(string session_id) {
            object[] results = this.Invoke("GetGroupPublic", new object[] {
                        session_id});
            return ((string)(results[0]));
        }
        
        public void GetGroupPublicAsync(string session_id) {
            this.GetGroupPublicAsync(session_id, null);
        }
        
        public void GetGroupPublicAsync(string session_id, object userState) {
            if ((this.GetGroupPublicOperationCompleted == null)) {
                this.GetGroupPublicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupPublicOperationCompleted);
            }
            this.InvokeAsync("GetGroupPublic", new object[] {
                        session_id}, this.GetGroupPublicOperationCompleted, userState);
        }
        
        private void OnGetGroupPublicOperationCompleted(object arg) {
            if ((this.GetGroupPublicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupPublicCompleted(this, new GetGroupPublicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/ChangeNameRoom", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string ChangeNameRoom(string session_id, string prameters) {
            object[] results = this.Invoke("ChangeNameRoom", new object[] {
                        session_id,
                        prameters});
            return ((string)(results[0]));
        }
        
        public void ChangeNameRoomAsync(string session_id, string prameters) {
            this.ChangeNameRoomAsync(session_id, prameters, null);
        }
        
        public void ChangeNameRoomAsync(string session_id, string prameters, object userState) {
            if ((this.ChangeNameRoomOperationCompleted == null)) {
                this.ChangeNameRoomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeNameRoomOperationCompleted);
            }
            this.InvokeAsync("ChangeNameRoom", new object[] {
                        session_id,
                        prameters}, this.ChangeNameRoomOperationCompleted, userState);
        }
        
        private void OnChangeNameRoomOperationCompleted(object arg) {
            if ((this.ChangeNameRoomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeNameRoomCompleted(this, new ChangeNameRoomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/BaoTri", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string BaoTri(string session_id) {
            object[] results = this.Invoke("BaoTri", new object[] {
                        session_id});
            return ((string)(results[0]));
        }
        
        public void BaoTriAsync(string session_id) {
            this.BaoTriAsync(session_id, null);
        }
        
        public void BaoTriAsync(string session_id, object userState) {
            if ((this.BaoTriOperationCompleted == null)) {
                this.BaoTriOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaoTriOperationCompleted);
            }
            this.InvokeAsync("BaoTri", new object[] {
                        session_id}, this.BaoTriOperationCompleted, userState);
        }
        
        private void OnBaoTriOperationCompleted(object arg) {
            if ((this.BaoTriCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BaoTriCompleted(this, new BaoTriCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/UpdateIDLE", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string UpdateIDLE(string session_id) {
            object[] results = this.Invoke("UpdateIDLE", new object[] {
                        session_id});
            return ((string)(results[0]));
        }
        
        public void UpdateIDLEAsync(string session_id) {
            this.UpdateIDLEAsync(session_id, null);
        }
        
        public void UpdateIDLEAsync(string session_id, object userState) {
            if ((this.UpdateIDLEOperationCompleted == null)) {
                this.UpdateIDLEOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateIDLEOperationCompleted);
            }
            this.InvokeAsync("UpdateIDLE", new object[] {
                        session_id}, this.UpdateIDLEOperationCompleted, userState);
        }
        
        private void OnUpdateIDLEOperationCompleted(object arg) {
            if ((this.UpdateIDLECompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateIDLECompleted(this, new UpdateIDLECompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/VBDmoi", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string VBDmoi(string session_id) {
            object[] results = this.Invoke("VBDmoi", new object[] {
                        session_id});
            return ((string)(results[0]));
        }
        
        public void VBDmoiAsync(string session_id) {
            this.VBDmoiAsync(session_id, null);
        }
        
        public void VBDmoiAsync(string session_id, object userState) {
            if ((this.VBDmoiOperationCompleted == null)) {
                this.VBDmoiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVBDmoiOperationCompleted);
            }
            this.InvokeAsync("VBDmoi", new object[] {
                        session_id}, this.VBDmoiOperationCompleted, userState);
        }
        
        private void OnVBDmoiOperationCompleted(object arg) {
            if ((this.VBDmoiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VBDmoiCompleted(this, new VBDmoiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/VBDImoi", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string VBDImoi(string session_id) {
            object[] results = this.Invoke("VBDImoi", new object[] {
                        session_id});
            return ((string)(results[0]));
        }
        
        public void VBDImoiAsync(string session_id) {
            this.VBDImoiAsync(session_id, null);
        }
        
        public void VBDImoiAsync(string session_id, object userState) {
            if ((this.VBDImoiOperationCompleted == null)) {
                this.VBDImoiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVBDImoiOperationCompleted);
            }
            this.InvokeAsync("VBDImoi", new object[] {
                        session_id}, this.VBDImoiOperationCompleted, userState);
        }
        
        private void OnVBDImoiOperationCompleted(object arg) {
            if ((this.VBDImoiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VBDImoiCompleted(this, new VBDImoiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/HSCVmoi", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string HSCVmoi(string session_id) {
            object[] results = this.Invoke("HSCVmoi", new object[] {
                        session_id});
            return ((string)(results[0]));
        }
        
        public void HSCVmoiAsync(string session_id) {
            this.HSCVmoiAsync(session_id, null);
        }
        
        public void HSCVmoiAsync(string session_id, object userState) {
            if ((this.HSCVmoiOperationCompleted == null)) {
                this.HSCVmoiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHSCVmoiOperationCompleted);
            }
            this.InvokeAsync("HSCVmoi", new object[] {
                        session_id}, this.HSCVmoiOperationCompleted, userState);
        }
        
        private void OnHSCVmoiOperationCompleted(object arg) {
            if ((this.HSCVmoiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HSCVmoiCompleted(this, new HSCVmoiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/AlarmLCT", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string AlarmLCT(string session_id) {
            object[] results = this.Invoke("AlarmLCT", new object[] {
                        session_id});
            return ((string)(results[0]));
        }
        
        public void AlarmLCTAsync(string session_id) {
            this.AlarmLCTAsync(session_id, null);
        }
        
        public void AlarmLCTAsync(string session_id, object userState) {
            if ((this.AlarmLCTOperationCompleted == null)) {
                this.AlarmLCTOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlarmLCTOperationCompleted);
            }
            this.InvokeAsync("AlarmLCT", new object[] {
                        session_id}, this.AlarmLCTOperationCompleted, userState);
        }
        
        private void OnAlarmLCTOperationCompleted(object arg) {
            if ((this.AlarmLCTCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlarmLCTCompleted(this, new AlarmLCTCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/UpdateAlarmLCT", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string UpdateAlarmLCT(string session_id, string lctid) {
            object[] results = this.Invoke("UpdateAlarmLCT", new object[] {
                        session_id,
                        lctid});
            return ((string)(results[0]));
        }
        
        public void UpdateAlarmLCTAsync(string session_id, string lctid) {
            this.UpdateAlarmLCTAsync(session_id, lctid, null);
        }
        
        public void UpdateAlarmLCTAsync(string session_id, string lctid, object userState) {
            if ((this.UpdateAlarmLCTOperationCompleted == null)) {
                this.UpdateAlarmLCTOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAlarmLCTOperationCompleted);
            }
            this.InvokeAsync("UpdateAlarmLCT", new object[] {
                        session_id,
                        lctid}, this.UpdateAlarmLCTOperationCompleted, userState);
        }
        
        private void OnUpdateAlarmLCTOperationCompleted(object arg) {
            if ((this.UpdateAlarmLCTCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateAlarmLCTCompleted(this, new UpdateAlarmLCTCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/HuyLCT", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string HuyLCT(string session_id, string lctid) {
            object[] results = this.Invoke("HuyLCT", new object[] {
                        session_id,
                        lctid});
            return ((string)(results[0]));
        }
        
        public void HuyLCTAsync(string session_id, string lctid) {
            this.HuyLCTAsync(session_id, lctid, null);
        }
        
        public void HuyLCTAsync(string session_id, string lctid, object userState) {
            if ((this.HuyLCTOperationCompleted == null)) {
                this.HuyLCTOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHuyLCTOperationCompleted);
            }
            this.InvokeAsync("HuyLCT", new object[] {
                        session_id,
                        lctid}, this.HuyLCTOperationCompleted, userState);
        }
        
        private void OnHuyLCTOperationCompleted(object arg) {
            if ((this.HuyLCTCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HuyLCTCompleted(this, new HuyLCTCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/NhanTraodoi", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("sid")]
        public string NhanTraodoi(string session_id) {
            object[] results = this.Invoke("NhanTraodoi", new object[] {
                        session_id});
            return ((string)(results[0]));
        }
        
        public void NhanTraodoiAsync(string session_id) {
            this.NhanTraodoiAsync(session_id, null);
        }
        
        public void NhanTraodoiAsync(string session_id, object userState) {
            if ((this.NhanTraodoiOperationCompleted == null)) {
                this.NhanTraodoiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNhanTraodoiOperationCompleted);
            }
            this.InvokeAsync("NhanTraodoi", new object[] {
                        session_id}, this.NhanTraodoiOperationCompleted, userState);
        }
        
        private void OnNhanTraodoiOperationCompleted(object arg) {
            if ((this.NhanTraodoiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NhanTraodoiCompleted(this, new NhanTraodoiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://192.168.5.45/services/chatv4/server.php/Update", RequestNamespace="http://soapinterop.org/", ResponseNamespace="http://soapinterop.org/")]
        [return: System.Xml.Serialization.SoapElementAttribute("exists")]
        public string Update(string filename, string hash) {
            object[] results = this.Invoke("Update", new object[] {
                        filename,
                        hash});
            return ((string)(results[0]));
        }
        
        public void UpdateAsync(string filename, string hash) {
            this.UpdateAsync(filename, hash, null);
        }
        
        public void UpdateAsync(string filename, string hash, object userState) {
            if ((this.UpdateOperationCompleted == null)) {
                this.UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateOperationCompleted);
            }
            this.InvokeAsync("Update", new object[] {
                        filename,
                        hash}, this.UpdateOperationCompleted, userState);
        }
        
        private void OnUpdateOperationCompleted(object arg) {
            if ((this.UpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCompleted(this, new UpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
