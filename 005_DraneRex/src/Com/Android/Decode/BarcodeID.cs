/*
 * Exposes the Java enum com/android/decode/BarcodeID to C# as a sealed wrapper class whose static
 * properties each read one enum constant through JNI and wrap it as a managed BarcodeID. All Java
 * access goes through one shared static member table, _members, which is keyed by the JNI class
 * name and resolves fields and methods from an id string combining the Java name with its JNI type
 * signature. The static FromOrdinal, ValueOf and Values call the enum's static Java methods, while
 * Length1ID, Length2ID and LengthModeID call instance getters on one constant. No constant is
 * stored on the managed side; each property read makes a fresh JNI call and returns a wrapper
 * around the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Decode
{
	/// <summary>
	/// The Register attribute ties this type to the existing Java class, and DoNotGenerateAcw=true
	/// stops the build from emitting a Java callable wrapper for it. Sealed, together with the
	/// internal handle constructor, means managed code never creates new constants; it only wraps
	/// the ones the Java side already holds.
	/// </summary>
	[global::Android.Runtime.Register("com/android/decode/BarcodeID", DoNotGenerateAcw=true)]
	public sealed class BarcodeID : global::Java.Lang.Enum {

		/// <summary>
		/// The Register name is the Java constant name, which is what ValueOf expects; the C#
		/// property name is only its PascalCase form, so AZTEC maps to Aztec and CODE39_FULLASCII
		/// to Code39Fullascii.
		/// </summary>
		[global::Android.Runtime.Register ("AZTEC")]
		public static global::Com.Android.Decode.BarcodeID Aztec {
			// Each read performs a JNI static-field lookup, so code that needs the same constant
			// many times in a loop can hold the returned object in a local instead of calling the
			// getter again.
			get {
				// The id has the form "FIELD.signature": the Java field name, a dot, then the JNI
				// type descriptor of the field, here the L...; form naming the enum's own class.
				// _members resolves it by text, so a typo in either half fails at run time when
				// the getter is first called, not at build time.
				const string __id = "AZTEC.Lcom/android/decode/BarcodeID;";

				// GetObjectValue returns a JniObjectReference that is a JNI local reference to the
				// constant; local references are limited per native frame, so it has to be
				// released, which the next line arranges.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands ownership of that local reference to GetObject, which
				// finds or creates the managed BarcodeID peer and releases the local reference, so
				// the caller has nothing to free.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Codabar and every following constant repeat the Aztec getter exactly, changing only the
		/// Register name and the field name inside the id; when adding a constant, both must match
		/// the Java field name character for character.
		/// </summary>
		[global::Android.Runtime.Register ("CODABAR")]
		public static global::Com.Android.Decode.BarcodeID Codabar {
			get {
				const string __id = "CODABAR.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CODE128")]
		public static global::Com.Android.Decode.BarcodeID Code128 {
			get {
				const string __id = "CODE128.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CODE32")]
		public static global::Com.Android.Decode.BarcodeID Code32 {
			get {
				const string __id = "CODE32.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CODE39")]
		public static global::Com.Android.Decode.BarcodeID Code39 {
			get {
				const string __id = "CODE39.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Underscores in the Java name stay in the Register attribute and in the id but are
		/// dropped from the C# name, so the id here must read CODE39_FULLASCII, not
		/// Code39Fullascii.
		/// </summary>
		[global::Android.Runtime.Register ("CODE39_FULLASCII")]
		public static global::Com.Android.Decode.BarcodeID Code39Fullascii {
			get {
				const string __id = "CODE39_FULLASCII.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CODE93")]
		public static global::Com.Android.Decode.BarcodeID Code93 {
			get {
				const string __id = "CODE93.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The composite constants come in lettered families (CC_A and CC_B, GS1_128_A to C, and so
		/// on); each letter is a separate Java field and a separate property, and nothing here
		/// groups them, so each is read on its own.
		/// </summary>
		[global::Android.Runtime.Register ("COMPOSITE_CC_A")]
		public static global::Com.Android.Decode.BarcodeID CompositeCcA {
			get {
				const string __id = "COMPOSITE_CC_A.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("COMPOSITE_CC_B")]
		public static global::Com.Android.Decode.BarcodeID CompositeCcB {
			get {
				const string __id = "COMPOSITE_CC_B.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("COMPOSITE_GS1_128_A")]
		public static global::Com.Android.Decode.BarcodeID CompositeGs1128A {
			get {
				const string __id = "COMPOSITE_GS1_128_A.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("COMPOSITE_GS1_128_B")]
		public static global::Com.Android.Decode.BarcodeID CompositeGs1128B {
			get {
				const string __id = "COMPOSITE_GS1_128_B.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("COMPOSITE_GS1_128_C")]
		public static global::Com.Android.Decode.BarcodeID CompositeGs1128C {
			get {
				const string __id = "COMPOSITE_GS1_128_C.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("COMPOSITE_GS1_14_A")]
		public static global::Com.Android.Decode.BarcodeID CompositeGs114A {
			get {
				const string __id = "COMPOSITE_GS1_14_A.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("COMPOSITE_GS1_14_B")]
		public static global::Com.Android.Decode.BarcodeID CompositeGs114B {
			get {
				const string __id = "COMPOSITE_GS1_14_B.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("COMPOSITE_GS1_EXP_A")]
		public static global::Com.Android.Decode.BarcodeID CompositeGs1ExpA {
			get {
				const string __id = "COMPOSITE_GS1_EXP_A.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("COMPOSITE_GS1_EXP_B")]
		public static global::Com.Android.Decode.BarcodeID CompositeGs1ExpB {
			get {
				const string __id = "COMPOSITE_GS1_EXP_B.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("COMPOSITE_GS1_LIMIT_A")]
		public static global::Com.Android.Decode.BarcodeID CompositeGs1LimitA {
			get {
				const string __id = "COMPOSITE_GS1_LIMIT_A.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("COMPOSITE_GS1_LIMIT_B")]
		public static global::Com.Android.Decode.BarcodeID CompositeGs1LimitB {
			get {
				const string __id = "COMPOSITE_GS1_LIMIT_B.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DATAMATRIX")]
		public static global::Com.Android.Decode.BarcodeID Datamatrix {
			get {
				const string __id = "DATAMATRIX.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DISCRETE25")]
		public static global::Com.Android.Decode.BarcodeID Discrete25 {
			get {
				const string __id = "DISCRETE25.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DOTCODE")]
		public static global::Com.Android.Decode.BarcodeID Dotcode {
			get {
				const string __id = "DOTCODE.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Ean13 and its ADDON2, ADDON5, ISBN and ISSN variants are distinct Java enum constants,
		/// so a value read from one of the variant properties is not equal to Ean13.
		/// </summary>
		[global::Android.Runtime.Register ("EAN13")]
		public static global::Com.Android.Decode.BarcodeID Ean13 {
			get {
				const string __id = "EAN13.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EAN13_ADDON2")]
		public static global::Com.Android.Decode.BarcodeID Ean13Addon2 {
			get {
				const string __id = "EAN13_ADDON2.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EAN13_ADDON5")]
		public static global::Com.Android.Decode.BarcodeID Ean13Addon5 {
			get {
				const string __id = "EAN13_ADDON5.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EAN13_ISBN")]
		public static global::Com.Android.Decode.BarcodeID Ean13Isbn {
			get {
				const string __id = "EAN13_ISBN.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EAN13_ISSN")]
		public static global::Com.Android.Decode.BarcodeID Ean13Issn {
			get {
				const string __id = "EAN13_ISSN.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EAN8")]
		public static global::Com.Android.Decode.BarcodeID Ean8 {
			get {
				const string __id = "EAN8.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EAN8_ADDON2")]
		public static global::Com.Android.Decode.BarcodeID Ean8Addon2 {
			get {
				const string __id = "EAN8_ADDON2.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EAN8_ADDON5")]
		public static global::Com.Android.Decode.BarcodeID Ean8Addon5 {
			get {
				const string __id = "EAN8_ADDON5.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gs1128 and CompositeGs1128A, B and C are separate constants even though their names
		/// share a prefix; code that switches on the constant must list each one it wants to
		/// handle.
		/// </summary>
		[global::Android.Runtime.Register ("GS1_128")]
		public static global::Com.Android.Decode.BarcodeID Gs1128 {
			get {
				const string __id = "GS1_128.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GS1_14")]
		public static global::Com.Android.Decode.BarcodeID Gs114 {
			get {
				const string __id = "GS1_14.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GS1_EXP")]
		public static global::Com.Android.Decode.BarcodeID Gs1Exp {
			get {
				const string __id = "GS1_EXP.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GS1_LIMIT")]
		public static global::Com.Android.Decode.BarcodeID Gs1Limit {
			get {
				const string __id = "GS1_LIMIT.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("HANXIN")]
		public static global::Com.Android.Decode.BarcodeID Hanxin {
			get {
				const string __id = "HANXIN.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("INTERLEAVED25")]
		public static global::Com.Android.Decode.BarcodeID Interleaved25 {
			get {
				const string __id = "INTERLEAVED25.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ISBT_128")]
		public static global::Com.Android.Decode.BarcodeID Isbt128 {
			get {
				const string __id = "ISBT_128.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ISBT_128_CONCATENATED")]
		public static global::Com.Android.Decode.BarcodeID Isbt128Concatenated {
			get {
				const string __id = "ISBT_128_CONCATENATED.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MATRIX25")]
		public static global::Com.Android.Decode.BarcodeID Matrix25 {
			get {
				const string __id = "MATRIX25.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MAXICODE")]
		public static global::Com.Android.Decode.BarcodeID Maxicode {
			get {
				const string __id = "MAXICODE.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MICROPDF417")]
		public static global::Com.Android.Decode.BarcodeID Micropdf417 {
			get {
				const string __id = "MICROPDF417.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MICRO_QR")]
		public static global::Com.Android.Decode.BarcodeID MicroQr {
			get {
				const string __id = "MICRO_QR.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MSI")]
		public static global::Com.Android.Decode.BarcodeID Msi {
			get {
				const string __id = "MSI.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NotDefined is read the same way as every other constant and is a real enum value, not a
		/// null, so a null check does not detect it; compare against this property instead.
		/// </summary>
		[global::Android.Runtime.Register ("NOT_DEFINED")]
		public static global::Com.Android.Decode.BarcodeID NotDefined {
			get {
				const string __id = "NOT_DEFINED.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PDF417")]
		public static global::Com.Android.Decode.BarcodeID Pdf417 {
			get {
				const string __id = "PDF417.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The postal constants are read one by one like the rest; there is no grouped accessor, so
		/// code covering every postal type has to name each POSTAL_ property.
		/// </summary>
		[global::Android.Runtime.Register ("POSTAL_4STATE")]
		public static global::Com.Android.Decode.BarcodeID Postal4state {
			get {
				const string __id = "POSTAL_4STATE.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("POSTAL_AUSTRALIAN")]
		public static global::Com.Android.Decode.BarcodeID PostalAustralian {
			get {
				const string __id = "POSTAL_AUSTRALIAN.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("POSTAL_JAPAN")]
		public static global::Com.Android.Decode.BarcodeID PostalJapan {
			get {
				const string __id = "POSTAL_JAPAN.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("POSTAL_KIX")]
		public static global::Com.Android.Decode.BarcodeID PostalKix {
			get {
				const string __id = "POSTAL_KIX.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("POSTAL_PLANET")]
		public static global::Com.Android.Decode.BarcodeID PostalPlanet {
			get {
				const string __id = "POSTAL_PLANET.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("POSTAL_POSTNET")]
		public static global::Com.Android.Decode.BarcodeID PostalPostnet {
			get {
				const string __id = "POSTAL_POSTNET.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("POSTAL_ROYALMAIL")]
		public static global::Com.Android.Decode.BarcodeID PostalRoyalmail {
			get {
				const string __id = "POSTAL_ROYALMAIL.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Qrcode and MicroQr are separate constants; their Java names QRCODE and MICRO_QR differ
		/// in underscore use, so each id must be copied from its own Java name rather than derived
		/// from the other.
		/// </summary>
		[global::Android.Runtime.Register ("QRCODE")]
		public static global::Com.Android.Decode.BarcodeID Qrcode {
			get {
				const string __id = "QRCODE.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TRIOPTIC")]
		public static global::Com.Android.Decode.BarcodeID Trioptic {
			get {
				const string __id = "TRIOPTIC.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UPCA")]
		public static global::Com.Android.Decode.BarcodeID Upca {
			get {
				const string __id = "UPCA.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UPCA_ADDON2")]
		public static global::Com.Android.Decode.BarcodeID UpcaAddon2 {
			get {
				const string __id = "UPCA_ADDON2.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UPCA_ADDON5")]
		public static global::Com.Android.Decode.BarcodeID UpcaAddon5 {
			get {
				const string __id = "UPCA_ADDON5.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UPCE")]
		public static global::Com.Android.Decode.BarcodeID Upce {
			get {
				const string __id = "UPCE.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UPCE1")]
		public static global::Com.Android.Decode.BarcodeID Upce1 {
			get {
				const string __id = "UPCE1.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UPCE1_ADDON2")]
		public static global::Com.Android.Decode.BarcodeID Upce1Addon2 {
			get {
				const string __id = "UPCE1_ADDON2.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UPCE1_ADDON5")]
		public static global::Com.Android.Decode.BarcodeID Upce1Addon5 {
			get {
				const string __id = "UPCE1_ADDON5.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UPCE_ADDON2")]
		public static global::Com.Android.Decode.BarcodeID UpceAddon2 {
			get {
				const string __id = "UPCE_ADDON2.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// UpceAddon5 is the last property; a constant added to the Java enum needs its own
		/// property in this same pattern before C# code can name it, although Values and
		/// FromOrdinal can already return it as a wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("UPCE_ADDON5")]
		public static global::Com.Android.Decode.BarcodeID UpceAddon5 {
			get {
				const string __id = "UPCE_ADDON5.Lcom/android/decode/BarcodeID;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Hides the base class_ref with this type's own Java class handle, taken from the peer
		/// type reference that _members holds; the handle is borrowed from _members, so callers
		/// must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared _members lets inherited Java.Lang.Object and Java.Lang.Enum members
		/// resolve against com/android/decode/BarcodeID rather than their own Java classes; the two
		/// attributes only hide the property from debugger views and IntelliSense.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding was
		/// written for, which the binding runtime compares with an instance's actual types when
		/// choosing how to dispatch calls; since the class is sealed, both always describe
		/// BarcodeID.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor shown; the runtime calls it through GetObject to wrap an existing
		/// Java reference, with transfer saying how the wrapper treats that reference. Being
		/// internal, it keeps user code from wrapping arbitrary handles as BarcodeID.
		/// </summary>
		internal BarcodeID (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once when the type initialises and shared by every getter and method in this
		/// class; its JNI class name must match the Register attribute on the class, and it
		/// resolves each id string to a JNI field or method ID, caching them so repeated reads
		/// avoid the lookup.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/android/decode/BarcodeID", typeof (BarcodeID));

		/// <summary>
		/// Instance getter backed by the Java method getLength1ID; it returns whatever int the Java
		/// constant reports, and this code assigns no meaning or range to that value.
		/// </summary>
		public unsafe int Length1ID {
			[global::Android.Runtime.Register ("getLength1ID", "()I", "")]
			get {
				// "()I" is the JNI signature of a method with no parameters returning int; if the
				// Java method's signature differs, this id does not resolve and the getter throws
				// at run time.
				const string __id = "getLength1ID.()I";
			
				// Passes null because the Java method takes no arguments; since this is an
				// instance method, each constant answers for itself, so Aztec.Length1ID and
				// Ean13.Length1ID query two different Java objects.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same path as Length1ID, calling the Java getter getLength2ID; only the id string
		/// differs.
		/// </summary>
		public unsafe int Length2ID {
			[global::Android.Runtime.Register ("getLength2ID", "()I", "")]
			get {
				const string __id = "getLength2ID.()I";
			
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Calls getLengthModeID the same way; like the two getters above, it reads a fresh value
		/// from Java on every access.
		/// </summary>
		public unsafe int LengthModeID {
			[global::Android.Runtime.Register ("getLengthModeID", "()I", "")]
			get {
				const string __id = "getLengthModeID.()I";
			
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.decode']/class[@name='BarcodeID']/method[@name='fromOrdinal' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("fromOrdinal", "(I)Lcom/android/decode/BarcodeID;", "")]
		public static unsafe global::Com.Android.Decode.BarcodeID FromOrdinal (int p0)
		{
			// The id pairs the Java method name with (I)Lcom/android/decode/BarcodeID;, one int
			// parameter returning the enum type; the signature must match the Java method exactly
			// for resolution to succeed.
			const string __id = "fromOrdinal.(I)Lcom/android/decode/BarcodeID;";
			// stackalloc keeps the one-element argument array on the stack for the duration of the
			// call, so no heap allocation or pinning is needed; this is why the method is marked
			// unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is passed by value as a JNI jint with no range check here, so any value,
			// negative ones included, reaches the Java method, which decides what happens for an
			// ordinal with no constant.
			__args [0] = new JniArgumentValue (p0);
			// Static call on the Java class; a Java exception thrown inside it surfaces in C# as a
			// managed exception.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The result is a local reference handed over with TransferLocalRef, as in the
			// constant getters; a null Java result gives a null C# return instead of a wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.decode']/class[@name='BarcodeID']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/android/decode/BarcodeID;", "")]
		public static unsafe global::Com.Android.Decode.BarcodeID ValueOf (string? p0)
		{
			// The name passed must be the Java constant name, e.g. "CODE39_FULLASCII", because the
			// C# property name "Code39Fullascii" names no Java field.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/android/decode/BarcodeID;";
			// Creates a Java string local reference from the C# string; this method owns it and
			// must delete it itself, unlike the result reference below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try ensures the string reference is deleted even when the Java call throws, e.g.
			// when no constant has that exact name, which a standard Java enum valueOf reports
			// with IllegalArgumentException.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument holds the raw string handle, which stays valid until the finally
				// block runs after the call has returned.
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// As in FromOrdinal, GetObject takes over the returned local reference; the return
				// value is computed before the finally block deletes the argument string.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Decode.BarcodeID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases only the argument string; the result reference was already consumed by
				// GetObject.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.decode']/class[@name='BarcodeID']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/android/decode/BarcodeID;", "")]
		public static unsafe global::Com.Android.Decode.BarcodeID[] Values ()
		{
			// Calls the enum's static values method, which for a Java enum returns a new array of
			// all constants in declaration order, so index i holds the constant whose ordinal is
			// i.
			const string __id = "values.()[Lcom/android/decode/BarcodeID;";
			// Passes a null argument pointer because values takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed BarcodeID[] from the Java array by wrapping its elements,
			// and TransferLocalRef lets it release the Java array reference afterwards.
			return (global::Com.Android.Decode.BarcodeID[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Android.Decode.BarcodeID));
		}

	}
}
