using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace QLVBDHChat.Tests
{
    public class FileTests : AppTest
    {
        private static byte[] Bytes(int length)
        {
            byte[] data = new byte[length];
            // Seeded with the length, so the same length always gives the same bytes.
            new Random(length).NextBytes(data);
            return data;
        }

        private static string Cell(frmRoom room, string id)
        {
            // The width attribute of the element whose id is the given id plus "01"; the tests
            // expect "100%" once a transfer ends.
            return ((WebBrowser)Get(room, "webBrowserLogMessage")).Document.GetElementById(id + "01").GetAttribute("width");
        }

        [Fact]
        public void FileFromTheDialogOrDroppedReachesTheOtherSideInParts()
        {
            frmMain main = StartHosted();
            Peer binh = LogIn("binh");
            frmRoom room = OpenRoom(main, "binh");
            Send(room, "Gửi anh báo cáo");
            string path = Path.Combine(NewFolder(), "baocao.bin");
            byte[] data = Bytes(100000);
            File.WriteAllBytes(path, data);
            ChooseFile(path);

            Call(room, "buttonSendFile_Click", null, null);

            // The dialog leaves the room's log as it was.
            Assert.Contains("Gửi anh báo cáo", Html(room));
            Assert.Contains("baocao.bin", Html(room));
            Dictionary<string, string> offer = null;
            // Keeps the first offer once seen instead of asking the service again on later polls.
            Assert.True(Pump(() => (offer = offer ?? binh.Rows(binh.Service.ReceiveRequestFile(binh.SID)).Values.FirstOrDefault()) != null));
            Assert.Equal("baocao.bin", offer["FILE_NAME"]);
            // Four parts for 100000 bytes matches 32768-byte parts, the size the peer uses below:
            // three full parts, then 1696 bytes.
            Assert.Equal("4", offer["PART"]);
            binh.Service.AcceptSendFile(binh.SID, offer["ID_FILE"]);
            List<byte> received = new List<byte>();
            // Parts are requested by index as id~i until an empty one marks the end; joined, they
            // must equal the bytes sent.
            for (int i = 0; ; i++)
            {
                byte[] part = Convert.FromBase64String(binh.Service.ReceiveFile(binh.SID, offer["ID_FILE"] + "~" + i));
                if (part.Length == 0)
                {
                    break;
                }
                received.AddRange(part);
            }
            Assert.Equal(data, received.ToArray());
            Panel panel = (Panel)Get(room, "panelSendFile");
            // The sending control leaves the panel once the transfer completes.
            Assert.True(Pump(() => panel.Controls.Count == 0));
            // The file row's id is taken from its cancel link so that its progress cell can be
            // checked.
            string id = Regex.Match(Html(room), "id=\"?(file\\w+)_cancel").Groups[1].Value;
            Assert.Equal("100%", Cell(room, id));

            string dropped = Path.Combine(NewFolder(), "ghichu.txt");
            File.WriteAllText(dropped, "ghi chú");
            DataObject drop = new DataObject(DataFormats.FileDrop, new[] { dropped });
            // A drop of one file path on the message box sends that file the same way.
            Call(room, "textBoxMessage_DragDrop", null, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            Assert.Contains("ghichu.txt", Html(room));
            Assert.True(Pump(() => panel.Controls.Count == 0));
        }

        [Fact]
        public void ReceiveAcceptSaveOpen_AndRefuseEndsTheTransfer()
        {
            frmMain main = StartHosted();
            Peer binh = LogIn("binh");
            string room = binh.Rows(binh.Service.GetRoom(binh.SID, "an")).Values.First()["ID_R"];
            byte[] data = Bytes(70000);
            // Announces 3 parts. The loop then sends 32768 bytes at offset 0, 32768 bytes at
            // offset 32768, and the remaining 70000 - 65536 = 4464 bytes at offset 65536.
            string id = binh.Service.BeginSendFile(binh.SID, room + "~" + Common.Base64Encode("hợp đồng.pdf") + "~3");
            for (int i = 0; i < 3; i++)
            {
                binh.Service.SendFile(binh.SID, id + "~" + i + "~" + Convert.ToBase64String(data, i * 32768, Math.Min(32768, data.Length - i * 32768)));
            }
            // A second, one-part offer, kept to be refused below.
            string refused = binh.Service.BeginSendFile(binh.SID, room + "~" + Common.Base64Encode("khac.txt") + "~1");

            // One tick of the message timer picks up both offers and opens the room for them,
            // keyed by the room id.
            Tick(main);
            frmRoom form = Common.AllRoom[room];
            Panel panel = (Panel)Get(form, "panelSendFile");
            Assert.Equal("hợp đồng.pdf", ((ctlReceiveFile)panel.Controls["ctlreceivefile" + id]).FileName);
            Assert.Contains("hợp đồng.pdf", Html(form));
            HtmlDocument doc = ((WebBrowser)Get(form, "webBrowserLogMessage")).Document;
            string target = Path.Combine(NewFolder(), "hop dong.pdf");
            ChooseFile(target);

            // The accept link in the log opens the save dialog, which ChooseFile answers with the
            // target path.
            doc.GetElementById(id + "_ok").InvokeMember("click");

            Assert.True(Pump(() => panel.Controls["ctlreceivefile" + id] == null));
            Assert.Equal(data, File.ReadAllBytes(target));
            Assert.Equal("100%", Cell(form, id));
            // The save dialog left the row and its links in the log.
            doc = ((WebBrowser)Get(form, "webBrowserLogMessage")).Document;
            doc.GetElementById(id + "_open").InvokeMember("click");
            Assert.Equal(target, File.ReadAllText(Opened).Trim());

            doc.GetElementById(refused + "_cancel").InvokeMember("click");
            Assert.Null(panel.Controls["ctlreceivefile" + refused]);
            // After the refusal, the service answers "0" to any further part of that transfer.
            Assert.Equal("0", binh.Service.SendFile(binh.SID, refused + "~0~" + Convert.ToBase64String(data, 0, 10)));
        }
    }
}
