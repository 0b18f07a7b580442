// Stand-in for Android.Graphics.Color: an ARGB colour value.
using System;

namespace Android.Graphics {
	public partial struct Color {
		readonly int argb;

		public Color (int argb)
		{
			this.argb = argb;
		}

		public Color (int r, int g, int b, int a = 255) : this ((a & 255) << 24 | (r & 255) << 16 | (g & 255) << 8 | (b & 255)) { }

		public byte A => (byte) (argb >> 24);
		public byte R => (byte) (argb >> 16);
		public byte G => (byte) (argb >> 8);
		public byte B => (byte) argb;

		public static Color Transparent => new Color (0);
		public static Color OliveDrab => new Color (unchecked ((int) 0xFF6B8E23));

		public static explicit operator int (Color color) => color.argb;

		public static implicit operator Color (int argb) => new Color (argb);

		public override string ToString () => "#" + ((uint) argb).ToString ("X8");
	}
}
