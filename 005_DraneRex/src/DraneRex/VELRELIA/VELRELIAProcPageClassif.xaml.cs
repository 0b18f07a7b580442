/*
 * Shows the classifier tree for the process tab. SetModel builds a SelectClassifierModel and fills
 * the tree with a SQLite query that marks each class as filled or not. Picking a node stores it in
 * the shared model and flags the goods for reload. The reload action takes the selected node from
 * the server using the user's load settings, then refills that node from the database.
 * SelectClassif selects the node that holds a given article.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using DraneRex.Objects;
using DraneRex.Controls;
using DraneRex.Dialogs;
using DraneRex.Core;
using Xamarin.Forms.Xaml;

namespace DraneRex.VELRELIA
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class VELRELIAProcPageClassif : ContentPage
  {
    VELRELIAProcModel _model;

    SelectClassifierModel _classModel;
    public SelectClassifierModel ClassModel
    {
      get { return _classModel; }
    }

    public VELRELIAProcDlg ParentDlg
    {
      // This cast throws if the page sits under any other parent type, so it is only usable inside
      // VELRELIAProcDlg.
      get { return (VELRELIAProcDlg)Parent; }
    }

    public VELRELIAProcPageClassif()
    {
      InitializeComponent();
      BodyStack.BackgroundColor = BaseControl.BtDisableColor;
    }

    public void SetModel(VELRELIAProcModel model)
    {
      _model = model;
      _classModel = new SelectClassifierModel(model.MainModel, false);
      // OnReload and OnSelectNode read _model, so SetModel must run before the user can use the
      // tree.
      _classModel.FillTreeF(ClassifTree, GetClassif());
    }

    private List<Callemex_ClassifF> GetClassif()
    {
      // A new connection is opened for each call and disposed of once the query results are
      // returned.
      using (SQLiteConn DBConn = new SQLiteConn(_model.DB.DBPath))
      {
        // IsFilled is 1 when the class lies under some class listed in STClassifVELRELIA (its Tree
        // starts with that class's Tree), otherwise 0; the G.ID = 0 branch also counts a listed ID
        // of 0.
        return DBConn.Query<Callemex_ClassifF>(@"SELECT CC.ID, CC.Tree, CC.Name, CC.NormTree, 
          CASE (select count(*) 
          FROM STClassifVELRELIA G, STCardClass CC1, STCardClass CL 
          WHERE (CL.Tree LIKE CC1.Tree||'%' OR G.ID = " + 0 + @") AND CC1.ID = G.ID AND CL.ID = CC.ID) 
          WHEN 0 THEN 0  ELSE 1 END AS IsFilled 
          FROM STCardClass CC");
      }
    }

    private void OnReload(object sender, EventArgs e)
    {
      // Определить выбранный узел
      ClassifierTreeNode selNode = null;
      // Only the first selected node is used, even when several are selected.
      if (ClassifTree.SelectedNodes != null && ClassifTree.SelectedNodes.Count > 0)
        selNode = ClassifTree.SelectedNodes[0];
      if (selNode == null)
      {
        MessageBox.Show("Выберите узел классификатора!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return;
      }

      bool needArticles, needCharacts, needMinMax;
      int loadType;
      UserSettings.VELRELIA.GetLoadSettings(out loadType, out needMinMax, out needArticles, out needCharacts);

      _model.VELRELIAModel.ReloadClassifSrv(selNode, needArticles, needMinMax,
        delegate
        {
          // This callback runs after the server reload and refreshes the node from the database by
          // its ID, so the tree shows the new data.
          _model.FillTreeNodeBD(selNode.ID);
        });
    }

    private void OnSelectNode(object sender, EventArgs e)
    {
      ClassifierTreeNode selNode = null;
      if (ClassifTree.SelectedNodes != null && ClassifTree.SelectedNodes.Count > 0)
        selNode = ClassifTree.SelectedNodes[0];
      // Selecting the same node again does not mark the goods for reload. Clearing the selection
      // gives null, which counts as a change.
      if (selNode != _model.CurrentNode)
      {
        _model.CurrentNode = selNode;
        _model.IsNeedReloadGoods = true;
      }
    }

    /// <summary>
    /// Выделить товар с данным артикулом в классификаторе
    /// </summary>
    public void SelectClassif(string article)
    {
      string treePath = _model.MainModel.GetArticleClassifTree(article);
      // The tree path of the article's class drives the selection, so an article with no known
      // class path selects whatever SelectTree does with that path.
      ClassifTree.SelectTree(treePath);
    }
  }
}
