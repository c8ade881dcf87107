using System;

namespace 黒板係
{
    /// <summary>
    /// コースの課題一覧・アセスメント一覧のアドレス (ポップアドレスのサイト上)
    /// </summary>
    class Link
    {
        public string CourseAddress(HTMLParser.Parser.Course course, string kind)
        {
            Settings settings = new Settings();
            string page = kind.Equals("課題") ? "kadaiList.dowebct" : "assessmentList.dowebct";
            return new Uri(new Uri(settings.get_Pop_Url()), page + "?course=" + Uri.EscapeDataString(course.strCourseId)).AbsoluteUri;
        }
    }
}
