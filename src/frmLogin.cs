/*
 * Signs the user in: both fields must be filled, the password is hashed with Common.Md5 and sent
 * with the trimmed username to MainService.Login, and a non-empty reply becomes Common.SID. On
 * success the username and the hash go into the saved settings and the dialog closes; a wrong
 * login or a WebException shows a message and leaves the dialog open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using QLVBDHChat.Properties;

namespace QLVBDHChat
{
    public class frmLogin : Form
    {
        private IContainer components;
        private Label label1;
        private Label label2;
        private TextBox textBoxUsername;
        private TextBox textBoxPassword;
        private Button buttonLogin;

        public frmLogin()
        {
            InitializeComponent();
            // Closing the dialog without logging in leaves no session.
            Common.SID = "";
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            Icon = Resources.Notify1;
            // Only the username is prefilled; the saved hash is never put back into the password
            // box.
            textBoxUsername.Text = Settings.Default.Username;
        }

        /// <summary>
        /// The service receives the MD5 hash of the password, and the same hash is saved.
        /// </summary>
        private void buttonLogin_Click(object sender, EventArgs e)
        {
            // A username of only spaces counts as empty, but the password is not trimmed.
            if (textBoxUsername.Text.Trim() == "" || textBoxPassword.Text == "")
            {
                MessageBox.Show("Vui lòng nhập tên đăng nhập và mật khẩu.");
                return;
            }
            try
            {
                string password = Common.Md5(textBoxPassword.Text);
                string sid = Common.MainService.Login(textBoxUsername.Text.Trim(), password);
                // An empty session id is the service's answer for a rejected login.
                if (sid == "")
                {
                    MessageBox.Show("Tên đăng nhập hoặc mật khẩu không đúng.");
                    return;
                }
                Common.SID = sid;
                Settings.Default.Username = textBoxUsername.Text.Trim();
                Settings.Default.Password = password;
                Settings.Default.Save();
                Close();
            }
            catch (WebException)
            {
                MessageBox.Show("Không thể kết nối đến máy chủ.");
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

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBoxUsername = new TextBox();
            this.textBoxPassword = new TextBox();
            this.buttonLogin = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(82, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tên đăng nhập";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new Size(52, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mật khẩu";
            // 
            // textBoxUsername
            // 
            this.textBoxUsername.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxUsername.Location = new Point(105, 12);
            this.textBoxUsername.Name = "textBoxUsername";
            this.textBoxUsername.Size = new Size(180, 20);
            this.textBoxUsername.TabIndex = 1;
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxPassword.Location = new Point(105, 38);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new Size(180, 20);
            this.textBoxPassword.TabIndex = 3;
            // 
            // buttonLogin
            // 
            this.buttonLogin.BackColor = Color.Green;
            this.buttonLogin.FlatAppearance.BorderColor = Color.Black;
            this.buttonLogin.FlatStyle = FlatStyle.Flat;
            this.buttonLogin.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonLogin.ForeColor = Color.White;
            this.buttonLogin.Location = new Point(185, 66);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new Size(100, 25);
            this.buttonLogin.TabIndex = 4;
            this.buttonLogin.Text = "Đăng nhập";
            this.buttonLogin.UseVisualStyleBackColor = false;
            this.buttonLogin.Click += new EventHandler(this.buttonLogin_Click);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.buttonLogin;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(300, 102);
            this.Controls.Add(this.buttonLogin);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.textBoxUsername);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Đăng nhập";
            this.Load += new EventHandler(this.frmLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
