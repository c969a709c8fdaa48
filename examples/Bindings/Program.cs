// Example: a caller of the binding libraries. There is no JVM here, so the stand-in JNI layer
// records each call instead of making it; the program prints what would have been sent to Java.
using System;
using System.Text;
using Com.Brivomex.Pelvelix.Params;
using Java.Interop;
using Org.Apache.Sanselan.Common;
using Org.Apache.Sanselan.Formats.Tiff;
using Org.Apache.Sanselan.Formats.Tiff.Fieldtypes;
using Org.Apache.Sanselan.Formats.Tiff.Write;

namespace Bindings
{
	static class Program
	{
		static void Main ()
		{
			// Org.Apache.Sanselan: an EXIF output set with a root directory holding one ASCII field.
			var outputSet = new TiffOutputSet (BinaryFileFunctions.InterfaceConsts.ByteOrderMotorola);
			var root = new TiffOutputDirectory (TiffImageMetadata.InterfaceConsts.DirectoryTypeRoot);
			var software = Encoding.ASCII.GetBytes ("Pensioenchecker\0");
			var field = new TiffOutputField (TiffOutputSet.InterfaceConsts.TiffTagSoftware, new FieldTypeASCII (2, "ASCII"), software.Length, software);
			root.Add (field);
			outputSet.AddDirectory (root);
			outputSet.SetGPSInDegrees (4.8952, 52.3702);

			// Com.Brivomex.Pelvelix: the capture parameter manager given a document type. Java would answer the two
			// questions; the stand-in answers with the default of their kind.
			var settings = new Org.Json.JSONObject ();
			settings.Put (PelveLixApi.PelveLixDocumentType, PelveLixApi.ParameterDoctypePassport);
			var parameters = new BaseParamMgr (settings);
			Console.WriteLine ("document type: " + (parameters.RawDocumentType ?? "null") + ", passport: " + parameters.IsPassport);

			Console.WriteLine ("JNI calls recorded by the stand-in:");
			foreach (var call in JniCalls.Recorded)
				Console.WriteLine ("  " + call.Class + " " + call.Name + " " + call.Signature);
		}
	}
}
