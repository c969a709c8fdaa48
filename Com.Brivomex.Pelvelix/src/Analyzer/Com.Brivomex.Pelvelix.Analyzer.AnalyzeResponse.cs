/*
 * Exposes the integer result codes of the Java interface IAnalyzeResponse to C# as constants on an
 * abstract class, which the Register attribute binds to that interface's JNI name. The codes run
 * from 0 to 5 but are declared out of numeric order, so compare against the named constants rather
 * than their position. AnalyzeResponseConsts carries the same mapping under an obsolete name and
 * inherits every constant.
 */
using System;
using Android.Runtime;

namespace Com.Brivomex.Pelvelix.Analyzer
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Android callable wrapper is produced, so this class only
	/// names the Java type.
	/// </summary>
	[Register("com/brivomex/pelvelix/analyzer/IAnalyzeResponse", DoNotGenerateAcw=true)]
	public abstract class AnalyzeResponse : Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/interface[@name='IAnalyzeResponse']/field[@name='ANALYZER_FRAME_IS_GOOD']"
		[Register ("ANALYZER_FRAME_IS_GOOD")]
		public const int AnalyzerFrameIsGood = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/interface[@name='IAnalyzeResponse']/field[@name='ANALYZER_FRAME_IS_GOOD_BUT_WE_MUST_WAIT']"
		[Register ("ANALYZER_FRAME_IS_GOOD_BUT_WE_MUST_WAIT")]
		public const int AnalyzerFrameIsGoodButWeMustWait = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/interface[@name='IAnalyzeResponse']/field[@name='ANALYZER_FRAME_IS_NOT_GOOD_ENOUGH']"
		[Register ("ANALYZER_FRAME_IS_NOT_GOOD_ENOUGH")]
		public const int AnalyzerFrameIsNotGoodEnough = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/interface[@name='IAnalyzeResponse']/field[@name='ANALYZER_IS_ALREADY_ANALYZING']"
		[Register ("ANALYZER_IS_ALREADY_ANALYZING")]
		public const int AnalyzerIsAlreadyAnalyzing = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/interface[@name='IAnalyzeResponse']/field[@name='ANALYZER_IS_DISABLED']"
		[Register ("ANALYZER_IS_DISABLED")]
		public const int AnalyzerIsDisabled = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivomex.pelvelix.analyzer']/interface[@name='IAnalyzeResponse']/field[@name='ANALYZER_IS_NOT_INITIALIZED']"
		[Register ("ANALYZER_IS_NOT_INITIALIZED")]
		public const int AnalyzerIsNotInitialized = (int) 2;

		/// <summary>
		/// Internal, so code outside this assembly cannot derive from or create it and reaches the
		/// codes only as constants.
		/// </summary>
		internal AnalyzeResponse ()
		{
		}
	}

	[Obsolete ("Use the 'AnalyzeResponse' type. This type will be removed in a future release.")]
	[Register("com/brivomex/pelvelix/analyzer/IAnalyzeResponse", DoNotGenerateAcw=true)]
	public abstract class AnalyzeResponseConsts : AnalyzeResponse {
		/// <summary>
		/// The private constructor blocks any instance or further subclass, so the type only gives
		/// the old name access to the inherited constants.
		/// </summary>
		private AnalyzeResponseConsts () {}
	}

}
