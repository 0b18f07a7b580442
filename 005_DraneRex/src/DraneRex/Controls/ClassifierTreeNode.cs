using System;
using System.Collections.Generic;
using System.Linq;

namespace DraneRex.Controls
{
    /// <summary>
    /// Node of a classifier tree. Path lists the codes from the root, each closed by a dot ("1.12."),
    /// so a node's depth is its number of codes less one.
    /// </summary>
    public class ClassifierTreeNode
    {
        public int ID { get; }
        public string Text { get; set; }
        public string Path { get; }
        public string LongName { get; set; }
        public int Level { get; set; }
        public bool IsGroup { get; }
        public List<ClassifierTreeNode> Nodes { get; } = new List<ClassifierTreeNode>();
        public bool IsExpanded { get; set; }
        public bool IsSelected { get; set; }
        public bool IsRoot { get; set; }
        public bool IsFilled { get; set; } = true;

        public ClassifierTreeNode(int id, string text, string path, bool isGroup)
        {
            ID = id;
            Text = text;
            LongName = text;
            Path = path ?? string.Empty;
            IsGroup = isGroup;
            Level = Math.Max(0, Path.Count(c => c == '.') - 1);
        }

        /// <summary>
        /// True when the given node lies on this node's path (it is this node or one of its ancestors).
        /// </summary>
        public bool IsSubtree(ClassifierTreeNode node)
        {
            return !string.IsNullOrEmpty(node.Path) && Path.StartsWith(node.Path, StringComparison.Ordinal);
        }
    }
}
