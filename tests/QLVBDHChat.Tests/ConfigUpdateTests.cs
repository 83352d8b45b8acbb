/*
 * Exercises the settings dialog and the update menu through their click handlers, with message
 * boxes answered and recorded by AppTest. The update test runs the menu three times. First it runs
 * against the main service, which offers nothing. Next it runs against a second service that
 * offers one file. Last, downloads point back at the main web address, which lacks that file.
 */
using System;
using System.IO;
using System.Web.Script.Serialization;
using System.Collections.Generic;
using System.Windows.Forms;
using ChatServer;
using QLVBDHChat.Properties;
using Xunit;

namespace QLVBDHChat.Tests
{
    public class ConfigUpdateTests : AppTest
    {
        [Fact]
        public void ConfigSavesAServiceThatAnswersAndRefusesOneThatDoesNot()
        {
            frmConfig config = new frmConfig();
            config.Show();
            TextBox url = (TextBox)Get(config, "textBoxUrl");

            // Nothing listens on port 1 of the loopback, so the check fails, the error box is
            // shown and the dialog stays open.
            url.Text = "http://127.0.0.1:1";
            Call(config, "buttonSave_Click", null, null);
            Assert.Equal(new[] { "Địa chì dịch vụ không hợp lệ" }, Messages.ToArray());
            Assert.False(config.IsDisposed);

            url.Text = Web;
            Call(config, "buttonSave_Click", null, null);
            Assert.True(config.IsDisposed);
            // Reload discards in-memory values and rereads the stored ones, so the asserts that
            // follow prove the save was persisted.
            Settings.Default.Reload();
            Assert.Equal(Server.SoapUrl, Settings.Default.QLVBDHChat_ServicesChat_ChatService);
            Assert.Equal(Web, Settings.Default.lindWeb);
        }

        [Fact]
        public void UpdateDownloadsChangedFilesIntoUpdate_OrSaysThereIsNone()
        {
            frmMain main = StartHosted();
            string update = AppDomain.CurrentDomain.BaseDirectory + "Update";
            // Removed so that files from earlier runs cannot satisfy the single-file and
            // empty-folder checks.
            if (Directory.Exists(update))
            {
                Directory.Delete(update, true);
            }
            // Every prompt is answered Yes except the one reporting the download result, which is
            // answered No.
            Reply = text => text.StartsWith("Quá trình download") ? "No" : "Yes";

            Call(main, "cậpNhậtToolStripMenuItem_Click", null, null);
            Assert.Equal(new[] { "Không có phiên bản mới,Nhấn OK để trở lại" }, Messages.ToArray());

            // A service that offers a new template.html.
            JavaScriptSerializer json = new JavaScriptSerializer();
            Dictionary<string, object> seed = json.Deserialize<Dictionary<string, object>>(File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "seed.json"));
            // The updates entry maps a file name to its content in base64; the downloaded copy
            // must later hold exactly those bytes.
            seed["updates"] = new Dictionary<string, string> { { "template.html", Convert.ToBase64String(new byte[] { 60, 104, 116, 109, 108, 62 }) } };
            string seedPath = Path.Combine(NewFolder(), "seed.json");
            File.WriteAllText(seedPath, json.Serialize(seed));
            ChatServerHost offering = new ChatServerHost(seedPath);
            offering.Start(0);
            Settings.Default["QLVBDHChat_update_brinotia_vn_ChatService"] = offering.SoapUrl;
            Settings.Default["linkUpdate"] = "http://127.0.0.1:" + offering.Port;
            // Cleared before each run so that the count covers that run alone.
            Messages.Clear();

            Call(main, "cậpNhậtToolStripMenuItem_Click", null, null);

            Assert.Equal(2, Messages.Count);
            Assert.StartsWith("Có một phiên bản mới", Messages[0]);
            Assert.Equal("<html>", File.ReadAllText(update + "/template.html"));
            Assert.Single(Directory.GetFiles(update));

            // A download that fails (the file is missing on the download server) is told, and the updater is not offered.
            Directory.Delete(update, true);
            // The update list still comes from the offering service, but the download now goes to
            // the main web address, which has no such file.
            Settings.Default["linkUpdate"] = Web;
            Messages.Clear();
            Call(main, "cậpNhậtToolStripMenuItem_Click", null, null);
            // Stopped only after the call, since the list of updates is fetched from it during the
            // call.
            offering.Stop();

            Assert.Equal(2, Messages.Count);
            Assert.StartsWith("Quá trình download file không thành công", Messages[1]);
            Assert.Empty(Directory.GetFiles(update));
        }
    }
}
