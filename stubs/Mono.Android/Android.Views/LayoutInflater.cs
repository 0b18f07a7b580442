// Stand-in for Android.Views.LayoutInflater: Inflate reads the app's layout XML (Resources/layout beside the app) into stand-in views.
using System;
using Android.Runtime;
using Java.Interop;
using System.Globalization;
using System.Xml.Linq;
using Android.Content;
using Android.Widget;
using Java.Interop.StandIn;

namespace Android.Views {
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public abstract partial class LayoutInflater : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/LayoutInflater", typeof (LayoutInflater));
		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		const string AndroidNs = "{http://schemas.android.com/apk/res/android}";

		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected LayoutInflater () { }

		public Context? Context { get; private set; }

		public static LayoutInflater From (Context? context) => new LayoutInflaterInvoker { Context = context };

		public virtual View Inflate (int resource, ViewGroup? root)
		{
			var view = Create (XDocument.Load (AppResources.LayoutPath (resource)).Root!);
			if (root == null)
				return view;
			root.AddView (view);
			return root;
		}

		View Create (XElement e)
		{
			var name = e.Name.LocalName.Substring (e.Name.LocalName.LastIndexOf ('.') + 1);
			var type = typeof (View).Assembly.GetType ("Android.Widget." + name) ?? typeof (View).Assembly.GetType ("Android.Views." + name);
			// Unknown tags fall back to LinearLayout or View; Android throws InflateException.
			if (type == null || type.IsAbstract)
				type = e.HasElements ? typeof (LinearLayout) : typeof (View);
			var view = (View) Activator.CreateInstance (type, new object? [] { Context })!;
			string? A (string n) => (string?) e.Attribute (AndroidNs + n);
			if (A ("id") is { } id)
				view.Id = AppResources.Value ("Id", id.Substring (id.IndexOf ('/') + 1));
			if (A ("text") is { } text && view is TextView tv && !text.StartsWith ("@"))
				tv.Text = text;
			view.Visibility = A ("visibility") switch { "gone" => ViewStates.Gone, "invisible" => ViewStates.Invisible, _ => ViewStates.Visible };
			view.LayoutParameters = new LinearLayout.LayoutParams (Size (A ("layout_width")), Size (A ("layout_height")));
			if (view is ProgressBar pb)
				pb.Indeterminate = A ("indeterminate") == "true" || (string?) e.Attribute ("style") is not { } s || !s.Contains ("Horizontal");
			if (view is ViewGroup g)
				foreach (var c in e.Elements ())
					g.AddView (Create (c));
			return view;
		}

		/// <summary>
		/// Numbers lose their unit: 10dp gives 10, where Android gives 20 pixels at density 2.
		/// </summary>
		static int Size (string? value) => value switch {
			"match_parent" or "fill_parent" or null => ViewGroup.LayoutParams.MatchParent,
			"wrap_content" => ViewGroup.LayoutParams.WrapContent,
			_ => (int) double.Parse (value.TrimEnd ('d', 'i', 'p', 's', 'x'), CultureInfo.InvariantCulture),
		};
	}
}
