/*
 * Holds an API endpoint, an API key and a certificate flag for one environment.
 */
using System;

namespace ValsaLia.Client.Repositories
{
	public class EnvironmentInfo
	{
		public Uri ApiEndpointUrl { get; set; }
		public string ApiKey { get; set; }

		public bool HasValidCertificate { get; set; }
	}
}
