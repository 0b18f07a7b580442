/*
 * Inventory menu that enables each button from the parent's rights check or the file-work flag,
 * then hands the chosen process type to the parent after closing itself.
 */
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MainInventoryPage : ContentPage
{
    /// <summary>
    /// Owning page; navigation and rights checks go through it.
    /// </summary>
    private ModePage _parent;

    public MainInventoryPage(ModePage parent)
    {
        this.InitializeComponent();

        _parent = parent;

        BodyStack.BackgroundColor = Controls.BaseControl.BackGroundColor;

        ciINVT.PathImage = new string[] { "INVT.png", "INVT_D.png" };
        ciOINV.PathImage = new string[] { "OINV.png", "OINV_D.png" };

        // A button stays disabled unless the parent's model grants the matching right.
        ciINVT.IsEnabled = _parent.MainModel.IsRight(CallemexRights.INVT, "INVT");
        ciOINV.IsEnabled = _parent.MainModel.IsRight(CallemexRights.OINV, "OINV");
        // Inventory by files works without the server, in the file-work mode.
        ciINVTF.IsEnabled = MainActivity.Instance.IsFileWork;

        SMVersion.Text = parent.MainModel.GetVersionTxt();
    }

    void OnInventory(System.Object sender, System.EventArgs e)
    {
        // Disabling both buttons first blocks a second tap from starting another process.
        ciINVT.IsEnabled = false;
        ciOINV.IsEnabled = false;
        OnSelectProcess(ProcessTypes.INVT);
    }

    void OnOperInventory(System.Object sender, System.EventArgs e)
    {
        ciINVT.IsEnabled = false;
        ciOINV.IsEnabled = false;
        OnSelectProcess(ProcessTypes.OINV);
    }

    void OnFileInventory(System.Object sender, System.EventArgs e) => OnSelectProcess(ProcessTypes.INVTF);

    void OnSelectProcess(ProcessTypes procType)
    {
        // The whole body is disabled so no button reacts while the parent closes this page and
        // starts the process.
        BodyStack.IsEnabled = false;
        _parent.CloseInventoryPage();
        _parent.SelectProcess(procType);
    }

    protected override bool OnBackButtonPressed()
    {
        _parent.CloseInventoryPage();
        // Returning true marks the back press as handled, so the default navigation does not run.
        return true;
    }

}
