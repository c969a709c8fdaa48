// Stands in for the JNI side of Java.Interop: a plain stand-in, there is no JVM. Objects, strings and
// arrays get handles kept in a table here; every call into "Java" is recorded (class, name, JNI
// signature) so tests and examples can read what would have been sent.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Java.Interop
{
	public sealed record JniCall (string Class, string Name, string Signature)
	{
		public override string ToString () => Class + "." + Name + Signature;
	}

	public static class JniCalls
	{
		static readonly List<JniCall> recorded = new List<JniCall> ();

		public static JniCall[] Recorded {
			get { lock (recorded) return recorded.ToArray (); }
		}

		// encodedMember is "name.signature", as the generated bindings pass it.
		internal static void Record (string className, string encodedMember)
		{
			int dot = encodedMember.IndexOf ('.');
			Record (className, dot < 0 ? encodedMember : encodedMember.Substring (0, dot), dot < 0 ? "" : encodedMember.Substring (dot + 1));
		}

		internal static void Record (string className, string name, string signature)
		{
			lock (recorded) recorded.Add (new JniCall (className, name, signature));
		}
	}

	// The handle table: what each handle stands for and the Java class it has.
	public static class JniHandles
	{
		static long last = 0x1000;
		static readonly Dictionary<IntPtr, (string Class, object Value)> table = new Dictionary<IntPtr, (string, object)> ();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();

		public static IntPtr New (string className, object value)
		{
			var handle = new IntPtr (Interlocked.Increment (ref last));
			lock (table) table [handle] = (className, value);
			return handle;
		}

		public static void Set (IntPtr handle, string className, object value)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (table) table [handle] = (className, value);
		}

		public static void Remove (IntPtr handle)
		{
			lock (table) table.Remove (handle);
		}

		public static object ValueOf (IntPtr handle)
		{
			lock (table) return table.TryGetValue (handle, out var e) ? e.Value : null;
		}

		public static string ClassNameOf (IntPtr handle)
		{
			lock (table) return table.TryGetValue (handle, out var e) ? e.Class : null;
		}

		public static IntPtr ClassRef (string className)
		{
			if (className == null)
				return IntPtr.Zero;
			lock (classes) {
				if (!classes.TryGetValue (className, out var handle))
					classes [className] = handle = New ("java/lang/Class", className);
				return handle;
			}
		}
	}
}
