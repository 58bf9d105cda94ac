// Stand-in for Slusser.Components.MdiClientController: finds the MdiClient of an MDI parent form and paints
// its background colour and an aligned image.
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Slusser.Components
{
    public class MdiClientController : Component
    {
        MdiClient client;
        Color backColor = SystemColors.AppWorkspace;
        Image image;
        ContentAlignment imageAlign = ContentAlignment.MiddleCenter;

        public MdiClientController(Form parentForm) { ParentForm = parentForm; }

        /// <summary>The MDI parent; its MdiClient is taken over for painting.</summary>
        public Form ParentForm
        {
            get => client?.FindForm();
            set
            {
                if (client != null) { client.Paint -= OnPaint; client.Resize -= OnResize; }
                client = value?.Controls.OfType<MdiClient>().FirstOrDefault();
                if (client == null) return;
                client.Paint += OnPaint;
                client.Resize += OnResize;
                client.BackColor = backColor;
                client.Invalidate();
            }
        }

        public Color BackColor { get => backColor; set { backColor = value; if (client != null) client.BackColor = value; Refresh(); } }
        /// <summary>
        /// Border style and auto scroll are only stored and never reach the MdiClient, whereas the
        /// public component applies them to the client window.
        /// </summary>
        public BorderStyle BorderStyle { get; set; } = BorderStyle.Fixed3D;
        public bool AutoScroll { get; set; } = true;
        public Image Image { get => image; set { image = value; Refresh(); } }
        public ContentAlignment ImageAlign { get => imageAlign; set { imageAlign = value; Refresh(); } }

        void Refresh() => client?.Invalidate();
        void OnResize(object sender, System.EventArgs e) => Refresh();

        void OnPaint(object sender, PaintEventArgs e)
        {
            if (image == null) return;
            var area = client.ClientRectangle;
            int x = area.Left, y = area.Top;
            var a = (int)imageAlign;
            if ((a & 0x222) != 0) x = area.Left + (area.Width - image.Width) / 2;
            else if ((a & 0x444) != 0) x = area.Right - image.Width;
            if ((a & 0x070) != 0) y = area.Top + (area.Height - image.Height) / 2;
            else if ((a & 0x700) != 0) y = area.Bottom - image.Height;
            e.Graphics.DrawImage(image, x, y, image.Width, image.Height);
        }
    }
}
