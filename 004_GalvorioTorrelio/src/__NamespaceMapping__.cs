#pragma warning disable 1591

internal delegate int _JniMarshal_PP_I (global::System.IntPtr jnienv, global::System.IntPtr klass);
/// <summary>
/// The two leading P parameters are always the JNI environment and the class or instance reference.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PP_L (global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate void _JniMarshal_PP_V (global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate bool _JniMarshal_PP_Z (global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate global::System.IntPtr _JniMarshal_PPD_L (global::System.IntPtr jnienv, global::System.IntPtr klass, double p0);
internal delegate global::System.IntPtr _JniMarshal_PPI_L (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0);
internal delegate global::System.IntPtr _JniMarshal_PPIL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1);
internal delegate bool _JniMarshal_PPILLI_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1, global::System.IntPtr p2, int p3);
internal delegate global::System.IntPtr _JniMarshal_PPL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
/// <summary>
/// This shape matches detailTrans: one object handle in, nothing returned.
/// </summary>
internal delegate void _JniMarshal_PPL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
/// <summary>
/// This shape matches detailTransOut: an object handle and an int, returning nothing.
/// </summary>
internal delegate void _JniMarshal_PPLI_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1);
internal delegate global::System.IntPtr _JniMarshal_PPLIIL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1, int p2, global::System.IntPtr p3);
internal delegate global::System.IntPtr _JniMarshal_PPLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1);
internal delegate global::System.IntPtr _JniMarshal_PPLLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2);
internal delegate global::System.IntPtr _JniMarshal_PPZ_L (global::System.IntPtr jnienv, global::System.IntPtr klass, bool p0);
#pragma warning restore 1591
