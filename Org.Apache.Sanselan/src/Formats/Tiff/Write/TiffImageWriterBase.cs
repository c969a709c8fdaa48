/*
 * Exposes a Java abstract TIFF image writer base class to .NET, so that managed code can construct
 * it, call its protected helpers and subclass it. Managed-to-Java calls go through the static
 * _members table, which finds each Java method or field by name plus JNI signature and passes
 * arguments as JniArgumentValue arrays allocated on the stack. Java-to-managed calls for
 * overridable members come back through the handler named in each Register attribute. That handler
 * builds its delegate once and caches it in a static field, and the delegate's n_ method wraps the
 * raw JNI handles before dispatching to the managed virtual or abstract member. Subclasses must
 * implement Write, while the other virtual members run the Java implementation unless overridden.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.IO;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
    [Register("org/apache/sanselan/formats/tiff/write/TiffImageWriterBase", DoNotGenerateAcw = true)]
    public abstract class TiffImageWriterBase : Java.Lang.Object
    {
        /// <summary>
        /// Every method, constructor and field lookup in this class is resolved through this table,
        /// keyed by the Java class name and the managed type.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/sanselan/formats/tiff/write/TiffImageWriterBase", typeof(TiffImageWriterBase));

        /// <summary>
        /// Raw JNI handle of the Java class itself, read from the peer table on each access rather
        /// than stored.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Together with ThresholdType, lets the invoke helpers tell an instance of exactly this
        /// binding type from a managed subclass, which decides how virtual calls are dispatched.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer says whether
        /// this wrapper takes over the given reference.
        /// </summary>
        protected TiffImageWriterBase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        [Register(".ctor", "()V", "")]
        public unsafe TiffImageWriterBase() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java peer already exists for this object, so creating
            // another Java instance here would orphan one of them.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Passing the runtime type means a managed subclass gets its own Java peer class
                // instead of this abstract one.
                JniObjectReference __result = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
                // TransferLocalRef hands the new local reference to the wrapper, which is then
                // responsible for releasing it.
                SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
                // The Java constructor runs only after the handle is bound, so callbacks it makes
                // into overridden methods can find this managed object.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same creation sequence as the parameterless constructor, but the Java constructor with
        /// one int parameter is chosen and byteOrder is passed to it unchanged.
        /// </summary>
        [Register(".ctor", "(I)V", "")]
        public unsafe TiffImageWriterBase(int byteOrder) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // One slot per Java parameter; the stack memory is gone when the method returns,
                // so it lives exactly as long as the call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(byteOrder);
                var __result = _members.InstanceMethods.StartCreateInstance("(I)V", GetType(), __args);
                SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(I)V", this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static call with no instance; the padding value is computed entirely on the Java side
        /// and returned as-is.
        /// </summary>
        [Register("imageDataPaddingLength", "(I)I", "")]
        protected static unsafe int ImageDataPaddingLength(int dataLength)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(dataLength);
                // The lookup key is the Java method name, a dot, and its JNI signature, which is
                // what tells overloads apart.
                var __rm = _members.StaticMethods.InvokeInt32Method("imageDataPaddingLength.(I)I", __args);
                return __rm;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached callback delegate, null until the runtime first asks for this handler.
        /// </summary>
        static Delegate cb_validateDirectories_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
#pragma warning disable 0169
        static Delegate GetValidateDirectories_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler()
        {
            // Built lazily on the first request and reused after that, so the wrapper delegate is
            // created once per process in the normal case.
            if (cb_validateDirectories_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ == null)
                cb_validateDirectories_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_ValidateDirectories_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_);
            return cb_validateDirectories_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
        }

        private static IntPtr n_ValidateDirectories_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_(IntPtr jnienv, IntPtr native__this, IntPtr native_outputSet)
        {
            // DoNotTransfer because handles passed into a native callback belong to the JNI call,
            // and the wrapper must not release them.
            var __this = GetObject<TiffImageWriterBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var outputSet = GetObject<Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet>(native_outputSet, JniHandleOwnership.DoNotTransfer);
            // The managed result is turned into a fresh local reference, which is what Java
            // expects back from a native method returning an object.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.ValidateDirectories(outputSet));
            return __ret;
        }

#pragma warning restore 0169

        [Register("validateDirectories", "(Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)Lorg/apache/sanselan/formats/tiff/write/TiffOutputSummary;", "GetValidateDirectories_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler")]
        protected virtual unsafe Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSummary ValidateDirectories(Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet outputSet)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null outputSet is sent as a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue((outputSet == null) ? IntPtr.Zero : ((Java.Lang.Object)outputSet).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("validateDirectories.(Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)Lorg/apache/sanselan/formats/tiff/write/TiffOutputSummary;", this, __args);
                // The returned local reference is handed to the wrapper via TransferLocalRef so it
                // is released after wrapping.
                return GetObject<Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSummary>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        static Delegate cb_write_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
#pragma warning disable 0169
        static Delegate GetWrite_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler()
        {
            if (cb_write_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ == null)
                cb_write_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_Write_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_);
            return cb_write_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
        }

        private static void n_Write_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = GetObject<TiffImageWriterBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java hands over a java.io.OutputStream; this wraps it as a System.IO.Stream so
            // managed Write overrides receive the .NET type.
            var p0 = Android.Runtime.OutputStreamInvoker.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = GetObject<Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.Write(p0, p1);
        }

#pragma warning restore 0169

        /// <summary>
        /// Abstract, so each concrete managed subclass must implement it; Java calls to write reach
        /// the override through the handler named here.
        /// </summary>
        [Register("write", "(Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V", "GetWrite_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler")]
        public abstract void Write(global::System.IO.Stream p0, Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet p1);

        /// <summary>
        /// Kept apart from the two-argument overload's cache because each JNI signature needs its
        /// own native delegate.
        /// </summary>
        static Delegate cb_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_;
#pragma warning disable 0169
        static Delegate GetWriteImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_Handler()
        {
            if (cb_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_ == null)
                cb_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_WriteImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_);
            return cb_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_;
        }

        private static void n_WriteImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native_bos)
        {
            var __this = GetObject<TiffImageWriterBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var bos = GetObject<Org.Apache.Sanselan.Common.BinaryOutputStream>(native_bos, JniHandleOwnership.DoNotTransfer);
            __this.WriteImageFileHeader(bos);
        }

#pragma warning restore 0169

        /// <summary>
        /// Writes the header through the Java implementation unless a subclass overrides it.
        /// </summary>
        [Register("writeImageFileHeader", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V", "GetWriteImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_Handler")]
        protected virtual unsafe void WriteImageFileHeader(Org.Apache.Sanselan.Common.BinaryOutputStream bos)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((bos == null) ? IntPtr.Zero : ((Java.Lang.Object)bos).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("writeImageFileHeader.(Lorg/apache/sanselan/common/BinaryOutputStream;)V", this, __args);
            }
            finally
            {
            }
        }

        static Delegate cb_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_I;
#pragma warning disable 0169
        static Delegate GetWriteImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_IHandler()
        {
            if (cb_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_I == null)
                cb_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_WriteImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_I);
            return cb_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_I;
        }

        /// <summary>
        /// The int offset arrives as a plain value and is passed straight through; only the stream
        /// needs wrapping.
        /// </summary>
        private static void n_WriteImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_I(IntPtr jnienv, IntPtr native__this, IntPtr native_bos, int offsetToFirstIFD)
        {
            var __this = GetObject<TiffImageWriterBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var bos = GetObject<Org.Apache.Sanselan.Common.BinaryOutputStream>(native_bos, JniHandleOwnership.DoNotTransfer);
            __this.WriteImageFileHeader(bos, offsetToFirstIFD);
        }

#pragma warning restore 0169

        /// <summary>
        /// Overload that also takes the position of the first image file directory, sent to Java as
        /// the second argument.
        /// </summary>
        [Register("writeImageFileHeader", "(Lorg/apache/sanselan/common/BinaryOutputStream;I)V", "GetWriteImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_IHandler")]
        protected virtual unsafe void WriteImageFileHeader(Org.Apache.Sanselan.Common.BinaryOutputStream bos, int offsetToFirstIFD)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((bos == null) ? IntPtr.Zero : ((Java.Lang.Object)bos).Handle);
                // The int goes by value, so it needs no null check or handle conversion.
                __args[1] = new JniArgumentValue(offsetToFirstIFD);
                _members.InstanceMethods.InvokeVirtualVoidMethod("writeImageFileHeader.(Lorg/apache/sanselan/common/BinaryOutputStream;I)V", this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Maps the Java instance field byteOrder; each get and set crosses JNI by field name and
        /// type signature, so reads always reflect the current Java-side value and nothing is
        /// cached here.
        /// </summary>
        [Register("byteOrder")]
        protected int ByteOrder
        {
            get
            {
                const string __id = "byteOrder.I";

                var __rm = _members.InstanceFields.GetInt32Value(__id, this);
                return __rm;
            }
            set
            {
                const string __id = "byteOrder.I";

                try
                {

                    // Writes straight into the Java field, so later Java code on this instance
                    // sees the new byte order.
                    _members.InstanceFields.SetValue(__id, this, value);
                }
                finally
                {
                }
            }
        }
    }
}
