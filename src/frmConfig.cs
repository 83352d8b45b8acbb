/*
 * A small settings form where the user enters the chat website address. On load it fills the boxes
 * from application settings. On save it reads an XML document from that site to find the chat
 * service URL, stores that URL and the IP in settings, then checks the service with a test call.
 * The settings are written to disk only if the test passes; otherwise they are reloaded, dropping
 * the in-memory edits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QLVBDHChat.Properties;
using System.Xml;
using QLVBDHChat.ServicesChat;

namespace QLVBDHChat
{
    public class frmConfig : Form
    {
        private IContainer components;
        private Button buttonSave;
        private Label label2;
        private Label label1;
        private TextBox textBoxIPServer;
        private TextBox textBoxUrl;
        
        public frmConfig()
        {
            InitializeComponent();
        }



        private void frmConfig_Load(object sender, EventArgs e)
        {            
            Icon = QLVBDHChat.Properties.Resources.Notify1;
            textBoxUrl.Text = Properties.Settings.Default.lindWeb;
            textBoxIPServer.Text = Settings.Default.IPServer;
        }



        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                string url = "";
                // For example, a typed base "abc" becomes "abc/service/index/chat".
                string linkurl = textBoxUrl.Text + "/service/index/chat";
                XmlTextReader textReader = new XmlTextReader(linkurl);
                // Stops the reader from fetching external resources such as DTDs.
                textReader.XmlResolver = null;
                while (textReader.Read())
                {
                    // If several such elements appear, the last one read wins; if none do, url
                    // stays empty.
                    if (textReader.Name == "serviceschat")
                        url = textReader.ReadElementContentAsString();
                }
                textReader.Close();
                Settings.Default.QLVBDHChat_ServicesChat_ChatService = url;
                Settings.Default.IPServer = textBoxIPServer.Text;
                
                ChatService webs = new ChatService();
                // Passes only when the service returns the same hash that Common.Md5 computes
                // locally for the fixed string.
                if (webs.Test("!@#$%^&*()") == Common.Md5("!@#$%^&*()"))
                {
                    Properties.Settings.Default.lindWeb = textBoxUrl.Text;
                    Properties.Settings.Default.Save();
                    Close();
                }
                else
                {
                    Properties.Settings.Default.Reload();
                    MessageBox.Show("Địa chì dịch vụ không hợp lệ");
                }

            }
            catch (Exception)
            {
                // Any failure, including an unreachable address or malformed XML, ends here.
                Properties.Settings.Default.Reload();
                MessageBox.Show("Địa chì dịch vụ không hợp lệ");
            }


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The IP label and box are hidden, so save writes back the IP value loaded from settings
        /// unchanged.
        /// </summary>
        private void InitializeComponent()
        {
            buttonSave = new Button();
            label2 = new Label();
            label1 = new Label();
            textBoxIPServer = new TextBox();
            textBoxUrl = new TextBox();
            SuspendLayout();
            // 
            // buttonSave
            // 
            buttonSave.BackColor = Color.Green;
            buttonSave.BackgroundImageLayout = ImageLayout.Stretch;
            buttonSave.FlatAppearance.BorderColor = Color.Black;
            buttonSave.FlatStyle = FlatStyle.Flat;
            buttonSave.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            buttonSave.ForeColor = Color.White;
            buttonSave.Location = new Point(364, 55);
            buttonSave.Name = "buttonSave";
            buttonSave.Size = new Size(75, 23);
            buttonSave.TabIndex = 14;
            buttonSave.Text = "Lưu";
            buttonSave.UseVisualStyleBackColor = false;
            buttonSave.Click += new EventHandler(buttonSave_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(6, 34);
            label2.Name = "label2";
            label2.Size = new Size(61, 13);
            label2.TabIndex = 13;
            label2.Text = "IP Máy chủ";
            label2.Visible = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(6, 8);
            label1.Name = "label1";
            label1.Size = new Size(103, 13);
            label1.TabIndex = 12;
            label1.Text = "Địa chỉ dịch vụ Chat";
            // 
            // textBoxIPServer
            // 
            textBoxIPServer.BorderStyle = BorderStyle.FixedSingle;
            textBoxIPServer.Location = new Point(115, 27);
            textBoxIPServer.Name = "textBoxIPServer";
            textBoxIPServer.Size = new Size(167, 20);
            textBoxIPServer.TabIndex = 10;
            textBoxIPServer.Visible = false;
            // 
            // textBoxUrl
            // 
            textBoxUrl.BorderStyle = BorderStyle.FixedSingle;
            textBoxUrl.Location = new Point(115, 1);
            textBoxUrl.Name = "textBoxUrl";
            textBoxUrl.Size = new Size(324, 20);
            textBoxUrl.TabIndex = 11;
            // 
            // frmConfig
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(454, 89);
            Controls.Add(buttonSave);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(textBoxIPServer);
            Controls.Add(textBoxUrl);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmConfig";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cấu hình";
            Load += new EventHandler(frmConfig_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
