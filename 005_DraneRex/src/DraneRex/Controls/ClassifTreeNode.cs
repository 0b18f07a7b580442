using ProgressRingControl.Forms.Plugin;
using DraneRex.Core;
using DraneRex.Dialogs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Controls
{
	// Элемент дерева с раскрытием
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ClassifTreeNode : ContentView
	{
		// Число узлов для последовательного показа
		const int MAX_SHOWROWS = 200;

		// Ссылка на дерево
		private ClassifTreeView _tree;
		// Узел дерева
		public ClassifierTreeNode Node { get; }

		private bool _isExpanded;
		private bool _isGroupNode;

		// Начало видимых
		public int StartVisiblePos { get; set; }
		// Конец видимых
		public int StopVisiblePos { get; set; }

		// Кольцо прогресса
		private ProgressRing CurProgress { get; set; }

		public ClassifTreeNode ParentNode { get; set; }

		// Вернуть дочерние узлы
		public List<ClassifTreeNode> GetNodes()
		{
			List<ClassifTreeNode> result = new List<ClassifTreeNode>();

			foreach (View v in ChildrenLayout.Children)
			{
				ClassifTreeNode node = v as ClassifTreeNode;

				if (node != null)
				{
					result.Add(node);
				}
			}

			return result;
		}

		// Конструктор
		public ClassifTreeNode(ClassifTreeView tree, ClassifierTreeNode node, bool isGropNode = false)
		{
			_tree = tree;
			Node = node;
			_isGroupNode = isGropNode;

			_isExpanded = false;

			InitializeComponent();

			if (_isGroupNode)
			{
				// Placeholder rows indent themselves, while real nodes indent their children, so
				// both line up under the parent.
				Margin = new Thickness(32, 0, 0, 0);
				TextNode.TextColor = Color.Maroon;
			}
			else
			{
				ChildrenLayout.Margin = new Thickness(32, 0, 0, 0);
				TextNode.TextColor = node.IsFilled ? BaseControl.TextColor : Color.LightGray;
			}
			
			// Заполняем лейбл
			TextNode.Text = node.Text;

			// Проставляем картинку
			SetExpandImage(false);

		}

		// Устанавливаем картинку
		private void SetExpandImage(bool isExpand)
		{
			if (_isGroupNode)
			{
				ExpanderImage.Source = "treeNotExpandedM.png";
				return;
			}

			if (Node.Nodes.Count > 0)
			{
				// Если дерево раскрытое
				if (isExpand)
				{
					ExpanderImage.Source = "treeExpanded.png";
				}
				else
				{
					ExpanderImage.Source = "treeNotExpanded.png";
				}
			}
			else
			{
				ExpanderImage.Source = "treeEmpty.png";
			}
        }

		// Устанавливаем цвет фона
		public void SetBackColor(Color color)
		{
			TextNode.BackgroundColor = color;
		}

		// Установим признак заполнения
		public void SetFilled(bool isFilled)
		{
			if (Node != null)
			{
				Node.IsFilled = isFilled;

				// Устанавливаем цвет
				TextNode.TextColor = Node.IsFilled ? BaseControl.TextColor : BaseControl.TextBtDisableColor;

				// Распространяем на дочерние если нужно
				if (Node.Nodes.Count > 0)
				{
					foreach (ClassifierTreeNode cNode in Node.Nodes)
					{
						cNode.IsFilled = isFilled;
					}
				}

				// Recursion covers only child views already created; children that are not built
				// yet get the flag through Node.Nodes above.
				List<ClassifTreeNode> nodes = GetNodes();

				if (nodes != null && nodes.Count > 0)
				{
					foreach (ClassifTreeNode treeNode in nodes)
					{
						treeNode.SetFilled(isFilled);
					}
				}
			}
		}

		// Щелчок на картинке
		void OnImageClicked(object sender, EventArgs e)
		{
			ExpandOrConstrict();
		}

		// Щелчок на узел
		void OnNodeClicked(object sender, EventArgs e)
		{
			try
			{
				if (_isGroupNode)
				{
					ExpandOrConstrict();
				}
				else if (sender != null)
				{
					_tree.TryAddSelected(this);
				}
			}

			catch (Exception)
			{

			}
		}

		// Раскрыть или свернуть
		public void ExpandOrConstrict()
		{
			// Placeholder rows never expand themselves; they ask ParentNode to load the next page.
			if (_isGroupNode && ParentNode != null)
			{
				bool toTop = false;

				// Если текст с предыдущими, значит нам надо добавить предыдущие записи с верху
				if (TextNode.Text.Contains("Предыдущие"))
				{
					toTop = true;
				}

				// Вешаем надпись
				TextNode.Text = "Заполнение узлов...";
				ExpanderImage.IsVisible = false;

				// Sleep blocks the UI thread for 200 ms.
				Thread.Sleep(200);
				AddNodes(!toTop);

				return;
			}

			// Проверяем есть ли дочерние записи
			if (Node.Nodes.Count > 0)
			{
				if (_isExpanded)
				{
					// Collapsing drops the child views and resets StopVisiblePos, so a later
					// expand starts from the top.
					ChildrenLayout.Children.Clear();
					StopVisiblePos = 0;
				}
				else
				{
					// Заполняем первые записи
					AddNodesToEnd();					
				}

				_isExpanded = !_isExpanded;
				// Устанавливаем картинку
				SetExpandImage(_isExpanded);
			}
		}

		// Дополнить вниз
		public void AddNodesToEnd()
		{
			// Paging only runs while StopVisiblePos is within the child list, so a fully shown
			// branch adds nothing.
			if (Node.Nodes.Count > StopVisiblePos)
			{
				for (int indx = StopVisiblePos; indx < Node.Nodes.Count; indx++)
				{
					ClassifierTreeNode currentNode = Node.Nodes[indx];

					ClassifTreeNode treeNode = new ClassifTreeNode(_tree, currentNode);
					ChildrenLayout.Children.Add(treeNode);

					// Выделяем или нет
					if (_tree.SelectedNodes != null && _tree.SelectedNodes.Count > 0)
					{
						// Выделяем если находим в списке
						ClassifTreeNode selNode = _tree.SelectedNodes.SingleOrDefault(x => x.Node.ID == treeNode.Node.ID);

						if (selNode != null)
						{
							// The old view for this ID may have been cleared on collapse, so
							// selection moves to the fresh view and keeps its highlight.
							_tree.SelectedNodes.Remove(selNode);
							_tree.TryAddSelected(treeNode);
						}
					}

					// Проставляем прогресс
					if (CurProgress != null)
					{
						// Progress runs from 0 to 1 over one page of MAX_SHOWROWS rows.
						double rowPercent = Convert.ToDouble(indx - StopVisiblePos) / MAX_SHOWROWS;
						CurProgress.Progress = rowPercent;
					}

					int nodesCount = Node.Nodes.Count;

					// After 201 rows (StopVisiblePos..StopVisiblePos+200 inclusive) a placeholder
					// row is appended. With 500 children and StopVisiblePos 0 it stops at index
					// 200 and labels "Следующие 200 записей из 500".
					if (indx == (StopVisiblePos + MAX_SHOWROWS) && (nodesCount - StopVisiblePos) > MAX_SHOWROWS)
					{
						// В этой точке раскрываем не все дочерние, а вешаем кнопку, что ниже есть строки
						string stringToSet = string.Empty;

						// This repeats the outer condition, so the "Последние" branch is never
						// reached from here.
						if ((nodesCount - StopVisiblePos) > MAX_SHOWROWS)
						{
							stringToSet = $"Следующие {MAX_SHOWROWS} записей из {Node.Nodes.Count}";
						}
						else
						{
							stringToSet = $"Последние {nodesCount - StopVisiblePos} записей из {Node.Nodes.Count}";							
						}

						// ID -1 and the group flag make this row a paging placeholder rather than
						// a real classifier entry.
						ClassifierTreeNode element = new ClassifierTreeNode(-1, stringToSet, string.Empty, true);

						ClassifTreeNode newNode = new ClassifTreeNode(_tree, element, true);
						newNode.ParentNode = this;
						ChildrenLayout.Children.Add(newNode);

						// Запоминаем с какой строки будем показывать
						StopVisiblePos += MAX_SHOWROWS + 1;
						CurProgress = null;

						break;
					}
				}                                
				CurProgress = null;
			}
		}

		// Дополнить в начале
		public void AddNodesToStart()
        {
			if (StartVisiblePos > 0)
			{
				// Loads up to MAX_SHOWROWS rows above StartVisiblePos, inserting each at index 0
				// so that document order is kept.
				int startAddPos = Math.Max(0, (StartVisiblePos - MAX_SHOWROWS));
				for (int indx = StartVisiblePos - 1; indx >= startAddPos; indx--)
				{
					ClassifierTreeNode currentNode = Node.Nodes[indx];

					ClassifTreeNode treeNode = new ClassifTreeNode(_tree, currentNode);
					ChildrenLayout.Children.Insert(0, treeNode);

					// Выделяем или нет
					if (_tree.SelectedNodes != null && _tree.SelectedNodes.Count > 0)
					{
						// Выделяем если находим в списке
						ClassifTreeNode selNode = _tree.SelectedNodes.SingleOrDefault(x => x.Node.ID == treeNode.Node.ID);

						if (selNode != null)
						{
							_tree.SelectedNodes.Remove(selNode);
							_tree.TryAddSelected(treeNode);
						}
					}

					// Проставляем прогресс
					if (CurProgress != null)
					{
						double rowPercent = Convert.ToDouble(StartVisiblePos - indx) / MAX_SHOWROWS;
						CurProgress.Progress = rowPercent;
					}
				}

				// Запоминаем с какой строки будем показывать
				StartVisiblePos = Math.Max(StartVisiblePos - MAX_SHOWROWS, 0);

				if (StartVisiblePos > 0)
				{
					// В этой точке раскрываем не все дочерние, а вешаем кнопку, что выше есть строки
					string stringToSet = string.Empty;

					// Above 200 remaining, the label shows a full page; otherwise it shows the
					// exact remainder.
					if (StartVisiblePos > MAX_SHOWROWS)
					{
						stringToSet = $"Предыдущие {MAX_SHOWROWS} записей из {Node.Nodes.Count}";
					}
					else
					{
						stringToSet = $"Предыдущие {StartVisiblePos} записей из {Node.Nodes.Count}";
					}

					ClassifierTreeNode element = new ClassifierTreeNode(-1, stringToSet, string.Empty, true);

					ClassifTreeNode newNode = new ClassifTreeNode(_tree, element, true);
					newNode.ParentNode = this;
					ChildrenLayout.Children.Insert(0, newNode);
					
					CurProgress = null;
				}
			}
		}

		// Подгрузить узлы и перестроиться
		public void AddNodes(bool isToend)
        {
			if (!isToend)
			{
				return;
			}

			object eventParam = null;

			ModalWorker.Run<object, bool>(string.Empty, false, eventParam, (s, ev) =>
			{
				ev.Sleep(500);
				ev.Result = true;
			}, (s, ev) =>
			{
				if (isToend)
				{
					ParentNode.AddNodesToEnd();
				}

				// The placeholder removes itself only after the parent has appended the next page,
				// so it is replaced by real rows or by a new placeholder.
				ParentNode.ChildrenLayout.Children.Remove(this);
			});
		}

		// Раскрыть узел
		public void Expand()
        {
			if (!_isExpanded)
            {
				ExpandOrConstrict();
			}
        }
	}
}
