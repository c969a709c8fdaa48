using System;

namespace Com.Brivomex.Pelvelix {
	/// <summary>
	/// A protocol for handing raw frame data from the camera feed.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/IFrameHandler", "", "Com.Brivomex.Pelvelix.IFrameHandlerInvoker")]
	public interface IFrameHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable {
			/// <summary>
			/// <para>Handles real-time preview frame data.</para>
			/// </summary>
			/// <param name="p0">The frame data in android.graphics.ImageFormat.NV21.</param>
			/// <param name="p1">The width of the frame data in pixels.</param>
			/// <param name="p2">The height of the frame data in pixels.</param>
			/// <param name="p3">x-coordinate of the top-left of the crop area in pixels.</param>
			/// <param name="p4">y-coordinate of the top-left of the crop area in pixels.</param>
			/// <param name="p5">The size of the crop area in pixels.</param>
			[global::Android.Runtime.Register ("handlePreviewFrame", "([BIIIII)V", "GetHandlePreviewFrame_arrayBIIIIIHandler:Com.Brivomex.Pelvelix.IFrameHandlerInvoker, PelveLixAPI")]
			void HandlePreviewFrame (byte[] p0, int p1, int p2, int p3, int p4, int p5);

			/// <summary>
			/// <para>Handles still image data captured manually.</para>
			/// </summary>
			/// <param name="p0">The frame data (as a jpg).</param>
			/// <param name="p1">The width of the frame data in pixels.</param>
			/// <param name="p2">The height of the frame data in pixels.</param>
			/// <param name="p3">The start of the crop area.</param>
			/// <param name="p4">The size of the crop area.</param>
			[global::Android.Runtime.Register ("handleManuallyCapturedFrame", "([BIIII)V", "GetHandleManuallyCapturedFrame_arrayBIIIIHandler:Com.Brivomex.Pelvelix.IFrameHandlerInvoker, PelveLixAPI")]
			void HandleManuallyCapturedFrame (byte[] p0, int p1, int p2, int p3, int p4);
	}
}
