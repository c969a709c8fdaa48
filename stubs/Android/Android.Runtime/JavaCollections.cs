// Stands in for Mono.Android's JavaArray/JavaList/JavaDictionary marshalling helpers: plain stand-in,
// a handle gives back the managed collection it was made from.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Java.Interop;

namespace Android.Runtime
{
	public class JavaArray<T> : Collection<T>
	{
		JavaArray (IList<T> items) : base (items)
		{
		}

		public static JavaArray<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JniHandles.ValueOf (handle) is T[] array ? new JavaArray<T> ((T[]) array.Clone ()) : null;
		}

		public static IntPtr ToLocalJniHandle (IList<T> value) => value == null ? IntPtr.Zero : JNIEnv.NewArray (new List<T> (value).ToArray ());
	}

	public partial class JavaList
	{
		/// <summary>
		/// Hands back the very managed list that was given to ToLocalJniHandle; Mono.Android
		/// instead wraps the Java list in a JavaList.
		/// </summary>
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JniHandles.ValueOf (handle) as IList;

		public static IntPtr ToLocalJniHandle (IList value) => value == null ? IntPtr.Zero : JniHandles.New ("java/util/ArrayList", value);
	}

	public partial class JavaList<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JniHandles.ValueOf (handle) as IList<T>;

		public static IntPtr ToLocalJniHandle (IList<T> value) => value == null ? IntPtr.Zero : JniHandles.New ("java/util/ArrayList", value);
	}

	public partial class JavaDictionary
	{
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JniHandles.ValueOf (handle) as IDictionary;

		public static IntPtr ToLocalJniHandle (IDictionary value) => value == null ? IntPtr.Zero : JniHandles.New ("java/util/HashMap", value);
	}
}
