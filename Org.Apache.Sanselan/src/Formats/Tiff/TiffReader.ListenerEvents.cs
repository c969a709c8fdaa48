/*
 * Lets .NET code take part in the Java TiffReader listener protocol, in both directions. Each
 * event-args class carries one callback's argument along with a Handled flag. IListener binds each
 * method to its Java name and JNI signature. IListenerInvoker calls setTiffHeader on a Java-side
 * listener through JNI. IListenerImplementor is a Java-visible object whose callbacks raise .NET
 * EventHandler delegates and hand Handled back to Java as the boolean result. Handled starts true,
 * so a subscriber that leaves it alone answers true, and a callback with no subscriber answers
 * false.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff
{
	public partial class TiffReader : global::Org.Apache.Sanselan.Common.BinaryFileParser {
		/// <summary>
		/// Carries the directory passed to addDirectory; after the handlers run, Handled is read
		/// back and becomes the boolean returned to Java.
		/// </summary>
		public class AddDirectoryEventArgs : global::System.EventArgs {
			public AddDirectoryEventArgs (bool handled, global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}

			bool handled;
			/// <summary>
			/// Settable so a handler can turn the default true answer into false.
			/// </summary>
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory p0;
			public global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory P0 {
				get { return p0; }
			}
		}
		/// <summary>
		/// Same pattern as AddDirectoryEventArgs, carrying the field passed to addField.
		/// </summary>
		public class AddFieldEventArgs : global::System.EventArgs {
			public AddFieldEventArgs (bool handled, global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}

			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0;
			public global::Org.Apache.Sanselan.Formats.Tiff.TiffField P0 {
				get { return p0; }
			}
		}
		/// <summary>
		/// Has no payload because readImageData takes no arguments; only the Handled answer
		/// travels.
		/// </summary>
		public class ReadImageDataEventArgs : global::System.EventArgs {
			public ReadImageDataEventArgs (bool handled)
			{
				this.handled = handled;
			}

			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}
		}
		public class ReadOffsetDirectoriesEventArgs : global::System.EventArgs {
			public ReadOffsetDirectoriesEventArgs (bool handled)
			{
				this.handled = handled;
			}

			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}
		}
		/// <summary>
		/// Carries the header passed to setTiffHeader, with the same Handled round trip.
		/// </summary>
		public class SetTiffHeaderEventArgs : global::System.EventArgs {
			public SetTiffHeaderEventArgs (bool handled, global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}

			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader p0;
			public global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Ties this interface to the Java listener type and names IListenerInvoker as the class
		/// used to wrap Java instances of it.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffReader$Listener", "", "Org.Apache.Sanselan.Formats.Tiff.TiffReader/IListenerInvoker")]
		public interface IListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// The signature "(L…TiffDirectory;)Z" means one TiffDirectory object parameter and a
			/// boolean return; the third string names the connector method on the invoker.
			/// </summary>
			[global::Android.Runtime.Register ("addDirectory", "(Lorg/apache/sanselan/formats/tiff/TiffDirectory;)Z", "GetAddDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_Handler:Org.Apache.Sanselan.Formats.Tiff.TiffReader/IListenerInvoker, PelveLix")]
			bool AddDirectory (global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory p0);

			[global::Android.Runtime.Register ("addField", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Z", "GetAddField_Lorg_apache_sanselan_formats_tiff_TiffField_Handler:Org.Apache.Sanselan.Formats.Tiff.TiffReader/IListenerInvoker, PelveLix")]
			bool AddField (global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0);

			[global::Android.Runtime.Register ("readImageData", "()Z", "GetReadImageDataHandler:Org.Apache.Sanselan.Formats.Tiff.TiffReader/IListenerInvoker, PelveLix")]
			bool ReadImageData ();

			[global::Android.Runtime.Register ("readOffsetDirectories", "()Z", "GetReadOffsetDirectoriesHandler:Org.Apache.Sanselan.Formats.Tiff.TiffReader/IListenerInvoker, PelveLix")]
			bool ReadOffsetDirectories ();

			[global::Android.Runtime.Register ("setTiffHeader", "(Lorg/apache/sanselan/formats/tiff/TiffHeader;)Z", "GetSetTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_Handler:Org.Apache.Sanselan.Formats.Tiff.TiffReader/IListenerInvoker, PelveLix")]
			bool SetTiffHeader (global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader p0);
		}

		internal partial class IListenerInvoker : global::Java.Lang.Object, IListener {

			/// <summary>
			/// Member lookup table keyed to the Java listener type name and this invoker type.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("org/apache/sanselan/formats/tiff/TiffReader$Listener", typeof (IListenerInvoker));

			public unsafe bool SetTiffHeader (global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader p0)
			{
				// The JNI method ID is looked up only on first use and cached in the field, so
				// later calls skip the lookup.
				if (id_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_ == IntPtr.Zero)
					id_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_ = JNIEnv.GetMethodID (class_ref, "setTiffHeader", "(Lorg/apache/sanselan/formats/tiff/TiffHeader;)Z");
				JValue* __args = stackalloc JValue [1];
				// A null header is sent as IntPtr.Zero, which Java sees as null; otherwise the
				// object's JNI handle is passed.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes setTiffHeader on the wrapped Java object and returns its boolean result
				// unchanged.
				var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_, __args);
				return __rm;
			}

		}

		/// <summary>
		/// Gives the Java class name under which this implementor is visible to Java code.
		/// </summary>
		[global::Android.Runtime.Register ("mono/org/apache/sanselan/formats/tiff/TiffReader_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {

			/// <summary>
			/// Creates the Java peer through its no-argument constructor ("()V") and takes
			/// ownership of the returned local reference; FinishCreateInstance must run before the
			/// object is used.
			/// </summary>
			public IListenerImplementor (object sender) : base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/apache/sanselan/formats/tiff/TiffReader_ListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Passed as the sender argument to every handler this object raises.
			/// </summary>
			object sender;

			/// <summary>
			/// A plain public delegate field; if several subscribers are combined, they share one
			/// args object, so the last one to set Handled decides the answer.
			/// </summary>
			public global::System.EventHandler<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.AddDirectoryEventArgs> AddDirectoryHandler;
			public bool AddDirectory (global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory p0)
			{
				// Copying to a local means that if the field is cleared between the null check and
				// the call, the invocation still uses a non-null delegate.
				var cb = AddDirectoryHandler;
				if (cb == null)
					return false;
				// Handled defaults to true, so subscribing alone makes the Java call receive true.
				var args = new global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.AddDirectoryEventArgs (true, p0);
				cb (sender, args);
				return args.Handled;
			}

			public global::System.EventHandler<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.AddFieldEventArgs> AddFieldHandler;
			public bool AddField (global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0)
			{
				var cb = AddFieldHandler;
				if (cb == null)
					return false;
				var args = new global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.AddFieldEventArgs (true, p0);
				cb (sender, args);
				return args.Handled;
			}

			/// <summary>
			/// Follows the same null check, default-true args and Handled return as AddDirectory.
			/// </summary>
			public global::System.EventHandler<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.ReadImageDataEventArgs> ReadImageDataHandler;
			public bool ReadImageData ()
			{
				var cb = ReadImageDataHandler;
				if (cb == null)
					return false;
				var args = new global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.ReadImageDataEventArgs (true);
				cb (sender, args);
				return args.Handled;
			}

			/// <summary>
			/// Same flow as ReadImageData, for readOffsetDirectories.
			/// </summary>
			public global::System.EventHandler<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.ReadOffsetDirectoriesEventArgs> ReadOffsetDirectoriesHandler;
			public bool ReadOffsetDirectories ()
			{
				var cb = ReadOffsetDirectoriesHandler;
				if (cb == null)
					return false;
				var args = new global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.ReadOffsetDirectoriesEventArgs (true);
				cb (sender, args);
				return args.Handled;
			}

			/// <summary>
			/// Same flow as AddDirectory, for setTiffHeader.
			/// </summary>
			public global::System.EventHandler<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.SetTiffHeaderEventArgs> SetTiffHeaderHandler;
			public bool SetTiffHeader (global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader p0)
			{
				var cb = SetTiffHeaderHandler;
				if (cb == null)
					return false;
				var args = new global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.SetTiffHeaderEventArgs (true, p0);
				cb (sender, args);
				return args.Handled;
			}

			/// <summary>
			/// Returns true only when all five handler fields are null, for example after the last
			/// subscriber is removed; value must be non-null, since its fields are read directly.
			/// </summary>
			internal static bool __IsEmpty (IListenerImplementor value)
			{
				return value.AddDirectoryHandler == null && value.AddFieldHandler == null && value.ReadImageDataHandler == null && value.ReadOffsetDirectoriesHandler == null && value.SetTiffHeaderHandler == null;
			}
		}

	}
}
