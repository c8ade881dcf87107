/*
 * Keeps the mail-forwarding settings (recipient, subject, body, send flags, SMTP details) and
 * saves them to an XML file with XmlSerializer, or loads them from it. Only the To address is
 * encrypted: it is DES-encrypted and Base64-encoded just before writing, and decrypted just after
 * reading. Save_Mailsettings swaps the caller's To for ciphertext and restores it in a finally
 * block. load_Mailsettings returns a new deserialized instance. XmlSerializer writes only public
 * read-write members, so MailForwarding, Sendflag, To, Body and Subject reach the file, while the
 * get_ methods and private fields do not.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System.Security.Cryptography;

namespace 黒板係
{
    public class Mailsettings
    {
        /// <summary>
        /// Save_Mailsettings and load_Mailsettings both pass this key to the crypto methods. If it
        /// changes, To values saved earlier can no longer be decrypted to their original text.
        /// </summary>
        private const string key = "YOUR_ENCRYPTION_KEY"; //暗号キー
        private const string _defaultmailaddress = "xxx@xxx.xxx";                 //デフォルト送信先アドレス
        private const string _folder = "./Settings/";                       //フォルダ名
        /// <summary>
        /// Both save and load use this path, resolved against the process's current working
        /// directory.
        /// </summary>
        private const string _filename = "./Settings/mailsettings.xml";     //ファイル名 ./Settings/mailsettings.xml
        private bool _mailforwarding = false;             //メール転送設定
        private bool _sendflag = false;                   //送信フラグ
        private string _from = "sender@mail.example";    //送信元アドレス
        /// <summary>
        /// A fresh instance, including one XmlSerializer creates before filling in values, starts
        /// with the default address here.
        /// </summary>
        private string _to = _defaultmailaddress;      //送信先アドレス
        private string _feedbackto = "feedback@mail.example";//返信先アドレス
        private string _body = "";                        //本文
        private string _subject = "";                     //題名
        private string _usr = "sender@mail.example";     //送信者アドレス 
        private string _psw = "YOUR_SMTP_PASSWORD";                    //基本認証パスワード
        private string _smtpname = "smtp.gmail.com";             //SMTPサーバー名 ("smtp.gmail.com")
        private int _smtpport = 587;                   //SMTPポート (587)

        //ゲッター
        public bool MailForwarding { set { _mailforwarding = value; } get { return _mailforwarding; } }
        public bool Sendflag { set { _sendflag = value; } get { return _sendflag; } }
        public string To { set { _to = value; } get { return _to; } }
        public string Body { set { _body = value; } get { return _body; } }
        public string Subject { set { _subject = value; } get { return _subject; } }
        public string get_FileName() { return _filename; }
        public string get_From() { return this._from; }
        public string get_FeedBackTo() { return this._feedbackto; }
        public string get_Usr() { return this._usr; }
        public string get_Psw() { return this._psw; }
        /// <summary>
        /// Uses the application setting when it is non-null and otherwise falls back to the
        /// built-in server name.
        /// </summary>
        public string get_SmtpName() { return Properties.Settings.Default.SmtpName ?? this._smtpname; }
        /// <summary>
        /// The setting is held as text and parsed here, so "465" gives 465, while a non-numeric
        /// value makes int.Parse throw FormatException.
        /// </summary>
        public int get_SmtpPort() { return Properties.Settings.Default.SmtpPort == null ? this._smtpport : int.Parse(Properties.Settings.Default.SmtpPort); }
        public string get_DefaultMailAddress() { return _defaultmailaddress; }
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the object during
        /// load_Mailsettings.
        /// </summary>
        public Mailsettings()
        {
        }

        /// <summary>
        /// メール設定を保存する
        /// </summary>
        public void Save_Mailsettings(Mailsettings mailsettings)
        {
            //宛先アドレスを暗号化
            mailsettings.To = EncryptString(mailsettings.To, key);
            // The finally block decrypts To even if serialization throws, so the caller's object
            // always gets its plaintext address back.
            try
            {
                //シリアライザ, シリアライズするクラスの型を指定
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Mailsettings));

                //ストリーム
                System.IO.TextWriter writer = new System.IO.StreamWriter(_filename);
                //シリアル化し、XMLファイルに保存する
                serializer.Serialize(writer, mailsettings);
                //ストリームを閉じる
                writer.Close();
            }
            finally
            {
                //宛先アドレスを元に戻す
                mailsettings.To = DecryptString(mailsettings.To, key);
            }
        }

        /// <summary>
        /// メール設定を読み込む
        /// </summary>
        /// <returns>メール設定</returns>
        public Mailsettings load_Mailsettings()
        {
            Mailsettings mailsettings;
            // The StreamReader is opened before the try, so a missing file throws straight to the
            // caller and there is nothing to close.
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Mailsettings));
            //ストリーム
            System.IO.TextReader reader = new System.IO.StreamReader(_filename);
            // The finally block closes the reader even when Deserialize rejects malformed XML.
            try
            {
                //XMLファイルから読み込み、デシリアライズする    
                mailsettings = (Mailsettings)serializer.Deserialize(reader);
            }
            finally
            {
                //ストリームを閉じる
                reader.Close();
            }

            //宛先アドレスを復号化
            mailsettings.To = DecryptString(mailsettings.To, key);
            // Only the new object is returned; the instance this method is called on is left
            // unchanged.
            return mailsettings;
        }

        #region [暗号化・復号化メソッド]
        /// <summary>
        /// 文字列を暗号化する
        /// </summary>
        /// <param name="str">暗号化する文字列</param>
        /// <param name="key">暗号化に使用するキー</param>
        /// <returns>暗号化された文字列</returns>
        public static string EncryptString(string str, string key)
        {
            //文字列をbyte型配列に変換する
            byte[] bytesIn = Encoding.UTF8.GetBytes(str);
            //キー文字列をbyte型配列に変換
            byte[] bytesKey = Encoding.UTF8.GetBytes(key);

            //DES暗号オブジェクトを作成する
            DESCryptoServiceProvider des =
                new DESCryptoServiceProvider();
            //共有鍵と初期化ベクタを設定する
            des.Key = ResizeBytesArray(bytesKey, des.Key.Length);
            // Key and IV come from the same key bytes, so a given address always encrypts to the
            // same Base64 text.
            des.IV = ResizeBytesArray(bytesKey, des.IV.Length);
            //デーを暗号化するためのストリーム
            MemoryStream ms = new MemoryStream();

            //DES暗号化オブジェクトを作成
            ICryptoTransform desencrypt = des.CreateEncryptor();
            //書き込み用のCryptoStreamを作成
            CryptoStream cs = new CryptoStream(ms, desencrypt, CryptoStreamMode.Write);
            //書き込む
            cs.Write(bytesIn, 0, bytesIn.Length);
            //最後までストリームに暗号化して書き込む
            cs.FlushFinalBlock();
            //暗号化されたデータを取得する
            byte[] bytesOut = ms.ToArray();

            //閉じる
            cs.Close();
            // The ciphertext is returned as Base64 so the arbitrary bytes can be stored as
            // ordinary XML text.
            ms.Close();

            //byte配列をBase64でエンコードして返す
            return Convert.ToBase64String(bytesOut);
        }

        /// <summary>
        /// 文字列を復号化する
        /// </summary>
        /// <param name="str">暗号化するされた文字列</param>
        /// <param name="key">暗号化に使用したキー</param>
        /// <returns>復号された文字列</returns>
        public static string DecryptString(string str, string key)
        {
            //DES暗号オブジェクトを作成する
            DESCryptoServiceProvider des =
                new DESCryptoServiceProvider();
            // キー文字列をbyte型配列に変換
            byte[] bytesKey = Encoding.UTF8.GetBytes(key);
            //共有鍵と初期化ベクタを設定する
            des.Key = ResizeBytesArray(bytesKey, des.Key.Length);
            // This must derive the Key and IV exactly as EncryptString does, or the decrypted
            // output will not match the original text.
            des.IV = ResizeBytesArray(bytesKey, des.IV.Length);

            //文字列をbyte型配列に戻す
            byte[] bytesIn = Convert.FromBase64String(str);
            //暗号化されたデータを取得するストリーム
            MemoryStream msIn = new MemoryStream(bytesIn);

            //DES復号化オブジェクトを作成
            ICryptoTransform desdecrypt = des.CreateDecryptor();
            //読み取り用のCryptoStreamを作成
            CryptoStream cs = new CryptoStream(msIn, desdecrypt, CryptoStreamMode.Read);
            //復号化されたデータを取得するためのStreamReaderを作成
            StreamReader sr = new StreamReader(cs, Encoding.UTF8);
            //復号化されたデータを取得する
            string resultString = sr.ReadToEnd();

            //閉じる
            sr.Close();
            cs.Close();
            msIn.Close();

            return resultString;
        }

        /// <summary>
        /// 共通キーまたは初期化ベクタとして適切なサイズの配列にする
        /// </summary>
        /// <param name="bytes">もとになるバイト型配列</param>
        /// <param name="newSize">必要とするサイズ</param>
        /// <returns>調整されたバイト型配列</returns>
        private static byte[] ResizeBytesArray(byte[] bytes, int newSize)
        {
            // The runtime zero-fills the new array, which the copy branch and the XOR branch below
            // both rely on.
            byte[] newBytes = new byte[newSize];
            if (bytes.Length <= newSize)
            {
                //newSizeの方が大きいときは、
                //余ったところに0をセットする
                for (int i = 0; i < bytes.Length; i++)
                {
                    // Example: a 5-byte key resized to 8 fills positions 0–4 from the key and
                    // leaves positions 5–7 as zero.
                    newBytes[i] = bytes[i];
                }
            }
            else
            {
                //bytesの方が大きいときは、
                //newBytesの最後までいったら最初に戻って、
                //ビットごとの排他的論理和をとっていく
                int pos = 0;
                for (int i = 0; i < bytes.Length; i++)
                {
                    // Example: 10 bytes folded into 8 gives newBytes[0] = b0^b8, newBytes[1] =
                    // b1^b9, and b2–b7 unchanged, because XOR with the initial zero copies each
                    // byte on the first pass.
                    newBytes[pos ++] ^= bytes[i];
                    if (pos >= newBytes.Length)
                    {
                        pos = 0;
                    }
                }
            }

            return newBytes;
        }
        #endregion
    }
}
