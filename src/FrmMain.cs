/*
 * Submits one site URL to several search engines' add-URL pages, with the user typing each captcha
 * by hand. For each engine, a loader opens the submission page in a WebBrowser, fills the page's
 * URL field from txtUrl, moves the captcha image to the page's top-left corner and copies that
 * corner into the engine's picture box. The matching submit method then sends the typed code. Some
 * submits post with a WebClient and read the reply at once, while others submit the page's own
 * form and read the result later in a DocumentCompleted handler. Loaders keep their browsers in
 * static fields and replace them on every reload. On load the form also fills nine link labels and
 * an image from a remote page.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BatchLogin.Properties;
using System.Net;
using System.IO;


namespace BatchLogin
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Set only when a Sogou submit starts and cleared inside the DocumentCompleted handler,
        /// which reads it to tell a submit reply from a captcha reload in the same browser.
        /// </summary>
        private bool sogouSubClick = false;//搜狗提交标识
        /// <summary>
        /// Hidden browsers, one per engine, held in static fields shared by every instance of this
        /// form. Each is created by its loader, never added to the form's controls, and disposed
        /// and replaced on every reload. A submit that reads its engine's page finds the field null
        /// until the loader has run once, and that exception ends in the submit's catch block.
        /// </summary>
        private static WebBrowser wbBaidu;
        private static WebBrowser wbTom;
        private static WebBrowser wbYoudao;
        private static WebBrowser wbYahoo;
        private static WebBrowser wbBing;
        private static WebBrowser wbSoso;
        /// <summary>
        /// Name passed to the second constructor and shown in llblUsername on load; the
        /// parameterless constructor leaves it null.
        /// </summary>
        private string _username;   

        public FrmMain()
        {
            InitializeComponent();
        }

        public FrmMain(string username)
        {
            InitializeComponent();
            this._username = username;
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The link label takes whatever name the constructor stored, before the remote content
            // is fetched.
            llblUsername.Text = _username;
            // AdvShow runs synchronously inside Load, so the form is not fully loaded until the
            // remote page and its image have been fetched.
            AdvShow();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Hands the logo's address to the shell, which opens it in the default browser.
            System.Diagnostics.Process.Start("http://www.seo-tools.example/");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("确认要退出吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Only a Yes answer exits the application; No leaves every form open and nothing
            // changes.
            if (result == DialogResult.Yes)
            {
                Application.Exit();//关闭主窗体
            }
        }

        /// <summary>
        /// Exits the whole application when this form closes, including any other open forms.
        /// Application.Exit closes this form again, so that second close does not call it again.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //强制退出
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }



        //百度获取验证码按钮
        private void pbBaidu_Click(object sender, EventArgs e)
        {
            Baidu();
        }
        #region 百度
        /// <summary>
        /// Disposes the previous browser before making a new one, so wbBaidu always holds the page
        /// whose captcha is on screen and whose hidden ivc field BaiduSubmit later reads.
        /// </summary>
        private void Baidu()
        {
            try
            {
                if (wbBaidu != null)
                    wbBaidu.Dispose();
                wbBaidu = new WebBrowser();
                wbBaidu.Navigate("http://utility.baidu.com/addurl/validcode.php");
                Bitmap bmp1 = null;
                wbBaidu.ScriptErrorsSuppressed = true;
                // Navigate returns at once, so this loop pumps the message queue until the page
                // reports Complete. Other UI events, including clicks on this form, can run while
                // the loop waits.
                while (wbBaidu.ReadyState < WebBrowserReadyState.Complete)
                {
                    Application.DoEvents();
                }
                // The captcha is taken as the page's first image and the URL box as the element
                // named url; if either is missing, the exception lands in the catch below.
                HtmlElement vImage = wbBaidu.Document.Images[0];
                HtmlElement vUrl = wbBaidu.Document.All["url"];
                vUrl.SetAttribute("value", txtUrl.Text);
                bmp1 = new Bitmap(vImage.ClientRectangle.Width, vImage.ClientRectangle.Height);
                // Taking the image out of flow and pinning it above everything at the top-left
                // corner makes the rectangle from (0,0) with the image's size hold only the
                // captcha, which DrawToBitmap then copies into the new bitmap.
                vImage.Style = "position: absolute; z-index: 9999; top: 0px; left: 0px";
                wbBaidu.DrawToBitmap(bmp1, new Rectangle(new Point(0, 0), vImage.ClientRectangle.Size));
                pbBaidu.Image = bmp1; 
            }
            catch (Exception)
            {
                MessageBox.Show("百度验证码读取错误！");
            }
        }
        #endregion

        //tom搜索获取验证码按钮
        private void pbTom_Click(object sender, EventArgs e)
        {
            Tom();
        }
        #region Tom
        /// <summary>
        /// Same steps as Baidu(), except the URL box is sub_url and the captcha is the page's
        /// second image, index 1.
        /// </summary>
        private void Tom()
        {
            try
            {
                if (wbTom != null)
                    wbTom.Dispose();
                wbTom = new WebBrowser();
                wbTom.Navigate("http://search.tom.com/tools/weblog/log.php");
                wbTom.ScriptErrorsSuppressed = true;
                while (wbTom.ReadyState < WebBrowserReadyState.Complete)
                {
                    Application.DoEvents();
                }
                HtmlElement vTextBox = wbTom.Document.All["sub_url"];
                vTextBox.SetAttribute("value", txtUrl.Text);              
                HtmlElement vImage = wbTom.Document.Images[1];
                Bitmap bmp = new Bitmap(vImage.ClientRectangle.Width, vImage.ClientRectangle.Height);
                vImage.Style = "position: absolute; z-index: 9999; top: 0px; left: 0px";
                wbTom.DrawToBitmap(bmp, new Rectangle(new Point(0, 0), vImage.ClientRectangle.Size));
                pbTom.Image = bmp;
            }
            catch (Exception)
            {
                MessageBox.Show("Tom验证码读取错误！");
            }
        }
        /// <summary>
        /// Run after a Tom submit: it reloads the page and captcha exactly as Tom() does, then
        /// calls Refresh on the new browser.
        /// </summary>
        private void Tom(string afterSubmit)
        {
            try
            {
                if (wbTom != null)
                    wbTom.Dispose();
                wbTom = new WebBrowser();
                wbTom.Navigate("http://search.tom.com/tools/weblog/log.php");
                wbTom.ScriptErrorsSuppressed = true;
                while (wbTom.ReadyState < WebBrowserReadyState.Complete)
                {
                    Application.DoEvents();
                }
                HtmlElement vTextBox = wbTom.Document.All["sub_url"];
                vTextBox.SetAttribute("value", txtUrl.Text);
                
                HtmlElement vImage = wbTom.Document.Images[1];
                Bitmap bmp = new Bitmap(vImage.ClientRectangle.Width, vImage.ClientRectangle.Height);
                vImage.Style = "position: absolute; z-index: 9999; top: 0px; left: 0px";
                wbTom.DrawToBitmap(bmp, new Rectangle(new Point(0, 0), vImage.ClientRectangle.Size));
                pbTom.Image = bmp;
                wbTom.Refresh();
            }
            catch (Exception)
            {
                MessageBox.Show("Tom验证码读取错误！");
            }
        }
        #endregion

        //有道搜索获取验证码按钮
        private void pbYoudao_Click(object sender, EventArgs e)
        {
            Youdao();
        }
        #region Youdao
        private void Youdao()
        {
            try
            {
                if (wbYoudao != null)
                    wbYoudao.Dispose();
                wbYoudao = new WebBrowser();
                // Same pattern as the other loaders; here the URL box is url and the captcha is
                // the first image.
                wbYoudao.Navigate("http://tellbot.youdao.com/report_thanks");
                Bitmap bmp1 = null;
                wbYoudao.ScriptErrorsSuppressed = true;
                while (wbYoudao.ReadyState < WebBrowserReadyState.Complete)
                {
                    Application.DoEvents();
                }
                HtmlElement vImage = wbYoudao.Document.Images[0];
                HtmlElement vUrl = wbYoudao.Document.All["url"];
                vUrl.SetAttribute("value", txtUrl.Text);
                // Youdao uses a fixed 80 by 30 capture, the captcha's size, instead of the image's own client size.
                bmp1 = new Bitmap(80, 30);
                vImage.Style = "position: absolute; z-index: 9999; top: 0px; left: 0px";
                wbYoudao.DrawToBitmap(bmp1, new Rectangle(new Point(0, 0), new Size(80, 30)));
                pbYoudao.Image = bmp1; 
            }
            catch (Exception)
            {
                MessageBox.Show("有道验证码读取错误！");
            }
        }
        #endregion

        //雅虎
        private void pbYahoo_Click(object sender, EventArgs e)
        {
            Yahoo();
        }
        #region Yahoo
        /// <summary>
        /// The captcha is taken as the eighth image, index 7, and the URL box as sub_url; a page
        /// with fewer images throws and the catch shows the error box.
        /// </summary>
        private void Yahoo()
        {
            try
            {
                if (wbYahoo != null)
                    wbYahoo.Dispose();
                wbYahoo = new WebBrowser();
                wbYahoo.Navigate("http://search.help.cn.yahoo.com/h4_4.html");
                Bitmap bmp1 = null;
                wbYahoo.ScriptErrorsSuppressed = true;
                while (wbYahoo.ReadyState < WebBrowserReadyState.Complete)
                {
                    Application.DoEvents();
                }
                HtmlElement vImage = wbYahoo.Document.Images[7];
                HtmlElement vUrl = wbYahoo.Document.All["sub_url"];
                vUrl.SetAttribute("value", txtUrl.Text);
                bmp1 = new Bitmap(vImage.ClientRectangle.Width, vImage.ClientRectangle.Height);
                vImage.Style = "position: absolute; z-index: 9999; top: 0px; left: 0px";
                wbYahoo.DrawToBitmap(bmp1, new Rectangle(new Point(0, 0), vImage.ClientRectangle.Size));
                pbYahoo.Image = bmp1;
            }
            catch (Exception)
            {
                MessageBox.Show("雅虎验证码读取错误！");
            }
        }
        /// <summary>
        /// Post-submit reload: the same steps as Yahoo(), then Refresh on the new browser, so
        /// YahooSubmit's next post reads secdata from this fresh page.
        /// </summary>
        private void Yahoo(string afterSubmit)
        {
            try
            {
                if (wbYahoo != null)
                    wbYahoo.Dispose();
                wbYahoo = new WebBrowser();
                wbYahoo.Navigate("http://search.help.cn.yahoo.com/h4_4.html");
                Bitmap bmp1 = null;
                wbYahoo.ScriptErrorsSuppressed = true;
                while (wbYahoo.ReadyState < WebBrowserReadyState.Complete)
                {
                    Application.DoEvents();
                }
                HtmlElement vImage = wbYahoo.Document.Images[7];
                HtmlElement vUrl = wbYahoo.Document.All["sub_url"];
                vUrl.SetAttribute("value", txtUrl.Text);
                bmp1 = new Bitmap(vImage.ClientRectangle.Width, vImage.ClientRectangle.Height);
                vImage.Style = "position: absolute; z-index: 9999; top: 0px; left: 0px";
                wbYahoo.DrawToBitmap(bmp1, new Rectangle(new Point(0, 0), vImage.ClientRectangle.Size));
                pbYahoo.Image = bmp1;
                wbYahoo.Refresh();
            }
            catch (Exception)
            {
                MessageBox.Show("雅虎验证码读取错误！");
            }
        }
        #endregion

        private void pbBing_Click(object sender, EventArgs e)
        {
            Bing();
        }
        #region 必应
        /// <summary>
        /// Loads the captcha only for display; BingSubmit posts with its own WebClient and reads
        /// nothing from wbBing.
        /// </summary>
        private void Bing()
        {
            try
            {
                if (wbBing != null)
                    wbBing.Dispose();
                wbBing = new WebBrowser();
                wbBing.Navigate("https://ssl.bing.com/webmaster/SubmitSitePage.aspx");
                Bitmap bmp1 = null;
                wbBing.ScriptErrorsSuppressed = true;
                while (wbBing.ReadyState < WebBrowserReadyState.Complete)
                {
                    Application.DoEvents();
                }
                HtmlElement vImage = wbBing.Document.Images[0];
                HtmlElement vUrl = wbBing.Document.All["url"];
                vUrl.SetAttribute("value", txtUrl.Text);
                bmp1 = new Bitmap(vImage.ClientRectangle.Width, vImage.ClientRectangle.Height);
                vImage.Style = "position: absolute; z-index: 9999; top: 0px; left: 0px";
                wbBing.DrawToBitmap(bmp1, new Rectangle(new Point(0, 0), vImage.ClientRectangle.Size));
                pbBing.Image = bmp1;
            }
            catch (Exception)
            {
                MessageBox.Show("必应验证码读取错误！");
            }
        }
        #endregion

        private void pbSogou_Click(object sender, EventArgs e)
        {
            Sogou();
        }
        private void llblSogou_Click(object sender, EventArgs e)
        {
            Sogou();
        }
        #region 搜狗
        /// <summary>
        /// Unlike the other loaders, this one reuses the small WebBrowser placed on the form
        /// instead of a hidden one, and sets no picture box. Moving the fourth image, index 3, to
        /// the top-left corner and scrolling to (0,0) leaves the captcha in view inside that 32 by
        /// 24 browser.
        /// </summary>
        private void Sogou()
        {
            try
            {
                wbSogou.Navigate("http://www.sogou.com/feedback/urlfeedback.php");
                Bitmap bmp1 = null;
                wbSogou.ScriptErrorsSuppressed = true;
                while (wbSogou.ReadyState < WebBrowserReadyState.Complete)
                {
                    Application.DoEvents();
                }
                HtmlElement vImage = wbSogou.Document.Images[3];
                HtmlElement vUrl = wbSogou.Document.All["feedbackurl"];
                vUrl.SetAttribute("value", txtUrl.Text);

                vImage.Style = "position: absolute; z-index: 9999; top: 0px; left: 0px";
                bmp1 = new Bitmap(vImage.ClientRectangle.Width, vImage.ClientRectangle.Height);
                wbSogou.DrawToBitmap(bmp1, new Rectangle(new Point(0, 0), vImage.ClientRectangle.Size));
                wbSogou.Document.Window.ScrollTo(0, 0);                
            }
            catch (Exception)
            {
                MessageBox.Show("搜狗验证码读取错误！");
            }
        }
        #endregion



        //按钮提交
        private void btnBaidu_Click(object sender, EventArgs e)
        {
            // Disabled while the submit runs, including the blocking network call, so a second
            // click cannot start another post; BaiduSubmit re-enables it on both the success and
            // error paths.
            btnBaidu.Enabled = false;
            BaiduSubmit();
        }

        #region 百度提交
        private void BaiduSubmit()
        {
            try
            {
                // Reads the hidden ivc field from the page Baidu() loaded, so that loader must
                // have run first.
                HtmlElement vHidden = wbBaidu.Document.All["ivc"];
                // The value is cut out of the element's markup as the 12 characters after value=.
                // For markup such as <INPUT type=hidden value=abcdefghijkl name=ivc>, IndexOf
                // finds value=, adding 6 skips those six characters, and abcdefghijkl is taken. A
                // value shorter than 12 characters would pull in the characters after it.
                string hiddenInputs = vHidden.OuterHtml;
                WebClient client = new WebClient();
                //把程序放入上传数据包
                string uploadData = "url=" + txtUrl.Text + "&code=" + txtBaidu.Text + "&ivc=" + hiddenInputs.Substring(hiddenInputs.IndexOf("value=") + 6, 12);
                // The body goes out as a form post encoded with Encoding.Default, the system's
                // ANSI code page, and the reply is decoded with the same encoding.
                client.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                //上传数据包
                byte[] responseArray = client.UploadData("http://utility.baidu.com/addurl/apply.php", "POST", System.Text.Encoding.Default.GetBytes(uploadData));
                //解析返回的数据包
                string s = System.Text.Encoding.Default.GetString(responseArray);
                // The success word must appear after the first character of the reply; any other
                // reply, including an empty one, is reported as a wrong code.
                if (s.IndexOf("成功") > 0)
                    MessageBox.Show("百度提交成功！");
                else
                    MessageBox.Show("百度提交失败！验证码输入错误！");
                client.Dispose();
            }
            catch (Exception ex)
            {

                // Reached when no captcha page was loaded, the hidden value is too short for
                // Substring, or the post itself fails.
                MessageBox.Show("出错:" + ex.Message + "|请刷新验证码后重试！");
            }
            // Runs after both paths, so the button comes back and the code box is selected ready
            // for the next captcha.
            btnBaidu.Enabled = true;
            txtBaidu.Focus();
            txtBaidu.SelectAll();
        }
        #endregion

        private void btnTom_Click(object sender, EventArgs e)
        {
            btnTom.Enabled = false;
            TomSubmit();
        }
        #region Tom提交
        /// <summary>
        /// Fills check_code on the page Tom() loaded and submits its first form inside wbTom. Since
        /// the reply is handled asynchronously, btnTom is re-enabled right after InvokeMember
        /// returns, not when the result is shown.
        /// </summary>
        private void TomSubmit()
        {
            try
            {
                HtmlElement vCode = wbTom.Document.All["check_code"];
                HtmlElement vForm = wbTom.Document.Forms[0];
                vCode.SetAttribute("value", txtTom.Text);
                // The result is read in DocumentCompleted, after the form submit below has loaded the
                // reply page, not right after InvokeMember.
                wbTom.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler((sender, args) =>
                         {
                             // DocumentCompleted can fire for frames before the whole page is
                             // done; checking ReadyState keeps the message to the top-level
                             // completion.
                             if (wbTom.ReadyState == WebBrowserReadyState.Complete)
                             {
                                 //直接通过提交返回界面携带的页面长度2510来判断是否正确返回
                                 if (wbTom.DocumentText.Length < 2510)
                                     MessageBox.Show("Tom提交成功！");
                                 else
                                     MessageBox.Show("Tom提交失败！验证码输入失败！");
                                 // Loads a fresh page and captcha in a new browser after each
                                 // result, so the next submit uses a new code.
                                 Tom("");
                             }
                         });
                vForm.InvokeMember("submit");
            }
            catch (Exception ex)
            {
                MessageBox.Show("出错:" + ex.Message + "|请刷新验证码后重试！");
            }
            btnTom.Enabled = true;
            txtTom.SelectAll();
        }
        #endregion

        private void btnYoudao_Click(object sender, EventArgs e)
        {
            btnYoudao.Enabled = false;
            YoudaoSubmit();
        }
        #region 有道提交
        /// <summary>
        /// Unlike TomSubmit, the button stays disabled until the handler has shown a result, or
        /// until the catch re-enables it when a field or form is missing.
        /// </summary>
        private void YoudaoSubmit()
        {
            try
            {
                // Requires Youdao() to have loaded wbYoudao; the code goes into checkCode and the
                // page's first form is submitted inside that browser.
                HtmlElement vCode = wbYoudao.Document.All["checkCode"];
                HtmlElement vForm = wbYoudao.Document.Forms[0];
                vCode.SetAttribute("value", txtYoudao.Text);
                wbYoudao.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler((sender, args) =>
                         {
                             if (wbYoudao.ReadyState == WebBrowserReadyState.Complete)
                             {
                                 // The reply text is checked in order: the success phrase together
                                 // with the wrong-code prompt is shown as a stale page needing a
                                 // new captcha; the success phrase alone is success; without it,
                                 // the already-listed phrase means the URL was known before;
                                 // anything else is treated as a wrong code.
                                 if (wbYoudao.DocumentText.IndexOf("提交成功") > 0)
                                 {
                                     if (wbYoudao.DocumentText.IndexOf("请输入正确的验证码") > 0)
                                         MessageBox.Show("存在缓存数据，请刷新验证码重试！");
                                     else
                                         MessageBox.Show("有道提交成功！");
                                 }
                                 else
                                 {
                                     if (wbYoudao.DocumentText.IndexOf("已在列表中") > 0)
                                         MessageBox.Show("您提交的网址已在列表中!");
                                     else
                                         MessageBox.Show("有道提交失败！验证码错误！");
                                 }
                                 // Re-enabling here, not after InvokeMember, keeps the button off
                                 // until the reply page has been judged.
                                 btnYoudao.Enabled = true;
                                 txtYoudao.Focus();
                                 txtYoudao.SelectAll();
                             }
                         });
                vForm.InvokeMember("submit");
            }
            catch (Exception ex)
            {
                MessageBox.Show("出错:" + ex.Message + "|请刷新验证码后重试！");
                btnYoudao.Enabled = true;
            }
        }
        #endregion

        private void btnYahoo_Click(object sender, EventArgs e)
        {
            btnYahoo.Enabled = false;
            YahooSubmit();            
        }
        #region 雅虎提交
        private void YahooSubmit()
        {
            try
            {
                // Requires Yahoo() to have loaded wbYahoo, since secdata comes from the page that
                // showed the current captcha.
                HtmlElement vHidden = wbYahoo.Document.All["secdata"];
                string hiddenInputs = vHidden.OuterHtml;
                // Strips the tag down to its value. For <INPUT type=hidden value=XYZ
                // name=secdata>, removing <INPUT, >, name=secdata, value= and type=hidden leaves
                // spaces around XYZ, and Trim returns XYZ. Markup with other attributes or quotes
                // would leave those in the result.
                hiddenInputs = hiddenInputs.Replace("<INPUT", "").Replace(">", "").Replace("name=secdata", "").Replace("value=", "").Replace("type=hidden", "").Trim();
                //Get test by WebClient, in fact WebClient is a wrapper of HttpWebRequest.  
                WebClient client = new WebClient();
                // The body carries the site, the typed code, a fixed action value and the secdata
                // taken from the page.
                string uploadData = "sub_url=" + txtUrl.Text + "&secword=" + txtYahoo.Text + "&action=提交&secdata=" + hiddenInputs;
                client.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                byte[] responseArray = client.UploadData("http://search.help.cn.yahoo.com/h4_4.html", "POST", System.Text.Encoding.Default.GetBytes(uploadData));
                string s = System.Text.Encoding.Default.GetString(responseArray);
                // As with Baidu, the success word must appear after the first character of the
                // reply; anything else reads as a wrong code.
                if (s.IndexOf("成功") > 0)
                    MessageBox.Show("雅虎提交成功！");
                else
                    MessageBox.Show("雅虎提交失败！！！验证码错误！！！");

                // Reloads on every answer, so the picture box and wbYahoo hold a new captcha and
                // secdata for the next post.
                Yahoo("");
                client.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show("出错:" + ex.Message + "|请刷新验证码后重试！");
            }
            // Runs after both paths, so the button returns and the code box is selected for the
            // next attempt.
            btnYahoo.Enabled = true;
            txtYahoo.Focus();
            txtYahoo.SelectAll();
        }
        #endregion

        private void btnBing_Click(object sender, EventArgs e)
        {
            btnBing.Enabled = false;
            BingSubmit();
        }
        #region 必应提交
        /// <summary>
        /// Sends only the site URL and the typed answer; the body is encoded with Encoding.Default
        /// while the reply is decoded as UTF-8.
        /// </summary>
        private void BingSubmit()
        {
            try
            {
                WebClient client = new WebClient();
                string uploadData = "url=" + txtUrl.Text + "&userAnswer=" + txtBing.Text + "&submit_url=提交 URL";
                client.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
                byte[] responseArray = client.UploadData("https://ssl.bing.com/webmaster/toolbox/SubmitSitePage", "POST", System.Text.Encoding.Default.GetBytes(uploadData));
                string s = System.Text.Encoding.UTF8.GetString(responseArray);
                // Takes 5 characters starting 23 past the marker's start; the marker is 20
                // characters long, so 3 more are skipped. If the marker is absent, IndexOf gives
                // -1 and the read starts at index 22, and a reply shorter than 27 characters
                // throws into the catch.
                string s4 = s.Substring(s.IndexOf("successfulsubmission") + 23, 5);
   
                // Success is judged only by the thank-you phrase appearing after the first
                // character of the reply.
                if (s.IndexOf("感谢您向必应") > 0)
                    MessageBox.Show("必应提交成功！");
                else
                    MessageBox.Show("必应提交失败！！！验证码错误！！！");

                // Fetches a new captcha for the next attempt whatever the result.
                Bing();
                client.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show("出错:" + ex.Message + "|请刷新验证码后重试！");
            }
            btnBing.Enabled = true;
        }
        #endregion

        private void btnSogou_Click(object sender, EventArgs e)
        {
            btnSogou.Enabled = false;
            SogouSubmit();
        }
        #region 搜狗提交
        private void SogouSubmit()
        {
            try
            {
                // DocumentCompleted also fires when the captcha is refreshed in the same browser. The flag
                // lets the failure message appear only for navigations caused by this submit.
                sogouSubClick = true;//搜狗提交标识
                // Looks up fields on the page already showing in wbSogou, so Sogou() must have
                // loaded it; a missing field gives null and the catch re-enables the button.
                HtmlElement vCode = wbSogou.Document.All["feedbackCode"];
                HtmlElement vSubmit = wbSogou.Document.All["submitButton"];
                vCode.SetAttribute("value", txtSogou.Text);
                wbSogou.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler((sender, args) =>
                         {
                             if (wbSogou.ReadyState == WebBrowserReadyState.Complete)
                             {
                                 // A success box shows for any completed page containing the
                                 // thank-you phrase, even one not caused by a submit; the failure
                                 // box needs the flag.
                                 if (wbSogou.Document.Body.InnerText.IndexOf("非常感谢您的支持") > 0)
                                 {
                                     MessageBox.Show("搜狗提交成功！");

                                 }
                                 else
                                 {
                                     if(sogouSubClick)
                                        MessageBox.Show("搜狗提交失败！验证码输入错误！");

                                 }
                                 sogouSubClick = false;
                                 // Runs on every completed load in this browser, including captcha
                                 // reloads, so the button comes back after either.
                                 btnSogou.Enabled = true;
                                 txtSogou.Focus();
                                 txtSogou.SelectAll();
                             }
                         });
                // Clicks the page's own submit button so the form posts inside wbSogou, and its
                // reply arrives through DocumentCompleted.
                vSubmit.InvokeMember("click");
            }
            catch (Exception ex)
            {
                MessageBox.Show("出错:" + ex.Message + "|请刷新验证码后重试！");
                btnSogou.Enabled = true;
            }
        }
        #endregion
        
        private void btnSoso_Click(object sender, EventArgs e)
        {
            btnSoso.Enabled = false;
            SosoSubmit();
        }
        #region SoSo提交
        private void SosoSubmit()
        {
            try
            {

                // Sends the code and site as query parameters; the Random value makes each request
                // URL different, for example rd=0.5318 on one call and rd=0.0427 on the next.
                string url = "http://www.soso.com/help/usb/urlsubmit.q?rd="+new Random().NextDouble()+"&code=" + txtSoso.Text + "&surl=" + txtUrl.Text;
                // Reuses the browser Soso() created, so that loader must have run; a null wbSoso
                // throws into the catch.
                wbSoso.Navigate(url);
                while (wbSoso.ReadyState < WebBrowserReadyState.Complete)
                {
                    Application.DoEvents();
                }
                // The whole reply body must be exactly 1 to count as success; any other text, even
                // 1 with surrounding whitespace, is reported as a wrong code.
                if (wbSoso.DocumentText.Equals("1"))
                {
                    MessageBox.Show("搜搜提交成功！");
                    
                }
                else
                    MessageBox.Show("搜搜提交失败！验证码输入错误！");
                btnSoso.Enabled = true;
                // Soso("") and then Soso() each dispose the previous browser and load a fresh
                // page, so the captcha left on screen is the one from the second load.
                Soso("");
                Soso();
                txtSoso.Focus();
                txtSoso.SelectAll();
                
            }
            catch (Exception ex)
            {
                MessageBox.Show("出错:" + ex.Message + "|请刷新验证码后重试！");
                btnSoso.Enabled = true;
            }

        }
        #endregion



        private void pbSoso_Click(object sender, EventArgs e)
        {
            Soso();
        }
        #region 搜搜
        /// <summary>
        /// The random number appended to the page address makes each load a distinct URL; the
        /// captcha is the second image, index 1, and the URL box is surl.
        /// </summary>
        private void Soso()
        {
            try
            {
                if (wbSoso != null)
                    wbSoso.Dispose();
                wbSoso = new WebBrowser();
                wbSoso.Navigate("http://www.soso.com/help/usb/urlsubmit.shtml?" + new Random().NextDouble());
                Bitmap bmp1 = null;
                wbSoso.ScriptErrorsSuppressed = true;
                while (wbSoso.ReadyState < WebBrowserReadyState.Complete)
                {
                    Application.DoEvents();
                }
                HtmlElement vImage = wbSoso.Document.Images[1];
                HtmlElement vUrl = wbSoso.Document.All["surl"];
                vUrl.SetAttribute("value", txtUrl.Text);
                bmp1 = new Bitmap(vImage.ClientRectangle.Width, vImage.ClientRectangle.Height);
                vImage.Style = "position: absolute; z-index: 9999; top: 0px; left: 0px";
                wbSoso.DrawToBitmap(bmp1, new Rectangle(new Point(0, 0), vImage.ClientRectangle.Size));
                pbSoso.Image = bmp1;
            }
            catch (Exception)
            {
                MessageBox.Show("Soso验证码读取错误！");
            }
        }
        /// <summary>
        /// Same steps as Soso() but loads the page without the random suffix, then calls Refresh on
        /// the new browser.
        /// </summary>
        private void Soso(string afterSubmit)
        {
            try
            {
                if (wbSoso != null)
                    wbSoso.Dispose();
                wbSoso = new WebBrowser();
                wbSoso.Navigate("http://www.soso.com/help/usb/urlsubmit.shtml");
                Bitmap bmp1 = null;
                wbSoso.ScriptErrorsSuppressed = true;
                while (wbSoso.ReadyState < WebBrowserReadyState.Complete)
                {
                    Application.DoEvents();
                }
                HtmlElement vImage = wbSoso.Document.Images[1];
                HtmlElement vUrl = wbSoso.Document.All["surl"];
                vUrl.SetAttribute("value", txtUrl.Text);
                bmp1 = new Bitmap(vImage.ClientRectangle.Width, vImage.ClientRectangle.Height);
                vImage.Style = "position: absolute; z-index: 9999; top: 0px; left: 0px";
                wbSoso.DrawToBitmap(bmp1, new Rectangle(new Point(0, 0), vImage.ClientRectangle.Size));
                pbSoso.Image = bmp1;
                wbSoso.Refresh();
            }
            catch (Exception)
            {
                MessageBox.Show("Soso验证码读取错误！");
            }
        }
        #endregion        

        #region 输入时获取验证码
        /// <summary>
        /// Entering a code box, by click or by tab, fetches a new captcha each time and selects any
        /// old text, so the code typed next must match the image shown after the last focus.
        /// </summary>
        private void txtBaidu_Enter(object sender, EventArgs e)
        {
            txtBaidu.SelectAll();
            Baidu();
        }

        private void txtTom_Enter(object sender, EventArgs e)
        {
            txtTom.SelectAll();
            Tom();
        }

        private void txtYoudao_Enter(object sender, EventArgs e)
        {
            txtYoudao.SelectAll();
            Youdao();
        }

        private void txtYahoo_Enter(object sender, EventArgs e)
        {
            txtYahoo.SelectAll();
            Yahoo();
        }

        private void txtSogou_Enter(object sender, EventArgs e)
        {
            txtSogou.SelectAll();
            Sogou();
            // Sogou() navigates the browser that sits on the form, which can take focus; focusing
            // the box again returns the caret to it.
            txtSogou.Focus();
        }

        private void txtSoso_Enter(object sender, EventArgs e)
        {
            txtSoso.SelectAll();
            Soso();
        }
        #endregion     



        /// <summary>
        /// Blocks in a DoEvents loop until the remote page loads, then copies the text and href of
        /// elements adv1 to adv9 into the nine labels. Nothing here catches exceptions, so a
        /// missing element or a failed image download is thrown out of FrmMain_Load.
        /// </summary>
        private void AdvShow()
        {
            //网络内容    
            WebBrowser wb = new WebBrowser();
            wb.Navigate("http://ads.example/1.html");
            wb.ScrollBarsEnabled = false;
            while (wb.ReadyState < WebBrowserReadyState.Complete)
                System.Windows.Forms.Application.DoEvents();
            HtmlElement advEle1 = wb.Document.All["adv1"];
            this.llblAdv1.Text = advEle1.InnerText;
            string l1 = advEle1.GetAttribute("href");
            HtmlElement advEle2 = wb.Document.All["adv2"];
            this.llblAdv2.Text = advEle2.InnerText;
            string l2 = advEle2.GetAttribute("href");
            HtmlElement advEle3 = wb.Document.All["adv3"];
            this.llblAdv3.Text = advEle3.InnerText;
            string l3 = advEle3.GetAttribute("href");
            HtmlElement advEle4 = wb.Document.All["adv4"];
            this.llblAdv4.Text = advEle4.InnerText;
            string l4 = advEle4.GetAttribute("href");
            HtmlElement advEle5 = wb.Document.All["adv5"];
            this.llblAdv5.Text = advEle5.InnerText;
            string l5 = advEle5.GetAttribute("href");
            HtmlElement advEle6 = wb.Document.All["adv6"];
            this.llblAdv6.Text = advEle6.InnerText;
            string l6 = advEle6.GetAttribute("href");
            HtmlElement advEle7 = wb.Document.All["adv7"];
            this.llblAdv7.Text = advEle7.InnerText;
            string l7 = advEle7.GetAttribute("href");
            HtmlElement advEle8 = wb.Document.All["adv8"];
            this.llblAdv8.Text = advEle8.InnerText;
            string l8 = advEle8.GetAttribute("href");
            HtmlElement advEle9 = wb.Document.All["adv9"];
            this.llblAdv9.Text = advEle9.InnerText;
            string l9 = advEle9.GetAttribute("href");
            
            wb.ScrollBarsEnabled = false;
            HtmlElement advEle = wb.Document.All["bottomImg"];
            //提取图片链接
            string img = advEle.GetAttribute("src");

            // The image is downloaded with a separate WebRequest rather than through the browser.
            // A Bitmap built from a stream needs that stream to stay readable for the bitmap's
            // lifetime, so the response stream is left open.
            Uri httpUrl = new Uri(img); 
            WebRequest httpReq = WebRequest.Create(httpUrl);
            //Response the url information
            WebResponse httpResp = httpReq.GetResponse();
            System.IO.Stream stream = httpResp.GetResponseStream();
            Bitmap bitmap = new Bitmap(stream);
            pbAdv.Image = bitmap;

            HtmlElement adv = wb.Document.All["imgLink"];
            //提取图片链接
            string out1 = adv.OuterHtml;
            string imgLink = out1.Substring(out1.IndexOf("href") + 6, out1.IndexOf("name") - out1.IndexOf("href") - 8);
            // Each handler captures its own link read at load time; since AdvShow runs only from
            // Load, each handler is attached once.
            this.pbAdv.Click += delegate(object sender, EventArgs args) { OpenWebLink(imgLink); };

            this.llblAdv1.LinkClicked += delegate(object sender, LinkLabelLinkClickedEventArgs args) { OpenWebLink(l1); };
            this.llblAdv2.LinkClicked += delegate(object sender, LinkLabelLinkClickedEventArgs args) { OpenWebLink(l2); };
            this.llblAdv3.LinkClicked += delegate(object sender, LinkLabelLinkClickedEventArgs args) { OpenWebLink(l3); };
            this.llblAdv4.LinkClicked += delegate(object sender, LinkLabelLinkClickedEventArgs args) { OpenWebLink(l4); };
            this.llblAdv5.LinkClicked += delegate(object sender, LinkLabelLinkClickedEventArgs args) { OpenWebLink(l5); };
            this.llblAdv6.LinkClicked += delegate(object sender, LinkLabelLinkClickedEventArgs args) { OpenWebLink(l6); };
            this.llblAdv7.LinkClicked += delegate(object sender, LinkLabelLinkClickedEventArgs args) { OpenWebLink(l7); };
            this.llblAdv8.LinkClicked += delegate(object sender, LinkLabelLinkClickedEventArgs args) { OpenWebLink(l8); };
            this.llblAdv9.LinkClicked += delegate(object sender, LinkLabelLinkClickedEventArgs args) { OpenWebLink(l9); };

            
        }

        /// <summary>
        /// Opens a link in the default browser only when it parses as an absolute http or https
        /// URI; a relative href such as /page.html, an empty string or another scheme such as
        /// mailto is ignored without any message.
        /// </summary>
        private static void OpenWebLink(string link)
        {
            Uri uri;
            if (Uri.TryCreate(link, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                System.Diagnostics.Process.Start(uri.AbsoluteUri);
            }
        }

        private void llblUsername_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //去除跳转到主页功能
        }
    }
}
