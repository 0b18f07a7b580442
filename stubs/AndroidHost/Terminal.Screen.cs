// Stand-in for the Android terminal's display: shows the app's top page (appearing, renderers created for its elements)
// and prints it as text with the Android dialogs over it.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Java.Interop.StandIn;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;
using Application = Xamarin.Forms.Application;

namespace AndroidHost {
	public sealed partial class Terminal {
		readonly ConditionalWeakTable<VisualElement, object> rendered = new ();
		Page shownRoot, shownLeaf;

		// the page on top: the modal stack's top, else the main page
		static Page Root ()
		{
			var main = Application.Current?.MainPage;
			var modals = main?.Navigation.ModalStack;
			return modals?.Count > 0 ? modals [modals.Count - 1] : main;
		}

		static Page Leaf (Page page) => page is IPageContainer<Page> { CurrentPage: { } current } ? Leaf (current) : page;

		// the top page appears and its elements get their renderers; true when something changed
		static readonly System.Reflection.PropertyInfo platformEnabled = typeof (VisualElement).GetProperty ("IsPlatformEnabled", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);

		bool Show ()
		{
			bool changed = false;
			var root = Root ();
			var leaf = root == null ? null : Leaf (root);
			if (leaf != shownLeaf) {
				changed = true;
				if (root != shownRoot) {
					shownRoot?.SendDisappearing ();
					root?.SendAppearing ();
				} else {
					shownLeaf?.SendDisappearing ();
					leaf?.SendAppearing ();
				}
				(shownRoot, shownLeaf) = (root, leaf);
			}
			foreach (var e in Elements (root).ToList ())
				if (!rendered.TryGetValue (e, out _)) {
					rendered.Add (e, e);
					// a shown element is on the platform: Forms then sends what it held back, such as DisplayAlert
					platformEnabled.SetValue (e, true);
					if (Platform.GetRenderer (e) == null && Platform.CreateRendererWithContext (e, activity) != null)
						changed = true;
				}
			return changed;
		}

		// the element and what it holds, the visible ones (not inside lists)
		static IEnumerable<VisualElement> Elements (Element e)
		{
			if (e is not VisualElement { IsVisible: true } v)
				yield break;
			yield return v;
			if (e is ItemsView<Cell> or ItemsView)
				yield break;
			foreach (var c in ((IElementController) e).LogicalChildren)
				foreach (var d in Elements (c))
					yield return d;
		}

		static string Name (Element e) => e.StyleId;

		static string Text (Element e) => e switch {
			Label l => l.Text ?? l.FormattedText?.ToString (),
			Button b => b.Text,
			VisualElement v when Compound (v) is { } c => c.Text,
			_ => null,
		};

		public string Screen ()
		{
			var sb = new StringBuilder ();
			if (Finished)
				sb.AppendLine ("(the app has finished)");
			var root = Root ();
			if (root != null) {
				var leaf = Leaf (root);
				sb.Append ("== ").Append (leaf.Title).Append (" (").Append (leaf.GetType ().Name).AppendLine (")");
				if (Tabs () is { } tabs)
					sb.AppendLine ("tabs: " + string.Join (" | ", tabs.Children.Select ((p, i) => $"{i}: {p.Title}{(p == tabs.CurrentPage ? " (selected)" : "")}")));
				foreach (var item in leaf.ToolbarItems)
					sb.AppendLine ($"toolbar{N (item)}: {item.Text}");
				foreach (var e in Elements (leaf))
					Print (sb, e);
			}
			foreach (var d in Java.Interop.StandIn.Screen.Dialogs) {
				sb.AppendLine ("-- dialog");
				Print (sb, d.Window.DecorView);
			}
			return sb.ToString ().TrimEnd ();
		}

		static string N (Element e) => Name (e) is { } n ? "[" + n + "]" : "";

