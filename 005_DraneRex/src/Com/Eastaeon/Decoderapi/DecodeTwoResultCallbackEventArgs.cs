using System;

namespace Com.Eastaeon.Decoderapi {
	public partial class DecodeTwoResultCallbackEventArgs : global::System.EventArgs {
		/// <summary>
		/// Holds the two strings from onDecodeTwoResultCallback as received; either one may be
		/// null.
		/// </summary>
		public DecodeTwoResultCallbackEventArgs (string? p0, string? p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		string? p0;
		public string? P0 {
			get { return p0; }
		}

		string? p1;
		public string? P1 {
			get { return p1; }
		}
	}
}
