/*
 * Shows a read-only summary of a marking job: counts of logged articles and, for document-based
 * jobs, the document's header, name, status and quantities, with an editable comment. All data is
 * read through the parent page's model and job data when the page is built. On back navigation it
 * saves a changed comment and hands control to the exit handler.
 */
namespace DraneRex.MARK;

using System;
using System.Collections.ObjectModel;
using DraneRex.Controls;
using DraneRex.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MARKInfoDocDlg : ContentPage
{
    /// <summary>
    /// Every data property below dereferences this, so it must be set before InitializeComponent
    /// and the reads that follow.
    /// </summary>
    private MARKProcPageEnd _parent;
    private EventHandler _onExitHandler;

    private MARKProcModel ProcModel => _parent.MARKProcModel;
    private Callemex_MARKJob ProcData => _parent.ProcData;

    private ObservableCollection<MARKLogRow> LogRows => _parent.ParentDlg.LogPage.LogRows;

    public MARKInfoDocDlg(MARKProcPageEnd parent, EventHandler onExitHandler)
    {
        _parent = parent;
        _onExitHandler = onExitHandler;

        InitializeComponent();

        int qtyMARK, qtyUnk;
        int qtyKITUNotKIZ;

        // Returns the total quantity and fills the three other counts through out parameters.
        var sumQty = ProcModel.GetAllLogArticles(out qtyMARK, out qtyUnk, out qtyKITUNotKIZ);

        QtyKITUNotKIZLB.Text = qtyKITUNotKIZ.ToString();
        QtySumAllLB.Text = sumQty.ToString();
        QtySumMarksLB.Text = qtyMARK.ToString();
        QtySumUnkLB.Text = qtyUnk.ToString();

        IsCheckKIZWEUI.IsVisible = ProcData.IsCheckKIZWEUI;

        TopInfoStack.BackgroundColor = BaseControl.BtDisableColor;

        if (ProcData.IsByDoc)
        {
            // Exact string match on DocType; any other value, null included, gets the
            // unknown-document header.
            if(ProcData.DocType == "WE")
            {
                HeaderLB.Text = "Накладная поставщика";
            }
            else if (ProcData.DocType == "IW")
            {
                HeaderLB.Text = "Накладная на перемещение";
            }
            else if (ProcData.DocType == "UI")
            {
                HeaderLB.Text = "УПД на приход";
            }
            else
            {
                HeaderLB.Text = "Неизвестный документ";
            }

            DocLB.Text = ProcData.NameDoc;
            StatusImage.Source = ServiceFunc.GetImageSource((DocState)ProcData.Status);
            StatusName.Text = ServiceFunc.GetStatusName((DocState)ProcData.Status);
                        
            decimal qtyDoc = 0;
            int qMark = 0;

            ProcModel.SelectWEData(out qtyDoc, out qMark);

            QtyDocLB.Text = qtyDoc.ToString();
            QtyMarkLB.Text = qMark.ToString();
        }
        else
        {
            DocData.IsVisible = false;
        }

        Comment.Text = ProcData.Comment;
        // The comment can be edited only while the job is not ended.
        Comment.IsEnabled = !ProcData.IsEnded;
    }

    protected override bool OnBackButtonPressed()
    {
        // The raw text is compared before trimming, so an edit that only adds spaces still saves
        // the trimmed value.
        if(Comment.Text != ProcData.Comment)
        {
            ProcData.Comment = Comment.Text.Trim();
            ProcModel.UpdateComment(ProcData.Comment);
        }

        // Returning true suppresses the default back navigation, so closing the page is left to
        // this handler.
        _onExitHandler(null, null);

        return true;
    }
}
