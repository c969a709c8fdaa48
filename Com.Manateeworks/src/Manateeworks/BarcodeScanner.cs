/*
 * Binds the Java scanner class to C#. It provides named integer constants for codes, flags,
 * parameters, result fields and return statuses, plus static methods that each forward their
 * arguments over JNI to the Java static method of the same name and signature. Primitive arguments
 * go into a stack-allocated argument block. Strings and arrays are first turned into JNI local
 * references, and arrays are copied back into the caller's managed array in finally. Return values
 * are converted back into ints, strings, managed arrays or RectF wrappers. No state is kept on the
 * managed side, so any configuration these calls set lives in Java, and the order of calls is
 * governed there.
 */
using System;
using Android.Runtime;
using Android.App;
using Android.Content;
using Android.Graphics;
using Java.Interop;

namespace Com.Manateeworks
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']"
    [Register("com/manateeworks/BarcodeScanner", DoNotGenerateAcw = true)]
    public partial class BarcodeScanner : global::Java.Lang.Object
    {
        /// <summary>
        /// The FOUND values are plain identifiers, not bit flags. The 37 constants cover every
        /// integer from 0 through 36 exactly once, with FoundNone being 0, so compare them with ==
        /// rather than masking. For example, FoundRss14 is 3, a value of its own rather than
        /// FoundDm (1) combined with Found39 (2).
        /// </summary>
        [Register ("FOUND_11")]
        public const int Found11 = 22;
        [Register ("FOUND_128")]
        public const int Found128 = 11;
        [Register ("FOUND_128_GS1")]
        public const int Found128Gs1 = 20;
        [Register ("FOUND_25_COOP")]
        public const int Found25Coop = 26;
        [Register ("FOUND_25_IATA")]
        public const int Found25Iata = 24;
        [Register ("FOUND_25_INTERLEAVED")]
        public const int Found25Interleaved = 15;
        [Register ("FOUND_25_INVERTED")]
        public const int Found25Inverted = 27;
        [Register ("FOUND_25_MATRIX")]
        public const int Found25Matrix = 25;
        [Register ("FOUND_25_STANDARD")]
        public const int Found25Standard = 16;
        [Register ("FOUND_32")]
        public const int Found32 = 35;
        [Register ("FOUND_39")]
        public const int Found39 = 2;
        [Register ("FOUND_93")]
        public const int Found93 = 17;
        [Register ("FOUND_AUSTRALIAN")]
        public const int FoundAustralian = 36;
        [Register ("FOUND_AZTEC")]
        public const int FoundAztec = 14;
        [Register ("FOUND_CODABAR")]
        public const int FoundCodabar = 18;
        [Register ("FOUND_DM")]
        public const int FoundDm = 1;
        [Register ("FOUND_DOTCODE")]
        public const int FoundDotcode = 19;
        [Register ("FOUND_EAN_13")]
        public const int FoundEan13 = 7;
        [Register ("FOUND_EAN_8")]
        public const int FoundEan8 = 8;
        [Register ("FOUND_IMB")]
        public const int FoundImb = 32;
        [Register ("FOUND_ITF14")]
        public const int FoundItf14 = 21;
        [Register ("FOUND_MAXICODE")]
        public const int FoundMaxicode = 29;
        [Register ("FOUND_MICRO_PDF")]
        public const int FoundMicroPdf = 34;
        [Register ("FOUND_MSI")]
        public const int FoundMsi = 23;
        [Register ("FOUND_NONE")]
        public const int FoundNone = 0;
        [Register ("FOUND_PDF")]
        public const int FoundPdf = 12;
        [Register ("FOUND_PLANET")]
        public const int FoundPlanet = 31;
        [Register ("FOUND_POSTNET")]
        public const int FoundPostnet = 30;
        [Register ("FOUND_QR")]
        public const int FoundQr = 13;
        [Register ("FOUND_QR_MICRO")]
        public const int FoundQrMicro = 28;
        [Register ("FOUND_ROYALMAIL")]
        public const int FoundRoyalmail = 33;
        [Register ("FOUND_RSS_14")]
        public const int FoundRss14 = 3;
        [Register ("FOUND_RSS_14_STACK")]
        public const int FoundRss14Stack = 4;
        [Register ("FOUND_RSS_EXP")]
        public const int FoundRssExp = 6;
        [Register ("FOUND_RSS_LIM")]
        public const int FoundRssLim = 5;
        [Register ("FOUND_UPC_A")]
        public const int FoundUpcA = 9;
        [Register ("FOUND_UPC_E")]
        public const int FoundUpcE = 10;
        /// <summary>
        /// The MwbCfg values are flags whose meaning depends on the code they are paired with. They
        /// reuse the same small bits across codes, so MwbCfgCodabarIncludeStartstop and
        /// MwbCfgEanupcDisableAddon are both 1, and MwbCfgCode39ExtendedMode and
        /// MwbCfgCode93ExtendedMode are both 8.
        /// </summary>
        [Register ("MWB_CFG_CODABAR_INCLUDE_STARTSTOP")]
        public const int MwbCfgCodabarIncludeStartstop = 1;
        [Register ("MWB_CFG_CODE11_REQ_DOUBLE_CHKSUM")]
        public const int MwbCfgCode11ReqDoubleChksum = 2;
        [Register ("MWB_CFG_CODE11_REQ_SINGLE_CHKSUM")]
        public const int MwbCfgCode11ReqSingleChksum = 1;
        [Register ("MWB_CFG_CODE25_REQ_CHKSUM")]
        public const int MwbCfgCode25ReqChksum = 1;
        [Register ("MWB_CFG_CODE39_DONT_REQUIRE_STOP")]
        public const int MwbCfgCode39DontRequireStop = 4;
        [Register ("MWB_CFG_CODE39_EXTENDED_MODE")]
        public const int MwbCfgCode39ExtendedMode = 8;
        [Register ("MWB_CFG_CODE39_REQUIRE_CHECKSUM")]
        public const int MwbCfgCode39RequireChecksum = 2;
        [Register ("MWB_CFG_CODE93_EXTENDED_MODE")]
        public const int MwbCfgCode93ExtendedMode = 8;
        [Register ("MWB_CFG_EANUPC_DISABLE_ADDON")]
        public const int MwbCfgEanupcDisableAddon = 1;
        [Register ("MWB_CFG_EANUPC_DONT_EXPAND_UPCE")]
        public const int MwbCfgEanupcDontExpandUpce = 2;
        /// <summary>
        /// The global config values are 1, 2, 3, 4, 8, 16, 32, 64 and 128. Every one except
        /// MwbCfgGlobalSharpening is a single bit, and that one equals
        /// MwbCfgGlobalHorizontalSharpening | MwbCfgGlobalVerticalSharpening, which is 1 | 2 = 3.
        /// </summary>
        [Register ("MWB_CFG_GLOBAL_CALCULATE_1D_LOCATION")]
        public const int MwbCfgGlobalCalculate1dLocation = 16;
        [Register ("MWB_CFG_GLOBAL_DISABLE_PREPROCESSING")]
        public const int MwbCfgGlobalDisablePreprocessing = 128;
        [Register ("MWB_CFG_GLOBAL_HORIZONTAL_SHARPENING")]
        public const int MwbCfgGlobalHorizontalSharpening = 1;
        [Register ("MWB_CFG_GLOBAL_ROTATE180")]
        public const int MwbCfgGlobalRotate180 = 8;
        [Register ("MWB_CFG_GLOBAL_ROTATE90")]
        public const int MwbCfgGlobalRotate90 = 4;
        [Register ("MWB_CFG_GLOBAL_SHARPENING")]
        public const int MwbCfgGlobalSharpening = 3;
        [Register ("MWB_CFG_GLOBAL_USE_CENTRIC_SCANNING")]
        public const int MwbCfgGlobalUseCentricScanning = 64;
        [Register ("MWB_CFG_GLOBAL_VERIFY_1D_LOCATION")]
        public const int MwbCfgGlobalVerify1dLocation = 32;
        [Register ("MWB_CFG_GLOBAL_VERTICAL_SHARPENING")]
        public const int MwbCfgGlobalVerticalSharpening = 2;
        /// <summary>
        /// The six MSI checksum values are distinct bits (1, 2, 4, 8, 16, 32), so any combination
        /// ORs into a unique value; for example, MwbCfgMsiReq10Chksum | MwbCfgMsiReq11IbmChksum =
        /// 5.
        /// </summary>
        [Register ("MWB_CFG_MSI_REQ_1010_CHKSUM")]
        public const int MwbCfgMsiReq1010Chksum = 2;
        [Register ("MWB_CFG_MSI_REQ_10_CHKSUM")]
        public const int MwbCfgMsiReq10Chksum = 1;
        [Register ("MWB_CFG_MSI_REQ_1110_IBM_CHKSUM")]
        public const int MwbCfgMsiReq1110IbmChksum = 16;
        [Register ("MWB_CFG_MSI_REQ_1110_NCR_CHKSUM")]
        public const int MwbCfgMsiReq1110NcrChksum = 32;
        [Register ("MWB_CFG_MSI_REQ_11_IBM_CHKSUM")]
        public const int MwbCfgMsiReq11IbmChksum = 4;
        [Register ("MWB_CFG_MSI_REQ_11_NCR_CHKSUM")]
        public const int MwbCfgMsiReq11NcrChksum = 8;
        /// <summary>
        /// Each code mask is a separate power of two from 1 up to 32768, sixteen bits in all, so
        /// masks combine with |. For example, MwbCodeMaskQr | MwbCodeMaskDm is 1 | 2 = 3, and that
        /// single int is what a caller passes as codeMask.
        /// </summary>
        [Register ("MWB_CODE_MASK_11")]
        public const int MwbCodeMask11 = 4096;
        [Register ("MWB_CODE_MASK_128")]
        public const int MwbCodeMask128 = 32;
        [Register ("MWB_CODE_MASK_25")]
        public const int MwbCodeMask25 = 256;
        [Register ("MWB_CODE_MASK_39")]
        public const int MwbCodeMask39 = 8;
        [Register ("MWB_CODE_MASK_93")]
        public const int MwbCodeMask93 = 512;
        /// <summary>
        /// -1 has every bit of the int set in two's complement, so it covers all sixteen mask bits
        /// above as well as every higher bit; MwbCodeMaskNone (0) has none set.
        /// </summary>
        [Register ("MWB_CODE_MASK_ALL")]
        public const int MwbCodeMaskAll = -1;
        [Register ("MWB_CODE_MASK_AZTEC")]
        public const int MwbCodeMaskAztec = 128;
        [Register ("MWB_CODE_MASK_CODABAR")]
        public const int MwbCodeMaskCodabar = 1024;
        [Register ("MWB_CODE_MASK_DM")]
        public const int MwbCodeMaskDm = 2;
        [Register ("MWB_CODE_MASK_DOTCODE")]
        public const int MwbCodeMaskDotcode = 2048;
        [Register ("MWB_CODE_MASK_EANUPC")]
        public const int MwbCodeMaskEanupc = 16;
        [Register ("MWB_CODE_MASK_MAXICODE")]
        public const int MwbCodeMaskMaxicode = 16384;
        [Register ("MWB_CODE_MASK_MSI")]
        public const int MwbCodeMaskMsi = 8192;
        [Register ("MWB_CODE_MASK_NONE")]
        public const int MwbCodeMaskNone = 0;
        [Register ("MWB_CODE_MASK_PDF")]
        public const int MwbCodeMaskPdf = 64;
        [Register ("MWB_CODE_MASK_POSTAL")]
        public const int MwbCodeMaskPostal = 32768;
        [Register ("MWB_CODE_MASK_QR")]
        public const int MwbCodeMaskQr = 1;
        [Register ("MWB_CODE_MASK_RSS")]
        public const int MwbCodeMaskRss = 4;
        /// <summary>
        /// The parameter ids are 8, 16 and 32. Their values below overlap across ids, since both
        /// MwbParValueEciEnabled and MwbParValueVerifyLocationOn are 1, so a value only means
        /// something next to its id.
        /// </summary>
        [Register ("MWB_PAR_ID_ECI_MODE")]
        public const int MwbParIdEciMode = 8;
        [Register ("MWB_PAR_ID_RESULT_PREFIX")]
        public const int MwbParIdResultPrefix = 16;
        [Register ("MWB_PAR_ID_VERIFY_LOCATION")]
        public const int MwbParIdVerifyLocation = 32;
        /// <summary>
        /// The ECI values are disabled 0 and enabled 1, named to go with MwbParIdEciMode.
        /// </summary>
        [Register ("MWB_PAR_VALUE_ECI_DISABLED")]
        public const int MwbParValueEciDisabled = 0;
        [Register ("MWB_PAR_VALUE_ECI_ENABLED")]
        public const int MwbParValueEciEnabled = 1;
        /// <summary>
        /// The result prefix values are 0 for never, 1 for always and 2 for default, named to go
        /// with MwbParIdResultPrefix.
        /// </summary>
        [Register ("MWB_PAR_VALUE_RESULT_PREFIX_ALWAYS")]
        public const int MwbParValueResultPrefixAlways = 1;
        [Register ("MWB_PAR_VALUE_RESULT_PREFIX_DEFAULT")]
        public const int MwbParValueResultPrefixDefault = 2;
        [Register ("MWB_PAR_VALUE_RESULT_PREFIX_NEVER")]
        public const int MwbParValueResultPrefixNever = 0;
        /// <summary>
        /// The verify location values are 0 for off and 1 for on, named to go with
        /// MwbParIdVerifyLocation.
        /// </summary>
        [Register ("MWB_PAR_VALUE_VERIFY_LOCATION_OFF")]
        public const int MwbParValueVerifyLocationOff = 0;
        [Register ("MWB_PAR_VALUE_VERIFY_LOCATION_ON")]
        public const int MwbParValueVerifyLocationOn = 1;
        /// <summary>
        /// The result field ids run from 1 to 18 and from 32 to 36, each distinct. They are plain
        /// ids, not bits: MwbResultFtType is 3, its own id, not MwbResultFtBytes | MwbResultFtText.
        /// </summary>
        [Register ("MWB_RESULT_FT_BARCODE_HEIGHT")]
        public const int MwbResultFtBarcodeHeight = 18;
        [Register ("MWB_RESULT_FT_BARCODE_WIDTH")]
        public const int MwbResultFtBarcodeWidth = 17;
        [Register ("MWB_RESULT_FT_BYTES")]
        public const int MwbResultFtBytes = 1;
        [Register ("MWB_RESULT_FT_IMAGE_HEIGHT")]
        public const int MwbResultFtImageHeight = 9;
        [Register ("MWB_RESULT_FT_IMAGE_WIDTH")]
        public const int MwbResultFtImageWidth = 8;
        [Register ("MWB_RESULT_FT_ISGS1")]
        public const int MwbResultFtIsgs1 = 6;
        [Register ("MWB_RESULT_FT_KANJI")]
        public const int MwbResultFtKanji = 16;
        [Register ("MWB_RESULT_FT_LOCATION")]
        public const int MwbResultFtLocation = 7;
        [Register ("MWB_RESULT_FT_MODULES_COUNT_X")]
        public const int MwbResultFtModulesCountX = 11;
        [Register ("MWB_RESULT_FT_MODULES_COUNT_Y")]
        public const int MwbResultFtModulesCountY = 12;
        [Register ("MWB_RESULT_FT_MODULE_SIZE_X")]
        public const int MwbResultFtModuleSizeX = 13;
        [Register ("MWB_RESULT_FT_MODULE_SIZE_Y")]
        public const int MwbResultFtModuleSizeY = 14;
        [Register ("MWB_RESULT_FT_PARSER_BYTES")]
        public const int MwbResultFtParserBytes = 10;
        [Register ("MWB_RESULT_FT_PDF_CODEWORDS")]
        public const int MwbResultFtPdfCodewords = 36;
        [Register ("MWB_RESULT_FT_PDF_COLUMNS")]
        public const int MwbResultFtPdfColumns = 33;
        [Register ("MWB_RESULT_FT_PDF_ECLEVEL")]
        public const int MwbResultFtPdfEclevel = 35;
        [Register ("MWB_RESULT_FT_PDF_ROWS")]
        public const int MwbResultFtPdfRows = 32;
        [Register ("MWB_RESULT_FT_PDF_TRUNCATED")]
        public const int MwbResultFtPdfTruncated = 34;
        [Register ("MWB_RESULT_FT_SKEW")]
        public const int MwbResultFtSkew = 15;
        [Register ("MWB_RESULT_FT_SUBTYPE")]
        public const int MwbResultFtSubtype = 4;
        [Register ("MWB_RESULT_FT_SUCCESS")]
        public const int MwbResultFtSuccess = 5;
        [Register ("MWB_RESULT_FT_TEXT")]
        public const int MwbResultFtText = 2;
        [Register ("MWB_RESULT_FT_TYPE")]
        public const int MwbResultFtType = 3;
        /// <summary>
        /// MwbResultTypeRaw is 1 and MwbResultTypeMw is 2; both are ids rather than bits.
        /// </summary>
        [Register ("MWB_RESULT_TYPE_MW")]
        public const int MwbResultTypeMw = 2;
        [Register ("MWB_RESULT_TYPE_RAW")]
        public const int MwbResultTypeRaw = 1;
        /// <summary>
        /// The registration statuses are 0 for OK and the nonzero values -1 through -8, each
        /// distinct within this group.
        /// </summary>
        [Register ("MWB_RTREG_INVALID_APPLICATION")]
        public const int MwbRtregInvalidApplication = -3;
        [Register ("MWB_RTREG_INVALID_CHECKSUM")]
        public const int MwbRtregInvalidChecksum = -2;
        [Register ("MWB_RTREG_INVALID_KEY")]
        public const int MwbRtregInvalidKey = -1;
        [Register ("MWB_RTREG_INVALID_KEY_VERSION")]
        public const int MwbRtregInvalidKeyVersion = -5;
        [Register ("MWB_RTREG_INVALID_PLATFORM")]
        public const int MwbRtregInvalidPlatform = -6;
        [Register ("MWB_RTREG_INVALID_SDK_VERSION")]
        public const int MwbRtregInvalidSdkVersion = -4;
        [Register ("MWB_RTREG_KEY_EXPIRED")]
        public const int MwbRtregKeyExpired = -7;
        [Register ("MWB_RTREG_OK")]
        public const int MwbRtregOk = 0;
        [Register ("MWB_RTREG_REGISTERING_IN_PROGRESS")]
        public const int MwbRtregRegisteringInProgress = -8;
        /// <summary>
        /// The general return statuses are 0, -1, -2 and -3. They overlap the registration group,
        /// since MwbRtBadParam and MwbRtregInvalidApplication are both -3, so a -3 on its own does
        /// not tell the two apart.
        /// </summary>
        [Register ("MWB_RT_BAD_PARAM")]
        public const int MwbRtBadParam = -3;
        [Register ("MWB_RT_FAIL")]
        public const int MwbRtFail = -1;
        [Register ("MWB_RT_NOT_SUPPORTED")]
        public const int MwbRtNotSupported = -2;
        [Register ("MWB_RT_OK")]
        public const int MwbRtOk = 0;
        /// <summary>
        /// The scan direction values are the single bits 1, 2, 4 and 8, so an OR keeps each one
        /// distinct: MwbScandirectionHorizontal | MwbScandirectionVertical = 3.
        /// </summary>
        [Register ("MWB_SCANDIRECTION_AUTODETECT")]
        public const int MwbScandirectionAutodetect = 8;
        [Register ("MWB_SCANDIRECTION_HORIZONTAL")]
        public const int MwbScandirectionHorizontal = 1;
        [Register ("MWB_SCANDIRECTION_OMNI")]
        public const int MwbScandirectionOmni = 4;
        [Register ("MWB_SCANDIRECTION_VERTICAL")]
        public const int MwbScandirectionVertical = 2;
        /// <summary>
        /// Subcode masks restart at 1 in every family, so equal values mean different subcodes.
        /// MwbSubcMaskC25Interleaved, MwbSubcMaskEanupcEan13 and MwbSubcMaskQrStandard are all 1,
        /// and a subcode mask only has meaning beside the code mask passed with it.
        /// </summary>
        [Register ("MWB_SUBC_MASK_C25_COOP")]
        public const int MwbSubcMaskC25Coop = 32;
        [Register ("MWB_SUBC_MASK_C25_IATA")]
        public const int MwbSubcMaskC25Iata = 8;
        [Register ("MWB_SUBC_MASK_C25_INTERLEAVED")]
        public const int MwbSubcMaskC25Interleaved = 1;
        [Register ("MWB_SUBC_MASK_C25_INVERTED")]
        public const int MwbSubcMaskC25Inverted = 64;
        [Register ("MWB_SUBC_MASK_C25_ITF14")]
        public const int MwbSubcMaskC25Itf14 = 4;
        [Register ("MWB_SUBC_MASK_C25_MATRIX")]
        public const int MwbSubcMaskC25Matrix = 16;
        [Register ("MWB_SUBC_MASK_C25_STANDARD")]
        public const int MwbSubcMaskC25Standard = 2;
        /// <summary>
        /// The EAN/UPC subcode bits are 1, 2, 4, 8 and 16, so any set of the five ORs into a unique
        /// value from 1 to 31.
        /// </summary>
        [Register ("MWB_SUBC_MASK_EANUPC_EAN_13")]
        public const int MwbSubcMaskEanupcEan13 = 1;
        [Register ("MWB_SUBC_MASK_EANUPC_EAN_8")]
        public const int MwbSubcMaskEanupcEan8 = 2;
        [Register ("MWB_SUBC_MASK_EANUPC_UPC_A")]
        public const int MwbSubcMaskEanupcUpcA = 4;
        [Register ("MWB_SUBC_MASK_EANUPC_UPC_E")]
        public const int MwbSubcMaskEanupcUpcE = 8;
        [Register ("MWB_SUBC_MASK_EANUPC_UPC_E1")]
        public const int MwbSubcMaskEanupcUpcE1 = 16;
        /// <summary>
        /// The PDF family has two subcode bits, standard 1 and micro 2; together they make 3.
        /// </summary>
        [Register ("MWB_SUBC_MASK_PDF_MICRO")]
        public const int MwbSubcMaskPdfMicro = 2;
        [Register ("MWB_SUBC_MASK_PDF_STANDARD")]
        public const int MwbSubcMaskPdfStandard = 1;
        /// <summary>
        /// The postal subcode bits are 1, 2, 4, 8 and 16, one per postal constant below.
        /// </summary>
        [Register ("MWB_SUBC_MASK_POSTAL_AUSTRALIAN")]
        public const int MwbSubcMaskPostalAustralian = 16;
        [Register ("MWB_SUBC_MASK_POSTAL_IM")]
        public const int MwbSubcMaskPostalIm = 4;
        [Register ("MWB_SUBC_MASK_POSTAL_PLANET")]
        public const int MwbSubcMaskPostalPlanet = 2;
        [Register ("MWB_SUBC_MASK_POSTAL_POSTNET")]
        public const int MwbSubcMaskPostalPostnet = 1;
        [Register ("MWB_SUBC_MASK_POSTAL_ROYAL")]
        public const int MwbSubcMaskPostalRoyal = 8;
        /// <summary>
        /// QR has standard 1 and micro 2, the same values as the PDF pair, so only the code mask
        /// passed with them keeps the two families apart.
        /// </summary>
        [Register ("MWB_SUBC_MASK_QR_MICRO")]
        public const int MwbSubcMaskQrMicro = 2;
        [Register ("MWB_SUBC_MASK_QR_STANDARD")]
        public const int MwbSubcMaskQrStandard = 1;
        /// <summary>
        /// The RSS bits are 1, 4 and 8; these three constants leave 2 unnamed.
        /// </summary>
        [Register ("MWB_SUBC_MASK_RSS_14")]
        public const int MwbSubcMaskRss14 = 1;
        [Register ("MWB_SUBC_MASK_RSS_EXP")]
        public const int MwbSubcMaskRssExp = 8;
        [Register ("MWB_SUBC_MASK_RSS_LIM")]
        public const int MwbSubcMaskRssLim = 4;

        /// <summary>
        /// A static member table shared by every call in this class. Each method below finds its
        /// Java method through it with a name.signature key such as MWBgetLibVersion.()I.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/manateeworks/BarcodeScanner", typeof (BarcodeScanner));

        /// <summary>
        /// Raw jclass handle of the Java scanner class, taken from the same table as the method
        /// lookups.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return Com.Manateeworks.BarcodeScanner._members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the shared table so the Java.Lang.Object base resolves its lookups through the
        /// scanner class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Both threshold members are drawn from _members, so the runtime sees the same Java class
        /// and managed type that the static calls resolve against.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Protected so a managed subclass can wrap an existing Java object; this class is not
        /// sealed, unlike its nested result types.
        /// </summary>
        protected BarcodeScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The Java ()V constructor creates a Java instance and binds it to this wrapper.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe BarcodeScanner () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is still zero after the base call unless a Java object is already bound, in
            // which case creating another is skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
				// Allocates a Java object for this wrapper's runtime type, binds it before the
				// Java constructor runs, and then runs the ()V constructor. The static methods
				// below need no instance at all.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBcleanupLib' and count(parameter)=0]"
        [Register ("MWBcleanupLib", "()I", "")]
        public static unsafe int MWBcleanupLib ()
        {
            try {
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBcleanupLib.()I", null);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBcropPreviewFrame' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register ("MWBcropPreviewFrame", "([BIII)[I", "")]
        public static unsafe int[] MWBcropPreviewFrame (byte[] grayscaleFrame, int grayscaleWidth, int grayscaleHeight, int frameRectOrder)
        {
            // The whole frame is copied into a new Java byte[] here and back into grayscaleFrame
            // in finally, so each call copies the array twice and any change Java made to it
            // reaches the caller.
            IntPtr native_grayscaleFrame = JNIEnv.NewArray (grayscaleFrame);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_grayscaleFrame);
                __args [1] = new JniArgumentValue (grayscaleWidth);
                __args [2] = new JniArgumentValue (grayscaleHeight);
                __args [3] = new JniArgumentValue (frameRectOrder);
                JniObjectReference __rsval = _members.StaticMethods.InvokeObjectMethod ("MWBcropPreviewFrame.([BIII)[I", __args);
                // GetArray turns the returned Java int[] into a managed int[], taking ownership of
                // the local reference.
                return (int[]) JNIEnv.GetArray (__rsval.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
            } finally {
                // Skipped for a null grayscaleFrame, where no Java array was made. Because it sits
                // in finally, the copy-back also runs when the call throws.
                if (grayscaleFrame != null) {
                    JNIEnv.CopyArray (native_grayscaleFrame, grayscaleFrame);
                    JNIEnv.DeleteLocalRef (native_grayscaleFrame);
                }
                // Keeps grayscaleFrame reachable until the copy-back has finished.
                GC.KeepAlive (grayscaleFrame);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBdisableCode' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("MWBdisableCode", "(I)I", "")]
        public static unsafe int MWBdisableCode (int codeMask)
        {
            try {
                // A one-slot stack buffer holds the JNI argument and lives only for this call,
                // which is why the method is unsafe; it also avoids a heap allocation per call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // codeMask travels as a single int, so a combination such as MwbCodeMaskQr |
                // MwbCodeMaskPdf (1 | 64) is passed as 65.
                __args [0] = new JniArgumentValue (codeMask);
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBdisableCode.(I)I", __args);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBdisableFlag' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("MWBdisableFlag", "(II)I", "")]
        public static unsafe int MWBdisableFlag (int codeMask, int flags)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (codeMask);
                __args [1] = new JniArgumentValue (flags);
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBdisableFlag.(II)I", __args);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBdisableSubcode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("MWBdisableSubcode", "(II)I", "")]
        public static unsafe int MWBdisableSubcode (int codeMask, int subcode)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (codeMask);
                // The subcode is passed next to codeMask. The value 1 matches
                // MwbSubcMaskQrStandard and MwbSubcMaskEanupcEan13 alike, so only the codeMask
                // tells them apart.
                __args [1] = new JniArgumentValue (subcode);
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBdisableSubcode.(II)I", __args);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBenableCode' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("MWBenableCode", "(I)I", "")]
        public static unsafe int MWBenableCode (int codeMask)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (codeMask);
                // Uses the same single-int forwarding as MWBdisableCode; the returned int is not
                // interpreted here.
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBenableCode.(I)I", __args);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBenableFlag' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("MWBenableFlag", "(II)I", "")]
        public static unsafe int MWBenableFlag (int codeMask, int flags)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (codeMask);
                __args [1] = new JniArgumentValue (flags);
                // The argument order matches MWBdisableFlag: codeMask, then flags.
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBenableFlag.(II)I", __args);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBenableSubcode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("MWBenableSubcode", "(II)I", "")]
        public static unsafe int MWBenableSubcode (int codeMask, int subcode)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (codeMask);
                __args [1] = new JniArgumentValue (subcode);
                // The argument order mirrors MWBdisableSubcode: codeMask, then the subcode bits.
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBenableSubcode.(II)I", __args);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBgetActiveCodes' and count(parameter)=0]"
        [Register ("MWBgetActiveCodes", "()I", "")]
        public static unsafe int MWBgetActiveCodes ()
        {
            try {
                // Returns the Java int as is. If it holds a code mask, 65 & 64 = 64 shows that
                // MwbCodeMaskPdf is set.
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBgetActiveCodes.()I", null);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBgetActiveSubcodes' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("MWBgetActiveSubcodes", "(I)I", "")]
        public static unsafe int MWBgetActiveSubcodes (int codeMask)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (codeMask);
                // Returns an int. Tested against a family's MwbSubcMask values with &, a result of
                // 5 contains MwbSubcMaskEanupcUpcA, since 5 & 4 = 4.
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBgetActiveSubcodes.(I)I", __args);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBgetBarcodeLocation' and count(parameter)=0]"
        [Register ("MWBgetBarcodeLocation", "()[F", "")]
        public static unsafe float[] MWBgetBarcodeLocation ()
        {
            try {
                // The float[] comes back as a managed array that GetArray builds from the Java
                // array's local reference.
                JniObjectReference __rsval = _members.StaticMethods.InvokeObjectMethod ("MWBgetBarcodeLocation.()[F", null);
                return (float[]) JNIEnv.GetArray (__rsval.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBgetDeviceID' and count(parameter)=0]"
        [Register ("MWBgetDeviceID", "()Ljava/lang/String;", "")]
        public static unsafe string MWBgetDeviceID ()
        {
            try {
                JniObjectReference __rsval = _members.StaticMethods.InvokeObjectMethod ("MWBgetDeviceID.()Ljava/lang/String;", null);
                // The Java string result is converted to a managed string, and TransferLocalRef
                // frees the JNI reference once the conversion is done.
                return JNIEnv.GetString (__rsval.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBgetDirection' and count(parameter)=0]"
        [Register ("MWBgetDirection", "()I", "")]
        public static unsafe int MWBgetDirection ()
        {
            try {
                // Returns a plain int. Compared with the MwbScandirection bits, a value of 12
                // would contain MwbScandirectionOmni (4) and MwbScandirectionAutodetect (8).
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBgetDirection.()I", null);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBgetFlags' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("MWBgetFlags", "(I)I", "")]
        public static unsafe int MWBgetFlags (int codeMask)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (codeMask);
                // Returned unchanged as an int. Because MwbCfg bits repeat across codes, the
                // codeMask given here is the only context for reading it.
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBgetFlags.(I)I", __args);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBgetLastType' and count(parameter)=0]"
        [Register ("MWBgetLastType", "()I", "")]
        public static unsafe int MWBgetLastType ()
        {
            try {
                // If the result is compared with the FOUND constants, use ==, since those are
                // sequential ids and not bits.
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBgetLastType.()I", null);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBgetLibVersion' and count(parameter)=0]"
        [Register ("MWBgetLibVersion", "()I", "")]
        public static unsafe int MWBgetLibVersion ()
        {
            try {
                // The version int is returned as is; no decoding happens on the managed side.
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBgetLibVersion.()I", null);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBgetParam' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("MWBgetParam", "(II)I", "")]
        public static unsafe int MWBgetParam (int codeMask, int paramId)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (codeMask);
                __args [1] = new JniArgumentValue (paramId);
                // Takes codeMask and paramId in the same order as MWBsetParam, without the value.
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBgetParam.(II)I", __args);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBgetResultType' and count(parameter)=0]"
        [Register ("MWBgetResultType", "()I", "")]
        public static unsafe int MWBgetResultType ()
        {
            try {
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBgetResultType.()I", null);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBgetScanningRect' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("MWBgetScanningRect", "(I)Landroid/graphics/RectF;", "")]
        public static unsafe RectF MWBgetScanningRect (int codeMask)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (codeMask);
                // Returns a RectF wrapper over the Java object, with GetObject taking over the
                // local reference.
                JniObjectReference __rsval = _members.StaticMethods.InvokeObjectMethod ("MWBgetScanningRect.(I)Landroid/graphics/RectF;", __args);
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (__rsval.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBgetScanningRectArray' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("MWBgetScanningRectArray", "(I)[F", "")]
        public static unsafe float[] MWBgetScanningRectArray (int codeMask)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (codeMask);
                // Takes the same codeMask argument as MWBgetScanningRect but returns a float[]
                // copied out of a Java array rather than a RectF wrapper.
                JniObjectReference __rsval = _members.StaticMethods.InvokeObjectMethod ("MWBgetScanningRectArray.(I)[F", __args);
                return (float[]) JNIEnv.GetArray (__rsval.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBgetSupportedCodes' and count(parameter)=0]"
        [Register ("MWBgetSupportedCodes", "()I", "")]
        public static unsafe int MWBgetSupportedCodes ()
        {
            try {
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBgetSupportedCodes.()I", null);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBisLastGS1' and count(parameter)=0]"
        [Register ("MWBisLastGS1", "()I", "")]
        public static unsafe int MWBisLastGS1 ()
        {
            try {
                // MWBisLastGS1 returns int, not bool, so callers compare the value rather than use
                // it as a condition.
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBisLastGS1.()I", null);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBregisterSDK' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.app.Activity']]"
        [Register ("MWBregisterSDK", "(Ljava/lang/String;Landroid/app/Activity;)I", "")]
        public static unsafe int MWBregisterSDK (string key, global::Android.App.Activity a)
        {
            // NewString makes a Java copy of key, which is deleted in finally whether or not the
            // call succeeds.
            IntPtr native_key = JNIEnv.NewString (key);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_key);
                // A null a passes a zero handle, which Java receives as null; otherwise the Java
                // object behind the Activity wrapper is passed.
                __args [1] = new JniArgumentValue ((a == null) ? IntPtr.Zero : ((global::Java.Lang.Object) a).Handle);
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBregisterSDK.(Ljava/lang/String;Landroid/app/Activity;)I", __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_key);
                // Keeps the wrapper alive until the call returns, so its Java reference stays
                // valid while it is in use.
                GC.KeepAlive (a);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBregisterSDK' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context']]"
        [Register ("MWBregisterSDK", "(Ljava/lang/String;Landroid/content/Context;)I", "")]
        public static unsafe int MWBregisterSDK (string key, global::Android.Content.Context a)
        {
            // Activity derives from Context, so C# picks the Activity overload for an Activity
            // argument and also for a bare null. This overload is chosen only for other Context
            // values or for variables typed Context.
            IntPtr native_key = JNIEnv.NewString (key);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_key);
                // The cast to Java.Lang.Object is only there to reach Handle. The null check comes
                // first, so a null Context is never dereferenced.
                __args [1] = new JniArgumentValue ((a == null) ? IntPtr.Zero : ((global::Java.Lang.Object) a).Handle);
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBregisterSDK.(Ljava/lang/String;Landroid/content/Context;)I", __args);
                return __ret;
            } finally {
                // Released in finally so the Java key string does not outlive the call, even on
                // failure.
                JNIEnv.DeleteLocalRef (native_key);
                GC.KeepAlive (a);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBscanGrayscaleImage' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("MWBscanGrayscaleImage", "([BII)[B", "")]
        public static unsafe byte[] MWBscanGrayscaleImage (byte[] image, int width, int height)
        {
            // Copies image into a new Java byte[]. width and height are passed as separate ints,
            // and nothing here checks them against image.Length.
            IntPtr native_image = JNIEnv.NewArray (image);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_image);
                __args [1] = new JniArgumentValue (width);
                __args [2] = new JniArgumentValue (height);
                JniObjectReference __rsval = _members.StaticMethods.InvokeObjectMethod ("MWBscanGrayscaleImage.([BII)[B", __args);
                // GetArray builds a managed byte[] from the returned Java array, taking over its
                // local reference.
                return (byte[]) JNIEnv.GetArray (__rsval.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                if (image != null) {
                    // The copy-back runs after the call and overwrites the caller's image with the
                    // Java array's contents, which matters only if Java changed them.
                    JNIEnv.CopyArray (native_image, image);
                    JNIEnv.DeleteLocalRef (native_image);
                }
                GC.KeepAlive (image);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBsetActiveCodes' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("MWBsetActiveCodes", "(I)I", "")]
        public static unsafe int MWBsetActiveCodes (int codeMask)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (codeMask);
                // codeMask is one int built with |; for example, MwbCodeMaskQr | MwbCodeMaskDm |
                // MwbCodeMaskAztec = 1 | 2 | 128 = 131.
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBsetActiveCodes.(I)I", __args);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBsetActiveSubcodes' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("MWBsetActiveSubcodes", "(II)I", "")]
        public static unsafe int MWBsetActiveSubcodes (int codeMask, int subCodeMask)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (codeMask);
                __args [1] = new JniArgumentValue (subCodeMask);
                // subCodeMask is a combined bit mask for one family, passed with that family's
                // codeMask; for example, MwbSubcMaskEanupcEan13 | MwbSubcMaskEanupcUpcA = 1 | 4 =
                // 5.
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBsetActiveSubcodes.(II)I", __args);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBsetDirection' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("MWBsetDirection", "(I)I", "")]
        public static unsafe int MWBsetDirection (int value)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                // value is forwarded unchanged. The MwbScandirection constants are this class's
                // named values with a matching prefix, for example 3 for horizontal plus vertical.
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBsetDirection.(I)I", __args);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBsetDuplicatesTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("MWBsetDuplicatesTimeout", "(I)I", "")]
        public static unsafe int MWBsetDuplicatesTimeout (int timeoutSeconds)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (timeoutSeconds);
                // timeoutSeconds goes to Java as a plain int, with no range check here.
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBsetDuplicatesTimeout.(I)I", __args);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBsetDuplicate' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
        [Register ("MWBsetDuplicate", "([BI)V", "")]
        public static unsafe void MWBsetDuplicate (byte[] buffer, int length)
        {
            // length travels separately from buffer and is not compared with buffer.Length on this
            // side; the whole array is copied in either way.
            IntPtr native_buffer = JNIEnv.NewArray (buffer);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_buffer);
                __args [1] = new JniArgumentValue (length);
                // This is a void Java method, so InvokeVoidMethod is used, and nothing is
                // converted back apart from the buffer copy in finally.
                _members.StaticMethods.InvokeVoidMethod ("MWBsetDuplicate.([BI)V", __args);
            } finally {
                if (buffer != null) {
                    // Copied back and released like the other array arguments; because the Java
                    // method is void, this copy-back is the only data that returns.
                    JNIEnv.CopyArray (native_buffer, buffer);
                    JNIEnv.DeleteLocalRef (native_buffer);
                }
                GC.KeepAlive (buffer);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBsetFlags' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("MWBsetFlags", "(II)I", "")]
        public static unsafe int MWBsetFlags (int codeMask, int flags)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (codeMask);
                __args [1] = new JniArgumentValue (flags);
                // The MwbCfg values reuse bits across codes, so flags = 8 matches both
                // MwbCfgCode39ExtendedMode and MwbCfgCode93ExtendedMode; only the codeMask passed
                // with it separates them.
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBsetFlags.(II)I", __args);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBsetLevel' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("MWBsetLevel", "(I)I", "")]
        public static unsafe int MWBsetLevel (int level)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (level);
                // level is passed through as an int, with no range check on the managed side.
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBsetLevel.(I)I", __args);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBsetMinLength' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("MWBsetMinLength", "(II)I", "")]
        public static unsafe int MWBsetMinLength (int length, int subcode)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (length);
                __args [1] = new JniArgumentValue (subcode);
                // The argument order here is length, then subcode, the reverse of the mask-first
                // order the other methods use. Both are int, so swapped arguments compile and
                // reach Java unnoticed.
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBsetMinLength.(II)I", __args);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBsetParam' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("MWBsetParam", "(III)I", "")]
        public static unsafe int MWBsetParam (int codeMask, int paramId, int paramValue)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (codeMask);
                __args [1] = new JniArgumentValue (paramId);
                __args [2] = new JniArgumentValue (paramValue);
                // Three ints in signature order: codeMask, paramId, then paramValue; for example,
                // MwbParIdEciMode (8) with MwbParValueEciEnabled (1).
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBsetParam.(III)I", __args);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBsetResultType' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("MWBsetResultType", "(I)I", "")]
        public static unsafe int MWBsetResultType (int resultType)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (resultType);
                // resultType is forwarded as is; the named result type values are 1 and 2.
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBsetResultType.(I)I", __args);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBsetScanningRect' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
        [Register ("MWBsetScanningRect", "(IFFFF)I", "")]
        public static unsafe int MWBsetScanningRect (int codeMask, float x, float y, float width, float height)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                // The float overload sends the four coordinates as separate JNI floats in x, y,
                // width, height order, matching (IFFFF)I.
                __args [0] = new JniArgumentValue (codeMask);
                __args [1] = new JniArgumentValue (x);
                __args [2] = new JniArgumentValue (y);
                __args [3] = new JniArgumentValue (width);
                __args [4] = new JniArgumentValue (height);
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBsetScanningRect.(IFFFF)I", __args);
                return __ret;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBsetScanningRect' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.graphics.Rect']]"
        [Register ("MWBsetScanningRect", "(ILandroid/graphics/Rect;)I", "")]
        public static unsafe int MWBsetScanningRect (int codeMask, global::Android.Graphics.Rect rect)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (codeMask);
                // A null rect passes a zero handle, which arrives in Java as null; otherwise the
                // Rect wrapper's own Java object is passed without copying.
                __args [1] = new JniArgumentValue ((rect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBsetScanningRect.(ILandroid/graphics/Rect;)I", __args);
                return __ret;
            } finally {
                // Keeps rect alive until the call has returned, so its Java reference is not
                // released mid-call.
                GC.KeepAlive (rect);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.manateeworks']/class[@name='BarcodeScanner']/method[@name='MWBvalidateVIN' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register ("MWBvalidateVIN", "([B)I", "")]
        [Obsolete ("deprecated")]
        public static unsafe int MWBvalidateVIN (byte[] dataMatrix)
        {
            // Marked Obsolete, so each call site gets a build warning. The array handling matches
            // the other byte[] methods: the data is copied in before the call and back after it.
            IntPtr native_dataMatrix = JNIEnv.NewArray (dataMatrix);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_dataMatrix);
                int __ret = _members.StaticMethods.InvokeInt32Method ("MWBvalidateVIN.([B)I", __args);
                return __ret;
            } finally {
                if (dataMatrix != null) {
                    // As in the other array methods, the Java copy is written back into dataMatrix
                    // and then released, but only when dataMatrix is not null.
                    JNIEnv.CopyArray (native_dataMatrix, dataMatrix);
                    JNIEnv.DeleteLocalRef (native_dataMatrix);
                }
                GC.KeepAlive (dataMatrix);
            }
        }
    }
}
