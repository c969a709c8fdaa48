/*
 * Wraps a Java overlay manager so managed code can construct it from a context and a camera
 * overlay, then call its initialize, cleanup, vibration, frame-data and ghost-image methods
 * through JNI. Every managed member forwards to the Java method with the matching signature
 * through the shared _members table. Each n_ method is the reverse path, letting a Java call land
 * on a managed override. The cb_ fields cache those reverse-path delegates after their first
 * request.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay
{
	[Register("com/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/UIManager", DoNotGenerateAcw = true)]
	public class UIManager : Java.Lang.Object
	{
		/// <summary>
		/// JNI lookup table shared by all members of this class; method keys pair a name with its
		/// JNI signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/UIManager", typeof(UIManager));

		/// <summary>
		/// Callback delegates are built lazily and kept in static fields so they remain reachable
		/// while Java can call through them.
		/// </summary>
		static Delegate cb_cleanup;
		static Delegate cb_doVibrate;
		static Delegate cb_initialize;
		static Delegate cb_processFPSData_Landroid_content_Intent_;
		static Delegate cb_processHideGhostImage_Z;

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when wrapping a Java object that already exists; no new Java
		/// instance is created.
		/// </summary>
		protected UIManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java object whose constructor takes a context and a camera overlay. Either
		/// argument may be null and is then passed to Java as a null reference.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;Lcom/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/CameraOverlay;)V", "")]
		public unsafe UIManager(Context p0, CameraOverlay p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Lcom/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/CameraOverlay;)V";

			// A peer that is already attached means the Java object exists, so the constructor
			// stops here instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// The two arguments are packed into a stack array of raw JNI handles, with null mapped
			// to a zero handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue[2];
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
			__args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
			// For the exact type, StartCreateInstance both allocates and constructs the Java
			// object. For a managed subclass it only allocates, and FinishCreateInstance runs the
			// Java constructor once SetHandle has attached this peer, so calls back into managed
			// code during construction can find it.
			var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			// Only raw handles were passed, so both managed wrappers are kept alive until the Java
			// constructor has returned.
			GC.KeepAlive(p0);
			GC.KeepAlive(p1);
		}

		/// <summary>
		/// Returns the delegate registered as the native body of cleanup, creating it on the first
		/// request only.
		/// </summary>
		static Delegate GetCleanupHandler()
		{
			if (cb_cleanup == null)
				cb_cleanup = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Cleanup);
			return cb_cleanup;
		}

		static void n_Cleanup(IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer without taking ownership of the borrowed Java reference,
			// so a managed override of Cleanup runs.
			var __this = Java.Lang.Object.GetObject<UIManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cleanup();
		}

		[Register("cleanup", "()V", "GetCleanupHandler")]
		public virtual unsafe void Cleanup()
		{
			// Virtual JNI dispatch, so a Java subclass override of cleanup runs; null means the
			// call takes no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod("cleanup.()V", this, null);
		}

		static Delegate GetDoVibrateHandler()
		{
			if (cb_doVibrate == null)
				cb_doVibrate = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_DoVibrate);
			return cb_doVibrate;
		}

		static void n_DoVibrate(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<UIManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoVibrate();
		}

		/// <summary>
		/// Protected, so a managed caller can only reach it from a subclass, while Java can still
		/// call it through the registered handler.
		/// </summary>
		[Register("doVibrate", "()V", "GetDoVibrateHandler")]
		protected virtual unsafe void DoVibrate()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("doVibrate.()V", this, null);
		}

		static Delegate GetInitializeHandler()
		{
			if (cb_initialize == null)
				cb_initialize = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Initialize);
			return cb_initialize;
		}

		static void n_Initialize(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<UIManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Initialize();
		}

		[Register("initialize", "()V", "GetInitializeHandler")]
		public virtual unsafe void Initialize()
		{
			// Calls the Java initialize method with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod("initialize.()V", this, null);
		}

		static Delegate GetProcessFPSData_Landroid_content_Intent_Handler()
		{
			if (cb_processFPSData_Landroid_content_Intent_ == null)
				cb_processFPSData_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ProcessFPSData_Landroid_content_Intent_);
			return cb_processFPSData_Landroid_content_Intent_;
		}

		/// <summary>
		/// The incoming Intent is wrapped without taking ownership; a zero handle gives a null
		/// Intent to the managed method.
		/// </summary>
		static void n_ProcessFPSData_Landroid_content_Intent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<UIManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<Intent>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProcessFPSData(p0);
		}

		[Register("processFPSData", "(Landroid/content/Intent;)V", "GetProcessFPSData_Landroid_content_Intent_Handler")]
		protected virtual unsafe void ProcessFPSData(Intent p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			// A null Intent is passed to Java as a zero handle.
			__args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("processFPSData.(Landroid/content/Intent;)V", this, __args);
			// Keeps the Intent wrapper alive until the Java call returns, because only its raw
			// handle was passed.
			GC.KeepAlive(p0);
		}

		static Delegate GetProcessHideGhostImage_ZHandler()
		{
			if (cb_processHideGhostImage_Z == null)
				cb_processHideGhostImage_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_ProcessHideGhostImage_Z);
			return cb_processHideGhostImage_Z;
		}

		static void n_ProcessHideGhostImage_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = Java.Lang.Object.GetObject<UIManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ProcessHideGhostImage(p0);
		}

		[Register("processHideGhostImage", "(Z)V", "GetProcessHideGhostImage_ZHandler")]
		protected virtual unsafe void ProcessHideGhostImage(bool p0)
		{
			// A bool is passed by value in the argument slot, so unlike the object arguments
			// elsewhere it needs no KeepAlive afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod("processHideGhostImage.(Z)V", this, __args);
		}
	}
}
