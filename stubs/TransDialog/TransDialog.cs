// Stand-in for TransDialog: a form that fades in when shown and fades out before it closes
// (a closed modeless form is disposed by WinForms, as disposeAtEnd asks).
using System;
using System.Windows.Forms;

public class TransDialog : Form
{
    const double Step = 0.1;
    readonly Timer timer = new Timer { Interval = 30 };
    bool fadingOut, faded;

    public TransDialog(bool disposeAtEnd)
    {
        timer.Tick += OnTick;
    }

    protected override void OnLoad(EventArgs e)
    {
        Opacity = 0;
        base.OnLoad(e);
        timer.Start();
    }

    void OnTick(object sender, EventArgs e)
    {
        if (!fadingOut)
        {
            if (Opacity + Step >= 1) { Opacity = 1; timer.Stop(); } else Opacity += Step;
            return;
        }
        if (Opacity - Step > 0) { Opacity -= Step; return; }
        timer.Stop();
        faded = true;
        Close();
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        base.OnFormClosing(e);
        if (e.Cancel || faded || !Visible) return;
        e.Cancel = true;
        fadingOut = true;
        timer.Start();
    }
}
