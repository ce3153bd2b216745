using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

public sealed class MessageDialog : Form
{
    IContainer components;
    Label label1;
    Label label2;
    Button button1;
    Button button2;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MessageDialog(string a, string b, string c, string o, Action s = null, string t = null, Action x = null)
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void OnHandleCreated(EventArgs e)
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    void InitializeComponent()
    {
    }
    sealed class DialogHandlers
    {
        public Action okAction;
        public MessageDialog owner;
        public Action cancelAction;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DialogHandlers() : base()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void OnOkClicked(object sender, EventArgs e)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void OnCancelClicked(object sender, EventArgs e)
        {
        }
    }
}
