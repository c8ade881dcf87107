/*
 * Feeds hand-written HTML to the HTML parser and checks the courses and articles it yields.
 * CourseList holds two course rows, each with a course id in its link and tool icons named by
 * their alt text. The kadai and assessment tests parse their item tables through separate
 * Set/Parse pairs. The last test checks only the endings of the addresses Link builds for a
 * course's assignment and assessment lists.
 */
using System;
using NUnit.Framework;
using HTMLParser;

namespace Tests
{
    [TestFixture]
    public class ParserTests
    {
        /// <summary>
        /// The first course has two new-item icons. The second has none, and its name contains an
        /// &amp;amp; entity.
        /// </summary>
        const string CourseList = @"<html><body><table>
<tr class=""course""><td><a href=""course.dowebct?course=C101"">GARTATIX__2026_後期_情報処理</a></td>
<td class=""tools""><img src=""new.gif"" alt=""課題""><img src=""new.gif"" alt=""ディスカッション""></td></tr>
<tr class=""course""><td><a href=""course.dowebct?course=C102"">英語 &amp; 文化</a></td><td class=""tools""></td></tr>
</table></body></html>";

        [Test]
        public void CourseListGivesNamesIdsAndNewItemFlags()
        {
            Parser ps = new Parser();
            ps.SetSource(CourseList);
            ps.Parse();

            Assert.AreEqual(2, ps.GetCourseNumber());
            Parser.Course c = ps.GetCourse(0);
            Assert.AreEqual("GARTATIX__2026_後期_情報処理", c.strCourseName);
            Assert.AreEqual("C101", c.strCourseId);
            // Each flag follows an icon's alt text, and Flag_Exsists is set when the course row
            // has any icon.
            Assert.IsTrue(c.bFlag.FLAG_KADAI && c.bFlag.FLAG_DISCUSSION && c.bFlag.Flag_Exsists);
            Assert.IsFalse(c.bFlag.FLAG_ASSESSMENT || c.bFlag.Flag_MAIL || c.bFlag.FLAG_REPORT);
            // HTML entities in course names are decoded.
            Assert.AreEqual("英語 & 文化", ps.GetCourse(1).strCourseName);
            // A course row with an empty tools cell has Flag_Exsists false.
            Assert.IsFalse(ps.GetCourse(1).bFlag.Flag_Exsists);
        }

        [Test]
        public void AssignmentsGiveBoldDatesAndEmptyDescription_AndLeaveTheCourseListAlone()
        {
            Parser ps = new Parser();
            ps.SetSource(CourseList);
            ps.Parse();
            // The kadai source is set and parsed after the course list, to show that article
            // parsing keeps the parsed courses.
            ps.SetSourceKadai(@"<table>
<tr class=""item""><td class=""title""><b>レポート1</b></td><td class=""start"">2026/12/01 09:00</td><td class=""end"">2026/12/20 17:30</td><td class=""desc"">第1章 &lt;必修&gt;</td></tr>
<tr class=""item""><td class=""title"">レポート2</td><td class=""start"">2026/11/01 09:00</td><td class=""end"">2026/11/20 17:00</td><td class=""desc""></td></tr>
</table>");
            ps.ParseKadai();

            Assert.AreEqual(2, ps.GetArticleNumber());
            Parser.Article a = ps.GetArticle(0);
            Assert.AreEqual("レポート1", a.strTitle);
            // A title wrapped in <b> gives bBold true.
            Assert.IsTrue(a.bBold);
            Assert.AreEqual(new DateTime(2026, 12, 1, 9, 0, 0), a.dtStart);
            Assert.AreEqual(new DateTime(2026, 12, 20, 17, 30, 0), a.dtEnd);
            // Entities in the description are decoded too.
            Assert.AreEqual("第1章 <必修>", a.strDescription);
            Assert.IsFalse(ps.GetArticle(1).bBold);
            // An empty description cell gives an empty string. Compare the missing link at 489,
            // which gives null.
            Assert.AreEqual("", ps.GetArticle(1).strDescription);
            Assert.AreEqual(2, ps.GetCourseNumber());
        }

        [Test]
        public void AssessmentsWithAndWithoutLinkAndEndDate()
        {
            Parser ps = new Parser();
            ps.SetSourceAssessment(@"<table>
<tr class=""item""><td class=""title""><b><a href=""take.dowebct?id=Q1&amp;x=1"">小テスト1</a></b></td><td class=""start"">2026/12/01 09:00</td><td class=""end""></td><td class=""desc"">期限なし</td></tr>
<tr class=""item""><td class=""title"">アンケート</td><td class=""start"">2026/10/01 09:00</td><td class=""end"">2026/10/08 09:00</td><td class=""desc""></td></tr>
</table>");
            ps.ParseAssessment();

            Assert.AreEqual(2, ps.GetArticleNumber());
            Assert.AreEqual("take.dowebct?id=Q1&x=1", ps.GetArticle(0).strLink);
            Assert.AreEqual("小テスト1", ps.GetArticle(0).strTitle);
            Assert.IsTrue(ps.GetArticle(0).bBold);
            // An empty end cell gives DateTime.MinValue.
            Assert.AreEqual(DateTime.MinValue, ps.GetArticle(0).dtEnd);
            // A title with no anchor has a null link.
            Assert.IsNull(ps.GetArticle(1).strLink);
            Assert.AreEqual(new DateTime(2026, 10, 8, 9, 0, 0), ps.GetArticle(1).dtEnd);
        }

        [Test]
        public void LinkPointsAtTheCourseListsOnThePopSite()
        {
            Parser.Course c = new Parser.Course();
            c.strCourseId = "C101";
            黒板係.Link l = new 黒板係.Link();
            // Only the end of each address is checked, so the test does not depend on the
            // configured host.
            StringAssert.EndsWith("/webct/urw/lc35964.tp0/kadaiList.dowebct?course=C101", l.CourseAddress(c, "課題"));
            StringAssert.EndsWith("/webct/urw/lc35964.tp0/assessmentList.dowebct?course=C101", l.CourseAddress(c, "アセスメント"));
        }
    }
}
