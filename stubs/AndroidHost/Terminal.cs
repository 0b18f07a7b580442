// Stand-in for the Android terminal: starts the app as Android does (the [Activity(MainLauncher = true)] activity:
// OnCreate, OnStart, OnResume), runs the main loop until the app is idle after each step, and carries out commands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.OS;
using Android.Text.Method;
using Android.Views;
using AButton = Android.Widget.Button;
using AListView = Android.Widget.ListView;
using TextView = Android.Widget.TextView;
using Java.Interop.StandIn;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;

namespace AndroidHost {
	public sealed partial class Terminal {
		Activity activity;

		public TimeSpan IdleTimeout { get; set; } = TimeSpan.FromSeconds (10);
		public bool Finished => activity == null || activity.IsFinishing;

		public string Start (string dataDir, string device = null)
		{
			var data = Path.GetFullPath (dataDir ?? "terminal");
			Directory.CreateDirectory (data);
			Environment.SetEnvironmentVariable ("HOME", data);
			Environment.SetEnvironmentVariable ("USERPROFILE", data);
			var props = AndroidSystemProperties.Values;
			// The app always sees API level 30 (Android 11) here, whatever device is named.
			props ["ro.build.version.sdk"] = "30";
			props ["ro.build.version.release"] = "11";
			if (device != null)
				props ["ro.product.manufacturer"] = device;
			MainLoop.Attach ();
			Java.Interop.StandIn.Screen.Dialogs.Clear ();
			var app = Assembly.Load ("DraneRex");
			Type[] types;
			try {
				types = app.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				types = e.Types.Where (t => t != null).ToArray ();
			}
			var main = types.FirstOrDefault (t => typeof (Activity).IsAssignableFrom (t) && t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true)
				?? throw new InvalidOperationException ("No [Activity(MainLauncher = true)] in " + app.GetName ().Name);
			activity = (Activity) Activator.CreateInstance (main);
			return Step (() => {
				// Android also calls OnPostCreate and OnPostResume during start-up; they are not
				// called here.
				Lifecycle ("OnCreate", (Bundle) null);
				Lifecycle ("OnStart");
				Lifecycle ("OnResume");
			});
		}

		void Lifecycle (string name, params object[] args)
			=> typeof (Activity).GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke (activity, args.Length == 0 ? null : args);

		public string Execute (string command)
		{
			var parts = command.Trim ().Split (' ', 2);
			var arg = parts.Length > 1 ? parts [1].Trim () : "";
			return parts [0] switch {
				"tap" => Step (() => Tap (arg)),
				"type" => Step (() => Type (Before (arg), After (arg))),
				"pick" => Step (() => Pick (Before (arg), int.Parse (Before (After (arg))), After (After (arg)))),
				"tab" => Step (() => Tab (arg)),
				"scan" => Step (() => ScannerHardware.Scan (arg)),
				"key" => Step (() => Key (int.TryParse (arg, out var k) ? (Keycode) k : Enum.Parse<Keycode> (arg, true))),
				"back" => Step (() => Key (Keycode.Back)),
				"dialog" => Step (() => Click (arg)),
				"quit" => Step (() => activity.Finish ()),
				_ => "unknown command: " + parts [0] + "\n" + Screen (),
			};
		}

		static string Before (string arg) => arg.Split (' ', 2) [0];
		static string After (string arg) => arg.Contains (' ') ? arg.Split (' ', 2) [1] : "";

		// one step: the action, then the main loop until the app is idle, then the screen
		string Step (Action action)
		{
			string error = null, busy = null;
			try {
				action ();
			} catch (Exception e) {
				error = Describe (e);
			}
			for (int i = 0; i < 5; i++) {
				try {
					if (!MainLoop.RunUntilIdle (IdleTimeout))
						busy = "(still busy after " + IdleTimeout.TotalSeconds + " s)\n";
					if (!Show ())
						break;
				} catch (Exception e) {
					error = Describe (e);
				}
			}
			return (error == null ? "" : "error: " + error + "\n") + busy + Screen ();
		}

