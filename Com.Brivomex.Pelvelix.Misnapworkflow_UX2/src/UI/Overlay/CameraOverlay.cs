/*
 * Exposes a Java RelativeLayout subclass and its inner HintBubble class to managed code through
 * JNI. Each managed method packs its arguments into a stack-allocated JniArgumentValue buffer and
 * calls the matching Java method, found by a "name.signature" key in the class's shared _members
 * table. Each n_ callback runs the other way: it finds the managed peer for a Java object so that
 * Java calls reach managed overrides. The two protected properties read and write Java instance
 * fields directly. Finally blocks keep reference arguments alive and delete local references, and
 * array arguments are copied back after each call so that in-place changes are visible to the
 * caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay
{
	/// <java-name>
	/// com/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/CameraOverlay
	/// </java-name>
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/CameraOverlay", DoNotGenerateAcw=true)]
	public class CameraOverlay : global::Android.Widget.RelativeLayout {
		/// <java-name>
		/// mCurrentHintBubble
		/// </java-name>
		[Register ("mCurrentHintBubble")]
		protected global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay.HintBubble MCurrentHintBubble {
			// Reads the Java field through the field ID cached under the key below. GetObject
			// takes over the local reference that the read returns (TransferLocalRef), so this
			// getter does not delete it.
			get {
				// The key is the Java field name, a dot, and the field's JNI type descriptor. The
				// descriptor names the inner class with '$' and must match the Java declaration,
				// or the field lookup fails.
				const string __id = "mCurrentHintBubble.Lcom/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/CameraOverlay$HintBubble;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay.HintBubble> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} 
			// Writes replace the Java field value, so managed code and Java code see the same
			// current bubble.
			set {
				const string __id = "mCurrentHintBubble.Lcom/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/CameraOverlay$HintBubble;";
				// A local reference is created only for this write. The finally block deletes it
				// even if SetValue throws, so repeated writes do not fill the JNI local reference
				// table.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <java-name>
		/// mHintBubbles
		/// </java-name>
		[Register ("mHintBubbles")]
		protected global::System.Collections.IList MHintBubbles {
			// The Java field is declared as java.util.List, so it surfaces as a non-generic IList
			// wrapping the Java list, and elements come back as object and need a cast.
			get {
				const string __id = "mHintBubbles.Ljava/util/List;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// FromJniHandle takes over the local reference from the field read, as the other
				// getter does.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				const string __id = "mHintBubbles.Ljava/util/List;";
				// JavaList.ToLocalJniHandle turns the managed list into a Java List reference,
				// which is deleted in finally after the field is set.
				var __v = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}
		/// <summary>
		/// Raw JNI handle of the Java class that _members resolved. The new modifier hides the
		/// RelativeLayout member of the same name, so code here gets this class rather than the
		/// base class.
		/// </summary>
		internal new static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this type's own table makes every InstanceMethods and InstanceFields call in
		/// the class resolve against this Java class, not a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Paired with ThresholdType. It tells the runtime which Java class this managed type
		/// stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The runtime compares an instance's managed type with this value when choosing between a
		/// virtual Java call and a non-virtual call to this class's Java implementation. The
		/// non-virtual call lets a managed override that calls base reach Java without looping back
		/// into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A single table per Java class, shared by every instance. Method and field IDs are looked
		/// up by the string keys used below. The Java class name here must match the class's
		/// Register attribute.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/CameraOverlay", typeof (CameraOverlay));

		/// <java-name>
		/// com/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/CameraOverlay$HintBubble
		/// </java-name>
		[global::Android.Runtime.Register ("com/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/CameraOverlay$HintBubble", DoNotGenerateAcw=true)]
		protected internal class HintBubble : global::Java.Lang.Object {
			/// <summary>
			/// Same as the outer class_ref, but resolved from HintBubble's own table, so it names
			/// the nested Java class.
			/// </summary>
			internal new static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The nested Java class name uses '$'. Calls made on a HintBubble resolve their IDs
			/// here and not in CameraOverlay's table.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/CameraOverlay$HintBubble", typeof (CameraOverlay.HintBubble));

			/// <summary>
			/// Wraps an existing Java HintBubble without creating one. The transfer value says
			/// whether this wrapper takes over the given reference.
			/// </summary>
			protected HintBubble (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay.HintBubble']/constructor[@name='CameraOverlay.HintBubble' and count(parameter)=3 and parameter[1][@type='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay.CameraOverlay'] and parameter[2][@type='com.brivomex.pelvelix.analyzer.PelveLixAnalyzerResult.FrameChecks'] and parameter[3][@type='int']]"
			[Register (".ctor", "(Lcom/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/CameraOverlay;Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;I)V", "")]
			public unsafe HintBubble (global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __self, global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The descriptor starts with the JNI name of the declaring type because a Java
				// inner-class constructor takes its enclosing instance as a hidden first
				// parameter. For HintBubble that type is CameraOverlay, so the key reads "(L",
				// CameraOverlay's Java name, ";", the FrameChecks descriptor, then "I)V".
				string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;I)V";
				// If the Java side created the object first and asked for a managed peer, Handle
				// is already set. Returning here avoids building a second Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The buffer lives on the stack for this constructor only. Slot 0 holds
					// __self, the enclosing instance, in the position the signature above expects.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (__self);
					__args [1] = new JniArgumentValue (p0);
					__args [2] = new JniArgumentValue (p1);
					// StartCreateInstance obtains the Java object for this instance's runtime
					// type. SetHandle then binds this peer to it and takes over the local
					// reference. FinishCreateInstance completes construction with the same
					// arguments and needs the handle already set, so these three steps must stay
					// in this order.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the __self and p0 wrappers reachable until the JNI call has used their
					// references. p1 is an int and needs no guard.
					GC.KeepAlive (__self);
					GC.KeepAlive (p0);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay.HintBubble']/constructor[@name='CameraOverlay.HintBubble' and count(parameter)=4 and parameter[1][@type='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay.CameraOverlay'] and parameter[2][@type='com.brivomex.pelvelix.analyzer.PelveLixAnalyzerResult.FrameChecks'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register (".ctor", "(Lcom/brivomex/pelvelix/misnapworkflow_UX2/ui/overlay/CameraOverlay;Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;II)V", "")]
			public unsafe HintBubble (global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __self, global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult.FrameChecks p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Differs from the three-argument form only by a second int, which adds another
				// "I" before ")V".
				string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult$FrameChecks;II)V";
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Four slots: the enclosing instance, FrameChecks, then the two ints in order.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (__self);
					__args [1] = new JniArgumentValue (p0);
					__args [2] = new JniArgumentValue (p1);
					__args [3] = new JniArgumentValue (p2);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Only the two reference arguments are kept alive; p1 and p2 are plain ints.
					GC.KeepAlive (__self);
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Holds the delegate that Java's native method binds to. The static field keeps the
			/// delegate reachable for as long as Java may call it.
			/// </summary>
			static Delegate cb_startBalloonOpenAnimation;
#pragma warning disable 0169
			/// <summary>
			/// This method is named as the third Register argument below, so the runtime calls it
			/// when a managed subclass overrides the method. The null check builds the delegate
			/// once and reuses it on later calls.
			/// </summary>
			static Delegate GetStartBalloonOpenAnimationHandler ()
			{
				if (cb_startBalloonOpenAnimation == null)
					cb_startBalloonOpenAnimation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartBalloonOpenAnimation);
				return cb_startBalloonOpenAnimation;
			}

			/// <summary>
			/// Entry point when Java calls startBalloonOpenAnimation on an object with a managed
			/// override.
			/// </summary>
			static void n_StartBalloonOpenAnimation (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because Java still owns native__this. The call then goes through
				// the virtual method, so a managed override runs.
				global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay.HintBubble __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay.HintBubble> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.StartBalloonOpenAnimation ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay.HintBubble']/method[@name='startBalloonOpenAnimation' and count(parameter)=0]"
			[Register ("startBalloonOpenAnimation", "()V", "GetStartBalloonOpenAnimationHandler")]
			public virtual unsafe void StartBalloonOpenAnimation ()
			{
				// The method takes no arguments, so null is passed in place of an argument buffer.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startBalloonOpenAnimation.()V", this, null);
			}

		}

		/// <summary>
		/// Used when an existing Java CameraOverlay needs a managed wrapper. It does not run any
		/// Java constructor.
		/// </summary>
		protected CameraOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/constructor[@name='CameraOverlay' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='org.json.JSONObject'] and parameter[5][@type='android.view.View.OnClickListener']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;ILorg/json/JSONObject;Landroid/view/View$OnClickListener;)V", "")]
		public unsafe CameraOverlay (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2, global::Org.Json.JSONObject p3, global::Android.Views.View.IOnClickListener p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The key lists Context, AttributeSet, int, JSONObject and View.OnClickListener in
			// Java parameter order. The nested listener interface is written with '$'.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;ILorg/json/JSONObject;Landroid/view/View$OnClickListener;)V";
			// Same early return as the other constructors: a peer created from Java already has a
			// handle.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Five slots in descriptor order. p2 is an int and is stored by value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				// Same start, bind, finish sequence as the HintBubble constructors. The handle
				// must be set before FinishCreateInstance runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// p2 is absent from this list because an int carries no Java reference. The four
				// wrapper arguments must stay reachable until the Java constructor has run.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/constructor[@name='CameraOverlay' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='android.view.View.OnClickListener']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;Lorg/json/JSONObject;Landroid/view/View$OnClickListener;)V", "")]
		public unsafe CameraOverlay (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, global::Org.Json.JSONObject p2, global::Android.Views.View.IOnClickListener p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same as the five-argument form without the int, so the Java constructor chosen is
			// the one taking four references.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;Lorg/json/JSONObject;Landroid/view/View$OnClickListener;)V";
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four reference slots, each of which is kept alive in the finally block.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/constructor[@name='CameraOverlay' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='android.view.View.OnClickListener']]"
		[Register (".ctor", "(Landroid/content/Context;Lorg/json/JSONObject;Landroid/view/View$OnClickListener;)V", "")]
		public unsafe CameraOverlay (global::Android.Content.Context p0, global::Org.Json.JSONObject p1, global::Android.Views.View.IOnClickListener p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This overload has no AttributeSet. The descriptor changes to match, and a different
			// Java constructor runs.
			const string __id = "(Landroid/content/Context;Lorg/json/JSONObject;Landroid/view/View$OnClickListener;)V";
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// The creation sequence needs StartCreateInstance's result before SetHandle, and a
				// handle before FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getAnimationRectanglePaint that are routed to a
		/// managed override.
		/// </summary>
		static Delegate cb_getAnimationRectanglePaint;
#pragma warning disable 0169
		/// <summary>
		/// Built on first use and then reused, like the other handlers.
		/// </summary>
		static Delegate GetGetAnimationRectanglePaintHandler ()
		{
			if (cb_getAnimationRectanglePaint == null)
				cb_getAnimationRectanglePaint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnimationRectanglePaint);
			return cb_getAnimationRectanglePaint;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides AnimationRectanglePaint, and the
		/// result goes back to Java as the native method's return value.
		/// </summary>
		static IntPtr n_GetAnimationRectanglePaint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Paint becomes a new local reference, which the JVM receives as the
			// returned object.
			return JNIEnv.ToLocalJniHandle (__this.AnimationRectanglePaint);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read makes a JNI call to getAnimationRectanglePaint(); nothing is cached on the
		/// managed side.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Paint AnimationRectanglePaint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='getAnimationRectanglePaint' and count(parameter)=0]"
			[Register ("getAnimationRectanglePaint", "()Landroid/graphics/Paint;", "GetGetAnimationRectanglePaintHandler")]
			get {
				const string __id = "getAnimationRectanglePaint.()Landroid/graphics/Paint;";
				// InvokeVirtualObjectMethod returns a local reference, and the next line's
				// GetObject takes it over.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls to getTorchStatus that are routed to a managed override.
		/// </summary>
		static Delegate cb_getTorchStatus;
#pragma warning disable 0169
		static Delegate GetGetTorchStatusHandler ()
		{
			if (cb_getTorchStatus == null)
				cb_getTorchStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetTorchStatus);
			return cb_getTorchStatus;
		}

		/// <summary>
		/// Returns the managed override's bool straight to Java. No references are involved.
		/// </summary>
		static bool n_GetTorchStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TorchStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls Java's getTorchStatus(). The Java boolean ("Z" in the key) comes back as
		/// a C# bool.
		/// </summary>
		public virtual unsafe bool TorchStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='getTorchStatus' and count(parameter)=0]"
			[Register ("getTorchStatus", "()Z", "GetGetTorchStatusHandler")]
			get {
				const string __id = "getTorchStatus.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// The long field name includes the parameter type so that each overload keeps its own
		/// cached delegate.
		/// </summary>
		static Delegate cb_addBlackBarsIfNecessary_Lcom_brivomex_pelvelix_events_ScaledPreviewSizeStickyEvent_;
#pragma warning disable 0169
		static Delegate GetAddBlackBarsIfNecessary_Lcom_brivomex_pelvelix_events_ScaledPreviewSizeStickyEvent_Handler ()
		{
			if (cb_addBlackBarsIfNecessary_Lcom_brivomex_pelvelix_events_ScaledPreviewSizeStickyEvent_ == null)
				cb_addBlackBarsIfNecessary_Lcom_brivomex_pelvelix_events_ScaledPreviewSizeStickyEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddBlackBarsIfNecessary_Lcom_brivomex_pelvelix_events_ScaledPreviewSizeStickyEvent_);
			return cb_addBlackBarsIfNecessary_Lcom_brivomex_pelvelix_events_ScaledPreviewSizeStickyEvent_;
		}

		/// <summary>
		/// Converts both the target and the event argument with DoNotTransfer, since Java still
		/// owns both references during the callback.
		/// </summary>
		static void n_AddBlackBarsIfNecessary_Lcom_brivomex_pelvelix_events_ScaledPreviewSizeStickyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivomex.Pelvelix.Events.ScaledPreviewSizeStickyEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Events.ScaledPreviewSizeStickyEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddBlackBarsIfNecessary (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='addBlackBarsIfNecessary' and count(parameter)=1 and parameter[1][@type='com.brivomex.pelvelix.events.ScaledPreviewSizeStickyEvent']]"
		[Register ("addBlackBarsIfNecessary", "(Lcom/brivomex/pelvelix/events/ScaledPreviewSizeStickyEvent;)V", "GetAddBlackBarsIfNecessary_Lcom_brivomex_pelvelix_events_ScaledPreviewSizeStickyEvent_Handler")]
		public virtual unsafe void AddBlackBarsIfNecessary (global::Com.Brivomex.Pelvelix.Events.ScaledPreviewSizeStickyEvent p0)
		{
			// The argument is a Java object wrapper, so the only cleanup needed is keeping it
			// alive in finally.
			const string __id = "addBlackBarsIfNecessary.(Lcom/brivomex/pelvelix/events/ScaledPreviewSizeStickyEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Virtual dispatch on the Java side means a Java subclass's
				// addBlackBarsIfNecessary runs if one exists.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls to cleanup routed to a managed override.
		/// </summary>
		static Delegate cb_cleanup;
#pragma warning disable 0169
		static Delegate GetCleanupHandler ()
		{
			if (cb_cleanup == null)
				cb_cleanup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cleanup);
			return cb_cleanup;
		}

		/// <summary>
		/// Lets a Java call to cleanup() reach a managed override of Cleanup.
		/// </summary>
		static void n_Cleanup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cleanup ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='cleanup' and count(parameter)=0]"
		[Register ("cleanup", "()V", "GetCleanupHandler")]
		public virtual unsafe void Cleanup ()
		{
			// No arguments and no result, so there is no buffer and nothing to release.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("cleanup.()V", this, null);
		}

		/// <summary>
		/// The suffix arrayarrayI mirrors the "[[I" descriptor, an array of int arrays.
		/// </summary>
		static Delegate cb_drawDocumentCenter_arrayarrayI;
#pragma warning disable 0169
		static Delegate GetDrawDocumentCenter_arrayarrayIHandler ()
		{
			if (cb_drawDocumentCenter_arrayarrayI == null)
				cb_drawDocumentCenter_arrayarrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DrawDocumentCenter_arrayarrayI);
			return cb_drawDocumentCenter_arrayarrayI;
		}

		/// <summary>
		/// Entry point for Java calls to drawDocumentCenter with a managed override.
		/// </summary>
		static void n_DrawDocumentCenter_arrayarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java int[][] into a new managed jagged array with int[] rows.
			// The override works on that copy, not on Java memory.
			int[][] p0 = (int[][]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int[]));
			__this.DrawDocumentCenter (p0);
			// After the override returns, its changes are written back into the Java array so the
			// Java caller sees in-place edits. A null array skips this step.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='drawDocumentCenter' and count(parameter)=1 and parameter[1][@type='int[][]']]"
		[Register ("drawDocumentCenter", "([[I)V", "GetDrawDocumentCenter_arrayarrayIHandler")]
		public virtual unsafe void DrawDocumentCenter (int[][] p0)
		{
			const string __id = "drawDocumentCenter.([[I)V";
			// NewArray creates a Java copy of p0 for the duration of the call.
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only a non-null p0 has a Java copy. The Java values are copied back into p0
				// before the local reference is freed, so the caller sees any changes Java made.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}

				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The suffix arrayB mirrors the "[B" descriptor, a byte array.
		/// </summary>
		static Delegate cb_drawReplayFrame_arrayB;
#pragma warning disable 0169
		static Delegate GetDrawReplayFrame_arrayBHandler ()
		{
			if (cb_drawReplayFrame_arrayB == null)
				cb_drawReplayFrame_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DrawReplayFrame_arrayB);
			return cb_drawReplayFrame_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for drawReplayFrame. It copies in and out around the override the
		/// same way n_DrawDocumentCenter does.
		/// </summary>
		static void n_DrawReplayFrame_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// typeof(byte) gives the element type, so the Java byte[] is copied into a new managed
			// byte[].
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.DrawReplayFrame (p0);
			// Writes the override's changes back into the Java array. Without this, Java would
			// still see the original bytes.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='drawReplayFrame' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("drawReplayFrame", "([B)V", "GetDrawReplayFrame_arrayBHandler")]
		public virtual unsafe void DrawReplayFrame (byte[] p0)
		{
			const string __id = "drawReplayFrame.([B)V";
			// The Java array is a copy. Java sees p0's contents, but writes made by Java reach p0
			// only through the copy-back below.
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					// Example: passing {1, 2, 3}. If Java sets element 0 to 7, p0 is {7, 2, 3}
					// when this method returns.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}

				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls to hideButtons routed to a managed override.
		/// </summary>
		static Delegate cb_hideButtons;
#pragma warning disable 0169
		static Delegate GetHideButtonsHandler ()
		{
			if (cb_hideButtons == null)
				cb_hideButtons = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideButtons);
			return cb_hideButtons;
		}

		/// <summary>
		/// Lets a Java hideButtons() call run a managed override of HideButtons.
		/// </summary>
		static void n_HideButtons (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideButtons ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='hideButtons' and count(parameter)=0]"
		[Register ("hideButtons", "()V", "GetHideButtonsHandler")]
		public virtual unsafe void HideButtons ()
		{
			// The ID for "hideButtons.()V" is resolved once through _members and reused on later
			// calls.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("hideButtons.()V", this, null);
		}

		/// <summary>
		/// Delegate for Java calls to initGhostImage routed to a managed override.
		/// </summary>
		static Delegate cb_initGhostImage;
#pragma warning disable 0169
		static Delegate GetInitGhostImageHandler ()
		{
			if (cb_initGhostImage == null)
				cb_initGhostImage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitGhostImage);
			return cb_initGhostImage;
		}

		/// <summary>
		/// Lets a Java initGhostImage() call run a managed override.
		/// </summary>
		static void n_InitGhostImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitGhostImage ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='initGhostImage' and count(parameter)=0]"
		[Register ("initGhostImage", "()V", "GetInitGhostImageHandler")]
		public virtual unsafe void InitGhostImage ()
		{
			// A no-argument void call, so null stands in for the argument buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("initGhostImage.()V", this, null);
		}

		/// <summary>
		/// Delegate for Java calls to initialize routed to a managed override.
		/// </summary>
		static Delegate cb_initialize;
#pragma warning disable 0169
		static Delegate GetInitializeHandler ()
		{
			if (cb_initialize == null)
				cb_initialize = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Initialize);
			return cb_initialize;
		}

		/// <summary>
		/// Java-to-managed entry for initialize(). The managed peer is looked up without taking
		/// over the reference.
		/// </summary>
		static void n_Initialize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Initialize ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='initialize' and count(parameter)=0]"
		[Register ("initialize", "()V", "GetInitializeHandler")]
		public virtual unsafe void Initialize ()
		{
			// Calls Java initialize() virtually. An override in a Java subclass would run instead.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("initialize.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the onEvent overload that takes an OnCapturedFrameEvent.
		/// </summary>
		static Delegate cb_onEvent_Lcom_brivomex_pelvelix_events_OnCapturedFrameEvent_;
#pragma warning disable 0169
		static Delegate GetOnEvent_Lcom_brivomex_pelvelix_events_OnCapturedFrameEvent_Handler ()
		{
			if (cb_onEvent_Lcom_brivomex_pelvelix_events_OnCapturedFrameEvent_ == null)
				cb_onEvent_Lcom_brivomex_pelvelix_events_OnCapturedFrameEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEvent_Lcom_brivomex_pelvelix_events_OnCapturedFrameEvent_);
			return cb_onEvent_Lcom_brivomex_pelvelix_events_OnCapturedFrameEvent_;
		}

		/// <summary>
		/// Converts the event reference with DoNotTransfer and passes it to the managed OnEvent,
		/// which may be overridden.
		/// </summary>
		static void n_OnEvent_Lcom_brivomex_pelvelix_events_OnCapturedFrameEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivomex.Pelvelix.Events.OnCapturedFrameEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Events.OnCapturedFrameEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='onEvent' and count(parameter)=1 and parameter[1][@type='com.brivomex.pelvelix.events.OnCapturedFrameEvent']]"
		[Register ("onEvent", "(Lcom/brivomex/pelvelix/events/OnCapturedFrameEvent;)V", "GetOnEvent_Lcom_brivomex_pelvelix_events_OnCapturedFrameEvent_Handler")]
		public virtual unsafe void OnEvent (global::Com.Brivomex.Pelvelix.Events.OnCapturedFrameEvent p0)
		{
			// The signature key selects the onEvent overload that takes OnCapturedFrameEvent, and
			// C# overload resolution picks this wrapper by argument type.
			const string __id = "onEvent.(Lcom/brivomex/pelvelix/events/OnCapturedFrameEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Three Java overloads share the name onEventMainThread. Each gets its own cached
		/// delegate, and the field name carries the parameter type to tell them apart.
		/// </summary>
		static Delegate cb_onEventMainThread_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_;
#pragma warning disable 0169
		static Delegate GetOnEventMainThread_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_Handler ()
		{
			if (cb_onEventMainThread_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_ == null)
				cb_onEventMainThread_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEventMainThread_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_);
			return cb_onEventMainThread_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_;
		}

		/// <summary>
		/// Callback for the overload that takes the analyzer result. The result is wrapped with
		/// DoNotTransfer.
		/// </summary>
		static void n_OnEventMainThread_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult p0 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnEventMainThread (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='onEventMainThread' and count(parameter)=1 and parameter[1][@type='com.brivomex.pelvelix.analyzer.PelveLixAnalyzerResult']]"
		[Register ("onEventMainThread", "(Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult;)V", "GetOnEventMainThread_Lcom_brivomex_pelvelix_analyzer_PelveLixAnalyzerResult_Handler")]
		public virtual unsafe void OnEventMainThread (global::Com.Brivomex.Pelvelix.Analyzer.PelveLixAnalyzerResult p0)
		{
			// The descriptor names the analyzer result type, so only that Java overload is
			// invoked.
			const string __id = "onEventMainThread.(Lcom/brivomex/pelvelix/analyzer/PelveLixAnalyzerResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the result wrapper alive until Java has finished using its reference.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the onEventMainThread overload that takes OnStartedEvent.
		/// </summary>
		static Delegate cb_onEventMainThread_Lcom_brivomex_pelvelix_events_OnStartedEvent_;
#pragma warning disable 0169
		static Delegate GetOnEventMainThread_Lcom_brivomex_pelvelix_events_OnStartedEvent_Handler ()
		{
			if (cb_onEventMainThread_Lcom_brivomex_pelvelix_events_OnStartedEvent_ == null)
				cb_onEventMainThread_Lcom_brivomex_pelvelix_events_OnStartedEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEventMainThread_Lcom_brivomex_pelvelix_events_OnStartedEvent_);
			return cb_onEventMainThread_Lcom_brivomex_pelvelix_events_OnStartedEvent_;
		}

		/// <summary>
		/// Callback for the OnStartedEvent overload. C# resolves the call to the matching managed
		/// overload by the argument's static type.
		/// </summary>
		static void n_OnEventMainThread_Lcom_brivomex_pelvelix_events_OnStartedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivomex.Pelvelix.Events.OnStartedEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Events.OnStartedEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnEventMainThread (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='onEventMainThread' and count(parameter)=1 and parameter[1][@type='com.brivomex.pelvelix.events.OnStartedEvent']]"
		[Register ("onEventMainThread", "(Lcom/brivomex/pelvelix/events/OnStartedEvent;)V", "GetOnEventMainThread_Lcom_brivomex_pelvelix_events_OnStartedEvent_Handler")]
		public virtual unsafe void OnEventMainThread (global::Com.Brivomex.Pelvelix.Events.OnStartedEvent p0)
		{
			// The key differs from the other two overloads only in the parameter descriptor.
			const string __id = "onEventMainThread.(Lcom/brivomex/pelvelix/events/OnStartedEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the onEventMainThread overload that takes OnTorchStateEvent.
		/// </summary>
		static Delegate cb_onEventMainThread_Lcom_brivomex_pelvelix_events_OnTorchStateEvent_;
#pragma warning disable 0169
		static Delegate GetOnEventMainThread_Lcom_brivomex_pelvelix_events_OnTorchStateEvent_Handler ()
		{
			if (cb_onEventMainThread_Lcom_brivomex_pelvelix_events_OnTorchStateEvent_ == null)
				cb_onEventMainThread_Lcom_brivomex_pelvelix_events_OnTorchStateEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEventMainThread_Lcom_brivomex_pelvelix_events_OnTorchStateEvent_);
			return cb_onEventMainThread_Lcom_brivomex_pelvelix_events_OnTorchStateEvent_;
		}

		/// <summary>
		/// Callback for the OnTorchStateEvent overload. It follows the same pattern as the other
		/// two.
		/// </summary>
		static void n_OnEventMainThread_Lcom_brivomex_pelvelix_events_OnTorchStateEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Brivomex.Pelvelix.Events.OnTorchStateEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Events.OnTorchStateEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnEventMainThread (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='onEventMainThread' and count(parameter)=1 and parameter[1][@type='com.brivomex.pelvelix.events.OnTorchStateEvent']]"
		[Register ("onEventMainThread", "(Lcom/brivomex/pelvelix/events/OnTorchStateEvent;)V", "GetOnEventMainThread_Lcom_brivomex_pelvelix_events_OnTorchStateEvent_Handler")]
		public virtual unsafe void OnEventMainThread (global::Com.Brivomex.Pelvelix.Events.OnTorchStateEvent p0)
		{
			// Picks the Java overload that takes OnTorchStateEvent.
			const string __id = "onEventMainThread.(Lcom/brivomex/pelvelix/events/OnTorchStateEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls to onRotate routed to a managed override.
		/// </summary>
		static Delegate cb_onRotate;
#pragma warning disable 0169
		static Delegate GetOnRotateHandler ()
		{
			if (cb_onRotate == null)
				cb_onRotate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRotate);
			return cb_onRotate;
		}

		/// <summary>
		/// Lets a Java onRotate() call run a managed override of OnRotate.
		/// </summary>
		static void n_OnRotate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRotate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='onRotate' and count(parameter)=0]"
		[Register ("onRotate", "()V", "GetOnRotateHandler")]
		public virtual unsafe void OnRotate ()
		{
			// No arguments, so no buffer and no cleanup are needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onRotate.()V", this, null);
		}

		/// <summary>
		/// The suffix _Z mirrors the "Z" (boolean) parameter descriptor.
		/// </summary>
		static Delegate cb_removeGhostImage_Z;
#pragma warning disable 0169
		static Delegate GetRemoveGhostImage_ZHandler ()
		{
			if (cb_removeGhostImage_Z == null)
				cb_removeGhostImage_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_RemoveGhostImage_Z);
			return cb_removeGhostImage_Z;
		}

		/// <summary>
		/// JNI passes the boolean by value, so no conversion or reference handling is needed before
		/// the managed call.
		/// </summary>
		static void n_RemoveGhostImage_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveGhostImage (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='removeGhostImage' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("removeGhostImage", "(Z)V", "GetRemoveGhostImage_ZHandler")]
		public virtual unsafe void RemoveGhostImage (bool p0)
		{
			// The only argument is a bool. There is no reference to release or keep alive, so the
			// finally block has nothing to do.
			const string __id = "removeGhostImage.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to resetVariables routed to a managed override.
		/// </summary>
		static Delegate cb_resetVariables;
#pragma warning disable 0169
		static Delegate GetResetVariablesHandler ()
		{
			if (cb_resetVariables == null)
				cb_resetVariables = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetVariables);
			return cb_resetVariables;
		}

		/// <summary>
		/// Lets a Java resetVariables() call run a managed override.
		/// </summary>
		static void n_ResetVariables (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetVariables ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='resetVariables' and count(parameter)=0]"
		[Register ("resetVariables", "()V", "GetResetVariablesHandler")]
		public virtual unsafe void ResetVariables ()
		{
			// Calls Java resetVariables() virtually with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resetVariables.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the showFPSData overload that takes a java.lang.String.
		/// </summary>
		static Delegate cb_showFPSData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowFPSData_Ljava_lang_String_Handler ()
		{
			if (cb_showFPSData_Ljava_lang_String_ == null)
				cb_showFPSData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowFPSData_Ljava_lang_String_);
			return cb_showFPSData_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls to showFPSData with a managed override.
		/// </summary>
		static void n_ShowFPSData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. DoNotTransfer leaves the
			// Java reference to its caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShowFPSData (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='showFPSData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("showFPSData", "(Ljava/lang/String;)V", "GetShowFPSData_Ljava_lang_String_Handler")]
		public virtual unsafe void ShowFPSData (string p0)
		{
			const string __id = "showFPSData.(Ljava/lang/String;)V";
			// NewString creates a Java string local reference for this call. The finally block
			// deletes it, so repeated calls do not accumulate local references.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls to showGhostImage routed to a managed override.
		/// </summary>
		static Delegate cb_showGhostImage;
#pragma warning disable 0169
		static Delegate GetShowGhostImageHandler ()
		{
			if (cb_showGhostImage == null)
				cb_showGhostImage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowGhostImage);
			return cb_showGhostImage;
		}

		/// <summary>
		/// Lets a Java showGhostImage() call run a managed override.
		/// </summary>
		static void n_ShowGhostImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowGhostImage ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='showGhostImage' and count(parameter)=0]"
		[Register ("showGhostImage", "()V", "GetShowGhostImageHandler")]
		public virtual unsafe void ShowGhostImage ()
		{
			// A void call with no arguments, dispatched virtually in Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showGhostImage.()V", this, null);
		}

		/// <summary>
		/// The suffix encodes both parameters, a byte array and a java.util.List.
		/// </summary>
		static Delegate cb_snapshotGood_arrayBLjava_util_List_;
#pragma warning disable 0169
		static Delegate GetSnapshotGood_arrayBLjava_util_List_Handler ()
		{
			if (cb_snapshotGood_arrayBLjava_util_List_ == null)
				cb_snapshotGood_arrayBLjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SnapshotGood_arrayBLjava_util_List_);
			return cb_snapshotGood_arrayBLjava_util_List_;
		}

		/// <summary>
		/// Converts the byte array by copying it and wraps the Java List as a typed IList of Point,
		/// then calls the managed override.
		/// </summary>
		static void n_SnapshotGood_arrayBLjava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed copy of the Java bytes. Changes reach Java only through the copy-back
			// after the call.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::System.Collections.Generic.IList<global::Android.Graphics.Point> p1 = global::Android.Runtime.JavaList<global::Android.Graphics.Point>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SnapshotGood (p0, p1);
			// Only the byte array is copied back. The list wrapper refers to the Java list passed
			// in, so there is no separate copy-back step for it.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='snapshotGood' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.util.List']]"
		[Register ("snapshotGood", "([BLjava/util/List;)V", "GetSnapshotGood_arrayBLjava_util_List_Handler")]
		public virtual unsafe void SnapshotGood (byte[] p0, global::System.Collections.Generic.IList<global::Android.Graphics.Point> p1)
		{
			const string __id = "snapshotGood.([BLjava/util/List;)V";
			// Two local references are created here. Both are released in finally whether or not
			// the call throws.
			var native_p0 = JNIEnv.NewArray (p0);
			// Converts the managed list of Point into a Java List reference for the call.
			var native_p1 = global::Android.Runtime.JavaList<global::Android.Graphics.Point>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// As in the other array methods, the bytes Java wrote are copied back into p0
				// before its local reference is deleted. A null p0 has no local reference to
				// delete.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}

				// The list reference is deleted unconditionally, after both arguments have been
				// used by the call.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for CameraOverlay's startBalloonOpenAnimation(int). This is a different
		/// Java method from HintBubble's no-argument one.
		/// </summary>
		static Delegate cb_startBalloonOpenAnimation_I;
#pragma warning disable 0169
		static Delegate GetStartBalloonOpenAnimation_IHandler ()
		{
			if (cb_startBalloonOpenAnimation_I == null)
				cb_startBalloonOpenAnimation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_StartBalloonOpenAnimation_I);
			return cb_startBalloonOpenAnimation_I;
		}

		/// <summary>
		/// The int arrives by value from Java and is passed on unchanged to the managed override.
		/// </summary>
		static void n_StartBalloonOpenAnimation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartBalloonOpenAnimation (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='startBalloonOpenAnimation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("startBalloonOpenAnimation", "(I)V", "GetStartBalloonOpenAnimation_IHandler")]
		protected virtual unsafe void StartBalloonOpenAnimation (int p0)
		{
			// Protected in C#, so only CameraOverlay and its subclasses can start this call from
			// managed code. Java callers still reach an override through the callback above.
			const string __id = "startBalloonOpenAnimation.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Only an int is passed, so the finally block has no reference to release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to toggleTorch routed to a managed override.
		/// </summary>
		static Delegate cb_toggleTorch_Z;
#pragma warning disable 0169
		static Delegate GetToggleTorch_ZHandler ()
		{
			if (cb_toggleTorch_Z == null)
				cb_toggleTorch_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ToggleTorch_Z);
			return cb_toggleTorch_Z;
		}

		/// <summary>
		/// Forwards Java's boolean argument unchanged to the managed ToggleTorch.
		/// </summary>
		static void n_ToggleTorch_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Pelvelix.Misnapworkflow_UX2.UI.Overlay.CameraOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToggleTorch (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.misnapworkflow_UX2.ui.overlay']/class[@name='CameraOverlay']/method[@name='toggleTorch' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("toggleTorch", "(Z)V", "GetToggleTorch_ZHandler")]
		public virtual unsafe void ToggleTorch (bool p0)
		{
			// The key "toggleTorch.(Z)V" selects the Java method taking one boolean and returning
			// nothing.
			const string __id = "toggleTorch.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The bool travels by value in the single slot, so there is nothing to keep alive
				// after the call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
