using System.Collections.Generic;
using System.Linq;
using DraneRex.Controls;
using DraneRex.Objects;

namespace DraneRex.Dialogs
{
    /// <summary>
    /// Builds the classifier tree from the flat list of the local database: a node's parent is the node whose Tree
    /// is the longest proper beginning of its own ("1." for "1.12.")
    /// </summary>
    public class SelectClassifierModel
    {
        private readonly bool _isMultiSelect;

        public SelectClassifierModel(MainModel model, bool isMultiSelect)
        {
            _isMultiSelect = isMultiSelect;
        }

        public void FillTreeF(ClassifierTreeView tree, List<Callemex_ClassifF> classifs)
        {
            var rows = classifs.OrderBy(c => c.Tree).ToList();
            var nodes = new Dictionary<string, ClassifierTreeNode>();
            var roots = new List<ClassifierTreeNode>();
            foreach (Callemex_ClassifF c in rows)
            {
                var node = new ClassifierTreeNode(c.ID, c.Name, c.Tree, rows.Any(x => x.Tree != c.Tree && x.Tree.StartsWith(c.Tree)))
                {
                    IsFilled = c.IsFilled
                };
                ClassifierTreeNode parent = nodes.Values.Where(p => c.Tree.StartsWith(p.Path)).OrderByDescending(p => p.Path.Length).FirstOrDefault();
                if (parent != null)
                    parent.Nodes.Add(node);
                else
                    roots.Add(node);
                nodes[c.Tree] = node;
            }
            tree.IsOneSelect = !_isMultiSelect;
            tree.RootNodes = roots;
        }
    }
}
