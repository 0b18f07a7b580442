/*
 * Draws a whole planogram scaled to fit the screen: the constructor takes the model from IShowPG,
 * works out one scale factor, adds an outline frame and then one PGElementFrame per unit, which
 * DrawPgUnit places and colors. The scale is computed lazily through KoefDraw, so _pgModel must be
 * assigned before KoefDraw is first read. If the model has no planogram data, only the background
 * color is set.
 */
using System;
using DraneRex.Interfaces;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public class PGPaint: AbsoluteLayout
	{
		public PGPaint(IShowPG showPG)
		{
			this._showPG = showPG;
			// A negative value marks the scale as not yet computed; KoefDraw fills it on first
			// read.
			this._koefDraw = -1.0m;
			this._pgModel = new PGPaintModel(showPG.GetModel());
			if (KoefDraw > 0)
			{
				this.WidthRequest = Convert.ToInt32(PgData.DimX * KoefDraw);
				this.HeightRequest = Convert.ToInt32(PgData.DimY * KoefDraw);
				Frame frAll = new Frame {BorderColor = Color.Maroon, BackgroundColor = Color.Transparent, CornerRadius = 0, Padding = new Thickness(1) };
				this.Children.Add(frAll, new Rectangle(0, 0, Convert.ToInt32(PgData.DimX * KoefDraw), Convert.ToInt32(PgData.DimY * KoefDraw)));
				foreach (CallemexPlanogrammaUnit1 unit in PgData.Units)
				{
					DrawPgUnit(unit);
				}
			}
			this.BackgroundColor = BaseControl.EditColor;
		}

		private void DrawPgUnit(CallemexPlanogrammaUnit1 unit)
		{
			var UnitPointStart1 = unit.PosX * KoefDraw;
			var UnitPointStart2 = unit.PosY * KoefDraw;

			var UnitPoint1 = Convert.ToInt32(Math.Round(UnitPointStart1));
			var UnitPoint2 = Convert.ToInt32(Math.Round(UnitPointStart2));
			var UnitPoint = new Point(UnitPoint1, UnitPoint2);

			var sin = Convert.ToDecimal(Math.Sin(unit.Rotation * Math.PI / 180));
			var cos = Convert.ToDecimal(Math.Cos(unit.Rotation * Math.PI / 180));

			var UnitPoint1X = UnitPointStart1 + unit.DimX * KoefDraw * cos;
			var UnitPoint1Y = UnitPointStart2 + unit.DimX * KoefDraw * sin;

			var UnitPoint1Int1 = Convert.ToInt32(Math.Round(UnitPoint1X));
			var UnitPoint1Int2 = Convert.ToInt32(Math.Round(UnitPoint1Y));
			var UnitPoint1Int = new Point(UnitPoint1Int1, UnitPoint1Int2);

			var delta0X = unit.DimY * KoefDraw * sin;
			var delta0Y = unit.DimY * KoefDraw * cos;

			var UnitPoint0Int1 = Convert.ToInt32(Math.Round(UnitPoint1X - delta0X));
			var UnitPoint0Int2 = Convert.ToInt32(Math.Round(UnitPoint1Y + delta0Y));
			var UnitPoint0Int = new Point(UnitPoint0Int1, UnitPoint0Int2);

			var delta0Int1 = Convert.ToInt32(Math.Round(UnitPointStart1 - delta0X));
			var delta0Int2 = Convert.ToInt32(Math.Round(UnitPointStart2 + delta0Y));
			var delta0Int = new Point(delta0Int1, delta0Int2);

			// Places the frame so its center is the midpoint between the start corner and the
			// rotated opposite corner; the frame itself is then turned about its center.
			// Unrotated, with PosX 10, PosY 20, DimX 30, DimY 10 and scale 1, the opposite corner
			// is (40, 30), so X = 10 + 15 − 15 = 10 and Y = 20 + 5 − 5 = 20.
			var X = Convert.ToDouble(UnitPointStart1 + ((UnitPoint1X - delta0X) - UnitPointStart1) / 2 - unit.DimX * KoefDraw / 2);
			var Y = Convert.ToDouble(UnitPointStart2 + ((UnitPoint1Y + delta0Y) - UnitPointStart2) / 2 - unit.DimY * KoefDraw / 2);

			Color Brdr = BaseControl.BtDisableColor;
			Color Backgr = BaseControl.BtDisableColor;

			if (unit.TypeId == 5)
			{
				Brdr = Color.DarkGray;
				Backgr = Color.DarkGray;
			}


			// Rows matching this unit override the type color: orange when an article is set, the
			// background color when it is not, and a maroon border for the currently selected
			// zone. A later matching row overrides an earlier one.
			if (this._showPG.GetPropRows() != null && this._showPG.GetPropRows().Count > 0)
			{

				foreach (Callemex_PGZone prgZone in this._showPG.GetPropRows())
				{
					if (prgZone.UnitId == unit.Id)
					{
						if (string.IsNullOrEmpty(prgZone.Article))
						{
							Brdr = BaseControl.BackGroundColor;
							Backgr = BaseControl.BackGroundColor;
						}
						else
						{
							Brdr = Color.DarkOrange;
							Backgr = Color.DarkOrange;
						}

						if (this._showPG.GetPGZone() != null && this._showPG.GetPGZone().UnitId == unit.Id)
						{
							Brdr = Color.Maroon;
						}
					}

				}
			}
			var frr1 = new PGElementFrame(unit, Brdr, Backgr, KoefDraw);
			frr1.Clicked += OnClickAll;
			this.Children.Add(frr1, new Rectangle(X, Y, Convert.ToDouble(unit.DimX * KoefDraw), Convert.ToDouble(unit.DimY * KoefDraw)));
		}

		private void OnClickAll(object sender, EventArgs e)
		{

		}

		public CallemexPlanogrammaInfo PgData
		{
			get
			{
				return _pgModel.PgData;
			}

		}

		public const int UNIT_CONTAIN_NOT = 0;
		public const int UNIT_CONTAIN_CLASSIF = 1;
		public const int UNIT_CONTAIN_ARTICLE = 2;

		private PGPaintModel _pgModel;
		private BaseControl BaseControl
		{
			get
			{
				return MainActivity.BaseControl;
			}
		}
		private IShowPG _showPG;

		private decimal _koefDraw;

		private decimal KoefDraw
		{
			get
			{
				// Stays negative while PgData is null, so every read retries the calculation and
				// returns −1, which skips all drawing in the constructor.
				if (this._koefDraw < 0)
				{
					CalculateCoefDraw();
				}
				return this._koefDraw;
			}
		}

		private void CalculateCoefDraw()
		{
			if (this._pgModel.PgData != null)
			{
                decimal Dw = Convert.ToDecimal(this.BaseControl.ScreenWidth);
                decimal Dh = Convert.ToDecimal(this.BaseControl.ScreenHeight - 3);
                // The smaller of the two ratios keeps the whole planogram on screen; a 1000×603
                // screen and a 500×200 planogram give min(2, 3) = 2.
                this._koefDraw = Math.Min(Dw / PgData.DimX, Dh /PgData.DimY);
			}
		}
	}
}
