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
}