		static string Describe (Exception e)
		{
			while (e is TargetInvocationException { InnerException: { } inner })
				e = inner;
			return e.GetType ().Name + ": " + e.Message;
		}

		void Key (Keycode code)
		{
			// With a dialog open, only Back reaches it and other keys are dropped. On Android the
			// dialog receives every key.
			if (Java.Interop.StandIn.Screen.TopDialog is { } dialog) {
				if (code == Keycode.Back)
					dialog.OnBackPressed ();
				return;
			}
			activity.DispatchKeyEvent (new KeyEvent (KeyEventActions.Down, code));
			activity.DispatchKeyEvent (new KeyEvent (KeyEventActions.Up, code));
		}

		void NoDialog ()
		{
			if (Java.Interop.StandIn.Screen.TopDialog != null)
				throw new InvalidOperationException ("a dialog is open: answer it with dialog BUTTON");
		}

		void Tap (string name)
		{
			NoDialog ();
			var e = Find (name, v => v is IButtonController or Switch or Xamarin.Forms.CheckBox or Xamarin.Forms.RadioButton or Xamarin.Forms.DatePicker || Tappable (v) || Compound (v) != null);
			if (!e.IsEnabled || Compound (e) is { Enabled: false })
				throw new InvalidOperationException (name + " is disabled");
			switch (e) {
			case IButtonController b:
				b.SendPressed ();
				b.SendReleased ();
				b.SendClicked ();
				return;
			case Switch s:
				s.IsToggled = !s.IsToggled;
				return;
			case Xamarin.Forms.CheckBox c:
				c.IsChecked = !c.IsChecked;
				return;
			case Xamarin.Forms.RadioButton r:
				r.IsChecked = true;
				return;
			}
			if (Platform.GetRenderer (e)?.View is { } view) {
				if (Control (view) is { } control && (e is Xamarin.Forms.DatePicker || control is Android.Widget.CompoundButton)) {
					control.PerformClick ();
					return;
				}
				// Every touch lands at point 0,0 of the view. On a device it lands where the
				// finger is.
				var down = view.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Down, 0, 0, 0));
				if (view.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Up, 0, 0, 0)) || down)
					return;
			}
			foreach (var t in ((Xamarin.Forms.View) e).GestureRecognizers.OfType<TapGestureRecognizer> ())
				t.SendTapped ((Xamarin.Forms.View) e);
		}

		// the native control of a renderer (its only child)
		static AView Control (AView view) => view is ViewGroup { ChildCount: 1 } g ? g.GetChildAt (0) : null;

		// a view drawn by its renderer as an Android radio button or check box
		static Android.Widget.CompoundButton Compound (VisualElement v) => Control (Platform.GetRenderer (v)?.View) as Android.Widget.CompoundButton;

		// the tabbed page open on the screen
		static TabbedPage Tabs ()
		{
			for (var p = Root (); p != null; p = (p as IPageContainer<Page>)?.CurrentPage)
				if (p is TabbedPage t)
					return t;
			return null;
		}

		// a tap on the tab bar: the tab with that title, or number N (from 0)
		void Tab (string tab)
		{
			NoDialog ();
			var tabs = Tabs () ?? throw new InvalidOperationException ("no tabs on the screen");
			tabs.CurrentPage = int.TryParse (tab, out var n) && n >= 0 && n < tabs.Children.Count ? tabs.Children [n]
				: tabs.Children.FirstOrDefault (p => p.Title == tab) ?? throw new InvalidOperationException ("no tab " + tab);
		}

		void Type (string name, string text)
		{
			NoDialog ();
			var e = Find (name, v => v is InputView or Xamarin.Forms.DatePicker or TimePicker);
			if (!e.IsEnabled)
				throw new InvalidOperationException (name + " is disabled");
			if (Control (Platform.GetRenderer (e)?.View) is TextView tv) {
				tv.RequestFocus ();
				if (tv.KeyListener is DigitsKeyListener digits)
					text = digits.Filter (text);
			} else
				((IElementController) e).SetValueFromRenderer (VisualElement.IsFocusedPropertyKey, true);
			switch (e) {
			case InputView input:
				input.Text = text;
				break;
			case Xamarin.Forms.DatePicker d:
				d.Date = DateTime.Parse (text);
				break;
			case TimePicker t:
				t.Time = TimeSpan.Parse (text);
				break;
			}
		}

		void Pick (string name, int row, string part = "")
		{
			if (Java.Interop.StandIn.Screen.TopDialog is { } dialog) {
				var lists = Views (dialog.Window.DecorView).OfType<AListView> ().ToList ();
				var lv = lists.FirstOrDefault (l => IdName (l) == name) ?? (lists.Count == 1 ? lists [0] : throw new InvalidOperationException ("no list " + name + " in the dialog"));
				lv.PerformItemClick (lv.Adapter.GetView (row, null, lv), row, lv.Adapter.GetItemId (row));
				return;
			}
			var e = Find (name, v => v is Xamarin.Forms.ListView or Picker or SelectableItemsView);
			switch (e) {
			case Xamarin.Forms.ListView list:
				// the touch lands on the row's view: a tap gesture in it takes it, else the list selects the row
				if ((((ITemplatedItemsView<Cell>) list).TemplatedItems [row] as ViewCell)?.View is { } cell
					&& Elements (cell).OfType<Xamarin.Forms.View> ().FirstOrDefault (v => v.GestureRecognizers.OfType<TapGestureRecognizer> ().Any ()) is { } tapped)
					foreach (var t in tapped.GestureRecognizers.OfType<TapGestureRecognizer> ())
						t.SendTapped (tapped);
				else
					list.NotifyRowTapped (row, null);
				break;
			case Picker picker:
				picker.SelectedIndex = row;
				break;
			case SelectableItemsView items:
				// as on a list: the row's view (made from the template for its item) takes the touch with a tap gesture
				// in it, the one named PART where given; else the list selects the row
				var item = items.ItemsSource.Cast<object> ().ElementAt (row);
				if (items.ItemTemplate?.CreateContent () is Xamarin.Forms.View view
					&& Elements (Bind (view, item)).OfType<Xamarin.Forms.View> ().FirstOrDefault (v => v.GestureRecognizers.OfType<TapGestureRecognizer> ().Any ()
						&& (part == "" || Name (v) == part)) is { } touched)
					foreach (var t in touched.GestureRecognizers.OfType<TapGestureRecognizer> ())
						t.SendTapped (touched);
				else
					items.SelectedItem = item;
				break;
			}
		}

		void Click (string button)
		{
			var dialog = Java.Interop.StandIn.Screen.TopDialog ?? throw new InvalidOperationException ("no dialog is open");
			var b = Views (dialog.Window.DecorView).OfType<AButton> ().FirstOrDefault (v => v.IsShown && (string.Equals (v.Text, button, StringComparison.OrdinalIgnoreCase) || IdName (v) == button))
				?? throw new InvalidOperationException ("no button " + button + " in the dialog");
			b.PerformClick ();
		}

		// a frame drawn by a renderer, or a view with tap gestures
		static bool Tappable (VisualElement v) => v is Frame && Platform.GetRenderer (v) != null || v is Xamarin.Forms.View { GestureRecognizers.Count: > 0 };

		// the element named so (x:Name) that matches, or what matches in it; else the nearest match holding that text
		VisualElement Find (string name, Func<VisualElement, bool> match)
		{
			var all = Elements (Root ()).ToList ();
			var named = all.Where (v => Name (v) == name).ToList ();
			var text = all.FirstOrDefault (v => Text (v) == name);
			for (Element p = text; p != null && named.Count == 0; p = p.Parent)
				if (p is VisualElement v && match (v))
					return v;
			return named.FirstOrDefault (match)
				?? named.SelectMany (Elements).FirstOrDefault (match)
				?? throw new InvalidOperationException ("nothing named " + name + " on the screen");
		}

		static IEnumerable<AView> Views (AView view)
		{
			yield return view;
			if (view is ViewGroup g)
				for (int i = 0; i < g.ChildCount; i++)
					foreach (var v in Views (g.GetChildAt (i)))
						yield return v;
		}

		static string IdName (AView v) => v.Id == AView.NoId ? null : AppResources.Name ("Id", v.Id);
	}
}
