/*
 * Covers the HTTP request and captcha panels, which share control names and so run through the
 * same generic helpers, plus the file-download and list-trim panels. Each panel is saved through
 * Ui<T> and its action's fields are checked, then a second panel is built from that action to
 * check that the controls are restored. The test-submit button is run against a one-shot
 * HttpListener on a free loopback port. ServeOnce answers a single request on a background task
 * while the click runs and hands back the method and body the server received.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using LpAction;
using LpSdk;
using Xunit;

namespace LpActionUI.Tests
{
    /// <summary>The HTTP request, captcha request, file download and list trim panels.</summary>
    public class HttpTests
    {
        /// <summary>
        /// Shared by both request panels: sets every control, saves, checks the action, then
        /// reopens it and checks the controls again.
        /// </summary>
        private static HttpRequestAction SaveRequest<T>() where T : ILpActionUI, new()
        {
            HttpRequestAction saved;
            using (var ui = new Ui<T>(new HttpRequestAction()))
            {
                ui.Get<ComboBox>("cbxBuilderMethod").Text = "POST";
                ui.Get<Lv.UI.HightLight>("hlBuilderURL").Text = "http://127.0.0.1/login";
                ui.Get<ComboBox>("cbEncoding").SelectedItem = "GBK";
                // The {-var.标题-} reference is stored in the body exactly as typed.
                ui.Get<Lv.UI.HightLight>("hlBuilderRequestBody").Text = "user={-var.标题-}";
                ui.Get<SelectVar>("selectVar1").VarName = "标题";
                ui.Get<NumericUpDown>("numericUpDown1").Value = 9;
                // checkBox1, checkBox2 and checkBox3 map to IsHeadInfo, HttpsSsl3 and
                // AllowAutoRedirect, as the saved action shows.
                ui.Get<CheckBox>("checkBox1").Checked = true;
                ui.Get<CheckBox>("checkBox2").Checked = true;
                ui.Get<CheckBox>("checkBox3").Checked = false;
                Assert.Equal(0, ui.Save());
                saved = ui.Single<HttpRequestAction>();
                Assert.Equal("POST|http://127.0.0.1/login|GBK|user={-var.标题-}|标题",
                    string.Join("|", saved.RequestType, saved.Address, saved.Encodings, saved.PostData, saved.SaveVariableName));
                Assert.Equal(9, saved.TimeOut);
                Assert.True(saved.IsHeadInfo && saved.HttpsSsl3 && !saved.AllowAutoRedirect);
                // The header box of a new panel already starts with a User-Agent line.
                Assert.StartsWith("User-Agent:", saved.RequestHeaders);
            }
            using (var ui = new Ui<T>(saved))
            {
                Assert.Equal("GBK", ui.Get<ComboBox>("cbEncoding").Text);
                Assert.Equal("user={-var.标题-}", ui.Get<Lv.UI.HightLight>("hlBuilderRequestBody").Text);
                Assert.Equal("http://127.0.0.1/login", ui.Get<Lv.UI.HightLight>("hlBuilderURL").Text);
                Assert.Equal("标题", ui.Get<SelectVar>("selectVar1").VarName);
                Assert.Equal(9, ui.Get<NumericUpDown>("numericUpDown1").Value);
                Assert.True(ui.Get<CheckBox>("checkBox1").Checked && ui.Get<CheckBox>("checkBox2").Checked);
                Assert.False(ui.Get<CheckBox>("checkBox3").Checked);
            }
            return saved;
        }

        [Fact]
        public void HttpRequestSavesAndReopens() => SaveRequest<HttpRequestUI>();

        [Fact]
        public void HttpCaptchaSavesAndReopens() => SaveRequest<HttpCaptchaUI>();

        [Fact]
        public void HttpRequestRefusesEmptyUrlAndUnknownEncoding()
        {
            using (var ui = new Ui<HttpRequestUI>(new HttpRequestAction()))
            {
                // With no URL the save shows one message; an encoding name outside the list is
                // refused too, and neither attempt saves an action.
                Assert.Equal(1, ui.Save());
                ui.Get<Lv.UI.HightLight>("hlBuilderURL").Text = "http://127.0.0.1/";
                ui.Get<ComboBox>("cbEncoding").Text = "UTF8X";
                Assert.Equal(1, ui.Save());
                Assert.Empty(ui.Saved);
            }
        }

        [Fact]
        public void UrlBoxTurnsRedForEmptyOrSpacedAddress()
        {
            using (var ui = new Ui<HttpCaptchaUI>(new HttpRequestAction()))
            {
                var url = ui.Get<Lv.UI.HightLight>("hlBuilderURL");
                // The URL box turns red for an address containing a space or for an empty one, and
                // drops the red once the address has no space.
                url.Text = "http://a b/";
                Assert.Equal(System.Drawing.Color.Red, url.BackColor);
                url.Text = "http://ab/";
                Assert.NotEqual(System.Drawing.Color.Red, url.BackColor);
                url.Text = "";
                Assert.Equal(System.Drawing.Color.Red, url.BackColor);
            }
        }

        /// <summary>
        /// Answers one request on 127.0.0.1 (with a 302 to location when given) and hands back
        /// the request's method and body.
        /// </summary>
        private static Task<Tuple<string, byte[]>> ServeOnce(HttpListener listener, byte[] answer, string location = null)
        {
            // Runs on a background task because GetContext blocks until the panel's click sends
            // its request.
            return Task.Run(() =>
            {
                HttpListenerContext context = listener.GetContext();
                var body = new MemoryStream();
                // The body is read before answering so the returned bytes are exactly what the
                // client sent.
                context.Request.InputStream.CopyTo(body);
                context.Response.AddHeader("X-Test", "yes");
                // Redirect sets a 302 status with the given Location.
                if (location != null)
                    context.Response.Redirect(location);
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
                return Tuple.Create(context.Request.HttpMethod, body.ToArray());
            });
        }

        private static HttpListener Listen(out string url)
        {
            // Binding port 0 lets the system pick a free port; it is released right away and its
            // number is reused for the HttpListener prefix.
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            url = "http://127.0.0.1:" + port + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            return listener;
        }

        [Fact]
        public void TestSubmitPostsIncludedFileInChosenEncodingAndATagWithoutFileAsText()
        {
            Encoding gbk = Encoding.GetEncoding("GBK");
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[] { 0, 1, 2, 255 });
            using (var listener = Listen(out string url))
            using (var ui = new Ui<HttpRequestUI>(new HttpRequestAction { RequestType = "POST", Address = url, Encodings = "GBK" }))
            {
                // The include tag wraps a file path between asterisks, and the file holds bytes
                // that are not valid text, 0 and 255 among them.
                ui.Get<Lv.UI.HightLight>("hlBuilderRequestBody").Text = "名称=<@INCLUDE *" + file + "*@>尾";
                var served = ServeOnce(listener, gbk.GetBytes("收到"));
                var shown = Ui.Dismiss(() => Ui.Click(ui.Panel, "btnBuilderExecute"));
                Assert.Equal("POST", served.Result.Item1);
                // The text around the tag is encoded in GBK while the file's bytes go in
                // unchanged: GBK("名称=") + 00 01 02 FF + GBK("尾").
                Assert.Equal(gbk.GetBytes("名称=").Concat(new byte[] { 0, 1, 2, 255 }).Concat(gbk.GetBytes("尾")), served.Result.Item2);
                // The single shown result begins with the status line and ends with the body
                // decoded from GBK.
                Assert.StartsWith("HTTP/1.1 200", Assert.Single(shown));
                Assert.EndsWith("收到", shown[0]);
                // The execute button is enabled again once the submit has finished.
                Assert.True(ui.Get<Button>("btnBuilderExecute").Enabled);

                ui.Get<Lv.UI.HightLight>("hlBuilderRequestBody").Text = "名称=<@INCLUDE 尾";
                served = ServeOnce(listener, gbk.GetBytes("收到"));
                Ui.Dismiss(() => Ui.Click(ui.Panel, "btnBuilderExecute"));
                // A tag with no closing *@> is sent as plain GBK text, tag and all.
                Assert.Equal(gbk.GetBytes("名称=<@INCLUDE 尾"), served.Result.Item2);
            }
            File.Delete(file);
        }

        /// <summary>The test submit takes the visible bar's header box, redirect box and timeout.</summary>
        private static void TestSubmitGet<T>() where T : ILpActionUI, new()
        {
            using (var listener = Listen(out string url))
            using (var ui = new Ui<T>(new HttpRequestAction { Address = url, TimeOut = 2 }))
            {
                // With default settings the submit sends a GET and shows the body, leaving the
                // response headers out.
                var served = ServeOnce(listener, Encoding.UTF8.GetBytes("ok"));
                var shown = Ui.Dismiss(() => Ui.Click(ui.Panel, "btnBuilderExecute"));
                Assert.Equal("GET", served.Result.Item1);
                Assert.EndsWith("ok", Assert.Single(shown));
                Assert.DoesNotContain("X-Test", shown[0]);

                // With headers on and redirects off, the 302 response itself is shown, headers
                // included, rather than being followed.
                ui.Get<CheckBox>("checkBox1").Checked = true;
                ui.Get<CheckBox>("checkBox3").Checked = false;
                served = ServeOnce(listener, Encoding.UTF8.GetBytes("moved"), url + "next");
                shown = Ui.Dismiss(() => Ui.Click(ui.Panel, "btnBuilderExecute"));
                // Wait makes the test surface any failure in the server task; its result is not
                // needed here.
                served.Wait();
                Assert.StartsWith("HTTP/1.1 302", Assert.Single(shown));
                Assert.Contains("X-Test: yes", shown[0]);
            }
        }

        [Fact]
        public void HttpRequestTestSubmitShowsHeadersAndKeepsRedirectWhenAsked() => TestSubmitGet<HttpRequestUI>();

        [Fact]
        public void HttpCaptchaTestSubmitShowsHeadersAndKeepsRedirectWhenAsked() => TestSubmitGet<HttpCaptchaUI>();

        [Fact]
        public void FileDownSavesReopensAndInsertsFormatFromMenu()
        {
            HttpFileDownAction saved;
            using (var ui = new Ui<HttpFileDownUI>(new HttpFileDownAction()))
            {
                var picker = ui.Get<SelectVar>("selectVar1");
                // OnDropDown is invoked directly so the variable picker fills its list.
                Ui.Call(picker, "OnDropDown", EventArgs.Empty);
                Assert.Equal(new[] { "标题", "链接列表" }, picker.Items.Cast<string>());
                picker.VarName = "链接列表";
                ui.Get<Cylatra.UI.HightLight>("hlFileUrlMust").Text = "http://(*).jpg";
                var format = ui.Get<Cylatra.UI.HightLight>("hlFileSaveFormat");
                // The save-format box uses cmFileSaveName as its context menu; clicking two of its
                // items leaves [原文件名] followed by yyyy in the box, as the saved FileSaveFormat
                // shows.
                Assert.Same(ui.Get<ContextMenu>("cmFileSaveName"), format.ContextMenu);
                ui.Get<MenuItem>("miPreFileName").PerformClick();
                ui.Get<MenuItem>("miRodomFormatyyyy").PerformClick();
                ui.Get<Cylatra.UI.HightLight>("hlBaseDir").Text = "[软件运行目录]down";
                ui.Get<NumericUpDown>("nupOutTime").Value = 5;
                ui.Get<Cylatra.UI.HightLight>("hlAuthUser").Text = "u";
                ui.Get<Cylatra.UI.HightLight>("hlAuthPw").Text = "p";
                Assert.Equal(0, ui.Save());
                saved = ui.Single<HttpFileDownAction>();
                Assert.Equal("链接列表|http://(*).jpg|[原文件名]yyyy|[软件运行目录]down|u|p",
                    string.Join("|", saved.FileUrlVarName, saved.FileUrlMust, saved.FileSaveFormat, saved.BaseDir, saved.AuthUser, saved.AuthPw));
                Assert.Equal(5, saved.OutTime);
            }
            using (var ui = new Ui<HttpFileDownUI>(saved))
            {
                Assert.Equal("链接列表", ui.Get<SelectVar>("selectVar1").VarName);
                Assert.Equal("[原文件名]yyyy", ui.Get<Cylatra.UI.HightLight>("hlFileSaveFormat").Text);
                Assert.Equal("p", ui.Get<Cylatra.UI.HightLight>("hlAuthPw").Text);
                Assert.Equal(5, ui.Get<NumericUpDown>("nupOutTime").Value);
            }
        }

        [Fact]
        public void FileDownRefusesMissingAddressVariableOrFolder()
        {
            using (var ui = new Ui<HttpFileDownUI>(new HttpFileDownAction()))
            {
                // A folder with no address variable is refused, and so is a variable with a blank
                // folder; neither attempt saves an action.
                ui.Get<Cylatra.UI.HightLight>("hlBaseDir").Text = "D:\\down";
                Assert.Equal(1, ui.Save());
                ui.Get<SelectVar>("selectVar1").VarName = "链接列表";
                ui.Get<Cylatra.UI.HightLight>("hlBaseDir").Text = " ";
                Assert.Equal(1, ui.Save());
                Assert.Empty(ui.Saved);
            }
        }

        [Fact]
        public void TrimListSavesAndReopens()
        {
            TrimListAction saved;
            using (var ui = new Ui<TrimListUI>(new TrimListAction()))
            {
                ui.Get<SelectVar>("svVarName").VarName = "链接列表";
                ui.Get<CheckBox>("cbTrimRepeat").Checked = true;
                ui.Get<CheckBox>("cbTrimStart").Checked = true;
                ui.Get<CheckBox>("ckbIsSort").Checked = true;
                var desc = ui.Get<RadioButton>("rbListSortDesc");
                // The descending-order option is enabled once sorting is checked.
                Assert.True(desc.Enabled);
                desc.Checked = true;
                ui.Get<Lv.UI.HightLight>("txtLabelContentMust").Text = "a|b";
                ui.Get<Lv.UI.HightLight>("txtLabelContentForbid").Text = "c";
                // checkBox10 maps to SaveToNewVar; TrimEnd stays false because its box is never
                // checked.
                ui.Get<CheckBox>("checkBox10").Checked = true;
                ui.Get<SelectVar>("selectVar1").VarName = "新列表";
                ui.Save();
                saved = ui.Single<TrimListAction>();
                Assert.Equal("链接列表", saved.VarName);
                Assert.True(saved.TrimRepeat && saved.TrimStart && !saved.TrimEnd);
                Assert.True(saved.IsSort && saved.SortDesc && saved.SaveToNewVar);
                Assert.Equal("a|b|c|新列表", string.Join("|", saved.ContentMust, saved.ContentForbid, saved.NewVarName));
            }
            using (var ui = new Ui<TrimListUI>(saved))
            {
                Assert.True(ui.Get<CheckBox>("cbTrimRepeat").Checked);
                Assert.Equal("链接列表", ui.Get<SelectVar>("svVarName").VarName);
                Assert.True(ui.Get<RadioButton>("rbListSortDesc").Checked && ui.Get<CheckBox>("checkBox10").Checked);
                Assert.Equal("a|b", ui.Get<Lv.UI.HightLight>("txtLabelContentMust").Text);
                Assert.Equal("新列表", ui.Get<SelectVar>("selectVar1").VarName);
            }
        }
    }
}
