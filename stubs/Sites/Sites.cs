// Stand-in for the sites the program names but cannot reach here: the ad page (ads.example) and
// the "add your URL" pages of Baidu, Tom, Youdao, Yahoo, Bing (over TLS), Sogou and Soso. It is an
// HTTP proxy on 127.0.0.1 (the program reaches it through http_proxy): plain requests arrive with
// the absolute URL, https ones as CONNECT host:443, answered with the certificate given at start.
// Each page load issues a new random code drawn into a PNG captcha; a submit is right only with
// that code, once. http://stub/codes/SITE gives the last code issued for SITE, for tests and tries.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace Sites
{
    class Request
    {
        public string Method, Path;
        public Dictionary<string, string> Form = new Dictionary<string, string>();
        public string this[string name] { get { string value; return Form.TryGetValue(name, out value) ? value : ""; } }
    }

    static class Program
    {
        static readonly Random Random = new Random();
        static readonly Dictionary<string, string> Codes = new Dictionary<string, string>(), Last = new Dictionary<string, string>();
        static readonly HashSet<string> YoudaoListed = new HashSet<string>();
        static X509Certificate2 certificate;

        static void Main(string[] args)
        {
            certificate = new X509Certificate2(args[1], "");
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    Stream stream = client.GetStream();
                    string[] line = ReadHead(stream, out Dictionary<string, string> headers);
                    if (line == null)
                        return;
                    string origin = "";
                    if (line[0] == "CONNECT")
                    {
                        Write(stream, "HTTP/1.1 200 Connection established\r\n\r\n");
                        SslStream tls = new SslStream(stream);
                        tls.AuthenticateAsServer(certificate, false, SslProtocols.Tls12 | SslProtocols.Tls11 | SslProtocols.Tls, false);
                        stream = tls;
                        origin = "https://" + line[1].Replace(":443", "");
                        line = ReadHead(stream, out headers);
                    }
                    if (headers.ContainsKey("expect"))
                        Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                    string length;
                    // Only a Content-Length body is read; a chunked request body, which HTTP/1.1
                    // servers must accept, is left unread here.
                    byte[] body = new byte[headers.TryGetValue("content-length", out length) ? int.Parse(length) : 0];
                    for (int read = 0; read < body.Length; )
                        read += stream.Read(body, read, body.Length - read);
                    Uri uri = new Uri(origin + line[1]);
                    Request request = new Request { Method = line[0], Path = uri.AbsolutePath };
                    ParseForm(request, uri.Query.TrimStart('?'));
                    ParseForm(request, Encoding.UTF8.GetString(body));
                    string type = "text/html; charset=utf-8";
                    byte[] reply;
                    lock (Codes)
                        reply = Answer(uri.Host, request, ref type);
                    Write(stream, (reply == null ? "HTTP/1.1 404 Not Found" : "HTTP/1.1 200 OK") + "\r\nContent-Type: " + type + "\r\nContent-Length: " + (reply ?? new byte[0]).Length + "\r\nConnection: close\r\n\r\n");
                    if (reply != null)
                        stream.Write(reply, 0, reply.Length);
                    stream.Flush();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e.Message);
                }
            }
        }

        static string[] ReadHead(Stream stream, out Dictionary<string, string> headers)
        {
            List<byte> head = new List<byte>();
            headers = null;
            while (head.Count < 4 || head[head.Count - 1] != '\n' || head[head.Count - 3] != '\n')
            {
                int next = stream.ReadByte();
                if (next < 0 && head.Count == 0)
                    return null;
                if (next < 0)
                    throw new IOException("The request ended early.");
                head.Add((byte)next);
            }
            string[] lines = Encoding.UTF8.GetString(head.ToArray()).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            headers = lines.Skip(1).Where(l => l.Contains(':')).ToDictionary(l => l.Substring(0, l.IndexOf(':')).Trim().ToLowerInvariant(), l => l.Substring(l.IndexOf(':') + 1).Trim());
            return lines[0].Split(' ');
        }

        /// <summary>Reads fields urlencoded, or as the raw UTF-8 that the program's WebClient posts.</summary>
        static void ParseForm(Request request, string data)
        {
            foreach (string field in data.Split('&'))
                if (field.Contains('='))
                    request.Form[WebUtility.UrlDecode(field.Substring(0, field.IndexOf('=')))] = WebUtility.UrlDecode(field.Substring(field.IndexOf('=') + 1));
        }

        static void Write(Stream stream, string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>Issues a new code for the site and returns the token that names it and its captcha.</summary>
        static string Issue(string site)
        {
            const string letters = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnpqrstuvwxyz23456789";
            string token = new string(Enumerable.Range(0, 12).Select(i => letters[Random.Next(letters.Length)]).ToArray());
            Codes[token] = Last[site] = Random.Next(10000).ToString("0000");
            return token;
        }

        /// <summary>Right only with the code issued under this token (or, with none, the site's last), once.</summary>
        static bool Check(string site, string token, string typed)
        {
            string code;
            if (!(token == null ? Last : Codes).TryGetValue(token ?? site, out code) || code != typed.Trim())
                return false;
            if (token == null)
                Last.Remove(site);
            else
                Codes.Remove(token);
            return true;
        }

        static string Captcha(string token, int width, int height)
        {
            return "<img src=\"/captcha/" + width + "x" + height + "/" + token + ".png\" alt=\"验证码\">";
        }

        static string Images(int count)
        {
            return string.Concat(Enumerable.Range(1, count).Select(i => "<img src=\"/img/" + i + ".png\">"));
        }

        static string Page(string body)
        {
            return "<html><head><meta charset=\"utf-8\"></head><body>" + body + "</body></html>";
        }

        static byte[] Png(int width, int height, string text)
        {
            using (Bitmap bitmap = new Bitmap(width, height))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (Font font = new Font(FontFamily.GenericSansSerif, Math.Min(height * 0.7f, width / (text.Length * 0.62f + 0.5f)), FontStyle.Bold, GraphicsUnit.Pixel))
            using (MemoryStream png = new MemoryStream())
            {
                graphics.Clear(Color.LightYellow);
                StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                graphics.DrawString(text, font, Brushes.DarkBlue, new RectangleF(0, 0, width, height), center);
                bitmap.Save(png, ImageFormat.Png);
                return png.ToArray();
            }
        }

        static byte[] Answer(string host, Request request, ref string type)
        {
            string path = request.Path;
            bool post = request.Method == "POST";
            if (path.StartsWith("/captcha/") || path.StartsWith("/img/") || path == "/banner.png")
            {
                type = "image/png";
                string[] parts = path.Split('/');
                if (path == "/banner.png")
                    return Png(388, 63, "SEO 推广");
                if (parts[1] == "img")
                    return Png(16, 16, "");
                string code;
                if (!Codes.TryGetValue(parts[3].Replace(".png", ""), out code))
                    return null;
                string[] size = parts[2].Split('x');
                return Png(int.Parse(size[0]), int.Parse(size[1]), code);
            }
            string html = null, token;
            switch (host + path)
            {
                case "stub/codes/baidu": case "stub/codes/tom": case "stub/codes/youdao": case "stub/codes/yahoo":
                case "stub/codes/bing": case "stub/codes/sogou": case "stub/codes/soso":
                    type = "text/plain; charset=utf-8";
                    Last.TryGetValue(path.Substring(7), out html);
                    return Encoding.UTF8.GetBytes(html ?? "");
                case "ads.example/1.html":
                    html = Page(string.Concat(Enumerable.Range(1, 9).Select(i => "<a id=\"adv" + i + "\" href=\"http://ads.example/go/" + i + "\">推广链接" + i + "</a> "))
                        + "<a href=\"http://ads.example/go/banner\" name=\"imgLink\"><img id=\"bottomImg\" src=\"http://ads.example/banner.png\"></a>");
                    break;
                case "utility.baidu.com/addurl/validcode.php":
                    token = Issue("baidu");
                    html = Page("<form method=\"post\" action=\"apply.php\">" + Captcha(token, 48, 20) + "网址：<input name=\"url\"> 验证码：<input name=\"code\"><input type=\"hidden\" name=\"ivc\" value=\"" + token + "\"></form>");
                    break;
                case "utility.baidu.com/addurl/apply.php":
                    html = Page(Check("baidu", request["ivc"], request["code"]) ? "<p>网址提交成功，谢谢！</p>" : "<p>验证码错误，请重新输入。</p>");
                    break;
                case "search.tom.com/tools/weblog/log.php":
                    if (post && Check("tom", request["token"], request["check_code"]))
                        html = Page("<p>提交成功，谢谢！</p>");
                    else
                    {
                        token = Issue("tom");
                        html = Page(Images(1) + "<form method=\"post\" action=\"log.php\">网址：<input name=\"sub_url\"> 验证码：" + Captcha(token, 60, 20)
                            + "<input name=\"check_code\"><input type=\"hidden\" name=\"token\" value=\"" + token + "\"><input type=\"submit\" value=\"提交\"></form>"
                            + (post ? "<p class=\"error\">验证码输入错误，请重新输入。</p>" : "")
                            + string.Concat(Enumerable.Repeat("<p>说明：每个网址只需提交一次，收录需要一段时间，请勿重复提交。</p>\n", 60)));
                    }
                    break;
                case "tellbot.youdao.com/report_thanks":
                    if (!post)
                    {
                        token = Issue("youdao");
                        html = Page(Captcha(token, 80, 30) + "<form method=\"post\" action=\"report_thanks\">网址：<input name=\"url\"> 验证码：<input name=\"checkCode\"><input type=\"hidden\" name=\"token\" value=\"" + token + "\"></form>");
                    }
                    else if (!Check("youdao", request["token"], request["checkCode"]))
                        html = Page("<p>验证码错误，请输入正确的验证码。</p>");
                    else
                        html = Page(YoudaoListed.Add(request["url"]) ? "<p>网址提交成功，谢谢！</p>" : "<p>您提交的网址已在列表中。</p>");
                    break;
                case "search.help.cn.yahoo.com/h4_4.html":
                    if (post)
                        html = Page(Check("yahoo", request["secdata"], request["secword"]) ? "<p>网址提交成功！</p>" : "<p>验证码错误，请重新输入。</p>");
                    else
                    {
                        token = Issue("yahoo");
                        html = Page(Images(7) + "<form method=\"post\" action=\"h4_4.html\">网址：<input name=\"sub_url\"> 验证码：" + Captcha(token, 90, 30)
                            + "<input name=\"secword\"><input type=\"hidden\" name=\"secdata\" value=\"" + token + "\"><input type=\"submit\" name=\"action\" value=\"提交\"></form>");
                    }
                    break;
                case "ssl.bing.com/webmaster/SubmitSitePage.aspx":
                    html = Page(Captcha(Issue("bing"), 90, 30) + "<form method=\"post\" action=\"toolbox/SubmitSitePage\">URL：<input name=\"url\"> <input name=\"userAnswer\"><input type=\"submit\" name=\"submit_url\" value=\"提交 URL\"></form>");
                    break;
                case "ssl.bing.com/webmaster/toolbox/SubmitSitePage":
                    html = Page(Check("bing", null, request["userAnswer"]) ? "<p>感谢您向必应提交网址。</p>" : "<p>提交失败：验证码错误，请重新输入。</p>");
                    break;
                case "www.sogou.com/feedback/urlfeedback.php":
                    if (post)
                        html = Page("提交结果：" + (Check("sogou", request["token"], request["feedbackCode"]) ? "非常感谢您的支持！" : "验证码错误，请重新输入。"));
                    else
                    {
                        token = Issue("sogou");
                        html = Page(Images(3) + "<form method=\"post\" action=\"urlfeedback.php\">网址：<input name=\"feedbackurl\"> 验证码：" + Captcha(token, 32, 24)
                            + "<input name=\"feedbackCode\"><input type=\"hidden\" name=\"token\" value=\"" + token + "\"><input type=\"submit\" name=\"submitButton\" value=\"提交\"></form>");
                    }
                    break;
                case "www.soso.com/help/usb/urlsubmit.shtml":
                    html = Page(Images(1) + "<form action=\"urlsubmit.q\">网址：<input name=\"surl\"> 验证码：" + Captcha(Issue("soso"), 80, 30) + "<input name=\"code\"></form>");
                    break;
                case "www.soso.com/help/usb/urlsubmit.q":
                    html = Check("soso", null, request["code"]) ? "1" : "0";
                    break;
            }
            return html == null ? null : Encoding.UTF8.GetBytes(html);
        }
    }
}
