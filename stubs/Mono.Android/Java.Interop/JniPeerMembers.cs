// Stand-in for Java.Interop.JniPeerMembers: a binding's access to its Java class in the stand-in VM.
using System;
using Java.Interop.StandIn;

namespace Java.Interop {
	public partial class JniPeerMembers {
		/// <summary>
		/// Java.Interop throws when managedPeerType is null or does not implement IJavaPeerable;
		/// this stub stores it unchecked.
		/// </summary>
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface = false)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		static JavaInstance Self (IJavaPeerable self)
			=> JavaVM.Get (self.PeerReference.Handle) ?? throw new ObjectDisposedException (self.GetType ().FullName);

		static (string Name, string Signature) Member (string encodedMember)
		{
			int dot = encodedMember.IndexOf ('.');
			return (encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
		}

		unsafe object? Invoke (string encodedMember, IJavaPeerable? self, JniArgumentValue* parameters, Type type)
		{
			var (name, sig) = Member (encodedMember);
			return JavaVM.ToManaged (JavaVM.Dispatch (JniPeerTypeName, self == null ? null : Self (self), name, sig, JavaVM.Args (sig, parameters)), type);
		}

		unsafe T Invoke<T> (string encodedMember, IJavaPeerable? self, JniArgumentValue* parameters)
			=> (T) Invoke (encodedMember, self, parameters, typeof (T))!;

		T GetField<T> (string encodedMember, IJavaPeerable? self)
			=> (T) JavaVM.ToManaged (JavaVM.GetField (self == null ? JavaVM.GetClass (JniPeerTypeName) : Self (self), Member (encodedMember).Name), typeof (T))!;

		void SetField (string encodedMember, IJavaPeerable? self, object? value)
			=> JavaVM.SetField (self == null ? JavaVM.GetClass (JniPeerTypeName) : Self (self), Member (encodedMember).Name, JavaVM.ToJava (value));
	}
}
