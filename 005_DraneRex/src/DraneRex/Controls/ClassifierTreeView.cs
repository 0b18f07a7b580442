/*
 * Shows a tree of classifier nodes as a flat, scrollable list and keeps track of which nodes are
 * selected. VisibleNodes holds the rows in display order. Expanding a node inserts its children
 * directly after it, and collapsing removes the rows that follow it with a deeper Level. Setting
 * RootNodes rebuilds that list. SelectTree and FindAndSelectNodeByPartialPath search the whole
 * tree, expand the ancestors of the node found, select it through SelectNodeEx and scroll to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Color = Xamarin.Forms.Color;

namespace DraneRex.Controls
{
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;

	[ContentProperty("RootNodes")]
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ClassifierTreeView : ContentView
	{
		/// <summary>
		/// Wraps the TreeScroll element.
		/// </summary>
		private readonly ScrollView _scrollView;
		/// <summary>
		/// Wraps the TreeItems element, whose width UpdateContentWidth widens for horizontal
		/// scrolling and which ScrollToNode scrolls.
		/// </summary>
		private readonly CollectionView _collectionView;
		/// <summary>
		/// Nodes recorded as selected. Its contents are kept alongside each node's own IsSelected
		/// flag by the methods below.
		/// </summary>
		private List<ClassifierTreeNode> _selectedNodes;
		/// <summary>
		/// When true, selecting a node first unselects and forgets every other selected node.
		/// </summary>
		private bool _isOneSelect;

		public ClassifierTreeView()
		{
			InitializeComponent();
			_scrollView = TreeScroll;
			_collectionView = TreeItems;
			// Must exist before InitializeVisibleNodes runs, because that method clears it.
			// RootNodes is still null here, so the list stays empty until the property is set.
			VisibleNodes = new System.Collections.ObjectModel.ObservableCollection<ClassifierTreeNode>();

			InitializeVisibleNodes();

			_selectedNodes = new List<ClassifierTreeNode>();
		}

		public static readonly BindableProperty RootNodesProperty =
			BindableProperty.Create(
				nameof(RootNodes),
				typeof(IEnumerable<ClassifierTreeNode>),
				typeof(ClassifierTreeView),
				propertyChanged: OnRootNodesChanged);

		public static readonly BindableProperty VisibleNodesProperty =
			BindableProperty.Create(
				nameof(VisibleNodes),
				typeof(System.Collections.ObjectModel.ObservableCollection<ClassifierTreeNode>),
				typeof(ClassifierTreeView));

		public static readonly BindableProperty ToggleNodeCommandProperty =
			BindableProperty.Create(
				nameof(ToggleNodeCommand),
				typeof(ICommand),
				typeof(ClassifierTreeView));

		public IEnumerable<ClassifierTreeNode> RootNodes
		{
			get => (IEnumerable<ClassifierTreeNode>)GetValue(RootNodesProperty);
			set => SetValue(RootNodesProperty, value);
		}

		public System.Collections.ObjectModel.ObservableCollection<ClassifierTreeNode> VisibleNodes
		{
			get => (System.Collections.ObjectModel.ObservableCollection<ClassifierTreeNode>)GetValue(VisibleNodesProperty);
			private set => SetValue(VisibleNodesProperty, value);
		}

		public ICommand ToggleNodeCommand
		{
			get => (ICommand)GetValue(ToggleNodeCommandProperty);
			set => SetValue(ToggleNodeCommandProperty, value);
		}

		public event EventHandler SelectNode;

		/// <summary>
		/// Raises SelectNode, passing the node wrapped in EventArgs&lt;ClassifierTreeNode&gt;, so
		/// handlers must cast the args to read it.
		/// </summary>
		public void OnSelectNode(ClassifierTreeNode e)
		{
			EventHandler eventHandler = SelectNode;
			if (eventHandler != null)
			{
				EventArgs eventArgs = new EventArgs<ClassifierTreeNode>(e);

				eventHandler(this, eventArgs);
			}
		}

		public List<ClassifierTreeNode> SelectedNodes
		{
			get => _selectedNodes;
		}

		public bool IsOneSelect
		{
			get => _isOneSelect;
			set => _isOneSelect = value;
		}

		private void OnSizeChanged(object sender, EventArgs e)
		{
			UpdateContentWidth();
		}

		private void UpdateContentWidth()
		{
			if (VisibleNodes == null || !VisibleNodes.Any())
			{
				return;
			}

			// Estimates row width from text length and depth. For example, a 20-character LongName
			// at Level 2 gives 20*10+50+2*30 = 310.
			var maxWidth = VisibleNodes.Max(n => n.LongName.Length * 10 + 50 + n.Level * 30);

			// Never narrower than the control itself.
			_collectionView.WidthRequest = Math.Max(maxWidth, this.Width);
		}

		private void OnToggleNode(object sender, ClassifierTreeNode node)
		{
			if (node.IsExpanded)
			{
				CollapseNode(node);
			}
			else
			{
				ExpandNode(node);
			}
		}

		private void ExpandNode(ClassifierTreeNode node)
		{
			// Leaf nodes are left unexpanded.
			if (node.Nodes.Count == 0)
			{
				return;
			}

			// The flag is set before the visibility check, so a hidden node is still marked
			// expanded even when no rows are inserted.
			node.IsExpanded = true;

			var index = VisibleNodes.IndexOf(node);

			if (index == -1)
			{
				return;
			}

			// Children are inserted right after the parent in Path order. Pre-incrementing index
			// keeps each child after the previous one.
			foreach (var child in node.Nodes.OrderBy(x => x.Path))
			{
				VisibleNodes.Insert(++index, child);
			}
		}

		private void CollapseNode(ClassifierTreeNode node)
		{
			node.IsExpanded = false;

			var index = VisibleNodes.IndexOf(node);

			if (index == -1)
			{
				return;
			}

			var removedCount = 0;

			// Every following row with a deeper Level belongs to this node, so the loop stops at
			// the first sibling or shallower row. Expanded descendants are reset, so a later
			// expand shows only direct children.
			while (index + 1 < VisibleNodes.Count && VisibleNodes[index + 1].Level > node.Level)
			{
				if (VisibleNodes[index + 1].IsExpanded)
				{
					VisibleNodes[index + 1].IsExpanded = false;
				}

				VisibleNodes.RemoveAt(index + 1);

				removedCount++;
			}
		}

		/// <summary>
		/// Item callback. Updates the selection list before raising SelectNode.
		/// </summary>
		private void OnSelectNode(object sender, ClassifierTreeNode node)
		{
			ToggleNodeSelection(node);

			this.OnSelectNode(node);
		}

		/// <summary>
		/// The node's IsSelected is left unchanged here. When called from the item, the item flips
		/// the flag after this runs, so IsSelected still holds the old value: true removes the
		/// node, false adds it.
		/// </summary>
		public void ToggleNodeSelection(ClassifierTreeNode node)
		{
			if (node.IsSelected && !IsOneSelect)
			{
				_selectedNodes.Remove(node);
			}
			else
			{
				// In one-select mode, the node is always added after every other selection is
				// cleared, even if it was already selected.
				if (IsOneSelect)
				{
					foreach (var n in _selectedNodes)
					{
						n.IsSelected = false;
					}
					_selectedNodes.Clear();
				}
				_selectedNodes.Add(node);
			}
		}

		private static void OnRootNodesChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var control = (ClassifierTreeView)bindable;
			control.InitializeVisibleNodes();
		}

		/// <summary>
		/// Rebuilds the rows from RootNodes. Nodes marked IsRoot are expanded and followed by their
		/// direct children in collection order, unlike ExpandNode, which sorts by Path.
		/// </summary>
		private void InitializeVisibleNodes()
		{
			VisibleNodes.Clear();

			if (RootNodes == null)
			{
				return;
			}

			foreach (var rootNode in RootNodes)
			{
				VisibleNodes.Add(rootNode);

				if (rootNode.IsRoot)
				{
					rootNode.IsExpanded = true;

					foreach (var node in rootNode.Nodes)
					{
						VisibleNodes.Add(node);
					}
				}
			}
		}

		public void RemoveSelected(ClassifierTreeNode node)
		{
			if (node.IsSelected)
			{
				_selectedNodes.Remove(node);
			}
			else
			{
				_selectedNodes.Add(node);
			}
		}

		/// <summary>
		/// Sets the node's IsSelected flag and the list together, and avoids duplicate entries.
		/// SelectionChanged is raised on every call, even when nothing changed.
		/// </summary>
		public void SelectNodeEx(ClassifierTreeNode node, bool select = true)
		{
			if (select && !node.IsSelected)
			{
				if (IsOneSelect)
				{
					foreach (var n in _selectedNodes)
					{
						n.IsSelected = false;
					}
					_selectedNodes.Clear();
				}
				node.IsSelected = true;
				if (!_selectedNodes.Contains(node))
				{
					_selectedNodes.Add(node);
				}
			}
			else if (!select && node.IsSelected)
			{
				node.IsSelected = false;
				_selectedNodes.Remove(node);
			}

			SelectionChanged?.Invoke(this, EventArgs.Empty);
		}

		public void ScrollToNode(ClassifierTreeNode node)
		{
			if (VisibleNodes.Contains(node))
			{
				var index = VisibleNodes.IndexOf(node);
				// Uses the row index, so the node must already be visible. ExpandToNode is called
				// before this in the search methods.
				_collectionView.ScrollTo(index, position: ScrollToPosition.MakeVisible, animate: true);
			}
		}

		public event EventHandler SelectionChanged;

		/// <summary>
		/// Настраивает дерево, отображая и выделяя листок дерева, содержащий заданный код в поле Path
		/// </summary>
		/// <param name="path">Код листка для выделения</param>
		/// <returns>Возвращает true, если выделение прошло успешно, иначе false</returns>
		public bool SelectTree(string path)
		{
			if (string.IsNullOrEmpty(path) || RootNodes == null)
			{
				return false;
			}

			// Добавляем точку в конец, если её нет
			string targetPath = path.EndsWith(".") ? path : path + ".";

			// Поиск узла рекурсивно
			var targetNode = FindNodeByPathRecursive(RootNodes, targetPath);

			if (targetNode != null)
			{
				// Развернуть все родительские узлы
				ExpandToNode(targetNode);

				// Выделить найденный узел
				SelectNodeEx(targetNode);

				// Прокрутить к узлу
				ScrollToNode(targetNode);

				return true;
			}

			return false;
		}

		/// <summary>
		/// Рекурсивный поиск узла по полному совпадению Path
		/// </summary>
		/// <param name="nodes">Коллекция узлов для поиска</param>
		/// <param name="targetPath">Искомый путь (с точкой в конце)</param>
		/// <returns>Найденный узел или null</returns>
		private ClassifierTreeNode FindNodeByPathRecursive(IEnumerable<ClassifierTreeNode> nodes, string targetPath)
		{
			foreach (var node in nodes)
			{
				// Сравниваем путь с учетом возможных вариантов представления корня
				if (IsPathMatch(node.Path, targetPath))
				{
					return node;
				}

				// Рекурсивно ищем в дочерних узлах
				var foundInChild = FindNodeByPathRecursive(node.Nodes, targetPath);
				if (foundInChild != null)
				{
					return foundInChild;
				}
			}
			return null;
		}

		/// <summary>
		/// Проверяет совпадение путей с учетом всех возможных вариантов представления
		/// </summary>
		private bool IsPathMatch(string nodePath, string targetPath)
		{
			// Прямое сравнение
			if (nodePath == targetPath)
			{
				return true;
			}

			// Специальная обработка для корня
			if (targetPath == "#" && nodePath == "#")
			{
				return true;
			}

			// Нормализуем пути для сравнения (убираем пробелы и точку в конце)
			string normalizedNode = nodePath.Trim().TrimEnd('.');
			string normalizedTarget = targetPath.Trim().TrimEnd('.');

			return normalizedNode == normalizedTarget;
		}

		/// <summary>
		/// Разворачивает все родительские узлы до целевого
		/// </summary>
		/// <param name="targetNode">Целевой узел</param>
		private void ExpandToNode(ClassifierTreeNode targetNode)
		{
			// The list runs from the root down to the target. Expanding in that order makes each
			// parent visible before its child is looked up by index. The target itself is in the
			// list, so its children are expanded too.
			var pathNodes = GetPathNodes(targetNode);

			foreach (var node in pathNodes)
			{
				if (!node.IsExpanded && node.Nodes.Count > 0)
				{
					ExpandNode(node);
				}
			}
		}

		/// <summary>
		/// Получает все узлы от корня до целевого
		/// </summary>
		/// <param name="targetNode">Целевой узел</param>
		private List<ClassifierTreeNode> GetPathNodes(ClassifierTreeNode targetNode)
		{
			var path = new List<ClassifierTreeNode>();
			BuildPathRecursive(RootNodes, targetNode, path);
			return path;
		}

		/// <summary>
		/// Рекурсивно строит путь от корня до целевого узла
		/// </summary>
		private bool BuildPathRecursive(IEnumerable<ClassifierTreeNode> nodes,
									  ClassifierTreeNode targetNode,
									  List<ClassifierTreeNode> path)
		{
			// Backtracking depth-first walk. For a target C under A, then B, the list ends as [A,
			// B, C]. Any branch that does not lead to the target is removed again.
			foreach (var node in nodes)
			{
				path.Add(node);

				if (node == targetNode)
				{
					return true;
				}

				if (BuildPathRecursive(node.Nodes, targetNode, path))
				{
					return true;
				}

				path.Remove(node);
			}

			return false;
		}

		/// <summary>
		/// Альтернативный метод: поиск по частичному совпадению пути
		/// </summary>
		/// <param name="partialPath">Частичный путь для поиска</param>
		public bool FindAndSelectNodeByPartialPath(string partialPath)
		{
			if (string.IsNullOrEmpty(partialPath) || RootNodes == null)
			{
				return false;
			}

			var targetNode = FindNodeByPartialPathRecursive(RootNodes, partialPath);

			if (targetNode != null)
			{
				ExpandToNode(targetNode);
				SelectNodeEx(targetNode);
				ScrollToNode(targetNode);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Рекурсивный поиск по частичному совпадению пути
		/// </summary>
		private ClassifierTreeNode FindNodeByPartialPathRecursive(
			IEnumerable<ClassifierTreeNode> nodes,
			string partialPath)
		{
			foreach (var node in nodes)
			{
				// Plain substring test in depth-first preorder, so the first node whose Path
				// contains the text wins. For example, "02" matches "01.02." before any of its
				// children.
				if (node.Path.Contains(partialPath))
				{
					return node;
				}

				var foundInChild = FindNodeByPartialPathRecursive(node.Nodes, partialPath);
				if (foundInChild != null)
				{
					return foundInChild;
				}
			}

			return null;
		}
	}
}
