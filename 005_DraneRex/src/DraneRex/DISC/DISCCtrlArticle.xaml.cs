/*
 * Shows one disc article as a tappable Xamarin.Forms view. Setting ArticleData rebuilds the label
 * text: the DiscArticle value in bold maroon, then the name, and a smaller maroon price line when
 * a price exists. Select highlights the view through the frame's background color. Both tap
 * handlers raise the same Clicked event.
 */
using DraneRex.Core;
using DraneRex.Objects;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.DISC
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DISCCtrlArticle : ContentView
    {
		public Controls.BaseControl BaseControl { get => MainActivity.BaseControl; }

        public event EventHandler Clicked;
		FormattedString FormattedText
		{
			get => ArticleText.FormattedText;
			set
			{
				ArticleText.FormattedText = value;
			}
		}

		public bool Select
        {
			// Selection is not stored separately but read back from the frame color, so any
			// non-white background reads as selected.
			get => LabelFrame.BackgroundColor != Color.White;
			set
			{
				LabelFrame.BackgroundColor = value ? Controls.BaseControl.BackGroundColor : Color.White;
			}
		}

		private void OnClicked(EventArgs e)
		{
			Clicked?.Invoke(this, e);
		}


		Callemex_DiscArticle _articleData;
        public Callemex_DiscArticle ArticleData
        {
            get => _articleData;
            set
            {
                _articleData = value;
				// Each assignment builds a fresh FormattedString and replaces the label text, so
				// spans never accumulate; the value is dereferenced directly and must not be null.
				var text = new FormattedString();
				text.Spans.Add(new Span
                {
                    Text = _articleData.DiscArticle,
                    FontAttributes = FontAttributes.Bold,
                    ForegroundColor = Color.Maroon,
                    FontSize = BaseControl.TextHeight
                });

				text.Spans.Add(new Span
				{
					Text = " " + _articleData.DiscName,
					ForegroundColor = Controls.BaseControl.TextColor,
					FontSize = BaseControl.TextHeight
				});

				// Price spans use 0.7 of the text height, so a height of 20 gives 14.
				if (_articleData.DiscPrice != null)
                {
					text.Spans.Add(new Span
					{
						Text = "\n цена: ",
						ForegroundColor = Color.Maroon,
						FontSize = BaseControl.TextHeight * 0.7
					});
					text.Spans.Add(new Span
					{
						Text = Convert.ToDecimal(_articleData.DiscPrice).ToPriceStr(),
						ForegroundColor = Color.Maroon,
						FontAttributes = FontAttributes.Bold,
						FontSize = BaseControl.TextHeight * 0.7
					});
				}
				ArticleText.FormattedText = text;
			}
        }

        public DISCCtrlArticle()
        {
            InitializeComponent();
        }

        private void OnClick(object sender, EventArgs e)
        {
			OnClicked(e);
		}

		/// <summary>
		/// Both handlers forward to OnClicked, so subscribers receive this view as the sender
		/// whichever element was tapped.
		/// </summary>
		private void OnClickAll(object sender, EventArgs e)
		{
			OnClicked(e);
		}
	}
}
