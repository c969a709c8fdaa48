/*
 * Exposes a Java class that is mostly a table of named string and integer values, plus two static
 * calls that take an Android Context and return version strings from the Java side. Several string
 * constants repeat their own name as their value (AppVersion, PelveLixDocumentType and the other
 * PelveLix* names), the ParameterDoctype* values are short document-type words, and the Result*
 * strings include both keys and status values. The five ParameterOrientation* constants take the
 * integers 0 to 4. Five constants are marked Obsolete. ResultPictureCode shares the value 3 with
 * ParameterOrientationDeviceFreeDocumentAlignedWithDevice, so a bare 3 cannot tell which of the
 * two is meant.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivomex.Pelvelix.Params
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']"
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/params/PelveLixApi", DoNotGenerateAcw=true)]
	public class PelveLixApi : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='AppVersion']"
		[global::Android.Runtime.Register ("AppVersion")]
		public const string AppVersion = (string) "AppVersion";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='JOB_SETTINGS']"
		[global::Android.Runtime.Register ("JOB_SETTINGS")]
		public const string JobSettings = (string) "pelvelix.brivomex.com.JobSettings";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='MDVersion']"
		[global::Android.Runtime.Register ("MDVersion")]
		[global::System.Obsolete ("deprecated")]
		public const string MDVersion = (string) "MDVersion";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='MIPVersion']"
		[global::Android.Runtime.Register ("MIPVersion")]
		[global::System.Obsolete ("deprecated")]
		public const string MIPVersion = (string) "MIPVersion";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PelveLixDocumentType']"
		[global::Android.Runtime.Register ("PelveLixDocumentType")]
		public const string PelveLixDocumentType = (string) "PelveLixDocumentType";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PelveLixFlattenAndCrop']"
		[global::Android.Runtime.Register ("PelveLixFlattenAndCrop")]
		public const string PelveLixFlattenAndCrop = (string) "PelveLixFlattenAndCrop";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PelveLixImageQuality']"
		[global::Android.Runtime.Register ("PelveLixImageQuality")]
		public const string PelveLixImageQuality = (string) "PelveLixImageQuality";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PelveLixMaxImageHeightAndWidth']"
		[global::Android.Runtime.Register ("PelveLixMaxImageHeightAndWidth")]
		public const string PelveLixMaxImageHeightAndWidth = (string) "PelveLixMaxImageHeightAndWidth";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PelveLixOrientation']"
		[global::Android.Runtime.Register ("PelveLixOrientation")]
		public const string PelveLixOrientation = (string) "PelveLixOrientation";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PelveLixShortDescription']"
		[global::Android.Runtime.Register ("PelveLixShortDescription")]
		[global::System.Obsolete ("deprecated")]
		public const string PelveLixShortDescription = (string) "PelveLixShortDescription";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PelveLixTextCheckBackPrompt']"
		[global::Android.Runtime.Register ("PelveLixTextCheckBackPrompt")]
		[global::System.Obsolete ("deprecated")]
		public const string PelveLixTextCheckBackPrompt = (string) "PelveLixTextCheckBackPrompt";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PelveLixTextCheckFrontPrompt']"
		[global::Android.Runtime.Register ("PelveLixTextCheckFrontPrompt")]
		[global::System.Obsolete ("deprecated")]
		public const string PelveLixTextCheckFrontPrompt = (string) "PelveLixTextCheckFrontPrompt";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PARAMETER_DOCTYPE_AUTOMATIC_CHECK_HANDLING']"
		[global::Android.Runtime.Register ("PARAMETER_DOCTYPE_AUTOMATIC_CHECK_HANDLING")]
		public const string ParameterDoctypeAutomaticCheckHandling = (string) "ACH";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PARAMETER_DOCTYPE_AUTO_INSURANCE']"
		[global::Android.Runtime.Register ("PARAMETER_DOCTYPE_AUTO_INSURANCE")]
		public const string ParameterDoctypeAutoInsurance = (string) "AUTO_INSURANCE";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PARAMETER_DOCTYPE_BALANCE_TRANSFER']"
		[global::Android.Runtime.Register ("PARAMETER_DOCTYPE_BALANCE_TRANSFER")]
		public const string ParameterDoctypeBalanceTransfer = (string) "BALANCE_TRANSFER";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PARAMETER_DOCTYPE_BARCODES']"
		[global::Android.Runtime.Register ("PARAMETER_DOCTYPE_BARCODES")]
		public const string ParameterDoctypeBarcodes = (string) "BARCODES";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PARAMETER_DOCTYPE_BILL_PAY']"
		[global::Android.Runtime.Register ("PARAMETER_DOCTYPE_BILL_PAY")]
		public const string ParameterDoctypeBillPay = (string) "REMITTANCE";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PARAMETER_DOCTYPE_BUSINESS_CARD']"
		[global::Android.Runtime.Register ("PARAMETER_DOCTYPE_BUSINESS_CARD")]
		public const string ParameterDoctypeBusinessCard = (string) "BUSINESS_CARD";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PARAMETER_DOCTYPE_CAMERA_ONLY']"
		[global::Android.Runtime.Register ("PARAMETER_DOCTYPE_CAMERA_ONLY")]
		public const string ParameterDoctypeCameraOnly = (string) "CAMERA_ONLY";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PARAMETER_DOCTYPE_CHECK_BACK']"
		[global::Android.Runtime.Register ("PARAMETER_DOCTYPE_CHECK_BACK")]
		public const string ParameterDoctypeCheckBack = (string) "CheckBack";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PARAMETER_DOCTYPE_CHECK_FRONT']"
		[global::Android.Runtime.Register ("PARAMETER_DOCTYPE_CHECK_FRONT")]
		public const string ParameterDoctypeCheckFront = (string) "CheckFront";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PARAMETER_DOCTYPE_CREDIT_CARD']"
		[global::Android.Runtime.Register ("PARAMETER_DOCTYPE_CREDIT_CARD")]
		public const string ParameterDoctypeCreditCard = (string) "CREDIT_CARD";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PARAMETER_DOCTYPE_DRIVER_LICENSE']"
		[global::Android.Runtime.Register ("PARAMETER_DOCTYPE_DRIVER_LICENSE")]
		public const string ParameterDoctypeDriverLicense = (string) "DRIVER_LICENSE";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PARAMETER_DOCTYPE_ID_CARD_BACK']"
		[global::Android.Runtime.Register ("PARAMETER_DOCTYPE_ID_CARD_BACK")]
		public const string ParameterDoctypeIdCardBack = (string) "ID_CARD_BACK";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PARAMETER_DOCTYPE_ID_CARD_FRONT']"
		[global::Android.Runtime.Register ("PARAMETER_DOCTYPE_ID_CARD_FRONT")]
		public const string ParameterDoctypeIdCardFront = (string) "ID_CARD_FRONT";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PARAMETER_DOCTYPE_PASSPORT']"
		[global::Android.Runtime.Register ("PARAMETER_DOCTYPE_PASSPORT")]
		public const string ParameterDoctypePassport = (string) "PASSPORT";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PARAMETER_DOCTYPE_PDF417']"
		[global::Android.Runtime.Register ("PARAMETER_DOCTYPE_PDF417")]
		public const string ParameterDoctypePdf417 = (string) "PDF417";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PARAMETER_DOCTYPE_VEHICLE_IDENTIFICATION_NUMBER']"
		[global::Android.Runtime.Register ("PARAMETER_DOCTYPE_VEHICLE_IDENTIFICATION_NUMBER")]
		public const string ParameterDoctypeVehicleIdentificationNumber = (string) "VIN";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PARAMETER_DOCTYPE_W2_FORM']"
		[global::Android.Runtime.Register ("PARAMETER_DOCTYPE_W2_FORM")]
		public const string ParameterDoctypeW2Form = (string) "W2";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PARAMETER_ORIENTATION_DEVICE_FREE_DOCUMENT_ALIGNED_WITH_DEVICE']"
		[global::Android.Runtime.Register ("PARAMETER_ORIENTATION_DEVICE_FREE_DOCUMENT_ALIGNED_WITH_DEVICE")]
		public const int ParameterOrientationDeviceFreeDocumentAlignedWithDevice = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PARAMETER_ORIENTATION_DEVICE_FREE_DOCUMENT_LANDSCAPE']"
		[global::Android.Runtime.Register ("PARAMETER_ORIENTATION_DEVICE_FREE_DOCUMENT_LANDSCAPE")]
		public const int ParameterOrientationDeviceFreeDocumentLandscape = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PARAMETER_ORIENTATION_DEVICE_LANDSCAPE_DOCUMENT_LANDSCAPE']"
		[global::Android.Runtime.Register ("PARAMETER_ORIENTATION_DEVICE_LANDSCAPE_DOCUMENT_LANDSCAPE")]
		public const int ParameterOrientationDeviceLandscapeDocumentLandscape = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PARAMETER_ORIENTATION_DEVICE_PORTRAIT_DOCUMENT_LANDSCAPE']"
		[global::Android.Runtime.Register ("PARAMETER_ORIENTATION_DEVICE_PORTRAIT_DOCUMENT_LANDSCAPE")]
		public const int ParameterOrientationDevicePortraitDocumentLandscape = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='PARAMETER_ORIENTATION_DEVICE_PORTRAIT_DOCUMENT_PORTRAIT']"
		[global::Android.Runtime.Register ("PARAMETER_ORIENTATION_DEVICE_PORTRAIT_DOCUMENT_PORTRAIT")]
		public const int ParameterOrientationDevicePortraitDocumentPortrait = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_CANCELED']"
		[global::Android.Runtime.Register ("RESULT_CANCELED")]
		public const string ResultCanceled = (string) "Cancelled";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_CODE']"
		[global::Android.Runtime.Register ("RESULT_CODE")]
		public const string ResultCode = (string) "com.brivomex.pelvelix.ResultCode";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_ERROR_CAMERA_NOT_SUFFICIENT']"
		[global::Android.Runtime.Register ("RESULT_ERROR_CAMERA_NOT_SUFFICIENT")]
		public const string ResultErrorCameraNotSufficient = (string) "RESULT_ERROR_CAMERA_NOT_SUFFICIENT";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_ERROR_CONFIGURING_CAMERA']"
		[global::Android.Runtime.Register ("RESULT_ERROR_CONFIGURING_CAMERA")]
		public const string ResultErrorConfiguringCamera = (string) "RESULT_ERROR_CONFIGURING_CAMERA";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_ERROR_CREATING_CAMERA_VIEW']"
		[global::Android.Runtime.Register ("RESULT_ERROR_CREATING_CAMERA_VIEW")]
		public const string ResultErrorCreatingCameraView = (string) "RESULT_ERROR_CREATING_CAMERA_VIEW";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_ERROR_INTENT_PARAMETERS']"
		[global::Android.Runtime.Register ("RESULT_ERROR_INTENT_PARAMETERS")]
		public const string ResultErrorIntentParameters = (string) "RESULT_ERROR_INTENT_PARAMETERS";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_ERROR_INVALID_LICENSE_KEY']"
		[global::Android.Runtime.Register ("RESULT_ERROR_INVALID_LICENSE_KEY")]
		public const string ResultErrorInvalidLicenseKey = (string) "RESULT_ERROR_INVALID_LICENSE_KEY";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_ERROR_PREFIX']"
		[global::Android.Runtime.Register ("RESULT_ERROR_PREFIX")]
		public const string ResultErrorPrefix = (string) "RESULT_ERROR";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_ERROR_SDK_STATE_ERROR']"
		[global::Android.Runtime.Register ("RESULT_ERROR_SDK_STATE_ERROR")]
		public const string ResultErrorSdkStateError = (string) "RESULT_ERROR_SDK_STATE_ERROR";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_ERROR_STARTING_CAMERA']"
		[global::Android.Runtime.Register ("RESULT_ERROR_STARTING_CAMERA")]
		public const string ResultErrorStartingCamera = (string) "RESULT_ERROR_STARTING_CAMERA";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_ERROR_UPDATING_UI']"
		[global::Android.Runtime.Register ("RESULT_ERROR_UPDATING_UI")]
		public const string ResultErrorUpdatingUi = (string) "RESULT_ERROR_UPDATING_UI";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_FOUR_CORNERS']"
		[global::Android.Runtime.Register ("RESULT_FOUR_CORNERS")]
		public const string ResultFourCorners = (string) "com.brivomex.pelvelix.FourCorners";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_IMAGE_QUALITY']"
		[global::Android.Runtime.Register ("RESULT_IMAGE_QUALITY")]
		public const string ResultImageQuality = (string) "com.brivomex.pelvelix.QUALITY";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_MIBI_DATA']"
		[global::Android.Runtime.Register ("RESULT_MIBI_DATA")]
		public const string ResultMibiData = (string) "com.brivomex.pelvelix.MIBI_DATA";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_ORIGINAL_PIC_HEIGHT']"
		[global::Android.Runtime.Register ("RESULT_ORIGINAL_PIC_HEIGHT")]
		public const string ResultOriginalPicHeight = (string) "com.brivomex.pelvelix.HEIGHT";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_ORIGINAL_PIC_WIDTH']"
		[global::Android.Runtime.Register ("RESULT_ORIGINAL_PIC_WIDTH")]
		public const string ResultOriginalPicWidth = (string) "com.brivomex.pelvelix.WIDTH";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_PICTURE_CODE']"
		[global::Android.Runtime.Register ("RESULT_PICTURE_CODE")]
		public const int ResultPictureCode = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_PICTURE_DATA']"
		[global::Android.Runtime.Register ("RESULT_PICTURE_DATA")]
		public const string ResultPictureData = (string) "com.brivomex.pelvelix.PICTURE";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_SUCCESS_CREDIT_CARD']"
		[global::Android.Runtime.Register ("RESULT_SUCCESS_CREDIT_CARD")]
		public const string ResultSuccessCreditCard = (string) "SuccessCreditCard";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_SUCCESS_PDF417']"
		[global::Android.Runtime.Register ("RESULT_SUCCESS_PDF417")]
		public const string ResultSuccessPdf417 = (string) "SuccessPDF417";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_SUCCESS_STILL']"
		[global::Android.Runtime.Register ("RESULT_SUCCESS_STILL")]
		public const string ResultSuccessStill = (string) "SuccessStillCamera";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_SUCCESS_VIDEO']"
		[global::Android.Runtime.Register ("RESULT_SUCCESS_VIDEO")]
		public const string ResultSuccessVideo = (string) "SuccessVideo";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/field[@name='RESULT_WARNINGS']"
		[global::Android.Runtime.Register ("RESULT_WARNINGS")]
		public const string ResultWarnings = (string) "PelveLixResultWarnings";

		/// <summary>
		/// The constants above are C# const values that are copied into calling code when it is
		/// built, so changing one here alters nothing on the Java side and callers must be rebuilt
		/// to see it; the Register attribute ties each one to the Java field of that name. Every
		/// RESULT_ERROR_* value begins with ResultErrorPrefix, while ResultCanceled ("Cancelled")
		/// and the ResultSuccess* values do not, so a prefix test on ResultErrorPrefix separates
		/// the error statuses from the rest. class_ref hides the base member and returns this
		/// class's JNI class handle from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Created once per class from the Java class path and this managed type; every field,
		/// constructor and method lookup below resolves its name and JNI signature through it, so a
		/// path that matches no Java class makes all of them fail.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brivomex/pelvelix/params/PelveLixApi", typeof (PelveLixApi));
		/// <summary>
		/// Returning the shared table lets the base Java.Lang.Object route its own JNI calls
		/// through this class's lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class reads this pair to know which Java class and which managed type this
		/// binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the new peer takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected PelveLixApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/constructor[@name='PelveLixApi' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PelveLixApi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the peer was bound before this body ran, so returning keeps
			// a second Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Start, SetHandle and Finish run in this order because FinishCreateInstance uses
				// this peer's handle; TransferLocalRef moves ownership of the returned local
				// reference to the peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/method[@name='pelveLixBuildVersion' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("pelveLixBuildVersion", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string PelveLixBuildVersion (global::Android.Content.Context? context)
		{
			// The id is the Java method name plus its JNI signature, one Context argument and a
			// java.lang.String result; it must match the Java declaration for the static lookup to
			// find the method.
			const string __id = "pelveLixBuildVersion.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				// One stack slot holds the single Context argument; stackalloc memory goes away
				// when the method returns, so nothing here needs freeing.
				var __a = stackalloc JniArgumentValue [1];
				// A null context is sent as a null Java reference, so any handling of null is left
				// to the Java method.
				__a [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The call is static, so no instance is needed and the method is resolved on this
				// class through _members.StaticMethods.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				// The returned local reference is turned into a .NET string and released here
				// because of TransferLocalRef; a null Java result comes back as null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive holds the managed context wrapper until the call has returned, so the
				// garbage collector cannot release it while Java is still using its handle.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.pelvelix.params']/class[@name='PelveLixApi']/method[@name='pelveLixVersion' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("pelveLixVersion", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string PelveLixVersion (global::Android.Content.Context? context)
		{
			// Follows the same steps as PelveLixBuildVersion; only the Java method name in this id
			// differs, and that name alone decides which Java method runs.
			const string __id = "pelveLixVersion.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __a);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
