/*
 * Stores settings in Android SharedPreferences: each value is serialized, encrypted and saved as
 * Base64 text, and decrypted and deserialized when read. The key comes from a provider, which by
 * default gives the device's Android ID, and it is fetched on first use. Every operation is
 * deferred to the settings scheduler.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Android.Content;
using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.Serialization;
using velneNex.Umbrella.Services.Contract.Settings;
using System.Reactive;
using System.Reactive.Concurrency;

namespace ApplicationFramework.Settings
{
	public class SecuredSettingProvider : ISettingProvider
	{
		private readonly IScheduler _settingsScheduler;
		private readonly ISerializer _serializer;
		private readonly ISharedPreferences _preferences;
		/// <summary>
		/// Caches the provider's result. A null or whitespace result is not kept, so the provider
		/// is called again next time.
		/// </summary>
		private string _key;
		private readonly Func<string> _keyProvider;

		public SecuredSettingProvider(ISharedPreferences preferences, ISerializer serializer, IScheduler settingsScheduler, Func<string> keyProvider = null)
		{
			_settingsScheduler = settingsScheduler.Validation().NotNull("settingsScheduler");
			_serializer = serializer.Validation().NotNull("serializer");
			_preferences = preferences.Validation().NotNull("preferences");

			// The default key is the device's Android ID, read through Settings.Secure.
			_keyProvider = keyProvider ?? (() => global::Android.Provider.Settings.Secure.GetString(Uno.UI.ContextHelper.Current.ContentResolver, global::Android.Provider.Settings.Secure.AndroidId));
		}

		private string GetKey()
		{
			if (string.IsNullOrWhiteSpace(_key))
			{
				_key = _keyProvider();
			}
			return _key;
		}

		public IAsyncValue<T> GetValue<T>(string name)
		{
			return AsyncValue.DeferredStart(() =>
			{
				string value = _preferences.GetString(name, string.Empty);
				// A missing or cleared name completes with no value instead of yielding
				// default(T).
				if (value.IsNullOrEmpty())
				{
					return Notification.CreateOnCompleted<T>();
				}

				using (var stream = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(Decrypt(value, GetKey()))))
				{
					return Notification.CreateOnNext(_serializer.Deserialize<T>(stream));
				}
			}, _settingsScheduler);

		}

		public IAsyncValue<Unit> SetValue<T>(string name, T value)
		{
			return AsyncValue.FromTask(async () =>
			{
				using (var stream = _serializer.Serialize(value))
				{
					// The serialized stream is read as text, encrypted, then saved with Commit,
					// which writes before the lambda finishes.
					_preferences.Edit().PutString(name, Encrypt(stream.ReadToEnd(), GetKey())).Commit();
				}
			}, _settingsScheduler);
		}

		public IAsyncValue<string[]> GetAllKeys()
		{
			return AsyncValue.DeferredStart(() => _preferences.All.Keys.ToArray(), _settingsScheduler);
		}

		public IAsyncValue<Unit> ClearValue(string name)
		{
			// The name is set to an empty string instead of removed, so GetValue treats it as
			// missing but GetAllKeys still lists it.
			return AsyncValue.DeferredStart(() => { _preferences.Edit().PutString(name, string.Empty).Commit(); }, _settingsScheduler);
		}

		private static string Encrypt(string data, string key)
		{
			var rijndaelManaged = new RijndaelManaged
			{
				Mode = CipherMode.ECB,
				Padding = PaddingMode.PKCS7,
				KeySize = 128,
				BlockSize = 128
			};

			// The key is cut or padded to 16 bytes. A 20-byte UTF-8 key keeps its first 16 bytes,
			// and a 5-byte key is followed by 11 zero bytes.
			byte[] keyArray = Encoding.UTF8.GetBytes(key);
			var keyToUse = new byte[16];
			int count = keyArray.Length;
			if (count > keyToUse.Length)
			{
				count = keyToUse.Length;
			}
			Array.Copy(keyArray, keyToUse, count);
			rijndaelManaged.Key = keyToUse;
			// The same 16 bytes serve as both key and IV, and Decrypt builds them the same way, so
			// both sides must use an identical key string.
			rijndaelManaged.IV = keyToUse;
			using (var encryptor = rijndaelManaged.CreateEncryptor())
			{
				var dataToEncrypt = Encoding.UTF8.GetBytes(data);
				return Convert.ToBase64String(encryptor.TransformFinalBlock(dataToEncrypt, 0, dataToEncrypt.Length));
			}
		}

		private static string Decrypt(string data, string key)
		{
			var rijndaelManaged = new RijndaelManaged
			{
				Mode = CipherMode.ECB,
				Padding = PaddingMode.PKCS7,
				KeySize = 128,
				BlockSize = 128
			};
			// Input that is not valid Base64 throws FormatException here, before any decryption.
			byte[] dataToDecrypt = Convert.FromBase64String(data);

			byte[] keyArray = Encoding.UTF8.GetBytes(key);
			var keyToUse = new byte[16];
			int count = keyArray.Length;
			if (count > keyToUse.Length)
			{
				count = keyToUse.Length;
			}
			Array.Copy(keyArray, keyToUse, count);
			rijndaelManaged.Key = keyToUse;
			rijndaelManaged.IV = keyToUse;
			using (var decryptor = rijndaelManaged.CreateDecryptor())
			{
				byte[] decryptedData = decryptor.TransformFinalBlock(dataToDecrypt, 0, dataToDecrypt.Length);
				return Encoding.UTF8.GetString(decryptedData);
			}
		}
	}
}
