// Stand-in for Java.Interop.JniPeerMembers.JniInstanceFields: instance fields dispatched to the stand-in VM (see JavaVM.cs).
using System;

namespace Java.Interop {
	public partial class JniPeerMembers {
		public sealed partial class JniInstanceFields {
			readonly JniPeerMembers m;

			internal JniInstanceFields (JniPeerMembers members)
			{
				m = members;
			}

			/// <summary>
			/// Java.Interop also has char, short, long and double getters; this stub has none of
			/// them.
			/// </summary>
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => m.GetField<bool> (encodedMember, self);
			public sbyte GetSByteValue (string encodedMember, IJavaPeerable self) => m.GetField<sbyte> (encodedMember, self);
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => m.GetField<int> (encodedMember, self);
			public float GetSingleValue (string encodedMember, IJavaPeerable self) => m.GetField<float> (encodedMember, self);
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => m.GetField<JniObjectReference> (encodedMember, self);

			public void SetValue (string encodedMember, IJavaPeerable self, bool value) => m.SetField (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, sbyte value) => m.SetField (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, char value) => m.SetField (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, short value) => m.SetField (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, int value) => m.SetField (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, long value) => m.SetField (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, float value) => m.SetField (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, double value) => m.SetField (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => m.SetField (encodedMember, self, value);
		}
	}
}
