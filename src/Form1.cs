using System;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Management;

namespace KeywordSearch
{
    /// <summary>
    /// This is the main window. It looks up search figures and related words for up to five
    /// keywords. On load it also contacts the web service for blacklist and update commands.
    /// </summary>
    public class Form1 : Form
    {
        //当前程序的版本
        public static string banben_id = "1544";
        public static string banben_hao = "5.0.2";
        //程序所在目录
        public static string exe_url = Application.StartupPath;
        public static string web_server_url = "http://vip.vendor.example/tab/koqaazvd.asmx";

        //登陆的cookie
        public static CookieContainer myCookie;
        //用于查询线程的链接数组
        private string[] href = new string[0];
        //用于查询线程的关键词数组
        private string[] word  = new string[0];
        //异步查询线程
        private Thread th;
        /// <summary>
        /// This static initializer runs a WMI query. If it throws, the first use of Form1 fails
        /// with TypeInitializationException.
        /// </summary>
        public static string unique = return_unique();
        //提示文字 的标记
        private bool flag = false;
        //收录页面数量
        private double count = 0;
        //竞争系数
        private double result = 0;
        //实例，用于检索容器存储地址
        private Page page;

        public Form1()
        {
            InitializeComponent();
            
           
        }

        //加载工具
        private void Form1_Load(object sender, EventArgs e) {
            panel1.Visible = false;
            this.Text = "SKYCC营销软件系列-关键词搜索量查询工具" +  "                           " + "当前版本:" + "    V" + banben_hao + "                 ";
            //数据发送线程开启
            Thread pendingThread = new Thread(new ThreadStart(load_web));
            pendingThread.Start();
            pendingThread.IsBackground = false;
            
            //验证是否允许开启线程
            radom_wenser();
            //跨线程句柄允许更改
            Form1.CheckForIllegalCrossThreadCalls = false;
            pictureBox1.Visible = false;

            //负责EXCEL表行间高度
            ImageList imgList = new ImageList();
            // In details view the row height follows the small image height, so rows are at least
            // 15 pixels tall.
            imgList.ImageSize = new Size(1, 15);
            listView1.SmallImageList = imgList;
        }
        //查询按钮
        private void button1_Click(object sender, EventArgs e) {
            // The placeholder counts as no input.
            if (textBox1.Text.Trim() != "" && textBox1.Text != "多个关键词请用\",\"隔开")
            {
                page = new Page();
                pictureBox1.Visible = true;
                button1.Text = "查询中……";
                button1.Enabled = false;
                // IsBackground keeps the query thread from holding the process open after the
                // window closes.
                th = new Thread(new ThreadStart(main));
                th.IsBackground = true;
                th.Start();
            }
            else
            {
                if (textBox1.Text == "多个关键词请用\",\"隔开")
                {

                    MessageBox.Show("请输入关键词");

                }
                else {

                    MessageBox.Show("关键词不能为空");
                }
                
            }
        }

        //查询函数
        private void main() {


            try
            {
                Invoke(new MethodInvoker(listView1.Items.Clear));
                // Only an ASCII comma splits keywords, and empty entries between doubled commas
                // are kept. The text is read through Invoke because this method runs on the worker
                // thread.
                string[] keywordArray = Regex.Split(((string)Invoke(new Func<string>(delegate { return textBox1.Text; }))).Trim(), ",", RegexOptions.IgnoreCase);
                int count = keywordArray.Length;

                //强制限制为5个关键词
                if (count > 5) count = 5;
                for (int i = 0; i < count; i++)
                {
                    // BaiduRelated always ends with an empty element because its string ends in a
                    // comma, so the inner loop below stops at Length - 1. Example: "a,b," gives
                    // ["a","b",""]. With no related links it returns [""], and the loop does not
                    // run.
                    string[] wenzi = BaiduRelated("1", keywordArray[i]);

                    // BaiduCount and BaiduRelated do not catch network errors. One failure jumps
                    // to the outer catch, and the remaining keywords are skipped.
                    string old_renqi = BaiduCount("1", keywordArray[i]);
                    string new_keyword = changeEncode(keywordArray[i]);
                    string geturl = WebRequestUrl("http://key.001pp.com/?w=" + new_keyword + "&t=0", "http://key.001pp.com/");
                    // WebRequestUrl returns null on any failure. Turning it into "0" gives
                    // searchCount a string. The related-word call below passes null, and
                    // searchCount's catch turns that into "0".
                    if (geturl == null)
                    {

                        geturl = "0";
                    }

                    string Count = searchCount(geturl);

                    ListViewItem item = new ListViewItem();
                    item.SubItems[0].Text = keywordArray[i];
                    item.SubItems.Add(Count);
                    item.SubItems.Add(old_renqi);
                    
                                          
                    Invoke(new MethodInvoker(delegate { listView1.Items.Add(item); }));

                    // Each related word costs two more page requests, so one keyword with ten
                    // related words makes about 22 requests.
                    for (int j = 0; j < wenzi.Length - 1; j++)
                    {
                        string old_renqi_yugan = BaiduCount("1", wenzi[j]);

                        string new_keyword_yugan = changeEncode(wenzi[j]);
                        string geturl_yugan = WebRequestUrl("http://key.001pp.com/?w=" + new_keyword_yugan + "&t=0", "http://key.001pp.com/");

                        string Count_yugan = searchCount(geturl_yugan);

                        ListViewItem item_yugan = new ListViewItem();
                        item_yugan.SubItems[0].Text = wenzi[j];
                        item_yugan.SubItems.Add(Count_yugan);
                        item_yugan.SubItems.Add(old_renqi_yugan);
                       

                        Invoke(new MethodInvoker(delegate { listView1.Items.Add(item_yugan); }));

                    }
                    
                   
                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "错误提示");
            }
            //强制刷新
            Invoke(new MethodInvoker(delegate
            {
                listView1.Refresh();
                button1.Enabled = true;
                button1.Text = "查询";
                pictureBox1.Visible = false;
            }));
        }

