/*
 * Lets managed code call a Java class's static helpers through JNI. Each public static method
 * packs its arguments, in signature order, into a stack-allocated JniArgumentValue array, calls
 * the Java method named by its "name.signature" string through the shared _members table, and
 * turns any Java result into a managed value. Context and Activity arguments go across as their
 * existing Java handles. Strings and arrays are copied into new local references, which are
 * released in finally blocks, and GC.KeepAlive keeps the managed wrappers reachable until the call
 * returns. The only managed state is the static _members table, so the managed side imposes no
 * call order.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Brivomex.Pelvelix.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.utils']/class[@name='Utils']"
	[global::Android.Runtime.Register("com/brivomex/pelvelix/utils/Utils", DoNotGenerateAcw = true)]
	public class Utils : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI class handle taken from _members; the new modifier hides any inherited member with
		/// the same name, so code in this assembly gets this class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Overriding this makes the Java.Lang.Object machinery look up members on this class's JNI
		/// type rather than on java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reported to the Java.Lang.Object base together with ThresholdType, so it can tell this
		/// binding type apart from managed subclasses of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the wrapper whether to take over the given
		/// reference (for example TransferLocalRef) or leave the caller owning it.
		/// </summary>
		protected Utils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Static and readonly, so every call in this class shares one table; the JNI class name
		/// here must match the Register attribute on the class, or method lookups fail.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/brivomex/pelvelix/utils/Utils", typeof (Utils));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.utils']/class[@name='Utils']/constructor[@name='Utils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Utils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java side created the object and is now building its managed peer, Handle is
			// already set; returning here stops a second Java instance from being made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() rather than typeof(Utils) lets a managed subclass allocate its own
				// Java peer class instead of this one.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference to the wrapper, which takes ownership
				// of it, so the caller must not delete it afterwards.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor "()V" on the allocated object; it must
				// follow SetHandle so that this already has its Java handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.utils']/class[@name='Utils']/method[@name='broadcastMsgToPelveLix' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("broadcastMsgToPelveLix", "(Landroid/content/Context;I)V", "")]
		public static unsafe void BroadcastMsgToPelveLix (global::Android.Content.Context p0, int p1)
		{
			try {
				// Two slots, filled in the order the JNI signature lists them: the Context handle
				// first, then the int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Context goes across as a null Java reference (IntPtr.Zero); what happens
				// then depends on the Java method.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// The lookup key is the method name, a dot, and the JNI signature; it must match
				// the Register attribute exactly, or resolving the method fails when it is called.
				_members.StaticMethods.InvokeVoidMethod ("broadcastMsgToPelveLix.(Landroid/content/Context;I)V", __args);
			} finally {
				// Keeps the Context wrapper reachable until the call has returned, so its handle
				// cannot be released while Java still uses it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.utils']/class[@name='Utils']/method[@name='broadcastMsgToPelveLix' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("broadcastMsgToPelveLix", "(Landroid/content/Context;ILjava/lang/String;)V", "")]
		public static unsafe void BroadcastMsgToPelveLix (global::Android.Content.Context p0, int p1, string p2)
		{
			// The managed string is copied into a new Java string local reference before the try
			// block, so the finally block can always free it.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.StaticMethods.InvokeVoidMethod ("broadcastMsgToPelveLix.(Landroid/content/Context;ILjava/lang/String;)V", __args);
			} finally {
				// Runs whether the call returned or threw; local references are limited per JNI
				// frame, so leaking one per call would build up in long-running loops.
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.utils']/class[@name='Utils']/method[@name='getCameraRotationDegrees' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getCameraRotationDegrees", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetCameraRotationDegrees (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A Java int ("I" in the signature) maps directly to a C# int, so the result needs
				// no conversion.
				int __rm = _members.StaticMethods.InvokeInt32Method ("getCameraRotationDegrees.(Landroid/content/Context;)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.utils']/class[@name='Utils']/method[@name='getDeviceBasicOrientation' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDeviceBasicOrientation", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetDeviceBasicOrientation (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same single-Context pattern as GetCameraRotationDegrees, bound to a different
				// Java method through its own name.signature key.
				int __rm = _members.StaticMethods.InvokeInt32Method ("getDeviceBasicOrientation.(Landroid/content/Context;)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.utils']/class[@name='Utils']/method[@name='getDeviceNaturalOrientation' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDeviceNaturalOrientation", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetDeviceNaturalOrientation (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Only the lookup key differs from the neighbouring orientation methods; the
				// argument layout and the int return are the same.
				int __rm = _members.StaticMethods.InvokeInt32Method ("getDeviceNaturalOrientation.(Landroid/content/Context;)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.utils']/class[@name='Utils']/method[@name='getDeviceOrientation' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDeviceOrientation", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetDeviceOrientation (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Context handle in, Java int out; the managed side adds no range checks on the
				// returned value.
				int __rm = _members.StaticMethods.InvokeInt32Method ("getDeviceOrientation.(Landroid/content/Context;)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.utils']/class[@name='Utils']/method[@name='getDeviceRawOrientation' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDeviceRawOrientation", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetDeviceRawOrientation (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int goes back to the caller unchanged; any meaning of its values is defined
				// on the Java side.
				int __rm = _members.StaticMethods.InvokeInt32Method ("getDeviceRawOrientation.(Landroid/content/Context;)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.utils']/class[@name='Utils']/method[@name='loadCameraSizes' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.hardware.Camera.Parameters']]"
		[Register ("loadCameraSizes", "(Landroid/content/Context;Landroid/hardware/Camera$Parameters;)Z", "")]
		public static unsafe bool LoadCameraSizes (global::Android.Content.Context p0, global::Android.Hardware.Camera.Parameters p1)
		{
			try {
				// Two object slots; a null Parameters is passed as IntPtr.Zero, just like a null
				// Context.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// A Java boolean ("Z") comes back as a C# bool with no extra conversion.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("loadCameraSizes.(Landroid/content/Context;Landroid/hardware/Camera$Parameters;)Z", __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
				// Both wrappers are kept alive, since both handles were passed to Java.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.utils']/class[@name='Utils']/method[@name='needToRotateFrameBy180Degrees' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("needToRotateFrameBy180Degrees", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool NeedToRotateFrameBy180Degrees (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("needToRotateFrameBy180Degrees.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.utils']/class[@name='Utils']/method[@name='needToRotateFrameBy180Degrees' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("needToRotateFrameBy180Degrees", "(I)Z", "")]
		public static unsafe bool NeedToRotateFrameBy180Degrees (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// This overload takes a plain int, so no handles need to be kept alive and the
				// finally block has nothing to release.
				__args [0] = new JniArgumentValue (p0);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("needToRotateFrameBy180Degrees.(I)Z", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.utils']/class[@name='Utils']/method[@name='readByteArrayFromImageFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("readByteArrayFromImageFile", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] ReadByteArrayFromImageFile (string p0)
		{
			// The path string becomes a Java local reference that the finally block deletes after
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("readByteArrayFromImageFile.(Ljava/lang/String;)[B", __args);
				// GetArray copies the returned Java byte[] into a new managed byte[], and
				// TransferLocalRef releases the Java reference as part of that conversion.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.utils']/class[@name='Utils']/method[@name='saveByteArrayToFile' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String']]"
		[Register ("saveByteArrayToFile", "([BLjava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string SaveByteArrayToFile (byte[] p0, string p1)
		{
			// The managed bytes are copied into a new Java array before the call; Java works on
			// that copy, not on p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("saveByteArrayToFile.([BLjava/lang/String;)Ljava/lang/String;", __args);
				// GetString converts the returned Java string to a managed string and releases its
				// local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Any writes Java made to the array copy are copied back into p0 before the
				// reference is deleted; the null check makes sure copy-back and delete only run
				// for an array that was actually passed.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Deleted without a null check, unlike the array reference above.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.utils']/class[@name='Utils']/method[@name='savePictureSizeInPrefFile' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("savePictureSizeInPrefFile", "(Landroid/content/Context;II)V", "")]
		public static unsafe void SavePictureSizeInPrefFile (global::Android.Content.Context p0, int p1, int p2)
		{
			try {
				// Three slots in signature order (Context, int, int); swapping the two ints would
				// still match the signature but pass the values the wrong way round.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Returns nothing; any failure on the Java side shows up only as a thrown
				// exception.
				_members.StaticMethods.InvokeVoidMethod ("savePictureSizeInPrefFile.(Landroid/content/Context;II)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.utils']/class[@name='Utils']/method[@name='sendMsgToCameraMgr' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("sendMsgToCameraMgr", "(Landroid/content/Context;I)V", "")]
		public static unsafe void SendMsgToCameraMgr (global::Android.Content.Context p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// Differs from the three-argument overload only in its signature string; overloads
				// are told apart by that key, not by the C# parameter list.
				_members.StaticMethods.InvokeVoidMethod ("sendMsgToCameraMgr.(Landroid/content/Context;I)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.utils']/class[@name='Utils']/method[@name='sendMsgToCameraMgr' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("sendMsgToCameraMgr", "(Landroid/content/Context;II)V", "")]
		public static unsafe void SendMsgToCameraMgr (global::Android.Content.Context p0, int p1, int p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// The "(Landroid/content/Context;II)V" key selects the Java overload that takes
				// two ints.
				_members.StaticMethods.InvokeVoidMethod ("sendMsgToCameraMgr.(Landroid/content/Context;II)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.utils']/class[@name='Utils']/method[@name='sendMsgToUIFragment' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("sendMsgToUIFragment", "(Landroid/content/Context;I)V", "")]
		public static unsafe void SendMsgToUIFragment (global::Android.Content.Context p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// The two-argument form sends only a Context and an int; the seven-argument
				// overload below also carries array data.
				_members.StaticMethods.InvokeVoidMethod ("sendMsgToUIFragment.(Landroid/content/Context;I)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.utils']/class[@name='Utils']/method[@name='sendMsgToUIFragment' and count(parameter)=7 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int[]'] and parameter[5][@type='int[]'] and parameter[6][@type='int[]'] and parameter[7][@type='int[]']]"
		[Register ("sendMsgToUIFragment", "(Landroid/content/Context;I[B[I[I[I[I)V", "")]
		public static unsafe void SendMsgToUIFragment (global::Android.Content.Context p0, int p1, byte[] p2, int[] p3, int[] p4, int[] p5, int[] p6)
		{
			// Each of the five arrays is copied into its own Java array before the call, so the
			// Java method works on copies.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			IntPtr native_p5 = JNIEnv.NewArray (p5);
			IntPtr native_p6 = JNIEnv.NewArray (p6);
			try {
				// Seven slots: Context, int, then the byte[] and the four int[] copies, in the
				// order the signature lists them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				__args [6] = new JniArgumentValue (native_p6);
				_members.StaticMethods.InvokeVoidMethod ("sendMsgToUIFragment.(Landroid/content/Context;I[B[I[I[I[I)V", __args);
			} finally {
				// Each array is copied back separately, so a Java write shows up in the caller's
				// array; for example, if Java sets element 0 of the third argument to 5, p2[0] is
				// 5 after return.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
				if (p5 != null) {
					JNIEnv.CopyArray (native_p5, p5);
					JNIEnv.DeleteLocalRef (native_p5);
				}
				if (p6 != null) {
					JNIEnv.CopyArray (native_p6, p6);
					JNIEnv.DeleteLocalRef (native_p6);
				}
				// Every managed array and the Context stay reachable until the copy-back has
				// finished.
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
				GC.KeepAlive (p5);
				GC.KeepAlive (p6);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.utils']/class[@name='Utils']/method[@name='setCameraFacing' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCameraFacing", "(I)V", "")]
		public static unsafe void SetCameraFacing (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Plain int argument; no handles are created, so there is nothing to release.
				__args [0] = new JniArgumentValue (p0);
				_members.StaticMethods.InvokeVoidMethod ("setCameraFacing.(I)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.utils']/class[@name='Utils']/method[@name='setCameraId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCameraId", "(I)V", "")]
		public static unsafe void SetCameraId (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Same shape as SetCameraFacing; only the lookup key differs.
				_members.StaticMethods.InvokeVoidMethod ("setCameraId.(I)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.utils']/class[@name='Utils']/method[@name='unlockAndTurnOnScreen' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("unlockAndTurnOnScreen", "(Landroid/app/Activity;)V", "")]
		public static unsafe void UnlockAndTurnOnScreen (global::Android.App.Activity p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// An Activity is passed by its Java handle, just like a Context, and the finally
				// block keeps its wrapper alive until the call returns.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("unlockAndTurnOnScreen.(Landroid/app/Activity;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}
