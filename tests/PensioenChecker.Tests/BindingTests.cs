using System;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;
using Org.Apache.Sanselan.Common;
using Org.Apache.Sanselan.Formats.Tiff.Write;
using Xunit;

namespace PensioenChecker.Tests
{
	public class BindingTests
	{
		// Each bound call must reach Java under the class and the name and signature that its
		// [Register] attribute states, or the Java method is not found at run time.
		[Fact]
		public void TiffOutputSetCallsSendTheJniClassAndSignatureOfTheirRegisterAttributes ()
		{
			var type = typeof (TiffOutputSet);
			var className = type.GetCustomAttribute<RegisterAttribute> ().Name;
			var ctor = type.GetConstructor (new [] { typeof (int) }).GetCustomAttribute<RegisterAttribute> ();

			var outputSet = new TiffOutputSet (BinaryFileFunctions.InterfaceConsts.ByteOrderIntel);

			Assert.Contains (new JniCall (className, "<init>", ctor.Signature), JniCalls.Recorded);
			var methods = type.GetMethods (BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
				.Where (m => m.GetCustomAttribute<RegisterAttribute> () != null).ToList ();
			Assert.NotEmpty (methods);
			foreach (var method in methods) {
				var register = method.GetCustomAttribute<RegisterAttribute> ();
				var args = method.GetParameters ().Select (p => p.ParameterType.IsValueType ? Activator.CreateInstance (p.ParameterType) : null).ToArray ();
				method.Invoke (outputSet, args);
				Assert.Contains (new JniCall (className, register.Name, register.Signature), JniCalls.Recorded);
			}
		}
	}
}
