/*
 * Program settings come from two sources. The `Properties.Settings` singleton reads read-only
 * application-scoped values from the .config file. The `黒板係.Settings` class holds user preferences
 * and polling state, with defaults set in its constructor. `Save_Settings` and `load_Settings`
 * store those values as XML at a fixed relative path. Loading builds a new instance and does not
 * change the caller. The URL getters prefer the .config value and fall back to the built-in
 * constants.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace 黒板係.Properties {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        public Settings() { }

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }
        /// <summary>
        /// Synchronized returns a wrapper around one shared instance, so every caller of Default
        /// reads through the same object and lock.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        // 接続先 (.config の applicationSettings)。無ければ各クラスに書かれたアドレスを使う
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Login_Url {
            get { return ((string)(this["Login_Url"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Pop_Url {
            get { return ((string)(this["Pop_Url"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string SmtpName {
            get { return ((string)(this["SmtpName"])); }
        }

        /// <summary>
        /// The port is returned as text, so callers have to parse it before using it as a number.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string SmtpPort {
            get { return ((string)(this["SmtpPort"])); }
        }
    }
}

namespace 黒板係 {

    /// <summary>
    /// XmlSerializer writes and reads only the public read/write properties, so a field without
    /// such a property is not stored in the file.
    /// </summary>
    public class Settings {
        const string _folder = "./Settings/";
        /// <summary>
        /// Both paths are relative, so they resolve against the current working directory rather
        /// than the executable's folder. The file sits inside _folder, so creating that folder is
        /// enough for saving to succeed.
        /// </summary>
        const string _filename = "./Settings/settings.xml";
        const string _login_url = "https://webct.campus.example/gartatix/index.jsp";
        const string _pop_url = "https://webct.campus.example/webct/urw/lc35964.tp0/populateMyWebCT.dowebct";
        string _usr;
        string _abs_url;
        bool _firstrefleshflag;
        bool _refleshflag;
        int _reflesh;
        bool _check_new_flag;
        bool _check_new_only_flag;
        bool _once_only_flag;
        DateTime _last_reflesh_time;
        DateTime _start_semester_time;
        string _semester;
        int _before_kadai_total;
        int _before_kadai_bold;
        int _before_assesment_total;
        int _before_assesment_bold;
        bool _jumpflag;
        bool _taskflag;
        int _popup_type;
        int _popup_sound;
        bool _mini_active;
        bool _before_course_flag;
        int _course;
        int _move;

        public string Usr
        {
            get { return _usr; }
            set { _usr = value; }
        }
        public string Abs_Url
        {
            get { return _abs_url; }
            set { _abs_url = value; }
        }
        public bool FirstRefleshFlag
        {
            get { return _firstrefleshflag; }
            set { _firstrefleshflag = value; }
        }
        public bool RefleshFlag // 自動更新フラグ
        {
            get { return _refleshflag; }
            set { _refleshflag = value; }
        }
        public int Reflesh // 自動更新間隔 (分)
        {
            get { return _reflesh; }
            set { _reflesh = value; }
        }
        public bool CheckNewFlag
        {
            get { return _check_new_flag; }
            set { _check_new_flag = value; }
        }
        public bool CheckNewOnlyFlag
        {
            get { return _check_new_only_flag; }
            set { _check_new_only_flag = value; }
        }
        public bool AssesmentOnceOnlyFlag
        {
            get { return _once_only_flag; }
            set { _once_only_flag = value; }
        }
        public DateTime LastRefleshTime
        {
            get { return _last_reflesh_time; }
            set { _last_reflesh_time = value; }
        }
        public DateTime StartSemesterTime
        {
            get { return _start_semester_time; }
            set { _start_semester_time = value; }
        }

        public int Before_Kadai_Total
        {
            get { return _before_kadai_total; }
            set { _before_kadai_total = value; }
        }
        public int Before_Kadai_Bold
        {
            get { return _before_kadai_bold; }
            set { _before_kadai_bold = value; }
        }
        public int Before_Assesment_Total
        {
            get { return _before_assesment_total; }
            set { _before_assesment_total = value; }
        }
        public int Before_Assesment_Bold
        {
            get { return _before_assesment_bold; }
            set { _before_assesment_bold = value; }
        }
        public bool JumpFlag
        {
            get { return _jumpflag; }
            set { _jumpflag = value; }
        }
        public bool TaskFlag
        {
            get { return _taskflag; }
            set { _taskflag = value; }
        }
        public int PopupType
        {
            get { return _popup_type; }
            set { _popup_type = value; }
        }
        public int PopupSound
        {
            get { return _popup_sound; }
            set { _popup_sound = value; }
        }
        public bool MiniActive
        {
            get { return _mini_active; }
            set { _mini_active = value; }
        }
        public bool BeforeCourseFlag
        {
            get { return _before_course_flag; }
            set { _before_course_flag = value; }
        }

        public int Course
        {
            get { return _course; }
            set { _course = value; }
        }
        public int Move
        {
            get { return _move; }
            set { _move = value; }
        }

        // 呼び出すためのプロパティ //
        public string get_FileName() { return _filename; }
        /// <summary>
        /// The ?? operator falls back only when the config value is null. An empty string set in
        /// the .config is returned unchanged.
        /// </summary>
        public string get_Login_Url() { return Properties.Settings.Default.Login_Url ?? _login_url; }
        public string get_Pop_Url() { return Properties.Settings.Default.Pop_Url ?? _pop_url; }
        /// <summary>
        /// _semester has no settable property, so it is never saved. After each load it holds
        /// whatever the constructor computed from the current clock.
        /// </summary>
        public string get_Semester() { return _semester; }

        /// <summary>
        /// XmlSerializer also runs this constructor before filling in elements from the file. Any
        /// element missing from an older settings.xml therefore keeps the default assigned here.
        /// </summary>
        public Settings() {
            _usr = "";   	// 初期値
            _reflesh = 60;
            _refleshflag = true;
            _firstrefleshflag = true;
            _check_new_flag = true;
            _check_new_only_flag = false;
            _once_only_flag = false;
            _last_reflesh_time = DateTime.Parse( "2008/09/29 00:00:00" );
            _start_semester_time = DateTime.Parse( "2008/09/29 00:00:00" );
            DateTime now = DateTime.Now;
            // Months 1–3 belong to the previous year's 後期, 4–8 to the current year's 前期, and 9–12
            // to the current year's 後期. For example, month 2 of year Y gives "GARTATIX__" + (Y-1)
            // + "_後期", and month 10 gives "GARTATIX__" + Y + "_後期".
            if (now.Month < 4) {
                _semester = "GARTATIX__" + (now.Year-1).ToString() + "_後期";
            } else if ( now.Month < 9 ) {
                _semester = "GARTATIX__" + now.Year.ToString() + "_前期";
            } else {
                _semester = "GARTATIX__" + now.Year.ToString() + "_後期";
            }
            _before_kadai_total = 99;
            _before_kadai_bold = 99;
            _before_assesment_total = 99;
            _before_assesment_bold = 99;
            _jumpflag = true;
            _taskflag = false;
            _mini_active = true;
            _before_course_flag = true;
            _course = 0;
            _move = 0;
            _popup_type = 2;
            _popup_sound = 1;
        }
        /// <summary>
        /// This method writes the instance passed in, not this. The StreamWriter replaces any
        /// existing settings.xml completely.
        /// </summary>
        public void Save_Settings(Settings settings ) {
            // CreateDirectory does nothing if the folder already exists. Without it, the
            // StreamWriter would fail on the first save.
            Directory.CreateDirectory(_folder);

            XmlSerializer serializer = new XmlSerializer(typeof(Settings));
            TextWriter textWriter = new StreamWriter(_filename);

            serializer.Serialize(textWriter, settings);
            textWriter.Close();
        }
        /// <summary>
        /// StreamReader throws if settings.xml does not exist yet, so callers need to handle a
        /// first run before any save. The result is a separate instance whose fields come from the
        /// constructor defaults plus the file.
        /// </summary>
        public Settings load_Settings() {
            Settings p;

            XmlSerializer serializer = new XmlSerializer( typeof( Settings ) );
            TextReader reader = new StreamReader( _filename );

            // The finally block closes the file even when Deserialize throws on malformed XML, so
            // the next save can reopen the same path.
            try {
                p = (Settings)serializer.Deserialize( reader );
            } finally {
                reader.Close();
            }

            return p;
        }
    }
}
