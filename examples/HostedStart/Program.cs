// The host's part of the hosted start: a program with its own tray icon and menu (holding an
// item keyed "tròChuyệnToolStripMenuItem") runs the chat window already logged in, with no
// login dialog. Usage: HostedStart.exe <user> <password> [<chat service address>]
using System;
using System.Drawing;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        ContextMenuStrip menu = new ContextMenuStrip();
        menu.Items.Add(new ToolStripMenuItem("Trò chuyện") { Name = "tròChuyệnToolStripMenuItem" });
        NotifyIcon icon = new NotifyIcon { ContextMenuStrip = menu, Icon = SystemIcons.Application, Text = "Host", Visible = true };
        string service = args.Length > 2 ? args[2] : "http://127.0.0.1:8765/services/chatv4/server.php";
        Application.Run(new QLVBDHChat.frmMain(args[0], args[1], service, "127.0.0.1", menu, icon));
    }
}
