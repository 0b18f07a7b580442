/*
 * Builds and immediately shows an Android AlertDialog listing three sort options: item number,
 * article and title. When a row is tapped, it passes that row's text to the handler given to the
 * constructor and dismisses the dialog. The content is inflated from the PickerDlg layout, and the
 * list is sized to three quarters of the screen width. The layout's OK button is collapsed and
 * hidden, so a choice is made only by tapping a row. CustomListAdapter1 supplies the rows and
 * styles each label from BaseControl's colours and sizes.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics.Drawables;
using DraneRex.Controls;
using Android.Util;
using Xamarin.Forms.Platform.Android;

namespace DraneRex.Dialogs
{
    public class PickerSpecSortDlg
    {
        /// <summary>
        /// Each constant is both the row's displayed text and the string sent to the handler, so
        /// callers can compare the received value against these constants.
        /// </summary>
        public const string SORT_SPECITEM = "№ п/п";
        public const string SORT_ARTICLE = "артикул";
        public const string SORT_TITLE = "название";
        private string[] _sortVars = new string[] { SORT_SPECITEM, SORT_ARTICLE, SORT_TITLE};
        private AlertDialog _dialog;
        private EventHandler<String> _onLogSelHandler;

        public PickerSpecSortDlg(EventHandler<String> onLogSelHandler)
        {
            _onLogSelHandler = onLogSelHandler;
            CreatePickerDlg();
        }

        private void CreatePickerDlg()
        {
            BaseControl baseControl = MainActivity.BaseControl;

            View view = LayoutInflater.From(MainActivity.Instance).Inflate(Resource.Layout.PickerDlg, null);

            view.SetBackgroundColor(BaseControl.EditColor.ToAndroid());
            Android.Widget.ListView lv = view.FindViewById<Android.Widget.ListView>(Resource.Id.list_view_id);
            lv.Adapter = new CustomListAdapter1(MainActivity.Instance, Resource.Layout.corder_cell, _sortVars.ToList());
            LinearLayout.LayoutParams paramList = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            // The width is taken from ScreenWidth before GetPxSize converts it; for example, a
            // ScreenWidth of 400 gives 400 * 3 / 4 = 300 as the input.
            int widthDialog = baseControl.GetPxSize(baseControl.ScreenWidth * 3d / 4d);
            paramList.Width = widthDialog;
            lv.LayoutParameters = paramList;

            view.FindViewById<View>(Resource.Id.main_view).SetBackgroundColor(BaseControl.BackGroundColor.ToAndroid());

            // A height of 0 together with Invisible means the button takes no space in the layout.
            View BT = (View)view.FindViewById<Button>(Resource.Id.cbOk);
            BT.LayoutParameters.Height = 0;
            BT.Visibility = ViewStates.Invisible;

            var builder = new AlertDialog.Builder(MainActivity.Instance);
            // Show runs before SetContentView, and the inflated view then becomes the dialog's
            // content.
            _dialog = builder.Create();
            _dialog.Show();
            _dialog.SetContentView(view);

            // GetItemAtPosition returns the adapter's string for the tapped row; the handler is
            // called before Dismiss, so it runs while the dialog is still open.
            lv.ItemClick += (sender, e) =>
            {
                string ss = lv.GetItemAtPosition(e.Position).ToString();
                _onLogSelHandler?.Invoke(null, ss);
                _dialog.Dismiss();
            };
        }

        /// <summary>
        /// Presents a fixed list of strings, with each item's id equal to its position.
        /// </summary>
        public class CustomListAdapter1 : BaseAdapter<String>
        {
            Context mContext;

            int id;       //Layout Resource for row

            List<string> items;

            public override string this[int position] => items[position];

            public override int Count => (int)items.Count;

            public override long GetItemId(int position) => position;

            public CustomListAdapter1(Context context, int textViewResourceId, List<string> list) : base()
            {
                mContext = context;
                id = textViewResourceId;
                items = list;
            }
            /// <summary>
            /// Reuses the recycled row when one is passed in, otherwise inflates the layout id
            /// given to the constructor; the label is restyled on every call, so a reused row
            /// always gets the current text, colour and size.
            /// </summary>
            public override View GetView(int position, View v, ViewGroup parent)
            {
                var baseControl = MainActivity.BaseControl;
                View row = v;
                if (row == null)
                {
                    row = ((LayoutInflater)mContext.GetSystemService(Context.LayoutInflaterService)).Inflate(id, null);
                }

                //Find the text view from the row object
                TextView label = (TextView)row.FindViewById(Resource.Id.cCoLine_textView);
                // With a null or empty list the label keeps whatever text and style it already
                // had.
                if (items != null && items.Count > 0)
                {
                    label.SetTextColor(BaseControl.TextColor.ToAndroid());
                    label.SetTextSize(Android.Util.ComplexUnitType.Sp, (float)(baseControl.TextHeight));
                    label.Text = items[position];
                }

                // A new LayoutParams is created on every call and replaces the label's existing
                // layout parameters.
                LinearLayout.LayoutParams paramList = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

                // The row height is 1.5 × MinSizeEdit and the left margin is MinSizeEdit / 4, each
                // passed through GetPxSize; for example, a MinSizeEdit of 40 gives inputs of 60
                // and 10.
                paramList.Height = baseControl.GetPxSize(1.5 * baseControl.MinSizeEdit);
                paramList.SetMargins(baseControl.GetPxSize(baseControl.MinSizeEdit / 4d), 0, 0, 0);

                label.LayoutParameters = paramList;

                return row;
            }
        }
    }
}
