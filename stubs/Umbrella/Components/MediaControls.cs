// Stand-in for the maker's media controls (velneNex.Umbrella.Components.Media.MediaElement, MediaPlayerControl,
// VideoType, MediaElementState) that only the app's generated binding metadata names: each with the properties the
// metadata reads and writes, so a binding to them keeps its value; with no renderer, nothing is played.
using System;
using velneNex.Umbrella.Components.Media.Presentation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace velneNex.Umbrella.Components.Media
{
	/// <summary>
	/// The format of the video at a media element's source.
	/// </summary>
	public enum VideoType
	{
		Default,
		Mp4,
		Hls,
		Dash,
		SmoothStreaming,
	}

	/// <summary>
	/// Where a media element is in playing its source.
	/// </summary>
	public enum MediaElementState
	{
		Closed,
		Opening,
		Buffering,
		Playing,
		Paused,
		Stopped,
	}

	/// <summary>
	/// Plays a video from an address, with the transport controls and an ad before it.
	/// </summary>
	public class MediaElement : Control
	{
		public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(Uri), typeof(MediaElement), new PropertyMetadata(null));
		public static readonly DependencyProperty IsFullScreenProperty = DependencyProperty.Register("IsFullScreen", typeof(bool), typeof(MediaElement), new PropertyMetadata(false));
		public static readonly DependencyProperty IsFullScreenVisibleProperty = DependencyProperty.Register("IsFullScreenVisible", typeof(bool), typeof(MediaElement), new PropertyMetadata(true));
		public static readonly DependencyProperty AdTagUrlProperty = DependencyProperty.Register("AdTagUrl", typeof(Uri), typeof(MediaElement), new PropertyMetadata(null));
		public static readonly DependencyProperty ControlsForegroundProperty = DependencyProperty.Register("ControlsForeground", typeof(Brush), typeof(MediaElement), new PropertyMetadata(null));
		public static readonly DependencyProperty AutoPlayProperty = DependencyProperty.Register("AutoPlay", typeof(bool), typeof(MediaElement), new PropertyMetadata(false));
		public static readonly DependencyProperty CurrentStateProperty = DependencyProperty.Register("CurrentState", typeof(MediaElementState), typeof(MediaElement), new PropertyMetadata(MediaElementState.Closed));
		public static readonly DependencyProperty AreTransportControlsEnabledProperty = DependencyProperty.Register("AreTransportControlsEnabled", typeof(bool), typeof(MediaElement), new PropertyMetadata(false));
		public static readonly DependencyProperty IsBackgroundPlaybackEnabledProperty = DependencyProperty.Register("IsBackgroundPlaybackEnabled", typeof(bool), typeof(MediaElement), new PropertyMetadata(false));

		public VideoType VideoFormat { get; set; }
	}

	/// <summary>
	/// A player of a media source that can go full screen over the page, at an offset.
	/// </summary>
	public class MediaPlayerControl : Control
	{
		public static readonly DependencyProperty IsFullscreenProperty = DependencyProperty.Register("IsFullscreen", typeof(bool), typeof(MediaPlayerControl), new PropertyMetadata(false));
		public static readonly DependencyProperty CloseOnMediaCompletedProperty = DependencyProperty.Register("CloseOnMediaCompleted", typeof(bool), typeof(MediaPlayerControl), new PropertyMetadata(false));
		public static readonly DependencyProperty PlayerWidthProperty = DependencyProperty.Register("PlayerWidth", typeof(double), typeof(MediaPlayerControl), new PropertyMetadata(double.NaN));
		public static readonly DependencyProperty PlayerHeightProperty = DependencyProperty.Register("PlayerHeight", typeof(double), typeof(MediaPlayerControl), new PropertyMetadata(double.NaN));
		public static readonly DependencyProperty IsPlayerHeightTakingSpaceLeftProperty = DependencyProperty.Register("IsPlayerHeightTakingSpaceLeft", typeof(bool), typeof(MediaPlayerControl), new PropertyMetadata(false));
		public static readonly DependencyProperty PlayerAbsoluteBottomMarginProperty = DependencyProperty.Register("PlayerAbsoluteBottomMargin", typeof(double), typeof(MediaPlayerControl), new PropertyMetadata(0.0));
		public static readonly DependencyProperty IsAutoPlayOnUrlProperty = DependencyProperty.Register("IsAutoPlayOnUrl", typeof(bool), typeof(MediaPlayerControl), new PropertyMetadata(false));
		public static readonly DependencyProperty IsBackgroundPlaybackEnabledProperty = DependencyProperty.Register("IsBackgroundPlaybackEnabled", typeof(bool), typeof(MediaPlayerControl), new PropertyMetadata(false));
		public static readonly DependencyProperty IsStartedProperty = DependencyProperty.Register("IsStarted", typeof(bool), typeof(MediaPlayerControl), new PropertyMetadata(false));

		public double FullscreenOffsetX { get; set; }

		public double FullscreenOffsetY { get; set; }

		public MediaSource MediaSource { get; set; }
	}
}
