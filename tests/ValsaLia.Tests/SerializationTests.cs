using System;
using System.IO;
using System.Text;
using Umbrella.Web.Serialization.Json.Exceptions;
using ValsaLia.Client.Contracts;
using ValsaLia.Entities;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Patterns.Serialization;
using Xunit;

namespace ValsaLia.Tests
{
	public class SerializationTests
	{
		/// <summary>
		/// The app's JSON serializer, as the startup module registers it.
		/// </summary>
		private static ISerializer CreateSerializer()
		{
			var container = new Container();
			ValsaLia.Support.Module.InitializeCore(container);
			return container.Resolve<ISerializer>();
		}

		private static T Read<T>(ISerializer serializer, string json)
		{
			using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
			{
				return serializer.Deserialize<T>(stream);
			}
		}

		[Fact]
		public void AuthenticationResponse_IsReadWithUserAndDevice_AndWrittenBackTheSame()
		{
			var serializer = CreateSerializer();
			const string json = @"{
				""Status"": { ""Code"": 2000, ""Message"": ""OK"", ""Error"": null },
				""Data"": {
					""AccessToken"": ""tok-1"",
					""PrivateKey"": [ ""-----BEGIN RSA PRIVATE KEY-----"", ""MIIB\/Ag=="", ""-----END RSA PRIVATE KEY-----"" ],
					""LastAccess"": 1457000000123,
					""Device"": { ""DeviceId"": ""dev-9"", ""Active"": true, ""PrivateKey"": [ ""K1"", ""K2"" ] },
					""User"": { ""UserId"": ""42"", ""SsoIdFacebook"": null, ""Email"": ""ann@example.com"", ""dob"": ""1990-05-17"",
						""Employment"": ""Student"", ""MaritalStatus"": ""Single"", ""Name"": ""Ann \""Annie\"" \u00c9lise"", ""Phone"": 5145550123,
						""Extra"": { ""list"": [ 1, { ""text"": ""]}"" } ], ""flag"": false } }
				}
			}";

			var response = Read<ResponseData<AuthenticationData>>(serializer, json);

			Assert.False(response.IsError);
			var auth = response.Data;
			Assert.Equal("tok-1", auth.AccessToken);
			Assert.Equal(new[] { "-----BEGIN RSA PRIVATE KEY-----", "MIIB/Ag==", "-----END RSA PRIVATE KEY-----" }, auth.PrivateKey);
			Assert.Equal(DateTimeOffset.FromUnixTimeMilliseconds(1457000000123), auth.LastAccess);
			Assert.Equal("dev-9", auth.Device.DeviceId);
			Assert.True(auth.Device.Active);
			Assert.Equal(new[] { "K1", "K2" }, auth.Device.PrivateKey);
			Assert.Equal("42", auth.User.UserId);
			Assert.False(auth.User.IsSocial);
			Assert.Equal("Ann \"Annie\" \u00c9lise", auth.User.Name);
			Assert.Equal(5145550123, auth.User.Phone);
			Assert.Equal(EmploymentType.Student, auth.User.Employment);
			Assert.Equal(MaritalStatusType.Single, auth.User.MaritalStatus);
			Assert.Equal(1990, auth.User.DateOfBirth.Year);

			ResponseData<AuthenticationData> again;
			using (var stream = serializer.Serialize(response))
			{
				again = serializer.Deserialize<ResponseData<AuthenticationData>>(stream);
			}

			Assert.Equal(2000, again.Status.Code);
			Assert.Equal(auth.AccessToken, again.Data.AccessToken);
			Assert.Equal(auth.PrivateKey, again.Data.PrivateKey);
			Assert.Equal(auth.LastAccess, again.Data.LastAccess);
			Assert.Equal(auth.Device.PrivateKey, again.Data.Device.PrivateKey);
			Assert.Equal(auth.User.UserId, again.Data.User.UserId);
			Assert.Equal(auth.User.Name, again.Data.User.Name);
			Assert.Equal(auth.User.Phone, again.Data.User.Phone);
			Assert.Equal(auth.User.DateOfBirth, again.Data.User.DateOfBirth);
			Assert.Equal(auth.User.Employment, again.Data.User.Employment);
		}

		[Fact]
		public void CampaignsResponse_GivesTheActiveCampaignWithItsEventsAtTheirTimes()
		{
			var serializer = CreateSerializer();
			const string json = @"{""Status"":{""Code"":2000,""Message"":""OK""},""Data"":{
				""Active"":[{""Series"":""Spring Trivia"",""PublishAt"":1456790400000,""CampaignId"":""2"",""ExpiresAt"":1457395200000,""Events"":[
					{""EventId"":""201"",""SponsorName"":""Maple Foods"",""PublishAt"":1456876800000,""PublishKeyAt"":1456876740000,""ScheduleDate"":1456876800000,
						""EventUrl"":""https://quizapp.example/events/abc123.t4g.tar.gz""},
					{""EventId"":""202"",""PublishAt"":""1456963200000"",""PublishKeyAt"":1456963140000,""ScheduleDate"":1456963200000}]}],
				""Inactive"":[]}}";

			var campaigns = Read<ResponseData<CampaignsData>>(serializer, json).Data;

			var campaign = Assert.Single(campaigns.Active);
			Assert.Empty(campaigns.Inactive);
			Assert.Equal("Spring Trivia", campaign.Series);
			Assert.Equal(new DateTimeOffset(2016, 3, 1, 0, 0, 0, TimeSpan.Zero), campaign.PublishAt);
			Assert.Equal(new DateTimeOffset(2016, 3, 8, 0, 0, 0, TimeSpan.Zero), campaign.ExpiresAt);
			Assert.Equal(new[] { "201", "202" }, Array.ConvertAll(campaign.Events, e => e.EventId));
			Assert.Equal(new DateTimeOffset(2016, 3, 2, 0, 0, 0, TimeSpan.Zero), campaign.Events[0].PublishAt);
			Assert.Equal(campaign.Events[0].PublishAt.AddMinutes(-1), campaign.Events[0].PublishKeyAt);
			Assert.Equal("https://quizapp.example/events/abc123.t4g.tar.gz", campaign.Events[0].EventUrl);
			Assert.Equal(new DateTimeOffset(2016, 3, 3, 0, 0, 0, TimeSpan.Zero), campaign.Events[1].PublishAt);
		}

		[Fact]
		public void ErrorEnvelope_GivesItsStatusAndNoData()
		{
			// Read the way the client reads the body of a failed call.
			var serializer = (IObjectSerializer)CreateSerializer();
			const string json = @"{ ""Status"": { ""Code"": 4010, ""Message"": ""Invalid email or password"", ""Error"": ""AUTH_FAILED"" }, ""Data"": null }";

			var response = (ResponseData<AuthenticationData>)serializer.FromString(json, typeof(ResponseData<AuthenticationData>));

			Assert.True(response.IsError);
			Assert.Equal(4010, response.Status.Code);
			Assert.Equal("Invalid email or password", response.Status.Message);
			Assert.Equal("AUTH_FAILED", response.Status.Error);
			Assert.Null(response.Data);
		}

		[Fact]
		public void TruncatedResponse_Throws()
		{
			var serializer = CreateSerializer();

			Assert.Throws<JsonReaderException>(() => Read<ResponseData<RemoteTimeData>>(serializer, @"{""Status"":{""Code"":2000},""Data"":{""RemoteTime"":"));
		}
	}
}
