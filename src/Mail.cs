/*
 * Sends e-mail over SMTP with SSL, taking the addresses, credentials and server from Mailsettings.
 * Callers pass the subject and body by writing them into Mailsettings and saving, because SendMail
 * reloads the settings from storage before it builds the message. After each attempt, successful
 * or not, SendMail clears the subject and body and saves again. submit_test, submit_feedback and
 * submit_mail are the entry points; each prepares its text and recipient choice and then calls
 * SendMail.
 */
using System.Linq;
using System.Text;
using System.Net.Mail;
using System.Net;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace 黒板係
{
    class Mail
    {
        private string from, to, subject, body,
                                    usr, psw, smtpname;
        private int smtpport;

        /// <summary>
        /// Shared by all methods; SendMail and submit_mail overwrite it with the loaded settings,
        /// while submit_test and submit_feedback change whatever it already holds and save it.
        /// </summary>
        private Mailsettings Msetting = new Mailsettings();

        /// <summary>
        /// feedback true sends to the feedback address, false to the stored To address. Returns
        /// true only when Send completes without an exception; any failure, including a load error,
        /// shows a warning and returns false.
        /// </summary>
        public bool SendMail(bool feedback)
        {
            try
            {
                Msetting = Msetting.load_Mailsettings();
                if (feedback) //フィードバック用の送信先アドレス
                {
                    to = Msetting.get_FeedBackTo();
                }
                else
                {
                    to = Msetting.To;
                }
                from = Msetting.get_From();
                usr = Msetting.get_Usr();
                psw = Msetting.get_Psw();
                smtpname = Msetting.get_SmtpName();
                smtpport = Msetting.get_SmtpPort();
                subject = Msetting.Subject;
                body = Msetting.Body;

                MailMessage mail = new MailMessage(from, to, subject, body);

                // ISO-2022-JP is set for both subject and body, so the Japanese text is sent in
                // that encoding.
                Encoding enc = System.Text.Encoding.GetEncoding("iso-2022-jp");
                mail.SubjectEncoding = enc;
                mail.BodyEncoding = enc;

                SmtpClient client = new SmtpClient(smtpname, smtpport);
                client.Credentials = new NetworkCredential(usr, psw);
                client.EnableSsl = true;
                // Timeout is in milliseconds, so 100000 allows the send call 100 seconds.
                client.Timeout = 100000;

                client.Send(mail); //メール送信

                mail.Dispose();

                // Clearing subject and body after every send means the next message starts from
                // empty text; submit_mail relies on this when it appends the assessment line.
                Msetting.Subject = "";
                Msetting.Body = "";
                Msetting.Save_Mailsettings(Msetting);
                return true;
            }
            catch //エラー処理
            {
                Msetting.Subject = "";
                Msetting.Body = "";
                Msetting.Save_Mailsettings(Msetting);
                MessageBox.Show("送信に失敗しました。\r\nメールアドレスが正しく入力されているか確認してください。", "送信失敗" , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        public bool submit_test(string address)
        {
            if (Regex.IsMatch(address, ".+@.+\\..+")) //メールアドレスの正規表現
            {
                Msetting.To = address;
                Msetting.Subject = "黒板係 - テストメール";
                Msetting.Body = "テストメールです。";
                // Must be saved before SendMail, which reloads settings from storage and would
                // otherwise not see this recipient and text.
                Msetting.Save_Mailsettings(Msetting);
                bool sent = SendMail(false); //メール送信
                if (sent)
                {
                    MessageBox.Show("テストメールを送信しました。\r\n受信できたか確認してください。", "テストメール送信完了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return sent;
            }
            else
            {
                MessageBox.Show("入力されたアドレスが正しくありません。\r\nもう一度確認して入力してください。", "不正なメールアドレス", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        public void submit_feedback(string fbody, string fsubject)
        {
            Msetting.Subject = fsubject;
            Msetting.Body = fbody;
            Msetting.Save_Mailsettings(Msetting);
            // The thanks message is shown only after a successful send; on failure SendMail has
            // already shown its own warning.
            if (SendMail(true))
            {
                MessageBox.Show("貴重なご意見ありがとうございました", "送信完了", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public void submit_mail(bool kadai_flag, bool assesment_flag, int kadai_num,int assesment_num)
        {
            try
            {
                Msetting = Msetting.load_Mailsettings();

                if (kadai_flag)
                {
                    // Body is assigned here but appended below, so with counts 2 and 1 it becomes
                    // the assignment line, a line break, then the assessment line. With only the
                    // assessment flag, the line is added to the loaded Body, which the last
                    // SendMail emptied.
                    Msetting.Body = "新着の課題が" + kadai_num + "件あります。\r\n";
                }
                if (assesment_flag)
                {
                    Msetting.Body += "新着のアセスメントが" + assesment_num + "件あります。";
                }

                Msetting.Subject = "黒板係 - 新着通知";

                Msetting.Save_Mailsettings(Msetting);
                SendMail(false);

            }
            catch
            {
                // Covers only the loading and saving here; send errors are caught inside SendMail.
                MessageBox.Show("メール設定の読み込みに失敗しました。", "黒板係 - 読み込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



    }
}