		static void Print (StringBuilder sb, VisualElement e)
		{
			string off = e.IsEnabled ? "" : " (disabled)";
			string line = e switch {
				Label l => $"label{N (e)}: {Text (l)}",
				Button b => $"button{N (e)}: {b.Text}{off}",
				ImageButton => $"button{N (e)}{off}",
				Entry or Editor or SearchBar => $"entry{N (e)}: {((InputView) e).Text}{(string.IsNullOrEmpty (((InputView) e).Text) && e is Entry { Placeholder: { } p } ? " (" + p + ")" : "")}{off}",
				Switch s => $"switch{N (e)}: {(s.IsToggled ? "on" : "off")}{off}",
				Xamarin.Forms.CheckBox c => $"check{N (e)}: {(c.IsChecked ? "on" : "off")}{off}",
				Xamarin.Forms.RadioButton r => $"radio{N (e)}: {r.Content} {(r.IsChecked ? "on" : "off")}{off}",
				Picker p => $"picker{N (e)}: {p.SelectedItem} ({string.Join (" | ", p.Items)}){off}",
				Xamarin.Forms.DatePicker d => $"date{N (e)}: {d.Date:yyyy-MM-dd}{off}",
				TimePicker t => $"time{N (e)}: {t.Time:hh\\:mm}{off}",
				ActivityIndicator { IsRunning: true } => $"busy{N (e)}",
				Xamarin.Forms.ProgressBar pb => $"progress{N (e)}: {pb.Progress:P0}",
				Xamarin.Forms.ListView or ItemsView => $"list{N (e)}:",
				_ when Compound (e) is { } c => $"{(c is Android.Widget.RadioButton ? "radio" : "check")}{N (e)}: {c.Text} {(c.Checked ? "on" : "off")}{(c.Enabled ? off : " (disabled)")}",
				_ when Tappable (e) && Name (e) != null => $"tap{N (e)}{off}",
				_ => null,
			};
			if (line != null)
				sb.AppendLine (line);
			int i = 0;
			foreach (var row in Rows (e))
				sb.AppendLine ($"  {i++}: {row}");
		}

		static IEnumerable<string> Rows (VisualElement e)
		{
			if (e is Xamarin.Forms.ListView lv)
				foreach (Cell cell in (IEnumerable) ((ITemplatedItemsView<Cell>) lv).TemplatedItems)
					yield return cell switch {
						TextCell t => t.Text + (string.IsNullOrEmpty (t.Detail) ? "" : " | " + t.Detail),
						ViewCell v => Texts (v.View),
						_ => cell.BindingContext?.ToString (),
					};
			else if (e is ItemsView iv && iv.ItemsSource != null)
				foreach (var item in iv.ItemsSource)
					yield return iv.ItemTemplate?.CreateContent () is View view ? Texts (Bind (view, item)) : item?.ToString ();
		}

		static View Bind (View view, object item)
		{
			view.BindingContext = item;
			return view;
		}

		static string Texts (View view) => string.Join (" | ", Elements (view).Select (Text).Where (t => !string.IsNullOrEmpty (t)));

		static void Print (StringBuilder sb, AView v)
		{
			if (v.Visibility != Android.Views.ViewStates.Visible)
				return;
			var id = IdName (v) is { } n ? "[" + n + "]" : "";
			string line = v switch {
				Android.Widget.CompoundButton c => $"check{id}: {c.Text} {(c.Checked ? "on" : "off")}",
				Android.Widget.Button b => $"button{id}: {b.Text}{(b.Enabled ? "" : " (disabled)")}",
				Android.Widget.EditText t => $"entry{id}: {t.Text}",
				Android.Widget.TextView t when !string.IsNullOrEmpty (t.Text) => $"label{id}: {t.Text}",
				Android.Widget.ProgressBar { Indeterminate: true } => $"busy{id}",
				Android.Widget.ProgressBar p => $"progress{id}: {p.Progress}/{p.Max}",
				Android.Widget.DatePicker d => $"date{id}: {d.DateTime:yyyy-MM-dd}",
				Android.Widget.ListView => $"list{id}:",
				_ => null,
			};
			if (line != null)
				sb.AppendLine (line);
			// Every row is built and printed, each with a fresh view (no reused view passed in).
			// On Android a list makes views only for the rows on screen.
			if (v is Android.Widget.ListView { Adapter: { } adapter } lv)
				for (int i = 0; i < adapter.Count; i++)
					sb.AppendLine ($"  {i}: " + string.Join (" | ", Views (adapter.GetView (i, null, lv)).OfType<Android.Widget.TextView> ().Select (t => t.Text).Where (t => !string.IsNullOrEmpty (t))));
			else if (v is Android.Views.ViewGroup g)
				for (int i = 0; i < g.ChildCount; i++)
					Print (sb, g.GetChildAt (i));
		}
	}
}
