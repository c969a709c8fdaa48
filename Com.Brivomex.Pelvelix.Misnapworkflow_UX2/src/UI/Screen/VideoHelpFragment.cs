/*
 * Exposes a Java fragment class and its nested two-callback listener interface to C# through JNI.
 * The fragment's constructor and static factory go through the shared _members table. The Invoker
 * lets C# call a Java listener object, and its n_ methods route Java calls into a C# listener. The
 * Implementor is a Java-visible object that raises an EventHandler with a stored sender for each
 * callback.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Screen {
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/VideoHelpFragment", DoNotGenerateAcw=true)]
	public class VideoHelpFragment : global::Android.Support.V4.App.Fragment {
		/// <summary>
		/// Hides the inherited member of the same name so that this type's code sees this
		/// fragment's own JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These two overrides report this type's Java class and managed type, which the base
		/// machinery compares against the runtime type when dispatching.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
		/// the reference.
		/// </summary>
		protected VideoHelpFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every lookup in this type depends on this table, so the JNI class name must match the
		/// Java class exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/VideoHelpFragment", typeof (VideoHelpFragment));

		[Register (".ctor", "()V", "")]
		public unsafe VideoHelpFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and is being attached to
			// this peer, so no second instance is created.
			if (Handle != IntPtr.Zero)
				return;
			// The handle must be stored before FinishCreateInstance, which runs the Java ()V
			// constructor on it.
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("newInstance", "(Lcom/brivomex/pelvelix/params/DocType;)Lcom/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/VideoHelpFragment;", "")]
		public static unsafe global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment NewInstance (global::Com.Brivomex.Pelvelix.Params.DocType p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null DocType becomes a zero handle, that is, Java null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Lcom/brivomex/pelvelix/params/DocType;)Lcom/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/VideoHelpFragment;", __args);
			// Ownership of the returned local reference passes to the wrapper.
			var __r = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps p0 reachable until after the Java call, since only its raw handle crossed into
			// Java; no finally is needed because no local reference was created here.
			global::System.GC.KeepAlive (p0);
			return __r;
		}

		/// <summary>
		/// Wraps a Java listener implementation so that C# can call its two callbacks.
		/// </summary>
		[global::Android.Runtime.Register ("com/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/VideoHelpFragment$OnFragmentInteractionListener", DoNotGenerateAcw=true)]
		internal class IOnFragmentInteractionListenerInvoker : global::Java.Lang.Object, IOnFragmentInteractionListener {

			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/VideoHelpFragment$OnFragmentInteractionListener", typeof (IOnFragmentInteractionListenerInvoker));
			/// <summary>
			/// The interface class used by Validate, distinct from the per-instance class_ref used
			/// for method lookup.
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
				// Checked before the base constructor takes the handle, so a wrong-typed handle
				// throws InvalidCastException before any wrapper exists.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.brivomex.pelvelix.misnapworkflow_UX2.ui.screen.VideoHelpFragment.OnFragmentInteractionListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Clearing the field afterwards guards against deleting the global reference twice
				// on repeated disposal.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnFragmentInteractionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is made global so that it stays valid beyond the
				// current JNI frame, and the local one is freed immediately.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Built once on first request and reused; the interface's Register attribute names
			/// this getter.
			/// </summary>
			static Delegate cb_onVideoHelpAbortPelveLix;
			#pragma warning disable 0169
			static Delegate GetOnVideoHelpAbortPelveLixHandler ()
			{
				if (cb_onVideoHelpAbortPelveLix == null)
					cb_onVideoHelpAbortPelveLix = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnVideoHelpAbortPelveLix);
				return cb_onVideoHelpAbortPelveLix;
			}

			static void n_OnVideoHelpAbortPelveLix (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the C# object behind native__this without taking ownership and forwards
				// the Java call to it.
				global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment.IOnFragmentInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnVideoHelpAbortPelveLix ();
			}
			#pragma warning restore 0169

			/// <summary>
			/// Resolved against class_ref on the first call and cached for later calls.
			/// </summary>
			IntPtr id_onVideoHelpAbortPelveLix;
			public void OnVideoHelpAbortPelveLix ()
			{
				if (id_onVideoHelpAbortPelveLix == IntPtr.Zero)
					id_onVideoHelpAbortPelveLix = JNIEnv.GetMethodID (class_ref, "onVideoHelpAbortPelveLix", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onVideoHelpAbortPelveLix);
			}

			/// <summary>
			/// Same cached-delegate and entry pattern as the abort callback.
			/// </summary>
			static Delegate cb_onVideoHelpRestartPelveLixSession;
			#pragma warning disable 0169
			static Delegate GetOnVideoHelpRestartPelveLixSessionHandler ()
			{
				if (cb_onVideoHelpRestartPelveLixSession == null)
					cb_onVideoHelpRestartPelveLixSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnVideoHelpRestartPelveLixSession);
				return cb_onVideoHelpRestartPelveLixSession;
			}

			static void n_OnVideoHelpRestartPelveLixSession (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment.IOnFragmentInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnVideoHelpRestartPelveLixSession ();
			}
			#pragma warning restore 0169

			/// <summary>
			/// Resolved lazily on the first call, as for the abort callback.
			/// </summary>
			IntPtr id_onVideoHelpRestartPelveLixSession;
			public void OnVideoHelpRestartPelveLixSession ()
			{
				if (id_onVideoHelpRestartPelveLixSession == IntPtr.Zero)
					id_onVideoHelpRestartPelveLixSession = JNIEnv.GetMethodID (class_ref, "onVideoHelpRestartPelveLixSession", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onVideoHelpRestartPelveLixSession);
			}

		}

		/// <summary>
		/// Java-visible under the mono/ class name; its callbacks come back into this object and
		/// fire the matching handler field.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/VideoHelpFragment_OnFragmentInteractionListenerImplementor")]
		internal sealed class IOnFragmentInteractionListenerImplementor : global::Java.Lang.Object, IOnFragmentInteractionListener {
			object sender;

			#pragma warning disable 0649
			public EventHandler OnVideoHelpAbortPelveLixHandler;
			public EventHandler OnVideoHelpRestartPelveLixSessionHandler;

			/// <summary>
			/// The base takes the new Java object's local reference before FinishCreateInstance
			/// runs the Java constructor; the sender is stored last.
			/// </summary>
			public IOnFragmentInteractionListenerImplementor (object sender) : base (
					JNIEnv.StartCreateInstance ("mono/com/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/VideoHelpFragment_OnFragmentInteractionListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}
			#pragma warning restore 0649

			public void OnVideoHelpAbortPelveLix ()
			{
				// Reading the field into a local guards against a handler removed between the
				// check and the call.
				var __h = OnVideoHelpAbortPelveLixHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			public void OnVideoHelpRestartPelveLixSession ()
			{
				var __h = OnVideoHelpRestartPelveLixSessionHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// True only when both handler fields are null.
			/// </summary>
			internal static bool __IsEmpty (IOnFragmentInteractionListenerImplementor value)
			{
				return value.OnVideoHelpAbortPelveLixHandler == null && value.OnVideoHelpRestartPelveLixSessionHandler == null;
			}
		}

		/// <summary>
		/// Names the Java interface and the Invoker type used to wrap Java objects that implement
		/// it.
		/// </summary>
		[global::Android.Runtime.Register ("com/brivomex/pelvelix/misnapworkflow_UX2/ui/screen/VideoHelpFragment$OnFragmentInteractionListener", "", "Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment/IOnFragmentInteractionListenerInvoker")]
		public interface IOnFragmentInteractionListener : IJavaObject, IDisposable {
			/// <summary>
			/// The third argument names the handler getter and the Invoker's assembly, used to
			/// route Java calls of this method into C#.
			/// </summary>
			[Register ("onVideoHelpAbortPelveLix", "()V", "GetOnVideoHelpAbortPelveLixHandler:Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment/IOnFragmentInteractionListenerInvoker, PelveLixWorkflowUX")]
			void OnVideoHelpAbortPelveLix ();

			[Register ("onVideoHelpRestartPelveLixSession", "()V", "GetOnVideoHelpRestartPelveLixSessionHandler:Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Screen.VideoHelpFragment/IOnFragmentInteractionListenerInvoker, PelveLixWorkflowUX")]
			void OnVideoHelpRestartPelveLixSession ();
		}
	}
}
