/*
 * A Windows Forms dialog that e-mails every file found in the relative PDF2Email folder to one
 * address. The constructor pre-fills the recipient from the shared logInfo and the subject from
 * the report name, and lists the attachment names in a five-row table. On send, the trimmed
 * address is validated, the folder is read again for the attachments, and posUtils.EnviaEmail is
 * called with the SMTP settings. A non-empty returned string counts as failure. Only after a
 * success is the address written back to logInfo and the dialog closed with OK.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dordebex.Print.Helpers.Forms
{
    /// <summary>
    /// Sends the PDFs that msTITANIUMprintForm left in its PDF2Email folder by e-mail: the user gives the
    /// addresses, subject and text; the SMTP server and sender are the program's settings (EmailSmtp,
    /// EmailPort, EmailFrom, EmailUsername, EmailPassword, EmailSsl). posUtils.EnviaEmail sends it.
    /// </summary>
    public class XtraSendEmail : XtraForm
    {
        /// <summary>
        /// Shared with the caller; its emailTo is overwritten after a successful send, so the next
        /// dialog opens with that address.
        /// </summary>
        private readonly posObjects.logInfo logInfo;
        private readonly TextEdit textEdit_to = new TextEdit();
        private readonly TextEdit textEdit_subject = new TextEdit();
        private readonly MemoEdit memoEdit_message = new MemoEdit();
        private readonly SimpleButton simpleButton_send = new SimpleButton();
        private readonly LabelControl labelControl_files = new LabelControl();

        public XtraSendEmail(posObjects.logInfo lInfo, string reportName)
        {
            logInfo = lInfo;
            Text = "Enviar por email";
            Width = 480; Height = 360;
            StartPosition = FormStartPosition.CenterParent;
            textEdit_to.Name = "textEdit_to";
            textEdit_to.Text = lInfo.emailTo;
            textEdit_subject.Name = "textEdit_subject";
            textEdit_subject.Text = reportName;
            memoEdit_message.Name = "memoEdit_message";
            simpleButton_send.Name = "simpleButton_send";
            simpleButton_send.Text = "Enviar";
            simpleButton_send.Click += simpleButton_send_Click;
            // Reads every file fully only to get names; the label is empty when the folder is
            // missing or holds no files.
            labelControl_files.Text = string.Join("; ", Attachments().ConvertAll(a => a.AnexoNome));

            // Fixed 28px rows for To, Subject and Attachments, a message row taking the remaining
            // height, and a 34px button row; column 0 is an 80px label column.
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 5 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 28));
            layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 28));
            layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 28));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 34));
            layout.Controls.Add(new Label { Text = "Para" }, 0, 0);
            layout.Controls.Add(textEdit_to, 1, 0);
            layout.Controls.Add(new Label { Text = "Assunto" }, 0, 1);
            layout.Controls.Add(textEdit_subject, 1, 1);
            layout.Controls.Add(new Label { Text = "Anexos" }, 0, 2);
            layout.Controls.Add(labelControl_files, 1, 2);
            layout.Controls.Add(memoEdit_message, 1, 3);
            layout.Controls.Add(simpleButton_send, 1, 4);
            foreach (Control c in layout.Controls) c.Dock = DockStyle.Fill;
            Controls.Add(layout);
        }

        /// <summary>
        /// The path resolves against the process's current directory; a missing folder yields an
        /// empty list rather than an exception.
        /// </summary>
        private static List<EmailAnexo> Attachments()
        {
            var list = new List<EmailAnexo>();
            if (Directory.Exists("PDF2Email"))
                foreach (string file in Directory.GetFiles("PDF2Email"))
                    list.Add(new EmailAnexo { AnexoNome = Path.GetFileName(file), Anexo = File.ReadAllBytes(file) });
            return list;
        }

        private void simpleButton_send_Click(object sender, EventArgs e)
        {
            if (!posUtils.isValidEmail(textEdit_to.Text.Trim()))
            {
                XtraMessageBox.Show("Endereço de email inválido.", "Melnolia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var settings = Properties.Settings.Default;
            // Attachments is called again here, so the mail carries the folder contents at click
            // time, which may differ from the label built in the constructor.
            string error = posUtils.EnviaEmail(new NotificacaoEmail
            {
                Emissor = settings.EmailFrom,
                Receptor = textEdit_to.Text.Trim(),
                Assunto = textEdit_subject.Text,
                Mensagem = memoEdit_message.Text,
                SmtpServer = settings.EmailSmtp,
                Port = settings.EmailPort,
                Username = settings.EmailUsername,
                Password = settings.EmailPassword,
                Ssl = settings.EmailSsl,
                Anexos = Attachments()
            });
            // An empty string means success; on any other text the dialog stays open so the user
            // can correct the address and retry.
            if (error != string.Empty)
            {
                posAccessBD.msgBox(logInfo, 172, error, textEdit_to.Text, "XtraSendEmail");
                return;
            }
            logInfo.emailTo = textEdit_to.Text.Trim();
            // Lets a caller using ShowDialog tell a completed send from a cancelled dialog.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