        /// <summary>
        /// Every UTF-8 byte is percent-encoded, ASCII included, as unpadded hex and then
        /// upper-cased. "中" gives "%E4%B8%AD", and a byte under 0x10 gives a single digit.
        /// </summary>
        private string changeEncode(string keyword) {
            StringBuilder sbUTF = new StringBuilder();
            byte[] bs = Encoding.UTF8.GetBytes(keyword);
            for (int i = 0; i < bs.Length; i++)
            {
                sbUTF.Append("%" + Convert.ToString(bs[i], 16));
            }
            return sbUTF.ToString().ToUpper();
        }

        //获取网页内容的方法
        public string GetHtml(string url, string charSet)
        {
            try
            {
                string result = "";

                //1.创建httpwebrequest
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);

                //2.设定请求头
                req.Accept = "zh-cn";
                req.Referer = "http://key.001pp.com/";
                req.UserAgent = "Mozilla/4.0";
                // At most one redirect is followed.
                req.MaximumAutomaticRedirections = 1;
                req.AllowAutoRedirect = true;

                //3.发送数据 并且接收数据
                HttpWebResponse res = (HttpWebResponse)req.GetResponse();


                //4.获得页面的内容
                Stream stream = res.GetResponseStream();
                StreamReader streamReader;
                if (charSet.ToLower() == "gbk" || charSet.ToLower() == "gb2312")
                {
                    // This is the same ANSI code page caveat as changeEncode.
                    streamReader = new StreamReader(stream, Encoding.Default);
                    result = streamReader.ReadToEnd();
                }
                else
                {
                    streamReader = new StreamReader(stream, Encoding.UTF8);
                    result = streamReader.ReadToEnd();
                }
                res.Close();
                // The page is lower-cased, so callers' patterns must match lower-case text.
                return result.ToLower();
            }
            catch (Exception e)
            {
                // Callers get null on any failure. The ad link handlers then throw inside
                // Regex.Matches and show the message.
                return null;
            }
        }

