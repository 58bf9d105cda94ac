/*
 * A small topmost, borderless popup that announces one event. The constructor chooses the caption,
 * caption icon and picture from the notification type, then shows the message and the current time
 * as HH:mm. For the waiting-room type the message carries tagged sections: the text before
 * "<<<>>>" is displayed, the text between the markers becomes patientId, and the text after
 * ">>><<<" goes into a tooltip. On Load the popup moves to the bottom-right of the primary screen,
 * stacked above earlier ones by its count, and its close button closes it.
 */
namespace Dordebex {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.Utils;

    using static Dordebex.posObjects;

    public partial class Notification : TransDialog {
        public bool isDisposed = false;
        /// <summary>
        /// Filled only for the waiting-room type; it stays empty for every other type.
        /// </summary>
        public string patientId = string.Empty;

        /// <summary>
        /// The stacking slot, where 1 sits lowest on the screen and each higher count moves the
        /// popup up by one popup height.
        /// </summary>
        private int quantos = 1;
        public string msg = string.Empty;

        public Notification(int q, notificationType ty, Image img, string message) : base(true) {
            InitializeComponent();
            quantos = q;

            msg = message;
            if (ty == notificationType.assistente) {
                this.groupControl.Text = " a chamar assistente";
                groupControl.CaptionImage = posUtils.resizeImage(imgToolBar.calling, new Size(24, 24));

                // With no image, a stock picture is shown clipped rather than zoomed.
                if (img == null) {
                    pictureEdit.Properties.SizeMode = PictureSizeMode.Clip;
                    pictureEdit.Image = imgToolBar.doctors;
                } else pictureEdit.Image = posUtils.resizeImage(img, new Size(70, 70));
            } else if (ty == notificationType.sala) {
                this.groupControl.Text = " paciente na sala de espera";
                groupControl.CaptionImage = posUtils.resizeImage(imgToolBar.clock, new Size(24, 24));

                if (img == null) {
                    pictureEdit.Properties.SizeMode = PictureSizeMode.Clip;
                    pictureEdit.Image = imgToolBar.image;
                } else {
                    pictureEdit.Image = img;
                }

                // ### EXTRACT ID SALA
                int index1 = message.IndexOf("<<<>>>") + 6;
                // The message must contain "<<<>>>" before ">>><<<" or Substring throws. For "Ana
                // Silva<<<>>> 123 >>><<<note", index1 is 9+6=15, index2 is 20, patientId is "123"
                // and the tooltip text is "note".
                int index2 = message.IndexOf(">>><<<");
                patientId = message.Substring(index1, index2 - index1).Trim();

                string messageTip = message.Substring(index2 + 6);
                // From here message holds only the text before the first marker, and that
                // shortened text is what the label shows.
                message = message.Substring(0, message.IndexOf("<<<>>>"));

                labelControl_msg.SuperTip = new SuperToolTip();
                labelControl_msg.SuperTip.Items.AddTitle(message);
                labelControl_msg.SuperTip.Items.AddSeparator();
                labelControl_msg.SuperTip.Items.Add(messageTip);
                labelControl_msg.SuperTip.DistanceBetweenItems = 10;
            } else if (ty == notificationType.mail) {
                this.groupControl.Text = " correio";
                groupControl.CaptionImage = posUtils.resizeImage(imgToolBar.mail, new Size(24, 24));
                pictureEdit.Properties.SizeMode = PictureSizeMode.Clip;
                pictureEdit.Image = imgToolBar.mailbox;
            } else if (ty == notificationType.utilizadoresAtivos) {
                this.groupControl.Text = " licença MelnoliaMed";
                groupControl.CaptionImage = posUtils.resizeImage(imgToolBar.warning, new Size(24, 24));
                pictureEdit.Properties.SizeMode = PictureSizeMode.Clip;
                pictureEdit.Image = imgToolBar.expirationDate;
            } else if (ty == notificationType.atualizacao) {
                this.groupControl.Text = "Atualização efetuada";
                groupControl.CaptionImage = posUtils.resizeImage(imgPrograms.id44, new Size(24, 24));
                pictureEdit.Properties.SizeMode = PictureSizeMode.Clip;
                pictureEdit.Image = imgToolBar.refresh;
            }

            // For the other types the message is shown unchanged.
            this.labelControl_msg.Text = message;
            this.labelControl_time.Text = DateTime.Now.ToString("HH:mm");
        }
        private void Notification_Load(object sender, EventArgs e) {
            int x = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
            int y = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
            // Three pixels from the right edge; for a 1920x1040 working area, a 250x100 popup and
            // a count of 2, Left is 1667 and Top is 1040-200-2=838.
            this.Left = x - this.Width - 3;
            this.Top = y - this.Height * quantos - 2;
        }

        private void buttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            this.Close();
        }

    }
}
