using System;

namespace Com.Brivomex.Pelvelix {
	/// <summary>
	/// A Camera interface that provides callbacks to access image data directly.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivomex/pelvelix/ICamera", "", "Com.Brivomex.Pelvelix.ICameraInvoker")]
	public interface ICamera : global::Android.Runtime.IJavaObject, global::System.IDisposable {
			/// <summary>
			/// <para>Adds a <see cref="T:Com.Brivomex.Pelvelix.IFrameHandler" />  that provides a callback to process image data.</para>
			/// </summary>
			/// <param name="p0">a handler that provides a callback to process image data.</param>
			[global::Android.Runtime.Register ("addFrameHandler", "(Lcom/brivomex/pelvelix/IFrameHandler;)V", "GetAddFrameHandler_Lcom_brivomex_pelvelix_IFrameHandler_Handler:Com.Brivomex.Pelvelix.ICameraInvoker, PelveLixAPI")]
			void AddFrameHandler (global::Com.Brivomex.Pelvelix.IFrameHandler p0);
	}
}
