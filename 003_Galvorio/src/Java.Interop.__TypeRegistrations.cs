/*
 * Declares internal delegate types whose signatures mirror native JNI entry points, so managed
 * code can be bound to Java calls with a matching shape. Every delegate takes the JNI environment
 * pointer and a class handle as its first two IntPtr arguments, then its own parameters. In each
 * name, the letters after PP list those extra parameter types in order, and the letter after the
 * underscore gives the return type.
 */
#pragma warning disable 1591

/// <summary>
/// B maps to sbyte, both as the second parameter and, in the _B form, as the return value; the _V
/// form returns nothing.
/// </summary>
internal delegate sbyte _JniMarshal_PPIB_B (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, sbyte p1);
internal delegate void _JniMarshal_PPIB_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, sbyte p1);
internal delegate char _JniMarshal_PPIC_C (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, char p1);
internal delegate void _JniMarshal_PPIC_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, char p1);
/// <summary>
/// D maps to double and F to float; each pair differs only in returning that value or void.
/// </summary>
internal delegate double _JniMarshal_PPID_D (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, double p1);
internal delegate void _JniMarshal_PPID_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, double p1);
internal delegate float _JniMarshal_PPIF_F (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, float p1);
internal delegate void _JniMarshal_PPIF_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, float p1);
internal delegate int _JniMarshal_PPII_I (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, int p1);
internal delegate void _JniMarshal_PPII_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, int p1);
/// <summary>
/// J maps to long, so a letter is not always the initial of the C# type name.
/// </summary>
internal delegate long _JniMarshal_PPIJ_J (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, long p1);
internal delegate void _JniMarshal_PPIJ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, long p1);
/// <summary>
/// Worked example: PPILIZ_V reads as int, IntPtr, int, bool and returns void, matching p0 to p3
/// here.
/// </summary>
internal delegate void _JniMarshal_PPILIZ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1, int p2, bool p3);
internal delegate bool _JniMarshal_PPILLI_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1, global::System.IntPtr p2, int p3);
internal delegate global::System.IntPtr _JniMarshal_PPILL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1, global::System.IntPtr p2);
internal delegate void _JniMarshal_PPILL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1, global::System.IntPtr p2);
internal delegate void _JniMarshal_PPILZ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1, bool p2);
/// <summary>
/// L maps to IntPtr, a raw Java object handle, whether it is a parameter or the returned value.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPIL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1);
internal delegate void _JniMarshal_PPIL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1);
internal delegate short _JniMarshal_PPIS_S (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, short p1);
internal delegate void _JniMarshal_PPIS_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, short p1);
/// <summary>
/// Z maps to bool, so the _Z form below returns a bool.
/// </summary>
internal delegate void _JniMarshal_PPIZ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, bool p1);
internal delegate bool _JniMarshal_PPIZ_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, bool p1);
internal delegate void _JniMarshal_PPI_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0);
/// <summary>
/// Without a leading I, the list starts with handles; PPLLIL_L takes two IntPtr handles, an int and
/// another handle, and returns a handle.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPLLIL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, int p2, global::System.IntPtr p3);
internal delegate global::System.IntPtr _JniMarshal_PPLLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2);
internal delegate void _JniMarshal_PPLLL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2);
internal delegate global::System.IntPtr _JniMarshal_PPLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1);
internal delegate void _JniMarshal_PPL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
/// <summary>
/// With no letters between PP and the underscore, these take only the two leading pointers and
/// differ only in returning int, a handle or nothing.
/// </summary>
internal delegate int _JniMarshal_PP_I (global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate global::System.IntPtr _JniMarshal_PP_L (global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate void _JniMarshal_PP_V (global::System.IntPtr jnienv, global::System.IntPtr klass);
#pragma warning restore 1591
