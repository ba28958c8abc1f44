// Stand-in for the ExoPlayer and Google Media Framework Java bindings (the GoogleMediaFramework binding library) that
// the classes of part 001 extend, implement or name: SampleSourceTrackRenderer, ISampleSource, IDrmSessionManager,
// CodecCounters, DecoderInfo, MediaFormat, MediaFormatHolder, LayerManager, ILayer, IPlayerControlCallback. They are
// empty Java peers over the JNI stand-in of stubs/Mono.Android: there is no Java player here, nothing is played, and
// nothing of the app calls them.
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer
{
	/// <summary>
	/// A track renderer fed by a sample source; the renderer's work loop is its subclasses'.
	/// </summary>
	[Register("com/google/android/exoplayer/SampleSourceTrackRenderer", DoNotGenerateAcw = true)]
	public abstract partial class SampleSourceTrackRenderer : global::Java.Lang.Object
	{
		protected SampleSourceTrackRenderer(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		protected abstract bool IsEnded { get; }

		protected abstract bool IsReady { get; }

		protected abstract void DoSomeWork(long positionUs, long elapsedRealtimeUs);
	}

	[Register("com/google/android/exoplayer/SampleSource", "", "Com.Google.Android.Exoplayer.ISampleSourceInvoker")]
	public partial interface ISampleSource : IJavaObject
	{
	}

	[Register("com/google/android/exoplayer/CodecCounters", DoNotGenerateAcw = true)]
	public partial class CodecCounters : global::Java.Lang.Object
	{
	}

	[Register("com/google/android/exoplayer/DecoderInfo", DoNotGenerateAcw = true)]
	public partial class DecoderInfo : global::Java.Lang.Object
	{
	}

	[Register("com/google/android/exoplayer/MediaFormat", DoNotGenerateAcw = true)]
	public partial class MediaFormat : global::Java.Lang.Object
	{
	}

	[Register("com/google/android/exoplayer/MediaFormatHolder", DoNotGenerateAcw = true)]
	public partial class MediaFormatHolder : global::Java.Lang.Object
	{
	}
}

namespace Com.Google.Android.Exoplayer.Drm
{
	[Register("com/google/android/exoplayer/drm/DrmSessionManager", "", "Com.Google.Android.Exoplayer.Drm.IDrmSessionManagerInvoker")]
	public partial interface IDrmSessionManager : IJavaObject
	{
	}
}

namespace Com.Google.Android.Libraries.Mediaframework.Layeredvideo
{
	/// <summary>
	/// Holds the layers drawn over a video.
	/// </summary>
	[Register("com/google/android/libraries/mediaframework/layeredvideo/LayerManager", DoNotGenerateAcw = true)]
	public partial class LayerManager : global::Java.Lang.Object
	{
	}

	/// <summary>
	/// One layer over the video: it makes its view and is told when it is shown.
	/// </summary>
	[Register("com/google/android/libraries/mediaframework/layeredvideo/Layer", "", "Com.Google.Android.Libraries.Mediaframework.Layeredvideo.ILayerInvoker")]
	public partial interface ILayer : IJavaObject
	{
		global::Android.Widget.FrameLayout CreateView(LayerManager p0);

		void OnLayerDisplayed(LayerManager p0);
	}
}

namespace Com.Google.Android.Libraries.Mediaframework.Exoplayerextensions
{
	/// <summary>
	/// Told when the player's controls pause or play.
	/// </summary>
	[Register("com/google/android/libraries/mediaframework/exoplayerextensions/PlayerControlCallback", "", "Com.Google.Android.Libraries.Mediaframework.Exoplayerextensions.IPlayerControlCallbackInvoker")]
	public partial interface IPlayerControlCallback : IJavaObject
	{
		void OnPause();

		void OnPlay();
	}
}
