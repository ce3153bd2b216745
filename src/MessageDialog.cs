using System;
using System.ComponentModel;
using System.Windows.Forms;

public sealed class MessageDialog : Form
{
    IContainer components;
    Label label1;
    Label label2;
    Button button1;
    Button button2;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public MessageDialog(string a, string b, string c, string o, Action s = null, string t = null, Action x = null)
    {
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected override void OnHandleCreated(EventArgs a)
    {
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected override void Dispose(bool a)
    {
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    void InitializeComponent()
    {
    }
    sealed class DialogHandlers
    {
        public Action okAction;
        public MessageDialog owner;
        public Action cancelAction;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DialogHandlers() : base()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void OnOkClicked(object a, EventArgs b)
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void OnCancelClicked(object sender, EventArgs e)
        {
        }
    }
}
