/*
 * Page that shows an order's position count and sum and lets the user edit its comment. OK stores
 * an edited comment in the job data and tells the caller whether it changed. Back reports false.
 * The handler is cleared after its first call, so the caller gets exactly one result.
 */
using System;
using Android.Views;
using DraneRex.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ORDZ;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ORDZInfoDlg : ContentPage
{
    private ORDZProcPageEnd _parent;
    private EventHandler<bool> _onOkHandler;

    /// <summary>
    /// Comment as it was when the page opened, used later to detect an edit.
    /// </summary>
    string _oldComment;

    private Callemex_ORDZJob ProcData => _parent.ORDZModel.ProcData;

    public ORDZProcModel ORDZProcModel => _parent.ORDZProcModel;

    public ORDZInfoDlg(ORDZProcPageEnd parent, EventHandler<bool> onOkHandler)
    {
        _parent = parent;
        _onOkHandler = onOkHandler;
        _oldComment = ProcData.Commentary;

        InitializeComponent();

        SumQtyAllLB.Text = ORDZProcModel.GetOrderPos().ToString();
        SumQtyORLB.Text = ORDZProcModel.GetOrderSum().ToString();
        CommentEB.Text = ProcData.Commentary;
        // The comment becomes read-only once the job has ended.
        CommentEB.IsEnabled = !ProcData.IsEnded;
    }

    private void OnOK(object sender, EventArgs e)
    {
        OnOK();
    }

    private void OnOK()
    {
        if (_onOkHandler != null)
        {
            if (_oldComment != CommentEB.Text)
            {
                ProcData.Commentary = CommentEB.Text;
            }
            // For example, if the old comment is "a" and the box holds "b", Commentary becomes "b"
            // and the handler receives true.
            _onOkHandler(null, _oldComment != CommentEB.Text);
            // Cleared so that a later OK, Enter or Back does not report a second time.
            _onOkHandler = null;
        }
    }

    protected override bool OnBackButtonPressed()
    {
        if (_onOkHandler != null)
        {
            _onOkHandler(null, false);
            _onOkHandler = null;
        }
        return true;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        if (MainActivity.Instance.IsHardwareKeys)
        {
            btOK.Focus();
        }
        MainActivity.Instance._KeyDownHandler += OnKeyDown;
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        MainActivity.Instance._KeyDownHandler -= OnKeyDown;
    }

    public void OnKeyDown(object sender, Keycode keyCode)
    {
        if (keyCode == Keycode.Enter && 
             MainActivity.Instance.IsHardwareKeys)
        {
            OnOK();
        }
    }
}
