using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARDAREX.Mail;
using GARDAREX.Win;
using Xunit;

namespace GARDAREX.Tests
{
    /// <summary>Mail, note and chat bodies where the WebBrowser has no document (Mono): MyRichHtmlBox's own text box.</summary>
    [Collection("Server")]
    public class RichBodyTests
    {
        public RichBodyTests(ServerFixture srv)
        {
        }

        [Fact]
        public void MyRichHtmlBox_WithoutDocumentKeepsBodiesSetByCodeAndTyped()
        {
            using (MyRichHtmlBox box = new MyRichHtmlBox())
            {
                Assert.Null(box.WebBrowser.Document);
                TextBox typed = (TextBox)box.Controls.Find("tbText", false).Single();

                // the designer's empty template shows as an empty box
                box.DocumentText = "<html><BODY style=\"MARGIN: 3px\"><DIV>\r\n<DIV style=\"FONT-SIZE: 12px\"><FONT size=2></DIV></DIV></FONT></BODY></html>";
                Assert.Equal("", box.BodyText);

                // a received body shows as text; unchanged, its markup is kept as it came
                string html = "<html><head><title>t</title></head><body><div>a &amp; b</div><div>第二行</div></body></html>";
                box.DocumentText = html;
                Assert.Equal("a & b\r\n第二行\r\n", typed.Text);
                Assert.Equal(html, box.DocumentText);
                Assert.Equal(html, box.BodyHtml);

                // typed text becomes the body, as text and as HTML
                typed.Text = "你好 <x>\r\n&2";
                Assert.Equal("你好 <x>\r\n&2", box.BodyText);
                Assert.Equal("你好 &lt;x&gt;<br/>&amp;2", box.BodyHtml);
                Assert.Equal(box.BodyHtml, box.DocumentText);

                // a signature before, a quote after; an empty body resets it
                box.BodyText = "body";
                box.InsertHtml("<br/><br/>", false);
                box.InsertHtml("<hr/><b>quote</b>", true);
                Assert.Equal("\r\n\r\nbody\r\nquote", box.BodyText);
                box.BodyHtml = "";
                Assert.Equal("", box.BodyText);

                box.IsEditable = false;
                Assert.True(typed.ReadOnly);
                box.SetReadOnly(false);
                Assert.False(typed.ReadOnly);
            }
        }

        [Fact]
        public void FormItemMail_ReplyQuotesTheOriginalAndAddressesItsSender()
        {
            AppSrv.GodLogIn("admin", "admin123", "");
            string inbox = AppSrv.ItemListGet("").Tables[0].Select("type1_type='B04'")[0]["item_id"].ToString();
            DataRow mail = AppSrv.ItemSubDetailGet(inbox, "0", "", "", "", "", 1, 0).Tables[0]
                .Select("item_fm LIKE '%zhang@gardarex.local%'")[0];
            string body = CommonText(AppSrv.ItemDataGet("aop_item", mail["item_id"].ToString()).Tables["aop_item"].Rows[0]["item_body"].ToString());

            // FormItem.Detail.cs's 答复: mode "2" on the selected mail ids
            using (FormItemMail form = new FormItemMail("", "2", mail["item_id"].ToString()))
            {
                form.Show();
                Func<string, Control> find = name => form.Controls.Find(name, true).Single();
                MyRichHtmlBox editor = (MyRichHtmlBox)find("DbMailBody");
                Stopwatch sw = Stopwatch.StartNew();
                while (!editor.BodyText.Contains("主题:") && sw.ElapsedMilliseconds < 10000)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }

                Assert.Contains("zhang@gardarex.local", find("DbMailTo").Text);
                Assert.Equal("回复: " + mail["item_name"], find("DbMailSubject").Text);
                Assert.Contains("发件人: 张伟 [zhang@gardarex.local]", editor.BodyText);
                Assert.Contains(body, editor.BodyText.Replace("\r\n", ""));
                Assert.True(editor.IsEditable);
            }
        }

        /// <summary>The stored body's words without its markup and line breaks.</summary>
        private static string CommonText(string html)
        {
            return System.Text.RegularExpressions.Regex.Replace(html, "<[^>]*>|[\r\n]", "");
        }
    }
}
