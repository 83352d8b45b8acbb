using System.CodeDom.Compiler;

namespace QLVBDHChat.ServicesChat
{
    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void AcceptSendFileCompletedEventHandler(object sender, AcceptSendFileCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void AddUserToRoomCompletedEventHandler(object sender, AddUserToRoomCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void AlarmLCTCompletedEventHandler(object sender, AlarmLCTCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void AuthCompletedEventHandler(object sender, AuthCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void BaoTriCompletedEventHandler(object sender, BaoTriCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void BeginSendFileCompletedEventHandler(object sender, BeginSendFileCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void ChangeNameRoomCompletedEventHandler(object sender, ChangeNameRoomCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void EndSendFileCompletedEventHandler(object sender, EndSendFileCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void GetDepartmentsCompletedEventHandler(object sender, GetDepartmentsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void GetGroupPublicCompletedEventHandler(object sender, GetGroupPublicCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void GetRoomCompletedEventHandler(object sender, GetRoomCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void SendMessageCompletedEventHandler(object sender, SendMessageCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void ReceiveMessageCompletedEventHandler(object sender, ReceiveMessageCompletedEventArgs e);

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
    public delegate void ReceiveRequestFileCompletedEventHandler(object sender, ReceiveRequestFileCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void SendFileCompletedEventHandler(object sender, SendFileCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void TestCompletedEventHandler(object sender, TestCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void LogoutCompletedEventHandler(object sender, LogoutCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void UpdateIDLECompletedEventHandler(object sender, UpdateIDLECompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void VBDmoiCompletedEventHandler(object sender, VBDmoiCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void VBDImoiCompletedEventHandler(object sender, VBDImoiCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void HSCVmoiCompletedEventHandler(object sender, HSCVmoiCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void UpdateAlarmLCTCompletedEventHandler(object sender, UpdateAlarmLCTCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void HuyLCTCompletedEventHandler(object sender, HuyLCTCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void NhanTraodoiCompletedEventHandler(object sender, NhanTraodoiCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void UpdateCompletedEventHandler(object sender, UpdateCompletedEventArgs e);
}
