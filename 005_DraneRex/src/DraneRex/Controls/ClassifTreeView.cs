/*
 * Keeps the top-level ClassifTreeNode views in a white StackLayout and a list of selected nodes,
 * which are marked by their background color. TryAddSelected toggles a node's selection, or
 * replaces the whole selection in single-select mode, and then raises SelectNode with that node.
 * SelectTree walks down from the top-level nodes, expanding and selecting each node whose
 * classifier node passes IsSubtree against the search node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace DraneRex.Controls
{
	/// <summary>
	///  Дерево с раскрываемыми узлами
	/// </summary>
	public class ClassifTreeView : ContentView
	{
		// + Свойства

		public List<ClassifTreeNode> Nodes { get; }

		// + События контрола

		// Событие выбора узла
		public event EventHandler SelectNode;

		public void OnSelectNode(ClassifTreeNode e)
		{
			// The event is typed as a plain EventHandler, so handlers must cast the args to
			// EventArgs<ClassifTreeNode> to reach the node.
			EventArgs selEvent = new EventArgs<ClassifTreeNode>(e);
			SelectNode?.Invoke(this, selEvent);
		}

		// - События контрола

		// + Публичные свойства

		// Выбор только одного элемента
		private bool _isOneSelect;

		public bool IsOneSelect
		{
			get { return _isOneSelect; }
			set { _isOneSelect = value; }
		}

        private List<ClassifTreeNode> _selectedNodes;

		public List<ClassifTreeNode> SelectedNodes
		{
			get
			{
				if (_selectedNodes == null)
				{
					_selectedNodes = new List<ClassifTreeNode>();
				}
				return _selectedNodes;
			}
		}

		// - Публичные свойства

		// + Публичные методы

		// Попытка записать в выделенные
		public void TryAddSelected(ClassifTreeNode selectedNode)
		{
			if (IsOneSelect)
			{
				// In single-select mode, clicking the node that is already selected keeps it
				// selected, but SelectNode is still raised.
				if (!SelectedNodes.Contains(selectedNode))
				{
					// Удаляем все
					while (SelectedNodes.Count > 0)
					{
						// Taking index 0 until the list is empty resets each old node to white as
						// it is removed.
						ClassifTreeNode node = SelectedNodes[0];
						node.SetBackColor(Color.White);
						SelectedNodes.Remove(node);
					}

					selectedNode.SetBackColor(BaseControl.BackGroundColor);
					SelectedNodes.Add(selectedNode);
				}
			}
			else if (SelectedNodes.Contains(selectedNode))
			{
				selectedNode.SetBackColor(Color.White);
				SelectedNodes.Remove(selectedNode);
			}
			else
			{
				selectedNode.SetBackColor(BaseControl.BackGroundColor);
				SelectedNodes.Add(selectedNode);
			}

			// Вызываем событие "Выбран узел"
			OnSelectNode(selectedNode);
		}

		// Удалить выбранный
		public void RemoveSelectedNode(ClassifierTreeNode selectedNode)
        {
			// SingleOrDefault throws if two selected views share the ID; when none match, node is
			// null and the removal is skipped.
			ClassifTreeNode node = SelectedNodes.SingleOrDefault(x => x.Node.ID == selectedNode.ID);

			if (SelectedNodes.Contains(node))
			{
				node.SetBackColor(Color.White);
				SelectedNodes.Remove(node);
			}
		}

		// - Публичные методы

		// + Внутренние поля

		private StackLayout _stackLayout;

		// - Внутренние поля

		// Конструктор по умолчанию
		public ClassifTreeView()
		{
			_selectedNodes = new List<ClassifTreeNode>();

			_stackLayout = new StackLayout()
			{ HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand, 
				Padding = 4, BackgroundColor = Color.White };           

			Nodes = new List<ClassifTreeNode>();
			Content = _stackLayout;
		}

		// Добавить узел
		public void AddNode(ClassifTreeNode node)
		{
			Nodes.Add(node);
			_stackLayout.Children.Add(node);
		}

		// Показать ветку дерева
		public void SelectTree(string treeNode)
		{
			// The path goes into the third argument with ID 0, so only IsSubtree uses this node.
			ClassifierTreeNode findNode = new ClassifierTreeNode(0, string.Empty, treeNode, true);

			if (Nodes != null && Nodes.Count > 0)
			{
				// Таким образом может сработать только на первых записях
				foreach (ClassifTreeNode cNode in Nodes)
				{
					bool isSub = findNode.IsSubtree(cNode.Node);

					if (isSub)
					{
						cNode.Expand();
						TryAddSelected(cNode);

						// The return value is ignored, and the break stops the search at the first
						// matching top-level node.
						FindInNodes(findNode, cNode);
						break;
					}
				}
			}
		}

		// Поиск строки по дочерним узлам
		private ClassifTreeNode FindInNodes(ClassifierTreeNode findNode, ClassifTreeNode nodeParent)
        {
			List<ClassifTreeNode> nodes = nodeParent.GetNodes();

			foreach (ClassifTreeNode cNode in nodes)
			{
				bool isSub = findNode.IsSubtree(cNode.Node);

				if (isSub)
				{
					cNode.Expand();
					TryAddSelected(cNode);

					// Only children that Expand has just added as views are searched, so the
					// descent reaches only rows shown on the current page.
					return FindInNodes(findNode, cNode);
				}
			}
			return nodeParent;
		}
	}
}
