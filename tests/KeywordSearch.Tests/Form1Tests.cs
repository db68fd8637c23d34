using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KeywordSearch.Tests
{
    // The test command runs these with http_proxy pointing at the stand-in web server (stubs/StandInServer).
    public class Form1Tests : IDisposable
    {
        const string Hint = "多个关键词请用\",\"隔开";
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly string TestFolder = AppDomain.CurrentDomain.BaseDirectory;

        // Each test gives the program a folder of its own for update.exe and update_meltalor.txt.
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public Form1Tests()
        {
            // At minute 30 of each hour, Form1_Load asks the server twice at once (load_web, send_web): both download
            // update.exe and one may report an error in a box that no test answers. No test opens a window then.
            DateTime now = DateTime.Now;
            DateTime half = now.Date.AddHours(now.Hour).AddMinutes(30);
            if (now > half.AddSeconds(-10) && now < half.AddMinutes(1))
                Thread.Sleep(half.AddMinutes(1) - now);
            Directory.CreateDirectory(folder);
            Form1.exe_url = folder;
        }

        public void Dispose()
        {
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Members).GetValue(target);
        }

        static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, Members).Invoke(target, args);
        }

        // The program's closing posts a quit message to its thread: each test runs its forms on a thread of its own.
        static void OnOwnThread(Action test)
        {
            Exception failure = null;
            Thread thread = new Thread(() => { try { test(); } catch (Exception ex) { failure = ex; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
                throw new TargetInvocationException(failure);
        }

        static Form1 Open()
        {
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        // Runs action, answering each modal dialog it opens: answer sees the dialog and its texts, then closes it.
        static void AnswerDialogs(Action action, Action<Form, List<string>> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    List<string> texts = dialog.Controls.Cast<Control>().Select(c => c.Text)
                        .Concat(dialog.GetType().GetFields(Members).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(dialog)))
                        .ToList();
                    answer(dialog, texts);
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
        }

        static List<string> Rows(Form1 form)
        {
            return Field<ListView>(form, "listView1").Items.Cast<ListViewItem>()
                .Select(item => string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)))
                .ToList();
        }

        [Fact]
        public void Start_opens_the_main_window_and_closing_it_ends_the_program()
        {
            Thread program = new Thread(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null)) { IsBackground = true };
            program.Start();
            Form1 form = null;
            // Form1_Load shows the version in the title, then hides the busy picture: wait for both.
            for (int i = 0; i < 100 && (form == null || !form.Text.Contains("V" + Form1.banben_hao) || Field<PictureBox>(form, "pictureBox1").Visible); i++)
            {
                Thread.Sleep(100);
                form = Application.OpenForms.OfType<Form1>().FirstOrDefault();
            }

            Assert.Contains("V" + Form1.banben_hao, form.Text);
            Assert.Equal(Hint, Field<TextBox>(form, "textBox1").Text);
            Assert.Equal("查询", Field<Button>(form, "button1").Text);
            Assert.Equal(new[] { "关键词", "平均每天检索量", "收录页面" }, Field<ListView>(form, "listView1").Columns.Cast<ColumnHeader>().Select(c => c.Text));
            Assert.False(Field<PictureBox>(form, "pictureBox1").Visible);
            form.Invoke(new MethodInvoker(form.Close));
            Assert.True(program.Join(10000));
        }

        [Fact]
        public void About_menu_opens_the_trial_notice_with_the_version_and_its_button_closes_it()
        {
            OnOwnThread(() =>
            {
                Form1 form = Open();
                List<string> shown = new List<string>();
                Type dialogType = null;
                AnswerDialogs(() => Field<ToolStripMenuItem>(form, "软件帮助ToolStripMenuItem").PerformClick(), (dialog, texts) =>
                {
                    dialogType = dialog.GetType();
                    shown.AddRange(texts);
                    dialog.Controls.OfType<Button>().Single().PerformClick();
                });

                Assert.Equal(typeof(zhuce_tishi), dialogType);
                Assert.Contains(shown, text => text.Contains("V" + Form1.banben_hao));
                Assert.Contains(shown, text => text.Contains("试用版"));
                form.Close();
            });
        }

        [Fact]
        public void Query_lists_each_keyword_with_its_numbers_then_its_related_searches()
        {
            OnOwnThread(() =>
            {
                Form1 form = Open();
                // Form1_Load turns the cross-thread checks off: on, they catch the query's thread touching a control.
                Control.CheckForIllegalCrossThreadCalls = true;
                Field<TextBox>(form, "textBox1").Text = "keyword,网站优化";
                Field<Button>(form, "button1").PerformClick();
                Assert.Equal("查询中……", Field<Button>(form, "button1").Text);
                Thread query = Field<Thread>(form, "th");
                for (int i = 0; i < 3000 && query.IsAlive; i++) { Application.DoEvents(); Thread.Sleep(10); }

                // Numbers follow from stubs/StandInServer/keywords.txt (searches a year / 365) and pages.txt.
                Assert.Equal(new[]
                {
                    "keyword|5000|3", "keyword tool|1900|1", "keyword research|1300|2", "long tail keyword|350|1",
                    "网站优化|8000|4", "网站优化公司|1200|1", "网站优化排名|900|1",
                }, Rows(form));
                Assert.Equal("查询", Field<Button>(form, "button1").Text);
                Assert.False(Field<PictureBox>(form, "pictureBox1").Visible);
                // A page that sets no cookie is read all the same.
                Assert.Contains("百度一下", (string)Call(form, "WebRequestUrl", "http://www.baidu.com/s?wd=keyword", "http://key.001pp.com/"));
                form.Close();
            });
        }

        [Fact]
        public void Input_check_refuses_the_hint_and_an_empty_box_and_the_hint_follows_the_mouse()
        {
            OnOwnThread(() =>
            {
                Form1 form = Open();
                TextBox box = Field<TextBox>(form, "textBox1");
                List<string> messages = new List<string>();
                Action<Form, List<string>> close = (dialog, texts) => { messages.AddRange(texts); dialog.DialogResult = DialogResult.OK; };

                AnswerDialogs(() => Field<Button>(form, "button1").PerformClick(), close);
                Call(form, "textBox1_MouseEnter", box, EventArgs.Empty);
                Assert.Equal("", box.Text);
                AnswerDialogs(() => Field<Button>(form, "button1").PerformClick(), close);
                Call(form, "textBox1_MouseLeave", box, EventArgs.Empty);

                Assert.Equal(Hint, box.Text);
                Assert.Equal(new[] { "请输入关键词", "关键词不能为空" }, messages.Where(t => t == "请输入关键词" || t == "关键词不能为空"));
                Assert.Null(Field<Thread>(form, "th"));
                Assert.Empty(Rows(form));
                form.Close();
            });
        }

        [Fact]
        public void Version_check_downloads_the_updater_first_then_reports_nothing_new()
        {
            OnOwnThread(() =>
            {
                Form1 form = new Form1();
                Call(form, "look_webserver", Form1.web_server_url, Call(form, "first_sendmessage"));
                Assert.True(File.Exists(Path.Combine(folder, "update.exe")));

                string message = (string)Call(form, "first_sendmessage");
                Assert.EndsWith("@" + Form1.banben_hao + "@" + Form1.banben_id + "@shiyong", message);
                Call(form, "look_webserver", Form1.web_server_url, message);
                Assert.Equal(" 您当前已是最新版，无需升级。", Field<Label>(form, "Lb_new").Text);
                Assert.False(Field<Panel>(form, "panel1").Visible);
            });
        }

        [Fact]
        public void New_version_answer_shows_it_and_its_download_writes_the_update_file_and_starts_the_updater()
        {
            OnOwnThread(() =>
            {
                const string address = "http://vip.vendor.example/download/5.0.3.zip";
                File.Copy(Path.Combine(TestFolder, "update.exe"), Path.Combine(folder, "update.exe"));
                Process standIn = Process.Start(new ProcessStartInfo(Path.Combine(TestFolder, "StandInServer.exe"), "8086 string_true^" + address + "^5.0.3") { UseShellExecute = false });
                IWebProxy proxy = WebRequest.DefaultWebProxy;
                try
                {
                    for (int i = 0; i < 50 && !Listening(8086); i++) Thread.Sleep(100);
                    WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:8086/");
                    Form1 form = Open();
                    Call(form, "look_webserver", Form1.web_server_url, Call(form, "first_sendmessage"));

                    Assert.True(Field<Panel>(form, "panel1").Visible);
                    Assert.Equal("5.0.3", Field<Label>(form, "label4").Text);
                    Assert.Equal(address, Field<Label>(form, "label3").Text);

                    AnswerDialogs(() => Call(form, "linkLabel2_LinkClicked_1", null, null), (dialog, texts) => dialog.DialogResult = DialogResult.OK);
                    string[] fields = File.ReadAllText(Path.Combine(folder, "update_meltalor.txt")).Trim().Split(',');
                    Assert.Equal(address, form.Decrypt(fields[0], "CHANGEME"));
                    Assert.Equal(new[] { "5.0.3", Form1.banben_id }, fields.Skip(1).Take(2));
                    string log = Path.Combine(folder, "update.log");
                    for (int i = 0; i < 100 && !File.Exists(log); i++) Thread.Sleep(100);
                    Assert.True(File.Exists(log));
                }
                finally
                {
                    WebRequest.DefaultWebProxy = proxy;
                    standIn.Kill();
                }
            });
        }

        static bool Listening(int port)
        {
            try { using (new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }
    }
}
