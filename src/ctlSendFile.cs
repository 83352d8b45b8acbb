/*
 * A file-send status row made of a file-name label, a progress bar and a cancel button. It is tied
 * to a SendFileThread and to a cancel element in a hosted HTML document. Callers must set
 * CurrentSendFileThread, CurrentHtmlDocument and HtmlElementIdCancel before either cancel path
 * runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web;

namespace QLVBDHChat
{
    public class ctlSendFile : UserControl
    {
        private IContainer components;
        public Label labelFileName;
        public ProgressBar progressBarStatus;
        private Button buttonCancel;
        public SendFileThread CurrentSendFileThread;
        public int ID;
        public string HtmlElementIdCancel = "";
        public HtmlDocument CurrentHtmlDocument;
        public ctlSendFile()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs on the UI thread from the button click: it hides the HTML cancel element, stops the
        /// send thread, then hides and disposes this control.
        /// </summary>
        public void buttonCancel_Click(object sender, EventArgs e)
        {
            // Đưa button Cancel về trạng thái ban đầu
            CurrentHtmlDocument.GetElementById(HtmlElementIdCancel).Style = "display:none";

            CurrentSendFileThread.Cancel();

            this.Visible = false;
            Dispose();

        }
        /// <summary>
        /// Unlike the click handler, this path hides and disposes through Common.SetVisible and
        /// Common.SetDispose, and does not stop the send thread. The HTML element is hidden only
        /// after that.
        /// </summary>
        public void Cancel()
        {
            Common.SetVisible(this, false);
            Common.SetDispose(this);
            // Đưa button Cancel về trạng thái ban đầu
            CurrentHtmlDocument.GetElementById(HtmlElementIdCancel).Style = "display:none";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ctlSendFile));
            this.labelFileName = new Label();
            this.progressBarStatus = new ProgressBar();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // labelFileName
            // 
            this.labelFileName.Dock = DockStyle.Top;
            this.labelFileName.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelFileName.Location = new Point(0, 0);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new Size(374, 20);
            this.labelFileName.TabIndex = 0;
            this.labelFileName.Text = "label1";
            this.labelFileName.TextAlign = ContentAlignment.BottomLeft;
            // 
            // progressBarStatus
            // 
            this.progressBarStatus.Dock = DockStyle.Fill;
            this.progressBarStatus.Location = new Point(0, 20);
            this.progressBarStatus.Name = "progressBarStatus";
            this.progressBarStatus.Size = new Size(374, 8);
            this.progressBarStatus.Style = ProgressBarStyle.Continuous;
            this.progressBarStatus.TabIndex = 1;
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackgroundImage = ((Image)(resources.GetObject("buttonCancel.BackgroundImage")));
            this.buttonCancel.BackgroundImageLayout = ImageLayout.Stretch;
            this.buttonCancel.Dock = DockStyle.Right;
            this.buttonCancel.Location = new Point(374, 0);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(27, 28);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // ctlSendFile
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.progressBarStatus);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.buttonCancel);
            this.Name = "ctlSendFile";
            this.Size = new Size(401, 28);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
