// Stand-in for Java.Interop.JniPeerMembers.JniStaticMethods: static methods dispatched to the stand-in VM (see JavaVM.cs).
using System;

namespace Java.Interop {
	public partial class JniPeerMembers {
		public sealed partial class JniStaticMethods {
			readonly JniPeerMembers m;

			internal JniStaticMethods (JniPeerMembers members)
			{
				m = members;
			}

			/// <summary>
			/// No Int16, Int64, Single or Double variants here, unlike Java.Interop.
			/// </summary>
			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => m.Invoke (encodedMember, null, parameters, typeof (void));
			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => m.Invoke<bool> (encodedMember, null, parameters);
			public unsafe sbyte InvokeSByteMethod (string encodedMember, JniArgumentValue* parameters) => m.Invoke<sbyte> (encodedMember, null, parameters);
			public unsafe char InvokeCharMethod (string encodedMember, JniArgumentValue* parameters) => m.Invoke<char> (encodedMember, null, parameters);
			public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => m.Invoke<int> (encodedMember, null, parameters);
			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => m.Invoke<JniObjectReference> (encodedMember, null, parameters);
		}
	}
}
