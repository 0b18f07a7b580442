// Stand-in for Java.Interop.JniPeerMembers.JniInstanceMethods: instance methods and constructors dispatched to the stand-in VM (see JavaVM.cs).
using System;

namespace Java.Interop {
	public partial class JniPeerMembers {
		public sealed partial class JniInstanceMethods {
			readonly JniPeerMembers m;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				m = members;
			}

			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var cls = declaringType == null || declaringType == m.ManagedPeerType ? m.JniPeerTypeName : Android.Runtime.JNIEnv.GetJniName (declaringType);
				var i = StandIn.JavaVM.New (cls, constructorSignature, StandIn.JavaVM.Args (constructorSignature, parameters), true, m.JniPeerTypeName);
				return new JniObjectReference (i.Handle, JniObjectReferenceType.Local);
			}

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Invoke (encodedMember, self, parameters, typeof (void));
			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Invoke<bool> (encodedMember, self, parameters);
			public unsafe sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Invoke<sbyte> (encodedMember, self, parameters);
			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Invoke<int> (encodedMember, self, parameters);
			public unsafe long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Invoke<long> (encodedMember, self, parameters);
			public unsafe double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Invoke<double> (encodedMember, self, parameters);
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Invoke<JniObjectReference> (encodedMember, self, parameters);

			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Invoke (encodedMember, self, parameters, typeof (void));
			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Invoke<bool> (encodedMember, self, parameters);
			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Invoke<int> (encodedMember, self, parameters);
			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Invoke<JniObjectReference> (encodedMember, self, parameters);

			/// <summary>
			/// This makes the same call as InvokeVirtualVoidMethod, whereas Java.Interop runs the
			/// declaring class's own method even when the Java object overrides it.
			/// </summary>
			public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Invoke (encodedMember, self, parameters, typeof (void));
		}
	}
}
