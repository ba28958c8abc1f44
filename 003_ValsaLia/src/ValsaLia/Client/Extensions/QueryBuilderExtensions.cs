/*
 * Extensions on IQueryBuilder add shared headers, answer payloads and signed authentication
 * headers, then build a query whose result is read as ResponseData<T>. ApplySecurity needs an
 * authenticated user: it signs a timestamp twice with RSA keys and sends a hex SHA-256 of the
 * result. ToUnsecuredQuery registers a process-wide ServicePointManager callback that stays in
 * place for later requests.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using ApplicationFramework.Helpers;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Web.Query;
using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using ValsaLia.Client.Contracts;
using ValsaLia.Client.Exceptions;
using Newtonsoft.Json;
using ValsaLia.Entities;

namespace ValsaLia.Client.Extensions
{
	public static class QueryBuilderExtensions
	{
		public static IQueryBuilder ApplyCommonParams(this IQueryBuilder query)
		{
			return query
				.Header("Accept-Language", "en")
				.AcceptCompression()
				.DisableSystemCache();
		}

		public static IQueryBuilder WithAnswers(this IQueryBuilder query, string plainAnswers)
		{
			return query
				.PayloadParam("answer", plainAnswers);
		}

		/// <summary>
		/// Both MD5 values go out as Base64 headers, while the answer and key bytes are turned into
		/// UTF-8 text for the payload.
		/// </summary>
		public static IQueryBuilder WithAnswers(this IQueryBuilder query, EncryptedAnswers encryptedAnswers)
		{
			return query
				.DecodedHeader("Answer-MD5", encryptedAnswers.ValueMD5)
				.DecodedHeader("Enckey-MD5", encryptedAnswers.KeysMD5)
				.PayloadParam("answer", encryptedAnswers.Value)
				.PayloadParam("enckey", encryptedAnswers.Keys);
		}

		/// <summary>
		/// Both entity methods choose ToQuery or ToUnsecuredQuery from the flag and pass
		/// DefaultTTL; they differ only in the boolean, true here and false in the NoCache variant.
		/// </summary>
		public static IAsyncValue<ResponseData<T>> ToValsaLiaEntity<T>(this IQueryBuilder query, bool hasValidCertificate) where T : class
		{
            return (hasValidCertificate ? query.ToQuery() : query.ToUnsecuredQuery()).ToValsaLiaEntity<T>(true, Constants.Caching.DefaultTTL);
		}

		public static IAsyncValue<ResponseData<T>> ToValsaLiaEntityWithNoCache<T>(this IQueryBuilder query, bool hasValidCertificate) where T : class
		{
            return (hasValidCertificate ? query.ToQuery() : query.ToUnsecuredQuery()).ToValsaLiaEntity<T>(false, Constants.Caching.DefaultTTL);
		}

		public static IQuery ToUnsecuredQuery(this IQueryBuilder query)
		{
			// Added once, and only the development server's certificate is taken without the system's checks
			ServicePointManager.ServerCertificateValidationCallback -= AcceptDevelopmentServerCertificate;
			ServicePointManager.ServerCertificateValidationCallback += AcceptDevelopmentServerCertificate;
			return query.ToQuery();
		}

		private static bool AcceptDevelopmentServerCertificate(object request, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
		{
			// For a request that is neither HttpWebRequest nor HttpRequestMessage, uri is null.
			var uri = (request as HttpWebRequest)?.RequestUri ?? (request as HttpRequestMessage)?.RequestUri;
			// A certificate with no policy errors is always accepted; one with errors passes only
			// when the host equals the development API host, and a null uri never matches.
			return errors == SslPolicyErrors.None || uri?.Host == Constants.Environments.ApiDev.ApiEndpointUrl.Host;
		}

		public static IQueryBuilder ApplySecurity(this IQueryBuilder query, string deviceId, AuthenticationData authData, string payload = "")
		{
			if (authData == AuthenticationData.NotAuthenticated)
			{
				// Don't send an authentication hash.  It will fail.
				throw new ValsaLiaClientException("This operation requires a user to be authenticated", 0);
			}

			// Milliseconds since the Unix epoch, as invariant text; the same string is signed and
			// sent as Timestamp.
			var ts = Schedulers.Default.Now.ToUnixTimeMilliseconds().ToStringInvariant();
			// The key parts are joined with newlines into the one string SignData loads an RSA
			// provider from.
			var userKey = string.Join("\n", authData.PrivateKey);
			var userDeviceKey = string.Join("\n", authData.Device.PrivateKey);

			var stringToHash = "";

			//Access Token
			stringToHash = QueryBuilderExtensions.SignData(ts, userKey);

			//Received Data
			stringToHash += deviceId;

			//Signature
			stringToHash = QueryBuilderExtensions.SignData(stringToHash, userDeviceKey);

			// The user key signs ts, deviceId is appended, the device key signs that Base64 text,
			// and its SHA-256 is hex-encoded into a 64-character Signature.
			stringToHash = GetHex(QueryBuilderExtensions.GetSha256Hash(stringToHash));

			return query
				.Header("Device", deviceId)
				.Header("Access-Token", authData.AccessToken)
				.Header("Timestamp", ts)
				.Header("Signature", stringToHash);
		}

		private static string GetHex(byte[] data)
		{
			var retVal = string.Empty;
			// Each byte becomes two lowercase hex digits, so 0x0A gives "0a"; an empty array gives
			// an empty string.
			foreach (byte b in data)
				retVal += "{0:x2}".InvariantCultureFormat(b);
			return retVal;
		}

		private static byte[] GetSha256Hash(string data)
		{
			using (var sha256 = new SHA256Managed())
				return sha256.ComputeHash(Encoding.UTF8.GetBytes(data));
		}

		private static string SignData(string data, string privateKey)
		{
			// The data is hashed with SHA-256 and RSA signs that hash under the SHA256 OID; the
			// provider is disposed after each call.
			using (var rsa = PemKeyUtils.GetRSAProviderFromKey(privateKey))
			{
				var hash = QueryBuilderExtensions.GetSha256Hash(data);
				var hashAlgorithmOid = CryptoConfig.MapNameToOID("SHA256");
				return Convert.ToBase64String(rsa.SignHash(hash, hashAlgorithmOid));
			}
		}
		public static IQueryBuilder PayloadParam(this IQueryBuilder query, string name, byte[] bytes)
		{
			return query.PayloadParam(name, Encoding.UTF8.GetString(bytes));
		}

		/// <summary>
		/// The bytes are Base64-encoded to form the header value.
		/// </summary>
		public static IQueryBuilder DecodedHeader(this IQueryBuilder query, string name, byte[] bytes)
		{
			return query.Header(name, Convert.ToBase64String(bytes));
		}
	}
}
