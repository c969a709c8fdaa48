// Stand-in for the Mono.Android members that only Obvevan.Droid calls (plain stand-in, as the
// rest of this folder): byte-array intent extras, an empty JSONObject, Class.FromType and the
// resource-id update of a Resource.Designer.
using System;

namespace Android.Content
{
    public partial class Intent
    {
        public Intent PutExtra(string name, byte[] value) { Extras_().Put(name, value); return this; }

        public byte[] GetByteArrayExtra(string name) => _extras?.Get(name) as byte[];
    }
}

namespace Org.Json
{
    public partial class JSONObject
    {
        public JSONObject() { }
    }
}

namespace Java.Lang
{
    public sealed partial class Class
    {
        public static Class FromType(Type type) => new Class(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer);
    }
}

namespace Android.Runtime
{
    /// <summary>Resource ids are the constants the app was built with; nothing is updated.</summary>
    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}
