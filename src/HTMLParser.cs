/*
 * 学習システムのページを読む。ページの形 (スタンドインのサイトも同じ形で返す):
 *
 * コース一覧 (ポップアドレス): コース一つに一行。新着アイコンはツール名を alt に持つ。
 *   <tr class="course"><td><a href="course.dowebct?course=C101">GARTATIX__2026_後期_情報処理</a></td>
 *   <td class="tools"><img src="new.gif" alt="課題"><img src="new.gif" alt="メール"></td></tr>
 *   alt: 課題 / アセスメント / メール / レポート / ディスカッション
 *
 * 課題一覧・アセスメント一覧 (Link.CourseAddress): 項目一つに一行。新着 (未読・未回答) は <b> で太字。
 *   <tr class="item"><td class="title"><b><a href="take.dowebct?id=Q1">小テスト1</a></b></td>
 *   <td class="start">2026/12/01 09:00</td><td class="end">2026/12/20 17:00</td><td class="desc">第1章</td></tr>
 *   リンクの無い項目 (受けられないアセスメント) は <a> を持たない。終了日時が無ければ end は空。
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Text.RegularExpressions;

namespace HTMLParser
{
    public class Parser
    {
        public class Flag
        {
            public bool FLAG_KADAI;
            public bool FLAG_ASSESSMENT;
            public bool Flag_MAIL;
            public bool FLAG_REPORT;
            public bool FLAG_DISCUSSION;

            public bool Flag_Exsists
            {
                get { return FLAG_KADAI || FLAG_ASSESSMENT || Flag_MAIL || FLAG_REPORT || FLAG_DISCUSSION; }
            }
        }

        public class Course
        {
            public string strCourseName = "";
            public string strCourseId = "";
            public Flag bFlag = new Flag();
        }

        public class Article
        {
            public string strTitle = "";
            public string strDescription = "";
            public string strLink;
            public DateTime dtStart = DateTime.MinValue;
            public DateTime dtEnd = DateTime.MinValue;
            public bool bBold;
        }

        private const RegexOptions opt = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        private string source = "";
        private string sourceArticle = "";
        private List<Course> courses = new List<Course>();
        private List<Article> articles = new List<Article>();

        public void SetSource(string html) { source = html ?? ""; }
        public void SetSourceKadai(string html) { sourceArticle = html ?? ""; }
        public void SetSourceAssessment(string html) { sourceArticle = html ?? ""; }

        public int GetCourseNumber() { return courses.Count; }
        public Course GetCourse(int i) { return courses[i]; }
        public int GetArticleNumber() { return articles.Count; }
        public Article GetArticle(int j) { return articles[j]; }

        /// <summary>
        /// コース一覧を読む
        /// </summary>
        public void Parse()
        {
            courses = new List<Course>();
            foreach (Match row in Regex.Matches(source, "<tr[^>]*class=\"course\"[^>]*>(.*?)</tr>", opt))
            {
                Match a = Regex.Match(row.Groups[1].Value, "<a[^>]*href=\"([^\"]*)\"[^>]*>(.*?)</a>", opt);
                if (!a.Success) continue;

                Course c = new Course();
                c.strCourseName = Text(a.Groups[2].Value);
                c.strCourseId = WebUtility.HtmlDecode(Regex.Match(a.Groups[1].Value, "course=([^&]*)").Groups[1].Value);
                foreach (Match img in Regex.Matches(row.Groups[1].Value, "<img[^>]*alt=\"([^\"]*)\"", opt))
                {
                    switch (WebUtility.HtmlDecode(img.Groups[1].Value))
                    {
                        case "課題": c.bFlag.FLAG_KADAI = true; break;
                        case "アセスメント": c.bFlag.FLAG_ASSESSMENT = true; break;
                        case "メール": c.bFlag.Flag_MAIL = true; break;
                        case "レポート": c.bFlag.FLAG_REPORT = true; break;
                        case "ディスカッション": c.bFlag.FLAG_DISCUSSION = true; break;
                    }
                }
                courses.Add(c);
            }
        }

        /// <summary>
        /// コース一つの課題一覧を読む (コース一覧はそのまま)
        /// </summary>
        public void ParseKadai() { ParseArticles(); }

        /// <summary>
        /// コース一つのアセスメント一覧を読む (コース一覧はそのまま)
        /// </summary>
        public void ParseAssessment() { ParseArticles(); }

        private void ParseArticles()
        {
            articles = new List<Article>();
            foreach (Match row in Regex.Matches(sourceArticle, "<tr[^>]*class=\"item\"[^>]*>(.*?)</tr>", opt))
            {
                string title = Cell(row.Groups[1].Value, "title");
                Match a = Regex.Match(title, "<a[^>]*href=\"([^\"]*)\"", opt);

                Article art = new Article();
                art.strTitle = Text(title);
                art.strLink = a.Success ? WebUtility.HtmlDecode(a.Groups[1].Value) : null;
                art.bBold = Regex.IsMatch(title, "<(b|strong)[\\s>]", opt);
                art.dtStart = Date(Text(Cell(row.Groups[1].Value, "start")));
                art.dtEnd = Date(Text(Cell(row.Groups[1].Value, "end")));
                art.strDescription = Text(Cell(row.Groups[1].Value, "desc"));
                articles.Add(art);
            }
        }

        private static string Cell(string row, string name)
        {
            return Regex.Match(row, "<td[^>]*class=\"" + name + "\"[^>]*>(.*?)</td>", opt).Groups[1].Value;
        }

        private static string Text(string html)
        {
            return WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", "")).Trim();
        }

        private static DateTime Date(string text)
        {
            if (text.Equals("")) return DateTime.MinValue;
            return DateTime.ParseExact(text, "yyyy/MM/dd HH:mm", CultureInfo.InvariantCulture);
        }
    }
}
