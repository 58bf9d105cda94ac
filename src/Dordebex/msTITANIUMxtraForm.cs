using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.ToolbarForm;

namespace Dordebex
{
    /// <summary>
    /// The MDI child that Main opens for a program: it hosts the program's control filling the window, shows
    /// the program's icon, and its first toolbar item marks the program as a favourite through Main's
    /// FavoritoManager (a control may hide that item, as NewItem does).
    /// </summary>
    public class msTITANIUMxtraForm : ToolbarForm
    {
        private readonly long programId;
        private readonly BarToggleSwitchItem barToggleSwitchItem_favorito = new BarToggleSwitchItem();

        public msTITANIUMxtraForm(UserControl uc, Icon ico, long programId, bool hasFavorite)
        {
            this.programId = programId;
            if (ico != null) Icon = ico;
            Size = new Size(900, 600);

            barToggleSwitchItem_favorito.Name = "barToggleSwitchItem_favorito";
            barToggleSwitchItem_favorito.Caption = "favorito";
            barToggleSwitchItem_favorito.Checked = hasFavorite;
            barToggleSwitchItem_favorito.CheckedChanged += barToggleSwitchItem_favorito_CheckedChanged;
            ToolbarFormControl.Items.Add(barToggleSwitchItem_favorito);

            uc.Dock = DockStyle.Fill;
            Controls.Add(uc);
            uc.BringToFront();
        }

        private void barToggleSwitchItem_favorito_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (MdiParent == null) return;
            MethodInfo favoritoManager = MdiParent.GetType().GetMethod("FavoritoManager");
            favoritoManager?.Invoke(MdiParent, new object[] { programId });
        }
    }
}
