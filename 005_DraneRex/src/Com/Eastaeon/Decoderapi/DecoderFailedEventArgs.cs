using System;

namespace Com.Eastaeon.Decoderapi {
	public partial class DecoderFailedEventArgs : global::System.EventArgs {
		/// <summary>
		/// Holds the int passed to onDecoderFailed, unchanged.
		/// </summary>
		public DecoderFailedEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}
}
