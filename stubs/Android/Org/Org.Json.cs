// Stands in for Mono.Android's Org.Json types that the bindings name: plain stand-in.
using System;
using Android.Runtime;

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public partial class JSONObject : Java.Lang.Object
	{
		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("org/json/JSONArray", DoNotGenerateAcw = true)]
	public partial class JSONArray : Java.Lang.Object
	{
		public JSONArray ()
		{
		}

		protected JSONArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
