/*
 * Hosts a Chromium browser in panel1 and inspects the URL of every resource it requests,
 * harvesting m3u8 stream addresses. A request carrying "videoName" and the upload-event marker
 * sets videoInfo.name, and a later request containing "m3u8" sets videoInfo.url, so each saved
 * entry pairs the stream with the most recently seen name. Entries go to saveFilePath, which the
 * constructor sets and the file picker can change. Browser callbacks update the UI only through
 * Invoke on the strips.
 */
using System;
using System.Text;
using System.Windows.Forms;

using Chromium;

using Chromium.WebBrowser;
using Chromium.Event;
using Chromium.Remote.Event;
using System.IO;
using System.Web;

namespace belveDor
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            // The default output file sits beside the executable and is created empty when absent.
            saveFilePath = Application.StartupPath + "\\m3u8list.txt";
            if (!File.Exists(saveFilePath))
            {
                FileStream fs = new FileStream(saveFilePath, FileMode.Create, FileAccess.Write);
                fs.Close();
            }
            this.toolStrip1.Items["toolTextBox_txtName"].Text = saveFilePath;
            this.toolStrip1.Items["toolTextBox_url"].Text = @"http://yangcong345.com/student.html";
            wb = new ChromiumWebBrowser();
            wb.Dock = DockStyle.Fill;
            panel1.Controls.Add(wb);
            panel1.Dock = DockStyle.Fill;
            // Front-most docked controls are laid out last, so the filled panel takes only the
            // space the tool strip and status strip leave.
            panel1.BringToFront();
            // Both handlers are attached before LoadUrl so that requests from the first page are
            // also seen.
            wb.RequestHandler.GetResourceHandler += new CfxGetResourceHandlerEventHandler(RequestHandler_GetResourceHandler);
            wb.DisplayHandler.OnAddressChange += new CfxOnAddressChangeEventHandler(DisplayHandler_urlChangeHandler);
            wb.LoadUrl(this.toolStrip1.Items["toolTextBox_url"].Text);
        }
        private Chromium.WebBrowser.ChromiumWebBrowser wb;
        private VideoInfo videoInfo;

        public struct VideoInfo
        {
            public string name;
            public string url;
        }

        //改变网页状态显示
        delegate void setStateInfo();
        private void RequestHandler_GetResourceHandler(Object sender, CfxGetResourceHandlerEventArgs e)
        {
            setStateInfo setInfo = new setStateInfo(() => {
                //显示检测到的视频
                this.statusStrip1.Items["stateLabelInfo"].Text = @"检测到视频【" + this.videoInfo.name + @"】";
            });

            string urlStr = e.Request.Url;
            if (urlStr.IndexOf("videoName") > 0 && urlStr.IndexOf("?method=web_event_srv.upload&event") > 0)
            {
                string decodeStr = HttpUtility.UrlDecode(urlStr,Encoding.UTF8).Replace(" ", "");
                // The offsets assume the decoded URL reads "videoName" then three characters
                // before the value, which runs to its closing quote.
                int nameLength = decodeStr.IndexOf("\"", decodeStr.IndexOf("videoName") + 12) - decodeStr.IndexOf("videoName") - 12;
                // For example, with "videoName" at index 40 the value starts at 52, and a closing
                // quote at 60 gives nameLength 8.
                this.videoInfo.name = decodeStr.Substring(decodeStr.IndexOf("videoName") + 12, nameLength);
            }
            // The name may still come from an earlier video, or be null if none was seen yet.
            if (urlStr.IndexOf("m3u8") > 0)
            {
                //获取m3u8地址信息
                this.videoInfo.url = urlStr;
                // Invoke blocks this callback until the label has changed on the UI thread.
                this.statusStrip1.Invoke(setInfo);

                // The brackets keep the name and URL on one line, which is the unit SaveUrl2file
                // checks for duplicates.
                SaveUrl2file("[" + this.videoInfo.name + "] " + this.videoInfo.url);
            }

            // A null handler leaves the request to Chromium's normal loading, so the page keeps
            // working.
            e.SetReturnValue(null);
        }

        //改变网址显示
        delegate void setUrlAddr();
        public void DisplayHandler_urlChangeHandler(Object sender, CfxOnAddressChangeEventArgs e)
        {
            setUrlAddr sua = new setUrlAddr(() =>
            {
                this.toolStrip1.Items["toolTextBox_url"].Text = e.Url;
            });
            // Keeps the URL box in step with redirects and in-page navigation as well as typed
            // addresses.
            this.toolStrip1.Invoke(sua);
        }
        private string saveFilePath = string.Empty;
        //保存路径
        private void toolBtn_saveFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog sfd = new OpenFileDialog();
            sfd.Filter = @"txt文件(*.txt) | *.txt";
            // A new file may be named too; SaveUrl2file creates it.
            sfd.CheckFileExists = false;
            // Only a confirmed choice replaces the path, so cancelling keeps saving to the
            // previous file.
            if (DialogResult.Cancel != sfd.ShowDialog())
            {
                saveFilePath = sfd.FileName;
                this.toolStrip1.Items["toolTextBox_txtName"].Text = saveFilePath;
            }
        }

        //保存的信息
        public void SaveUrl2file(string strData)
        {
            FileStream fs;
            if (!File.Exists(saveFilePath))
            {
                fs = new FileStream(saveFilePath, FileMode.Create, FileAccess.ReadWrite);
            }
            else {
                fs = new FileStream(saveFilePath, FileMode.Open, FileAccess.ReadWrite);
            }
            // Reading to the end first leaves the stream positioned at the end, so the writer
            // appends after the existing lines.
            StreamReader sr = new StreamReader(fs);
            // An entry counts as saved only when a whole line of the file equals it.
            if (Array.IndexOf(sr.ReadToEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None), strData) < 0)
            {
                StreamWriter sw = new StreamWriter(fs);
                //开始写入
                sw.WriteLine(strData);
                //关闭此文件
                sw.Close();
            }
            sr.Close();
            fs.Close();
        }

        private void toolBtn_back_Click(object sender, EventArgs e)
        {
            // Guarded so that clicks with no history do nothing.
            if (wb.CanGoBack) {
                wb.GoBack();
            }
        }

        private void toolBtn_forward_Click(object sender, EventArgs e)
        {
            if (wb.CanGoForward)
            {
                wb.GoForward();
            }
        }

        private void toolBtn_loadurl_Click(object sender, EventArgs e)
        {
            // Whatever is in the box is passed as typed, without validation.
            wb.LoadUrl(this.toolStrip1.Items["toolTextBox_url"].Text);
        }
    }
}
