// Stands in for Mono.Android's JNIEnv and JValue: plain stand-in, no JVM. Strings and arrays get
// handles that give them back; method calls are recorded in JniCalls and return the default value.
using System;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] long j;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value) : this () { j = value ? 1 : 0; }
		public JValue (sbyte value) : this () { j = value; }
		public JValue (char value) : this () { j = value; }
		public JValue (short value) : this () { j = value; }
		public JValue (int value) : this () { j = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { d = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static unsafe class JNIEnv
	{
		sealed record MethodId (string Class, string Name, string Signature);

		/// <summary>
		/// Does nothing here; Mono.Android deletes the JNI local reference.
		/// </summary>
		public static void DeleteLocalRef (IntPtr handle)
		{
		}

		/// <summary>
		/// Returns the same handle, where Mono.Android's NewGlobalRef makes a new global reference
		/// with its own handle value.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;

		public static void DeleteGlobalRef (IntPtr handle)
		{
		}

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : JniHandles.New ("java/lang/String", text);

		public static string GetString (IntPtr handle, JniHandleOwnership transfer) => JniHandles.ValueOf (handle) as string;

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		public static IntPtr NewArray<T> (T[] array) => array == null ? IntPtr.Zero : JniHandles.New ("[" + typeof (T).Name, array.Clone ());

		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			var array = JniHandles.ValueOf (handle) as Array;
			return array == null ? null : (Array) array.Clone ();
		}

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			if (JniHandles.ValueOf (src) is T[] array)
				Array.Copy (array, dest, Math.Min (array.Length, dest.Length));
		}

		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			if (JniHandles.ValueOf (dest) is T[] array)
				Array.Copy (src, array, Math.Min (array.Length, src.Length));
		}

		public static IntPtr GetObjectClass (IntPtr handle) => JniHandles.ClassRef (JniHandles.ClassNameOf (handle));

		public static string GetClassNameFromInstance (IntPtr handle) => JniHandles.ClassNameOf (handle);

		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => handle != IntPtr.Zero && GetObjectClass (handle) == klass;

		public static string GetJniName (Type type)
		{
			for (; type != null; type = type.BaseType)
				if (Attribute.GetCustomAttribute (type, typeof (RegisterAttribute), false) is RegisterAttribute r)
					return r.Name;
			return "java/lang/Object";
		}

		public static IntPtr GetMethodID (IntPtr klass, string name, string signature)
		{
			return JniHandles.New ("jmethodID", new MethodId (JniHandles.ValueOf (klass) as string, name, signature));
		}

		static void Call (IntPtr methodId)
		{
			var id = (MethodId) JniHandles.ValueOf (methodId);
			JniCalls.Record (id.Class, id.Name, id.Signature);
		}

		public static void CallVoidMethod (IntPtr handle, IntPtr methodId) => Call (methodId);
		public static void CallVoidMethod (IntPtr handle, IntPtr methodId, JValue* parameters) => Call (methodId);
		public static void CallVoidMethod (IntPtr handle, IntPtr methodId, params JValue[] parameters) => Call (methodId);

		/// <summary>
		/// Only records the call and always returns false; Mono.Android invokes the Java method and
		/// returns its result.
		/// </summary>
		public static bool CallBooleanMethod (IntPtr handle, IntPtr methodId)
		{
			Call (methodId);
			return false;
		}

		public static bool CallBooleanMethod (IntPtr handle, IntPtr methodId, JValue* parameters) => CallBooleanMethod (handle, methodId);
		public static bool CallBooleanMethod (IntPtr handle, IntPtr methodId, params JValue[] parameters) => CallBooleanMethod (handle, methodId);

		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue[] parameters)
		{
			JniCalls.Record (jniClassName, "<init>", signature);
			return JniHandles.New (jniClassName, null);
		}

		public static IntPtr StartCreateInstance (Type type, string signature, params JValue[] parameters) => StartCreateInstance (GetJniName (type), signature, parameters);

		public static IntPtr StartCreateInstance (IntPtr klass, IntPtr constructorId, params JValue[] parameters)
		{
			var id = (MethodId) JniHandles.ValueOf (constructorId);
			return StartCreateInstance (id.Class, id.Signature, parameters);
		}

		/// <summary>
		/// Empty here; in Mono.Android this step runs the Java constructor on the instance that
		/// StartCreateInstance allocated.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue[] parameters)
		{
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr klass, IntPtr constructorId, params JValue[] parameters)
		{
		}
	}
}
