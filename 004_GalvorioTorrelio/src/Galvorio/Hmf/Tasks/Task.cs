using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Hmf.Tasks {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hmf.tasks']/class[@name='Task']"
	[global::Android.Runtime.Register ("com/galvorio/hmf/tasks/Task", DoNotGenerateAcw=true)]
	public abstract partial class Task : global::Java.Lang.Object {

		/// <summary>
		/// Abstract binding of the Java Task class. Java instances without a managed subclass are
		/// wrapped by TaskInvoker below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hmf/tasks/Task", typeof (Task));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The class handle comes from _members, so it always refers to the Java Task class and
			// never to a subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is protected, so only subclasses, TaskInvoker among them, can wrap an existing Java
		/// handle.
		/// </summary>
		protected Task (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/hmf/tasks/Task", DoNotGenerateAcw=true)]
	internal partial class TaskInvoker : Task {

		/// <summary>
		/// Separate peer members are keyed to TaskInvoker, so its ThresholdType reports the invoker
		/// rather than Task.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hmf/tasks/Task", typeof (TaskInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		public TaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
