// Stand-in for Java.Interop.JniPeerMembers.JniStaticFields: static fields dispatched to the stand-in VM (see JavaVM.cs).
using System;

namespace Java.Interop {
	public partial class JniPeerMembers {
		public sealed partial class JniStaticFields {
			readonly JniPeerMembers m;

			internal JniStaticFields (JniPeerMembers members)
			{
				m = members;
			}

			/// <summary>
			/// Only bool, int and object getters here; Java.Interop has getters for every JNI type.
			/// </summary>
			public bool GetBooleanValue (string encodedMember) => m.GetField<bool> (encodedMember, null);
			public int GetInt32Value (string encodedMember) => m.GetField<int> (encodedMember, null);
			public JniObjectReference GetObjectValue (string encodedMember) => m.GetField<JniObjectReference> (encodedMember, null);

			public void SetValue (string encodedMember, bool value) => m.SetField (encodedMember, null, value);
			public void SetValue (string encodedMember, sbyte value) => m.SetField (encodedMember, null, value);
			public void SetValue (string encodedMember, char value) => m.SetField (encodedMember, null, value);
			public void SetValue (string encodedMember, short value) => m.SetField (encodedMember, null, value);
			public void SetValue (string encodedMember, int value) => m.SetField (encodedMember, null, value);
			public void SetValue (string encodedMember, long value) => m.SetField (encodedMember, null, value);
			public void SetValue (string encodedMember, float value) => m.SetField (encodedMember, null, value);
			public void SetValue (string encodedMember, double value) => m.SetField (encodedMember, null, value);
			public void SetValue (string encodedMember, JniObjectReference value) => m.SetField (encodedMember, null, value);
		}
	}
}
