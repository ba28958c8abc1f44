// Stand-in for the Universal Image Loader binding (Com.Nostra13.Universalimageloader.Core): loads an image's bytes from
// its URI (http, https or a file), once per URI; with no renderer, the bytes are the image.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Com.Nostra13.Universalimageloader.Core
{
	public sealed class ImageLoaderConfiguration
	{
		private ImageLoaderConfiguration()
		{
		}

		public sealed class Builder
		{
			public Builder(Android.Content.Context context)
			{
			}

			public ImageLoaderConfiguration Build() => new ImageLoaderConfiguration();
		}
	}

	public sealed class ImageLoader
	{
		private readonly ConcurrentDictionary<string, Task<byte[]>> _images = new ConcurrentDictionary<string, Task<byte[]>>();
		private readonly HttpClient _client = new HttpClient();
		private ImageLoaderConfiguration _configuration;

		public static ImageLoader Instance { get; } = new ImageLoader();

		public void Init(ImageLoaderConfiguration configuration)
		{
			_configuration = configuration;
		}

		/// <summary>
		/// The image's bytes; a failed load is not kept, so the next asks again.
		/// </summary>
		public async Task<object> LoadImageAsync(CancellationToken ct, string uri)
		{
			if (_configuration == null)
			{
				throw new InvalidOperationException("ImageLoader.Init must be called first.");
			}
			var load = _images.GetOrAdd(uri, key => Load(key));
			try
			{
				return await load.WaitAsync(ct);
			}
			catch
			{
				_images.TryRemove(new System.Collections.Generic.KeyValuePair<string, Task<byte[]>>(uri, load));
				throw;
			}
		}

		private Task<byte[]> Load(string uri)
		{
			var address = new Uri(uri, UriKind.RelativeOrAbsolute);
			return address.IsAbsoluteUri && (address.Scheme == Uri.UriSchemeHttp || address.Scheme == Uri.UriSchemeHttps)
				? _client.GetByteArrayAsync(address)
				: File.ReadAllBytesAsync(address.IsAbsoluteUri ? address.LocalPath : uri);
		}
	}
}
