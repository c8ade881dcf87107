/*
 * STAND-IN learning site (not the real one): serves, on 127.0.0.1, the login page, the signed-in
 * page, each user's course list at the pop address and each course's assignment and assessment
 * lists, in the page shapes that HTMLParser reads (src/HTMLParser.cs). Pages other than the login
 * page need the session cookie that signing in sets. The data file is read again on every request,
 * so items can be added between refreshes. Start: mono site.exe <port> <data file>
 *
 * Data file, one record a line, fields split by '|', '#' starts a comment:
 *   user       | <name> | <password>
 *   course     | <user> | <course id> | <course name> | <new-item tools, by spaces: 課題 アセスメント メール レポート ディスカッション>
 *   kadai      | <course id> | <title> | <start> | <due> | <description> | unread or read
 *   assessment | <course id> | <title> | <start> | <end, or empty> | <link, or empty> | new or answered
 * Dates are written yyyy/MM/dd HH:mm.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

class Site
{
    static string dataFile;
    static readonly Dictionary<string, string> sessions = new Dictionary<string, string>();

    static void Main(string[] args)
    {
        dataFile = args[1];
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
        listener.Start();
        Console.WriteLine("site: listening on 127.0.0.1:" + args[0]);
        while (true)
        {
            HttpListenerContext ctx = listener.GetContext();
            string html;
            try { html = Answer(ctx.Request, ctx.Response); }
            catch (Exception e) { ctx.Response.StatusCode = 500; html = Page("エラー", WebUtility.HtmlEncode(e.Message)); }
            byte[] body = Encoding.UTF8.GetBytes(html);
            ctx.Response.ContentType = "text/html; charset=utf-8";
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }
    }

    static List<string[]> Records(string kind)
    {
        return File.ReadAllLines(dataFile, Encoding.UTF8)
            .Where(l => l.Trim() != "" && !l.TrimStart().StartsWith("#"))
            .Select(l => l.Split('|').Select(f => f.Trim()).ToArray())
            .Where(f => f[0] == kind).ToList();
    }

    static string Answer(HttpListenerRequest req, HttpListenerResponse resp)
    {
        string page = req.Url.AbsolutePath.Substring(req.Url.AbsolutePath.LastIndexOf('/') + 1);
        if (page == "index.jsp" && req.HttpMethod == "POST")
        {
            Dictionary<string, string> form = Form(new StreamReader(req.InputStream, Encoding.UTF8).ReadToEnd());
            string user = form.ContainsKey("user") ? form["user"] : "";
            string pass = form.ContainsKey("pass") ? form["pass"] : "";
            if (Records("user").Any(u => u[1] == user && u[2] == pass))
            {
                string id = Guid.NewGuid().ToString("N");
                lock (sessions) sessions[id] = user;
                resp.AppendCookie(new Cookie("session", id, "/"));
                return Page("Blackboard 学習システム", "<p>" + WebUtility.HtmlEncode(user) + " さん、ようこそ</p>");
            }
            return LoginPage();
        }
        if (page == "index.jsp") return LoginPage();
        Cookie c = req.Cookies["session"];
        string me = null;
        if (c != null) lock (sessions) sessions.TryGetValue(c.Value, out me);
        if (me == null) return LoginPage();

        StringBuilder rows = new StringBuilder();
        if (page == "populateMyWebCT.dowebct")
        {
            foreach (string[] co in Records("course").Where(r => r[1] == me))
            {
                rows.Append("<tr class=\"course\"><td><a href=\"course.dowebct?course=" + Uri.EscapeDataString(co[2]) + "\">" + WebUtility.HtmlEncode(co[3]) + "</a></td><td class=\"tools\">");
                foreach (string tool in co[4].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    rows.Append("<img src=\"new.gif\" alt=\"" + WebUtility.HtmlEncode(tool) + "\">");
                rows.Append("</td></tr>\n");
            }
            return Page("マイコース", "<table>\n" + rows + "</table>");
        }
        string course = req.QueryString["course"];
        if (!Records("course").Any(r => r[1] == me && r[2] == course)) { resp.StatusCode = 404; return Page("見つかりません", ""); }
        if (page == "kadaiList.dowebct")
        {
            foreach (string[] k in Records("kadai").Where(r => r[1] == course))
                rows.Append(Item(k[2], null, k[6] == "unread", k[3], k[4], k[5]));
            return Page("課題", "<table>\n" + rows + "</table>");
        }
        if (page == "assessmentList.dowebct")
        {
            foreach (string[] a in Records("assessment").Where(r => r[1] == course))
                rows.Append(Item(a[2], a[5] == "" ? null : a[5], a[6] == "new", a[3], a[4], ""));
            return Page("アセスメント", "<table>\n" + rows + "</table>");
        }
        resp.StatusCode = 404;
        return Page("見つかりません", "");
    }

    static string Item(string title, string link, bool bold, string start, string end, string desc)
    {
        string t = WebUtility.HtmlEncode(title);
        if (link != null) t = "<a href=\"" + WebUtility.HtmlEncode(link) + "\">" + t + "</a>";
        if (bold) t = "<b>" + t + "</b>";
        return "<tr class=\"item\"><td class=\"title\">" + t + "</td><td class=\"start\">" + start + "</td><td class=\"end\">" + end
            + "</td><td class=\"desc\">" + WebUtility.HtmlEncode(desc) + "</td></tr>\n";
    }

    static string LoginPage()
    {
        return Page("ログイン", "<form method=\"post\" action=\"index.jsp\">ユーザ名 <input type=\"text\" id=\"UserName\" name=\"user\">"
            + " パスワード <input type=\"password\" id=\"Password\" name=\"pass\"> <input type=\"submit\" value=\"ログイン\"></form>");
    }

    static string Page(string title, string body)
    {
        return "<html><head><title>" + title + "</title></head><body>\n" + body + "\n</body></html>";
    }

    static Dictionary<string, string> Form(string data)
    {
        Dictionary<string, string> d = new Dictionary<string, string>();
        foreach (string pair in data.Split('&'))
        {
            string[] kv = pair.Split(new[] { '=' }, 2);
            if (kv.Length == 2) d[Uri.UnescapeDataString(kv[0].Replace('+', ' '))] = Uri.UnescapeDataString(kv[1].Replace('+', ' '));
        }
        return d;
    }
}
