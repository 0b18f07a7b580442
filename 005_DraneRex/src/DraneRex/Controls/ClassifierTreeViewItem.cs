/*
 * Draws a single tree row bound to a node. It shows an icon that depends on whether the node has
 * children and is expanded, and it highlights the node when selected. The expand and select clicks
 * are passed to the tree through NodeToggled and NodeSelected. The two converters turn a depth
 * into left indentation and a number into a visibility flag.
 */
namespace DraneRex.Controls
{
	using System;
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ClassifierTreeViewItem : ContentView
	{
		public static readonly BindableProperty NodeProperty =
			BindableProperty.Create(
				nameof(Node),
				typeof(ClassifierTreeNode),
				typeof(ClassifierTreeViewItem));

		public ClassifierTreeViewItem()
		{
			InitializeComponent();
		}

		public ClassifierTreeNode Node
		{
			get => (ClassifierTreeNode)GetValue(NodeProperty);
			set => SetValue(NodeProperty, value);
		}

		public event EventHandler<ClassifierTreeNode> NodeToggled;
		public event EventHandler<ClassifierTreeNode> NodeSelected;

		private void OnToggleClicked(object sender, EventArgs e)
		{
			// The handler expands or collapses first, so the icon is read after IsExpanded has
			// changed.
			NodeToggled?.Invoke(this, Node);
			UpdateIcon();
		}

		private void OnNodeSelected(object sender, EventArgs e)
		{
			// The event fires before IsSelected is flipped, so the handlers see the old selection
			// state.
			NodeSelected?.Invoke(this, Node);
			SetSelected(true);
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
			UpdateIcon();
			// Rows are reused for different nodes, so the icon and highlight are redrawn from the
			// new node.
			SetSelected();
		}

		private void UpdateIcon()
		{
			if (BindingContext is ClassifierTreeNode node && ExpandIcon != null)
			{
				if (node.Nodes.Count == 0)
				{
					ExpandIcon.Source = "treeEmpty.png";
				}
				else
				{
					ExpandIcon.Source = node.IsExpanded ? "treeExpanded.png" : "treeNotExpanded.png";
				}
			}
		}

		private void SetSelected(bool isChange = false)
		{
			if (BindingContext is ClassifierTreeNode node && TextNode != null)
			{
				if (isChange)
				{
					node.IsSelected = !node.IsSelected;
				}

				TextNode.BackgroundColor = node.IsSelected ? Controls.BaseControl.BackGroundColor : Color.White;
			}
		}
	}

	public class LevelToPaddingConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Indents 15 units per level. For example, Level 2 gives a left margin of 30.
			return new Thickness((int)value * 15, 0, 0, 0);
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}

	public class HasChildrenConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// True for any positive number, such as a child count of 3.
			return (int)value > 0;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
