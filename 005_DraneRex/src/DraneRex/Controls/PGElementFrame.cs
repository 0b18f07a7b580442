/*
 * Builds a planogram unit tile: a frame turned by the unit's rotation that shows the unit's title,
 * with a font sized from the scaled unit size. When the border and background colors differ, the
 * outer frame is filled with the border color and an inner frame carries the background, so the
 * border shows as a thick band.
 */
using System;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Controls
{
	public class PGElementFrame : FrameEx
	{
		public CallemexPlanogrammaUnit1 Unit { get; set; }
		public PGElementFrame(CallemexPlanogrammaUnit1 unit, Color border, Color background, decimal koefRedr)
		{
			Unit = unit;
			BorderColor = border;
			BackgroundColor = background;
			Rotation = (double)unit.Rotation;
			CornerRadius = 0;
			Padding = new Thickness(2);
			// Font is a fifth of the smaller scaled side; DimX 100, DimY 50, koefRedr 2 gives
			// min(200, 100) × 0.2 = 20.
			Label LB1 = new Label { TextColor = BaseControl.TextColor, Text = unit.TitleStr, VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.Center, FontSize = Convert.ToDouble(Math.Min(unit.DimY * koefRedr, unit.DimX * koefRedr)) * 0.2 };

			

			if (border != background)
			{
				BorderColor = border;
				BackgroundColor = BorderColor;

				Frame FR2 = new Frame { BorderColor = border, BackgroundColor = background, CornerRadius = 0, Padding = new Thickness(2), Content = LB1 };
				Content = FR2;
			}
			else
			{
				BorderColor = border;
				BackgroundColor = background;
				Content = LB1;
			}


		}
	}
}