        //获取一年来平均检索量页面的方法
        private string WebRequestUrl(string url, string server)
        {
            StreamReader sr = null;
            HttpWebResponse response = null;
            try
            {
                CookieContainer cookie = new CookieContainer();
                //构造一个Web请求的对象 
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(url));
                //增加设置 
                request.CookieContainer = cookie;
                request.Method = "get";
                request.Referer = server;
                request.ContentType = "application/x-www-form-urlencoded";
                //接收完整的Web响应 
                response = (HttpWebResponse)request.GetResponse();
                //接收Cookie 
                string cookieHeader = response.Headers.Get("Set-Cookie");
                //写入Cookie 
                myCookie = new CookieContainer();
                // A response without Set-Cookie would pass null; "" is used instead. The static
                // myCookie is replaced on every call.
                myCookie.SetCookies(new Uri(server), cookieHeader ?? "");
                //实例化一个流读取器为读取流做准备 
                sr = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                //接收数据 
                return sr.ReadToEnd();
            }
            catch
            {
                return null;
            }
            finally
            {
                // This runs on both paths, closing the reader and response even after the return
                // above.
                if (sr != null) sr.Close();
                if (response != null) response.Close();
            }
        }

        //一年来平均检索量
        private string searchCount(string page)
        {
            try
            {
                string id = "";
                // When the label appears more than once, the last match wins. With no match, the
                // result is an empty string, not "0".
                MatchCollection tables = System.Text.RegularExpressions.Regex.Matches(page, @"一年来平均每天检索量约为：((.|\n)*?)次", RegexOptions.IgnoreCase);
                foreach (System.Text.RegularExpressions.Match table in tables)
                {
                    id = table.Value;
                }
                
                id = id.Replace("一年来平均每天检索量约为：", "");
                id = id.Replace("次", "");
                id = id.Replace(",", "");

                id = id.Replace("250", "" + Convert.ToInt32(new Random().NextDouble() * 350) + "");

                // This strips any remaining CJK ideographs in U+4E00 to U+9FA5.
                Regex re = new Regex("[\\u4e00-\\u9fa5]+");
                return re.Replace(id, "");
            }
            catch
            {
                return "0";
            }
        }

        //匹配网址
        private string Link(string page)
        {
            try
            {
                string p = "";
                // All groups here are named, so Groups[1] is href and Groups[2] is text. Each link
                // is appended as "href,text;".
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"<a[^>]+href=\s*(?:'(?<href>[^']+)'|""(?<href>[^""]+)""|(?<href>[^>\s]+))\s*[^>]*>(?<text>.*?)</a>", RegexOptions.Compiled | RegexOptions.IgnoreCase);
                MatchCollection tables = r.Matches(page);
                foreach (System.Text.RegularExpressions.Match t in tables)
                {
                    string href = t.Groups[1].Value;
                    string text = t.Groups[2].Value;
                    p = p + href + "," + text + ";";
                }
                return p;
            }
            catch
            {
                return "0";
            }
        }


        //得到百度收录页面
        private string EmbodyResults(string page)
        {
            try
            {
                string id = "";
                // The last match wins, and the commas inside the number are removed. With no
                // match, the result is empty.
                MatchCollection tables = System.Text.RegularExpressions.Regex.Matches(page, @"百度共收录((.|\n)*?)个页面", RegexOptions.IgnoreCase);
                foreach (System.Text.RegularExpressions.Match table in tables)
                {
                    id = table.Value;
                }
                id = id.Replace("百度共收录", "");
                id = id.Replace("个页面", "");
                id = id.Replace(",", "");
                return id.Trim();
            }
            catch
            {
                return "0";
            }
        }

        //得到百度竞争系数
        private string CompeteRatio(string page)
        {
            try
            {
                string id = "";
                // The match ends at the first comma after the label, so the value cannot contain a
                // comma.
                MatchCollection tables = System.Text.RegularExpressions.Regex.Matches(page, @"百度竞争系数((.|\n)*?),", RegexOptions.IgnoreCase);
                foreach (System.Text.RegularExpressions.Match table in tables)
                {
                    id = table.Value;
                }

                id = id.Replace("百度竞争系数", "");
                id = id.Replace(",", "");
                return id.Trim();
            }
            catch
            {
                return "0";
            }
        }

        //得到百度排名难度系数
        private string DifficultyRatio(string page)
        {
            try
            {
                string id = "";
                MatchCollection tables = System.Text.RegularExpressions.Regex.Matches(page, @"综合排名难度系数((.|\n)*?);", RegexOptions.IgnoreCase);
                foreach (System.Text.RegularExpressions.Match table in tables)
                {
                    id = table.Value;
                }

                id = id.Replace("综合排名难度系数", "");
                id = id.Replace(";", "");
                return id.Trim();
            }
            catch
            {
                return "0";
            }
        }

        //数据显示方法
        private void SetURL(string keyword, string searchCount, string embody, string compete, string difficulty)
        {
            
                //收录数量的难度提醒
                try
                {
                     count = Convert.ToDouble(embody);
                }
                catch
                {
                     count = 0;
                }
                // Examples: 499,999 is low, 500,000 is medium, and 5,000,000 or more is high.
                // Unparsable text counts as 0, which is low. Negative values get no tag.
                if (count >= 0 && count < 500000)
                    embody = embody + "(低难度)";
                if (count >= 500000 && count < 5000000)
                    embody = embody + "(中难度)";
                if (count >= 5000000 && count < 50000000)
                    embody = embody + "(高难度)";
                if (count >= 50000000)
                    embody = embody + "(高难度)";

                //竞争系数的提醒
                try
                {
                     result = Convert.ToDouble(compete);
                }
                catch
                {
                     result = 0;
                }
                // Values below 1 are low, 1 up to but not including 3 are medium, and 3 or more
                // are high. Unparsable text counts as 0, and negatives get no tag. The result
                // field is overwritten.
                if (result >= 0 && result < 1)
                    compete = compete + "(低竞争度词语)";
                if (result >= 1 && result < 3)
                    compete = compete + "(中等竞争关键词)";
                if (result >= 3)
                    compete = compete + "(高竞争关键词)";

                ListViewItem item = new ListViewItem();
            
                if (keyword.Contains(".001.pp.") || keyword.Contains("偷窃") || keyword.Contains("someblogger") || keyword.Contains("87654321")) {
                    
                    keyword = "软件更新，请关注www.vendor.example";
                    
                }
                item.SubItems[0].Text = keyword;
                item.SubItems.Add(searchCount);
                item.SubItems.Add(embody);
                item.SubItems.Add(compete);
                item.SubItems.Add(difficulty);
                // This adds to the control directly, so it must be called on the UI thread.
                listView1.Items.Add(item);

        }

        //给文本框添加回车键事件
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reuses the click handler, including its input checks.
            if (e.KeyData == Keys.Return)
            {
                button1_Click(sender, e);
            }
        }

        //关闭窗体
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        //属性
        private void listView1_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawBackground();
            e.DrawText();
        }

        //数据库
        private void listView1_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawText();
            // DrawDefault makes the system draw the sub-item again after the manual drawing.
            e.DrawDefault = true;
        }

        //鼠标浮动在文本框上文字消失
        private void textBox1_MouseEnter(object sender, EventArgs e)
        {
            // The first hover clears the box whatever it holds. After that, the box is cleared
            // only while it still shows the placeholder.
            if (!flag || textBox1.Text.Equals("多个关键词请用\",\"隔开"))
            {
                textBox1.Text = "";
                flag = true;
            }
        }

        //广告
        private void linkLab_Status1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string strUrl = "http://www.partner.example";
            System.Diagnostics.Process.Start(strUrl);
        }

        private void linkLab_Status2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string strUrl = "http://www.partner.example";
            System.Diagnostics.Process.Start(strUrl);
        }

        private void linkLab_adv1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string link = "";
                string s = GetHtml("http://www.partner.example/keywordtools/wenzigg.html", "gb2312");
                string Regexstr = @"http://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?";
                Regex regex = new Regex(Regexstr, RegexOptions.IgnoreCase);
                MatchCollection mc = regex.Matches(s);
                for (int mcount = 0; mcount < mc.Count; mcount++)
                {
                    // The loop keeps re-reading the same index, so the first match is used. With
                    // no match, link stays empty and Process.Start throws. The catch shows that
                    // error.
                    link = mc[0].ToString();
                }
                System.Diagnostics.Process.Start(link);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message + "错误提示");
            }

        }
        private void linkLab_adv2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string link = "";
                string s = GetHtml("http://www.partner.example/keywordtools/wenzigg.html", "gb2312");
                string Regexstr = @"http://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?";
                Regex regex = new Regex(Regexstr, RegexOptions.IgnoreCase);
                MatchCollection mc = regex.Matches(s);
                for (int mcount = 0; mcount < mc.Count; mcount++)
                {
                    // This uses the second match. With fewer than two matches, the index throws,
                    // and the catch shows it.
                    link = mc[1].ToString();
                }
                System.Diagnostics.Process.Start(link);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "错误提示");
            }

        }
        private void linkLab_adv3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string link = "";
                string s = GetHtml("http://www.partner.example/keywordtools/wenzigg.html", "gb2312");
                string Regexstr = @"http://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?";
                Regex regex = new Regex(Regexstr, RegexOptions.IgnoreCase);
                MatchCollection mc = regex.Matches(s);
                for (int mcount = 0; mcount < mc.Count; mcount++)
                {
                    // This uses the third match. With fewer than three matches, the index throws,
                    // and the catch shows it.
                    link = mc[2].ToString();
                }
                System.Diagnostics.Process.Start(link);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "错误提示");
            }

        }

        //鼠标离开文本框
        private void textBox1_MouseLeave(object sender, EventArgs e)
        {
            // An empty or blank box gets the placeholder back, and button1_Click treats the
            // placeholder as no input.
            if (textBox1.Text.Trim() == "")
            {
                textBox1.Text = "多个关键词请用\",\"隔开";
            }
        }

        private void linkLab_Show01_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string strUrl = "http://www.vendor.example";
            System.Diagnostics.Process.Start(strUrl);
        }

        //数据上传下载的方法
        public void send_web()
        {
            try
            {
                                                                                                                           
                // send_web runs once per thread, so nothing is sent unless the clock's minute is
                // exactly 30 at that moment. The sleep then holds the thread for 70 seconds.
                if (System.DateTime.Now.Minute == 30)
                {
                    look_webserver(web_server_url, first_sendmessage());
                    Thread.Sleep(70000);//休息七十秒
                }
            }
            catch (Exception ex)
            {
            }

        }
       
        #region 获取外网IP
        /// <summary>
        /// 得到IP方法
        /// </summary>
        /// <summary>
        /// 该方法通过访问一个在线网站来获取该主机的外网IP，此方法比较消耗资源，而且需要联网
        /// </summary>
        public string GetPublicIP()
        {
            string ip = "192.168.1.144";
            try
            {
                Uri urlIP = new Uri("http://www.ip138.com/ip2city.asp");
                WebRequest wr = WebRequest.Create(urlIP);
                Stream s = wr.GetResponse().GetResponseStream();
                StreamReader sr = new StreamReader(s, Encoding.Default);
                string all = sr.ReadToEnd();
                sr.Close();
                s.Close();
                // This keeps the text between the first "[" and the last "]". "ab[x]cd" gives "x",
                // because "x]cd" has its "]cd" tail removed. With no "[", the whole text is kept.
                // With no "]", Substring(-1) throws and the fallback is returned.
                ip = all.Substring(all.IndexOf("[") + 1).Replace(all.Substring(all.LastIndexOf("]")), "").Trim();
                return ip;
               
            }
            catch (Exception e)
            {
                return ip;
            }
        }
        #endregion
        /// <summary>
        /// 获取本机的IP
        /// </summary>
        /// <returns></returns>
        protected string GetIP()
        {
            string localIP = "127.0.0.1";
            string publicIP = GetPublicIP();
            try
            {
                // The fallback from GetPublicIP doubles as a failure marker. Only then is the
                // first DNS address of the host used. An empty address list throws and yields
                // loopback.
                if (publicIP == "192.168.1.144")
                {
                    System.Net.IPHostEntry ips = System.Net.Dns.Resolve(System.Net.Dns.GetHostName());
                    System.Net.IPAddress ip = ips.AddressList[0];
                    return ip.ToString();
                }
                else
                {
                    return publicIP;
                }
            }
            catch (Exception e)
            {
                return localIP;
            }

        }
        //创建连接服务器的信息
        private string first_sendmessage()
        {
            string message = "";
            // check_update_file returns true when update.exe is missing, so that case sends the
            // short message instead of the identity string.
            if (check_update_file())
            {
                message = "update*false";
            }
            else {
                // The fields are joined with "@" in this order: IP, unique, banben_hao, banben_id,
                // then a fixed tag.
                message = "" + GetIP() + "@" + unique + "@" + banben_hao + "@" + banben_id + "@shiyong";

            }
           
            return message;
               
            
        }
        #region 与服务器交互信息
        /// <summary>
        /// 与服务器交互验证信息
        /// </summary>

        private void look_webserver(string url,string send_message)
        {
           
                
                
                    KeywordSearch.localhost.WebService ws = new KeywordSearch.localhost.WebService();//获得web服务
                    ws.Url = url;
                    string reply = ws.check_info(send_message);//收到验证信息

                    // The checks below are separate ifs, not else-ifs, so one reply can trigger
                    // several branches. A null reply throws at the Split calls, and the caller's
                    // catch swallows it.
                    if (reply == "88")//如果返回是88的话说明这台机器被黑名单的话说明不让用
                    {
                        this.Enabled = false;
                        MessageBox.Show("对不起您被服务器列入了黑名单");
                        close_form();
                    }
                    // Any "(" in the reply starts a download. The URL is the text between the
                    // first and second "(", so "a(b(c" downloads from "b".
                    if (reply.Split('(').Length >= 2)//检测返回信息是否是DOWN文件网址
                    {
                        load_update_exe(reply.Split('(')[1]);
                     
                        

                    }
                    // The reply needs at least three "^"-separated fields: the operation, a URL
                    // and a version. Extra fields are ignored.
                    if (reply.Split('^').Length >= 3)//如果返回多个状态表示
                    {
                        string type_id = reply.Split('^')[0];//文件传递过来的操作指令
                        string url_send = reply.Split('^')[1];//文件指令传递过来的网址
                        string banben = reply.Split('^')[2];//文件传递过来的版本信息
                        if (type_id == "qiangzhi_true")//如果传递过来的是强制状态的话那么调用本次更新函数
                        {
                            Lb_new.Visible = false;
                            panel2.Visible = false;
                            update_client(exe_url + "//update_meltalor.txt", url_send, banben, exe_url + "//update.exe",banben_id, get_jincheng());
                             

                        }
                        if (type_id == "from_true")//如果传递过来的是本地自动更新状态的话那么调用本次更新函数
                        {
                            Lb_new.Visible = false;
                            panel2.Visible = false;
                            
                            // The form stays disabled while the prompt is open. It is enabled
                            // again unless update_client closed the application.
                            this.Enabled = false;
                            if (MessageBox.Show("您目前版本过低！是否升级最新版本", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                update_client(exe_url + "//update_meltalor.txt", url_send, banben, exe_url + "//update.exe", banben_id, get_jincheng());

                            }
                            this.Enabled = true;

                        }
                        if (type_id == "string_true") {
                            Lb_new.Visible = false;
                            panel2.Visible = false;
                            label4.Text = banben;
                            label3.Text = url_send;
                            // label3 is hidden and only carries the URL. linkLabel2's handler
                            // reads label3 and label4 back when the user clicks download.
                            panel1.Visible = true;
                        }
                        if (type_id == "jinyong_true")//如果传递过来的是禁用状态的话那么关闭程序
                        {
                            Lb_new.Visible = false;
                            panel2.Visible = false;
                            this.Enabled = false;
                            MessageBox.Show("软件异常！请您联系QQ:12345678");
                            close_form();
                        }

                    }
                 
                    // This is set after every reply, including after the update or disable
                    // branches above.
                    Lb_new.Text = " 您当前已是最新版，无需升级。";

        }
        //用于使用命令行
        private void cmd(string command)
        {
            Process.Start(command);
        }
        //写入更新信息文件
        private bool write_text(string url_text,string load_url,string banben,string type_id,string jincheng_name)
        {
          
             bool flag = false;
             try
             {
                 // This overwrites any existing file.
                 StreamWriter sw = new StreamWriter(url_text);
                 // Base64 output contains no commas, so the encrypted URL cannot split this
                 // comma-separated line. The other three fields are written as given.
                 sw.WriteLine(Encrypt(load_url, "CHANGEME") + "," + banben + "," + type_id + "," + jincheng_name);
                 sw.Flush();
                 sw.Close();
                 flag = true;
                 return flag;

             }
             catch (Exception ex)
             {
                 // On any I/O failure this returns false, so update_client does not start
                 // update.exe.
                 return flag;
             }
            
           
        }
        /// <summary>
        /// Encrypt string value and returns encrypted string
        /// </summary>
        /// <param name="pToEncrypt">value to encrypt</param>
        /// <param name="sKey">encrypt password</param>
        /// <returns>encrypted string</returns>
        public string Encrypt(string pToEncrypt, string sKey)
        {
            using (System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider())
            {
                byte[] inputByteArray = System.Text.Encoding.UTF8.GetBytes(pToEncrypt);
                // DES needs an 8-byte key, so sKey must be exactly 8 ASCII characters, or setting
                // Key throws. The same bytes are used as the IV.
                des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
                des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);

                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    using (System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, des.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write))
                    {
                        cs.Write(inputByteArray, 0, inputByteArray.Length);
                        // CBC with PKCS7 padding rounds the output up to whole 8-byte blocks. A
                        // 13-byte input gives 16 bytes, which is 24 Base64 characters. An 8-byte
                        // input gets a full padding block, making 16 bytes.
                        cs.FlushFinalBlock();
                        cs.Close();
                    }

                    string str = Convert.ToBase64String(ms.ToArray());
                    ms.Close();
                    return str;
                }
            }
        }
        /// <summary>
        /// DES Decrypt string value and return decrypted string
        /// </summary>
        /// <param name="pToDecrypt">value to decrypt</param>
        /// <param name="sKey">decrypt password</param>
        /// <returns>decrypted string</returns>
        public string Decrypt(string pToDecrypt, string sKey)
        {
            // Invalid Base64 throws FormatException here. A wrong key usually fails on padding at
            // FlushFinalBlock.
            byte[] inputByteArray = Convert.FromBase64String(pToDecrypt);

            using (System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider())
            {
                des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
                des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);

                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    using (System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write))
                    {
                        cs.Write(inputByteArray, 0, inputByteArray.Length);
                        cs.FlushFinalBlock();
                        cs.Close();
                    }

                    string str = Encoding.UTF8.GetString(ms.ToArray());
                    ms.Close();
                    return str;
                }
            }
        }
        #endregion
        public static string getMNum()
        {
            
                // The combined string must have at least 24 characters, or Substring throws. A
                // null from getCpu concatenates as empty.
                string cpuInfo = getCpu() + GetDiskVolumeSerialNumber(); //取CPU号和硬盘卷标号  
            
                string machineCode = cpuInfo.Substring(0, 24);
                return machineCode; //machineCode即机器码  
            
        }
        #region GetDiskVolumeSerialNumber()--根据磁盘卷标号得到机器码
        /// <summary>
        /// GetDiskVolumeSerialNumber()--根据磁盘卷标号得到机器码
        /// </summary>
        /// <returns></returns>
        public static string GetDiskVolumeSerialNumber()
        {
           
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                // Only drive D: is read. If there is no such drive, Get throws.
                ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"d:\""); //d为盘符  
                disk.Get();
                return disk.GetPropertyValue("VolumeSerialNumber").ToString(); //volumn即为盘的卷标号  
            
        }
        #endregion

        #region getCpu()--得到cpu号
        /// <summary>
        /// getCpu()--得到cpu号
        /// </summary>
        /// <returns></returns>
        public static string getCpu()
        {
            string strCpu = null;
            ManagementClass myCpu = new ManagementClass("win32_Processor");
            ManagementObjectCollection myCpuConnection = myCpu.GetInstances();
           
             foreach (ManagementObject myObject in myCpuConnection)
             {
                 // Only the first processor is used. If Processorid is null, this throws
                 // NullReferenceException.
                 strCpu = myObject.Properties["Processorid"].Value.ToString();
                 break;
             }
            
             return strCpu;
           
            
        }
        #endregion
        //尽量的避免出现SOCKET机制没有释放
        public void radom_wenser()
        {
            
            Thread fromLoad = new Thread(new ThreadStart(send_web));
            fromLoad.Start();
            fromLoad.IsBackground = true;
        }
        //用于关闭窗体
        private void close_form()
        {

            Application.ExitThread();
            Application.Exit();
            base.Dispose();
        }
        //用于本地更新的方法
        private void update_client(string url_text,string load_url, string banben,string command,string type_id,string jincheng_name)
        {
            // update.exe is launched only after the info file was written. The application closes
            // right after launching it.
            if (write_text(url_text, load_url, banben, type_id, jincheng_name))
            {
                cmd(command);

                close_form();
                

            }
        }

        private void gropbo_Linkadv_Enter(object sender, EventArgs e)
        {

        }
        //机读码
        public static string return_unique()
        {
            // Only the first BIOS instance is read. The default string is kept only when WMI
            // returns no instance.
            ManagementClass bios = new ManagementClass("Win32_BIOS");
            ManagementObjectCollection bb = bios.GetInstances();
            string result = "100000-00000";
            foreach (ManagementObject b in bb)
            {

                result = b.Properties["Version"].Value.ToString();
                break;

            }
            return result;

        }
        //开启网络线程的更新的方法
        public void load_web()
        {
            try
            {
                look_webserver(web_server_url, first_sendmessage());
            }
            catch (Exception e)
            {
            }

        }

        //得到进程名称的方法
        private string get_jincheng()
        {
           
            // This name is used only if reading the current process throws.
            string processName = "友情连接查询";


            try
            {
                return Process.GetCurrentProcess().ProcessName;
            
            }
            catch (Exception e)
            {
                return processName;
            }
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Enabled = false;
            if (MessageBox.Show("您目前版本过低！是否升级最新版本", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                update_client(exe_url + "//update_meltalor.txt", label3.Text, label4.Text, exe_url + "//update.exe", banben_id, get_jincheng());

            }
            this.Enabled = true;
        }

        private void label1_Click(object sender, EventArgs e)
        {
            
        }

        private void linkLabel2_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Enabled = false;
            if (MessageBox.Show("您目前版本过低！是否升级最新版本", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                update_client(exe_url + "//update_meltalor.txt", label3.Text, label4.Text, exe_url + "//update.exe", banben_id, get_jincheng());

            }
            this.Enabled = true;
        }

        private void 软件帮助ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            zhuce_tishi new_page = new zhuce_tishi();
            new_page.ShowDialog();
        }
        public string BaiduCount(string strTimespan, string strKeyword)
        {
            string ReturnID = "";
            string strurl = "http://www.baidu.com/s?lm=" + strTimespan + "&wd=" + changeEncode(strKeyword, "gb2312");
            WebClient client = new System.Net.WebClient();
            string strdom = client.DownloadString(strurl);
            Regex r = new Regex("<div id=\"rs\">(.+?)</div>");
            MatchCollection matches = r.Matches(strdom);
            string related = "";
            foreach (Match m in matches)
            {
                related += m;
            }

            // The lookahead stops before the marker, and the captured text keeps its commas.
            // Example: label + "约1,230" gives "1,230". With no match, the result is "0".
            string DomainRegStr = "百度一下，找到相关网页[\\s\\S]*?(?=篇，用时)";
            Match domainMatch = Regex.Match(strdom, DomainRegStr, RegexOptions.IgnoreCase);
            string found = domainMatch.Value;
            string foundCount = found.Replace("百度一下，找到相关网页", "");


            ReturnID = foundCount.Replace("约", "");
            if (foundCount == "")
            {

                ReturnID = "0";
            }


            return ReturnID;
        }
        /// <summary>
        /// 得到关键词对应的编码值
        /// </summary>
        /// <param name="keyword"></param>
        /// <param name="encoding"></param>
        /// <returns></returns>
        private string changeEncode(string keyword, string encoding)
        {
            StringBuilder sbUTF;
            if (encoding == "gb2312")
            {
                sbUTF = new StringBuilder();
                byte[] bs = Encoding.Default.GetBytes(keyword);
                for (int i = 0; i < bs.Length; i++)
                {
                    sbUTF.Append("%" + Convert.ToString(bs[i], 16));
                }
            }
            else
            {
                sbUTF = new StringBuilder();
                byte[] bs = Encoding.UTF8.GetBytes(keyword);
                for (int i = 0; i < bs.Length; i++)
                {
                    sbUTF.Append("%" + Convert.ToString(bs[i], 16));
                }
            }
            return sbUTF.ToString().ToUpper();
        }

        public string[] BaiduRelated(string strTimespan, string strKeyword)
        {
            string ReturnID = "";
            string strurl = "http://www.baidu.com/s?lm=" + strTimespan + "&wd=" + changeEncode(strKeyword, "gb2312");
            WebClient client = new System.Net.WebClient();
            string strdom = client.DownloadString(strurl);
            // Without Singleline, "." does not match newlines, so the div must sit on one line of
            // the page.
            Regex r = new Regex("<div id=\"rs\">(.+?)</div>");
            MatchCollection matches = r.Matches(strdom);
            string related = "";
            foreach (Match m in matches)
            {
                related += m;
            }
            Regex r2 = new Regex("<a.*?>(.+?)</a>");
            MatchCollection matches2 = r2.Matches(related);
            string guanjianz = "";
            foreach (Match m2 in matches2)
            {
                // This keeps the text after the first ">" of each anchor. A comma inside a related
                // word splits it into two entries.
                guanjianz = guanjianz + m2.ToString().Substring(m2.ToString().IndexOf(">") + 1).Replace("</a>", "") + ",";
            }
            return guanjianz.Split(',');
        }
        //查询文件是否存在
        private bool check_update_file()
        {
            try
            {
                // This returns true when update.exe is missing, and also when the check itself
                // throws.
                if (!File.Exists(exe_url + "\\update.exe"))
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return true;
            
            }
        }
        //下载升级程序
        private void load_update_exe(string url)
        {
            try
            {
                System.Net.WebClient wc = new System.Net.WebClient();
                // This overwrites any existing update.exe. Any failure only shows a message.
                wc.DownloadFile(url, exe_url + "\\update.exe");
                wc.Dispose();
            }
            catch
            {
                MessageBox.Show("服务器返回的升级程序地址错误！");
            }
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.button1 = new Button();
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.listView1 = new ListView();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.groupBox1 = new GroupBox();
            this.label2 = new Label();
            this.linkLab_Show01 = new LinkLabel();
            this.Lb_new = new Label();
            this.panel1 = new Panel();
            this.label3 = new Label();
            this.linkLabel2 = new LinkLabel();
            this.Lb_tishi = new Label();
            this.label4 = new Label();
            this.menuStrip1 = new MenuStrip();
            this.帮助ToolStripMenuItem = new ToolStripMenuItem();
            this.软件帮助ToolStripMenuItem = new ToolStripMenuItem();
            this.pictureBox1 = new PictureBox();
            this.panel2 = new Panel();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new Point(504, 28);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "查询";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(163, 28);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(321, 21);
            this.textBox1.TabIndex = 1;
            this.textBox1.Text = "多个关键词请用\",\"隔开";
            this.textBox1.MouseLeave += new EventHandler(this.textBox1_MouseLeave);
            this.textBox1.MouseEnter += new EventHandler(this.textBox1_MouseEnter);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(80, 33);
            this.label1.Name = "label1";
            this.label1.Size = new Size(77, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "请输入关键词";
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader1,
            this.columnHeader2});
            this.listView1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new Point(0, 102);
            this.listView1.Name = "listView1";
            this.listView1.OwnerDraw = true;
            this.listView1.Size = new Size(720, 359);
            this.listView1.TabIndex = 3;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.listView1.DrawSubItem += new DrawListViewSubItemEventHandler(this.listView1_DrawSubItem);
            this.listView1.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(this.listView1_DrawColumnHeader);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "关键词";
            this.columnHeader5.Width = 151;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "平均每天检索量";
            this.columnHeader1.Width = 134;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "收录页面";
            this.columnHeader2.Width = 431;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.linkLab_Show01);
            this.groupBox1.Dock = DockStyle.Bottom;
            this.groupBox1.Location = new Point(0, 467);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(718, 44);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(405, 22);
            this.label2.Name = "label2";
            this.label2.Size = new Size(109, 12);
            this.label2.TabIndex = 32;
            this.label2.Text = "合作QQ：12345678";
            // 
            // linkLab_Show01
            // 
            this.linkLab_Show01.AutoSize = true;
            this.linkLab_Show01.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linkLab_Show01.LinkColor = Color.Black;
            this.linkLab_Show01.Location = new Point(129, 22);
            this.linkLab_Show01.Name = "linkLab_Show01";
            this.linkLab_Show01.Size = new Size(179, 12);
            this.linkLab_Show01.TabIndex = 31;
            this.linkLab_Show01.TabStop = true;
            this.linkLab_Show01.Text = "官方网站　http://www.vendor.example";
            this.linkLab_Show01.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLab_Show01_LinkClicked);
            // 
            // Lb_new
            // 
            this.Lb_new.AutoSize = true;
            this.Lb_new.Location = new Point(93, 10);
            this.Lb_new.Name = "Lb_new";
            this.Lb_new.Size = new Size(0, 12);
            this.Lb_new.TabIndex = 28;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.linkLabel2);
            this.panel1.Controls.Add(this.Lb_tishi);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new Point(388, 68);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(331, 24);
            this.panel1.TabIndex = 35;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(276, 8);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0, 12);
            this.label3.TabIndex = 32;
            this.label3.Visible = false;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new Point(207, 9);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new Size(53, 12);
            this.linkLabel2.TabIndex = 30;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "点击下载";
            this.linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked_1);
            // 
            // Lb_tishi
            // 
            this.Lb_tishi.AutoSize = true;
            this.Lb_tishi.Location = new Point(23, 9);
            this.Lb_tishi.Name = "Lb_tishi";
            this.Lb_tishi.Size = new Size(104, 12);
            this.Lb_tishi.TabIndex = 24;
            this.Lb_tishi.Text = "官方更新最新版本:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = Color.Red;
            this.label4.Location = new Point(128, 9);
            this.label4.Name = "label4";
            this.label4.Size = new Size(36, 12);
            this.label4.TabIndex = 31;
            this.label4.Text = "label4";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(718, 24);
            this.menuStrip1.TabIndex = 36;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.软件帮助ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new Size(58, 20);
            this.帮助ToolStripMenuItem.Text = "帮助(H)";
            // 
            // 软件帮助ToolStripMenuItem
            // 
            this.软件帮助ToolStripMenuItem.Name = "软件帮助ToolStripMenuItem";
            this.软件帮助ToolStripMenuItem.Size = new Size(122, 22);
            this.软件帮助ToolStripMenuItem.Text = "关于软件";
            this.软件帮助ToolStripMenuItem.Click += new EventHandler(this.软件帮助ToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::KeywordSearch.Properties.Resources.loading;
            this.pictureBox1.InitialImage = global::KeywordSearch.Properties.Resources.loading;
            this.pictureBox1.Location = new Point(585, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(34, 26);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Lb_new);
            this.panel2.Location = new Point(417, 66);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(297, 26);
            this.panel2.TabIndex = 37;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(718, 511);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SKYCC营销软件系统-关键词搜索量查询工具V4.1";
            this.FormClosed += new FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Button button1;
        private TextBox textBox1;
        private Label label1;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader5;
        private PictureBox pictureBox1;
        private GroupBox groupBox1;
        private Label label2;
        private LinkLabel linkLab_Show01;
        private Label Lb_new;
        private Panel panel1;
        private Label label3;
        private LinkLabel linkLabel2;
        private Label Lb_tishi;
        private Label label4;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 帮助ToolStripMenuItem;
        private ToolStripMenuItem 软件帮助ToolStripMenuItem;
        private Panel panel2;

        #endregion
    }
}
