/*
 * Lets the user pick one of three counting processes (WIWO, ALCC, MARK) and hands the choice back
 * to the owning ModePage. Each button is enabled from the parent's model rights. A tap disables
 * all three, then asks the parent to close this page and start the chosen process.
 */
using System;
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MainCountingPage : ContentPage
{
    /// <summary>
    /// Owning page: it supplies the model for the rights and version checks and receives the close
    /// and select calls.
    /// </summary>
    private readonly ModePage _parent;

    public MainCountingPage(ModePage parent)
    {
        InitializeComponent();
        
        _parent = parent;
        
        BodyStack.BackgroundColor = Controls.BaseControl.BackGroundColor;

        ciWIWO.PathImage = new[] { "WIWO.png", "WIWO_D.png" };
        ciALCC.PathImage = new[] { "ALCC.png", "ALCC_D.png" };
        ciMARK.PathImage = new[] { "MARK_P.png", "MARK_D.png" };
        
        ciWIWO.IsEnabled = _parent.MainModel.IsRight(CallemexRights.WIWO, "WIWO");
        ciALCC.IsEnabled = _parent.MainModel.IsRight(CallemexRights.ALCC, "ALCC");
        ciMARK.IsEnabled = _parent.MainModel.IsRight(CallemexRights.MARK, "MARK");

        SMVersion.Text = parent.MainModel.GetVersionTxt();
    }

    private void OnWIWO(object sender, EventArgs e)
    {
        // All choices are disabled before selecting, so no further tap can start another process
        // while the page closes.
        ciWIWO.IsEnabled = false;
        ciALCC.IsEnabled = false;
        ciMARK.IsEnabled = false;
        OnSelectProcess(ProcessTypes.WIWO);
    }

    private void OnALCC(object sender, EventArgs e)
    {
        ciWIWO.IsEnabled = false;
        ciALCC.IsEnabled = false;
        ciMARK.IsEnabled = false;
        OnSelectProcess(ProcessTypes.ALCC);
    }

    private void OnMARK(object sender, EventArgs e)
    {
        // On a failed version check a warning is shown and the buttons stay enabled, so the user
        // can still choose another process.
        if (ServiceFunc.IsValidVersion("1.32.1", 0, _parent.MainModel.UserData.SmVersion,
            _parent.MainModel.UserData.ServPack) == false)
        {
            Dialogs.MessageBox.Show(
                $"Версия Супермаг+ для работы с подсчётом марок должна быть не ниже {"1.32.1"}",
                "Внимание!", Dialogs.MessageBoxButtons.OK, Dialogs.MessageBoxIcon.Hand);

            return;
        }


        ciWIWO.IsEnabled = false;
        ciALCC.IsEnabled = false;
        ciMARK.IsEnabled = false;
        OnSelectProcess(ProcessTypes.MARK);
    }
    
    private void OnSelectProcess(ProcessTypes procType)
    {
        // The page is closed first, then the parent switches to the chosen process.
        _parent.CloseCountingPage();
        _parent.SelectProcess(procType);
    }

    protected override bool OnBackButtonPressed()
    {
        _parent.CloseCountingPage();
        // Returning true consumes the back press, so default navigation does not run and closing
        // is left to the parent.
        return true;
    }
}
