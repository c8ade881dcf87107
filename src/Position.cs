using System;
using System.IO;
using System.Xml.Serialization;

namespace 黒板係 {

    /// <summary>
    /// 前回終了時のウィンドウ位置・サイズ・最大化状態 (./Settings/position.xml)
    /// </summary>
    public class Position {
        const string _folder = "./Settings/";
        const string _filename = "./Settings/position.xml";
        int _posx;
        int _posy;
        int _screenw;
        int _screenh;
        bool _max;

        public int PosX
        {
            get { return _posx; }
            set { _posx = value; }
        }
        public int PosY
        {
            get { return _posy; }
            set { _posy = value; }
        }
        public int ScreenW
        {
            get { return _screenw; }
            set { _screenw = value; }
        }
        public int ScreenH
        {
            get { return _screenh; }
            set { _screenh = value; }
        }
        public bool Max
        {
            get { return _max; }
            set { _max = value; }
        }

        public string get_FileName() { return _filename; }

        public void Save_Position(Position position) {
            Directory.CreateDirectory(_folder);

            XmlSerializer serializer = new XmlSerializer(typeof(Position));
            TextWriter textWriter = new StreamWriter(_filename);

            serializer.Serialize(textWriter, position);
            textWriter.Close();
        }
        public Position load_Position() {
            Position p;

            XmlSerializer serializer = new XmlSerializer(typeof(Position));
            TextReader reader = new StreamReader(_filename);

            try {
                p = (Position)serializer.Deserialize(reader);
            } finally {
                reader.Close();
            }

            return p;
        }
    }
}
