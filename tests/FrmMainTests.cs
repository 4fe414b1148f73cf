using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace BatchLogin.Tests
{
    /// <summary>
    /// Runs the form's jobs as a user would, under Xvfb with the stand-ins up (stubs/with-stubs.sh):
    /// clicks the captcha boxes and buttons, types the code the sites stand-in issued, and reads the
    /// message boxes, answering each one.
    /// </summary>
    [TestFixture, RequiresSTA]
    public class FrmMainTests
    {
        /// <summary>
        /// One site's control names and the messages it should show; Site also ends the path of the
        /// code address used in Submit.
        /// </summary>
        class Engine
        {
            public string Site, Captcha, Box, Button, Success, Failure;
            /// <summary>Where the captcha shows, when that is not the box clicked to load it.</summary>
            public string Shows;
        }

        static readonly Engine Baidu = new Engine { Site = "baidu", Captcha = "pbBaidu", Box = "txtBaidu", Button = "btnBaidu", Success = "百度提交成功！", Failure = "百度提交失败！验证码输入错误！" };
        static readonly Engine Tom = new Engine { Site = "tom", Captcha = "pbTom", Box = "txtTom", Button = "btnTom", Success = "Tom提交成功！", Failure = "Tom提交失败！验证码输入失败！" };
        static readonly Engine Youdao = new Engine { Site = "youdao", Captcha = "pbYoudao", Box = "txtYoudao", Button = "btnYoudao", Success = "有道提交成功！", Failure = "有道提交失败！验证码错误！" };
        static readonly Engine Yahoo = new Engine { Site = "yahoo", Captcha = "pbYahoo", Box = "txtYahoo", Button = "btnYahoo", Success = "雅虎提交成功！", Failure = "雅虎提交失败！！！验证码错误！！！" };
        static readonly Engine Bing = new Engine { Site = "bing", Captcha = "pbBing", Box = "txtBing", Button = "btnBing", Success = "必应提交成功！", Failure = "必应提交失败！！！验证码错误！！！" };
        /// <summary>
        /// Sogou loads its captcha from a link label, so Shows points the drawing check at the
        /// browser control wbSogou instead.
        /// </summary>
        static readonly Engine Sogou = new Engine { Site = "sogou", Captcha = "llblSogou", Shows = "wbSogou", Box = "txtSogou", Button = "btnSogou", Success = "搜狗提交成功！", Failure = "搜狗提交失败！验证码输入错误！" };
        static readonly Engine Soso = new Engine { Site = "soso", Captcha = "pbSoso", Box = "txtSoso", Button = "btnSoso", Success = "搜搜提交成功！", Failure = "搜搜提交失败！验证码输入错误！" };

        FrmMain form;

        [SetUp]
        public void ShowForm()
        {
            form = new FrmMain("tester");
            form.Show();
        }

        [TearDown]
        public void DisposeForm()
        {
            form.Dispose();
        }

        T Find<T>(string name) where T : Control
        {
            // Single throws when no control or more than one control has the name, so a renamed or
            // duplicated control fails the test here rather than acting on the wrong control.
            return (T)form.Controls.Find(name, true).Single();
        }

        void Click(string name)
        {
            // OnClick is protected, so it is invoked by reflection; this raises Click on any
            // control, including PictureBox and LinkLabel, which have no PerformClick.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Control>(name), new object[] { EventArgs.Empty });
        }

        /// <summary>Runs the action, answering every message box it shows, and returns their texts.</summary>
        static List<string> Messages(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            // This Timer is the Windows Forms one, and its Tick runs on the UI thread. A modal
            // message box pumps messages while action is blocked inside it, so the ticks still
            // fire every 20 ms and can close the box.
            using (Timer timer = new Timer { Interval = 20 })
            {
                timer.Tick += delegate
                {
                    // The answered set reads each box once even if it stays visible for a tick
                    // after being answered. ToList copies the matches before boxes start closing.
                    // The text comes from the box form's private msgbox_text field.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible && answered.Add(f)).ToList())
                    {
                        texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        // Setting DialogResult on a modal form closes it, so the blocked
                        // MessageBox.Show returns answer and action goes on.
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                // Only boxes shown before action returns are captured; the timer is disposed right
                // after.
                action();
            }
            return texts;
        }

        /// <summary>Whether the control shows something dark, as a captcha's code: the placeholders are blank.</summary>
        static bool Shown(Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
            // Any pixel darker than 0.4 counts. Black text (brightness 0) passes, while white (1)
            // or light gray 192,192,192 (about 0.75) does not.
            for (int x = 0; x < bitmap.Width; x++)
                for (int y = 0; y < bitmap.Height; y++)
                    if (bitmap.GetPixel(x, y).GetBrightness() < 0.4)
                        return true;
            return false;
        }

        /// <summary>Loads the engine's captcha as the user does, types the issued code (or a wrong one) and submits.</summary>
        List<string> Submit(Engine engine, bool rightCode)
        {
            Click(engine.Captcha);
            // The code is read only after the click, which is what loads the captcha.
            string code = new WebClient().DownloadString("http://stub/codes/" + engine.Site);
            // A leading "x" makes the typed code differ from the issued one: "ab12" becomes
            // "xab12".
            Find<TextBox>(engine.Box).Text = rightCode ? code : "x" + code;
            return Messages(() => Find<Button>(engine.Button).PerformClick());
        }

        void SubmitsWithTheRightCode(Engine engine)
        {
            Assert.Contains(engine.Success, Submit(engine, true));
            // Picks wbSogou for Sogou and the captcha control itself for every other engine.
            Assert.IsTrue(Shown(Find<Control>(engine.Shows ?? engine.Captcha)), "captcha shown");
        }

        [Test]
        public void StartShowsTheMemberAndTheAds()
        {
            Assert.AreEqual("tester", Find<LinkLabel>("llblUsername").Text);
            for (int i = 1; i <= 9; i++)
                Assert.AreEqual("推广链接" + i, Find<LinkLabel>("llblAdv" + i).Text);
            Assert.IsTrue(Shown(Find<PictureBox>("pbAdv")));
        }

        [Test]
        public void CloseAnsweredNoLeavesTheFormOpen()
        {
            Assert.AreEqual(new[] { "确认要退出吗？" }, Messages(() => Find<Button>("btnClose").PerformClick(), DialogResult.No));
            Assert.IsTrue(form.Visible);
        }

        [Test]
        public void BaiduSubmitsWithTheRightCode()
        {
            SubmitsWithTheRightCode(Baidu);
        }

        [Test]
        public void TomSubmitsWithTheRightCode()
        {
            SubmitsWithTheRightCode(Tom);
        }

        [Test]
        public void YoudaoSubmitsWithTheRightCode()
        {
            Find<TextBox>("txtUrl").Text = "http://new" + Guid.NewGuid().ToString("N") + ".example/";
            SubmitsWithTheRightCode(Youdao);
        }

        [Test]
        public void YahooSubmitsWithTheRightCode()
        {
            SubmitsWithTheRightCode(Yahoo);
        }

        [Test]
        public void BingSubmitsWithTheRightCode()
        {
            SubmitsWithTheRightCode(Bing);
        }

        [Test]
        public void SogouSubmitsWithTheRightCode()
        {
            SubmitsWithTheRightCode(Sogou);
        }

        [Test]
        public void SosoSubmitsWithTheRightCode()
        {
            SubmitsWithTheRightCode(Soso);
        }

        [Test]
        public void WrongCodeGivesEachEnginesFailureMessage()
        {
            // The third argument names the site in the failure message.
            foreach (Engine engine in new[] { Baidu, Tom, Youdao, Yahoo, Bing, Sogou, Soso })
                Assert.Contains(engine.Failure, Submit(engine, false), engine.Site);
        }

        [Test]
        public void YoudaoSaysAnAddressSubmittedTwiceIsListed()
        {
            Find<TextBox>("txtUrl").Text = "http://twice" + Guid.NewGuid().ToString("N") + ".example/";
            Assert.Contains(Youdao.Success, Submit(Youdao, true));
            Assert.Contains("您提交的网址已在列表中!", Submit(Youdao, true));
        }

        [Test]
        public void ReloadingACaptchaDisposesTheBrowserItReplaces()
        {
            foreach (Engine engine in new[] { Baidu, Tom, Youdao, Yahoo, Bing, Soso })
            {
                // Strips "txt" from the box name, so "txtBaidu" gives the private static field
                // "wbBaidu". If no such field exists, GetField gives null and GetValue then
                // throws.
                FieldInfo browser = typeof(FrmMain).GetField("wb" + engine.Box.Substring(3), BindingFlags.NonPublic | BindingFlags.Static);
                Click(engine.Captcha);
                WebBrowser first = (WebBrowser)browser.GetValue(null);
                Click(engine.Captcha);
                // The second click must dispose the browser that the first click created.
                Assert.IsTrue(first.IsDisposed, engine.Site);
            }
        }

        [Test]
        public void SubmitBeforeAnyCaptchaAsksForOne()
        {
            // No captcha has been loaded before the Sogou button is pressed; only the prefix and
            // suffix of the single message are fixed.
            List<string> texts = Messages(() => Find<Button>("btnSogou").PerformClick());
            Assert.AreEqual(1, texts.Count);
            StringAssert.StartsWith("出错:", texts[0]);
            StringAssert.EndsWith("|请刷新验证码后重试！", texts[0]);
        }
    }
}
