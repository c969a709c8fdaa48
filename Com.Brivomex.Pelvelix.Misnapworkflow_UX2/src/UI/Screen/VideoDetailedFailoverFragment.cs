/*
 * Exposes a Java fragment class and its nested three-callback listener interface to C# through
 * JNI. Fragment members resolve Java methods through the shared static _members table by class
 * name and JNI signature. The Invoker wraps a Java object that implements the listener, so C#
 * calls reach Java. Its n_ methods carry calls from Java into a C# implementation. The Implementor
 * is a Java-visible object that turns each callback into an EventHandler invocation with a stored
 * sender.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Screen {
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment", DoNotGenerateAcw=true)]
	public class VideoDetailedFailoverFragment : global::Android.Support.V4.App.Fragment {
		/// <summary>
		/// Hides the base member of the same name so that code in this type gets this fragment's
		/// own JNI class handle, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this type's Java class and managed type to the
		/// base object machinery, which compares them against the runtime type when dispatching
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer decides whether this wrapper
		/// takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected VideoDetailedFailoverFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// All class lookups and method invocations in this type go through this one table keyed by
		/// the JNI class name, so the name must match the Java class exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment", typeof (VideoDetailedFailoverFragment));

		[Register (".ctor", "()V", "")]
		public unsafe VideoDetailedFailoverFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this managed peer is
			// being attached to it, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;
			// StartCreateInstance allocates the Java object, and TransferLocalRef hands its local
			// reference to this wrapper; FinishCreateInapproach must come after, because it runs
			// the Java ()V constructor on the handle set here.
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("newInstance", "(Lcom/brivomex/pelvelix/params/DocType;Ljava/util/ArrayList;)Lcom/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment;", "")]
		public static unsafe global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment NewInstance (global::Com.Brivomex.Pelvelix.Params.DocType p0, global::System.Collections.Generic.IList<string> p1)
		{
			// The C# list becomes a new Java ArrayList held by a local JNI reference, which the
			// finally block deletes.
			var __p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null DocType is passed to Java as a zero handle, that is, Java null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (__p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Lcom/brivomex/pelvelix/params/DocType;Ljava/util/ArrayList;)Lcom/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment;", __args);
				// The returned local reference is handed to the wrapper, so the caller does not
				// delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws; KeepAlive holds p0 and p1 until here, since
				// the Java side received only their raw handles.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Wraps a Java object that implements the listener so that C# code can call its callbacks.
		/// </summary>
		[global::Android.Runtime.Register ("com/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment$OnFragmentInteractionListener", DoNotGenerateAcw=true)]
		internal class IOnFragmentInteractionListenerInvoker : global::Java.Lang.Object, IOnFragmentInteractionListener {

			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment$OnFragmentInteractionListener", typeof (IOnFragmentInteractionListenerInvoker));
			/// <summary>
			/// The interface's class reference, used only by Validate; the instance field class_ref
			/// holds the wrapped object's concrete class for method lookup.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static IOnFragmentInteractionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnFragmentInteractionListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor stores the handle, so a handle of the wrong
				// type throws InvalidCastException and no wrapper is built.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.brivomex.pelvelix.misnapworkflow_UX2.ui.screen.VideoDetailedFailoverFragment.OnFragmentInteractionListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing after the delete keeps a repeated Dispose from freeing the same global
				// reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnFragmentInteractionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is only valid in the current JNI
				// frame, so it is promoted to a global one and the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The delegate is built on the first request and reused afterwards; the Register
			/// attribute on the interface method names the getter below.
			/// </summary>
			static Delegate cb_onAbortAfterDetailedFailover;
			#pragma warning disable 0169
			static Delegate GetOnAbortAfterDetailedFailoverHandler ()
			{
				if (cb_onAbortAfterDetailedFailover == null)
					cb_onAbortAfterDetailedFailover = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAbortAfterDetailedFailover);
				return cb_onAbortAfterDetailedFailover;
			}

			static void n_OnAbortAfterDetailedFailover (IntPtr jnienv, IntPtr native__this)
			{
				// Entry point for Java calls: looks up the C# object behind native__this without
				// taking ownership of the reference, then calls its method.
				global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment.IOnFragmentInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnAbortAfterDetailedFailover ();
			}
			#pragma warning restore 0169

			/// <summary>
			/// The method ID is looked up once against class_ref on the first call and cached for
			/// later calls.
			/// </summary>
			IntPtr id_onAbortAfterDetailedFailover;
			public void OnAbortAfterDetailedFailover ()
			{
				if (id_onAbortAfterDetailedFailover == IntPtr.Zero)
					id_onAbortAfterDetailedFailover = JNIEnv.GetMethodID (class_ref, "onAbortAfterDetailedFailover", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onAbortAfterDetailedFailover);
			}

			/// <summary>
			/// Follows the same cached-delegate and Java entry pattern as the abort callback above.
			/// </summary>
			static Delegate cb_onManualCaptureAfterDetailedFailover;
			#pragma warning disable 0169
			static Delegate GetOnManualCaptureAfterDetailedFailoverHandler ()
			{
				if (cb_onManualCaptureAfterDetailedFailover == null)
					cb_onManualCaptureAfterDetailedFailover = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnManualCaptureAfterDetailedFailover);
				return cb_onManualCaptureAfterDetailedFailover;
			}

			static void n_OnManualCaptureAfterDetailedFailover (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment.IOnFragmentInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnManualCaptureAfterDetailedFailover ();
			}
			#pragma warning restore 0169

			/// <summary>
			/// The ID is resolved lazily on the first call, as for the abort callback.
			/// </summary>
			IntPtr id_onManualCaptureAfterDetailedFailover;
			public void OnManualCaptureAfterDetailedFailover ()
			{
				if (id_onManualCaptureAfterDetailedFailover == IntPtr.Zero)
					id_onManualCaptureAfterDetailedFailover = JNIEnv.GetMethodID (class_ref, "onManualCaptureAfterDetailedFailover", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onManualCaptureAfterDetailedFailover);
			}

			/// <summary>
			/// Same cached-delegate pattern for the retry callback.
			/// </summary>
			static Delegate cb_onRetryAfterDetailedFailover;
			#pragma warning disable 0169
			static Delegate GetOnRetryAfterDetailedFailoverHandler ()
			{
				if (cb_onRetryAfterDetailedFailover == null)
					cb_onRetryAfterDetailedFailover = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRetryAfterDetailedFailover);
				return cb_onRetryAfterDetailedFailover;
			}

			static void n_OnRetryAfterDetailedFailover (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment.IOnFragmentInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnRetryAfterDetailedFailover ();
			}
			#pragma warning restore 0169

			IntPtr id_onRetryAfterDetailedFailover;
			public void OnRetryAfterDetailedFailover ()
			{
				if (id_onRetryAfterDetailedFailover == IntPtr.Zero)
					id_onRetryAfterDetailedFailover = JNIEnv.GetMethodID (class_ref, "onRetryAfterDetailedFailover", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onRetryAfterDetailedFailover);
			}

		}

		/// <summary>
		/// A Java-visible object under the mono/ class name whose callbacks re-enter this C#
		/// instance and fire the matching EventHandler field.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment_OnFragmentInteractionListenerImplementor")]
		internal sealed class IOnFragmentInteractionListenerImplementor : global::Java.Lang.Object, IOnFragmentInteractionListener {
			/// <summary>
			/// Passed as the sender argument of every event raised below.
			/// </summary>
			object sender;

			#pragma warning disable 0649
			public EventHandler OnAbortAfterDetailedFailoverHandler;
			public EventHandler OnManualCaptureAfterDetailedFailoverHandler;
			public EventHandler OnRetryAfterDetailedFailoverHandler;

			public IOnFragmentInteractionListenerImplementor (object sender) : base (
					JNIEnv.StartCreateInstance ("mono/com/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment_OnFragmentInteractionListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor after the base has taken the local reference, then
				// records the sender.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}
			#pragma warning restore 0649

			public void OnAbortAfterDetailedFailover ()
			{
				// Copying the field to a local first means a handler removed between the null
				// check and the call cannot cause a null invocation.
				var __h = OnAbortAfterDetailedFailoverHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			public void OnManualCaptureAfterDetailedFailover ()
			{
				var __h = OnManualCaptureAfterDetailedFailoverHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			public void OnRetryAfterDetailedFailover ()
			{
				var __h = OnRetryAfterDetailedFailoverHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// True only when all three handler fields are null; a listener with any single handler
			/// attached counts as non-empty.
			/// </summary>
			internal static bool __IsEmpty (IOnFragmentInteractionListenerImplementor value)
			{
				return value.OnAbortAfterDetailedFailoverHandler == null && value.OnManualCaptureAfterDetailedFailoverHandler == null && value.OnRetryAfterDetailedFailoverHandler == null;
			}
		}

		/// <summary>
		/// Names the Java interface and the Invoker type that wraps Java objects implementing it.
		/// </summary>
		[global::Android.Runtime.Register ("com/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/VideoDetailedFailoverFragment$OnFragmentInteractionListener", "", "Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment/IOnFragmentInteractionListenerInvoker")]
		public interface IOnFragmentInteractionListener : IJavaObject, IDisposable {
			/// <summary>
			/// The third argument names the handler getter and the assembly holding the Invoker,
			/// from which Java-to-C# routing for this callback is built.
			/// </summary>
			[Register ("onAbortAfterDetailedFailover", "()V", "GetOnAbortAfterDetailedFailoverHandler:Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment/IOnFragmentInteractionListenerInvoker, PelveLixWorkflowUX")]
			void OnAbortAfterDetailedFailover ();

			[Register ("onManualCaptureAfterDetailedFailover", "()V", "GetOnManualCaptureAfterDetailedFailoverHandler:Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment/IOnFragmentInteractionListenerInvoker, PelveLixWorkflowUX")]
			void OnManualCaptureAfterDetailedFailover ();

			[Register ("onRetryAfterDetailedFailover", "()V", "GetOnRetryAfterDetailedFailoverHandler:Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Screen.VideoDetailedFailoverFragment/IOnFragmentInteractionListenerInvoker, PelveLixWorkflowUX")]
			void OnRetryAfterDetailedFailover ();
		}
	}
}
