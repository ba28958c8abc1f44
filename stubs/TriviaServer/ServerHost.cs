// Stand-in for the game's server: the HTTP API the app calls (section 2.1 of the notes), on https://127.0.0.1:443,
// every reply in the {"Status":{...},"Data":...} envelope. Start() runs it in-process; Program.Main runs it alone.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace TriviaServer
{
	public static class ServerHost
	{
		internal static readonly JsonSerializerOptions Json = new JsonSerializerOptions { PropertyNamingPolicy = null, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

		/// <summary>Starts the server with the campaigns of <paramref name="dataFile"/> (default: campaigns.json beside the assembly) and returns it running.</summary>
		public static WebApplication Start(string dataFile = null)
		{
			var state = new ServerState(dataFile ?? Path.Combine(AppContext.BaseDirectory, "campaigns.json"));
			var certFile = Environment.GetEnvironmentVariable("TRIVIA_CERT") ?? "/etc/trivia-stand-in/cert.pem";
			var keyFile = Environment.GetEnvironmentVariable("TRIVIA_KEY") ?? "/etc/trivia-stand-in/key.pem";
			var certificate = X509Certificate2.CreateFromPemFile(certFile, keyFile);

			var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
			builder.Logging.SetMinimumLevel(LogLevel.Warning);
			builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, 443, l => l.UseHttps(certificate)));
			var app = builder.Build();
			Map(app, state);
			app.StartAsync().GetAwaiter().GetResult();
			return app;
		}

		private static IResult Send(Reply reply)
		{
			var status = reply.Code switch { 2000 => 200, 4001 => 401, 4010 => 401, 4030 => 403, 4040 => 404, 4090 => 409, _ => 400 };
			var error = reply.Code == 2000 ? null : reply.Code switch { 4001 => "WrongCredentials", 4010 => "Unauthorized", 4030 => "Forbidden", 4040 => "NotFound", 4090 => "Conflict", _ => "BadRequest" };
			return Results.Json(new { Status = new { reply.Code, reply.Message, Error = error }, reply.Data }, Json, statusCode: status);
		}

		private static async Task<Dictionary<string, string>> Form(HttpRequest request)
		{
			if (!request.HasFormContentType)
			{
				return new Dictionary<string, string>();
			}
			var form = await request.ReadFormAsync();
			return form.ToDictionary(f => f.Key, f => f.Value.ToString(), StringComparer.OrdinalIgnoreCase);
		}

		private static string Header(HttpRequest request, string name)
		{
			var value = request.Headers[name].ToString();
			return string.IsNullOrEmpty(value) ? null : value;
		}

		/// <summary>Runs <paramref name="body"/> with the caller's user id when the security headers check out, else replies 4010.</summary>
		private static IResult Secured(ServerState state, HttpRequest request, Func<string, Reply> body)
		{
			var failure = state.Authenticate(Header(request, "Device"), Header(request, "Access-Token"), Header(request, "Timestamp"), Header(request, "Signature"), out var userId);
			return Send(failure ?? body(userId));
		}

		private static void Map(WebApplication app, ServerState state)
		{
			// users and sign-in
			app.MapPost("/user", async (HttpRequest r) => Send(state.Register(await Form(r))));
			app.MapPost("/user/auth", async (HttpRequest r) => Send(state.Login(Header(r, "Device"), await Form(r))));
			app.MapDelete("/user/auth", (HttpRequest r) => Send(state.Logout(Header(r, "Device"), Header(r, "Access-Token"))));
			app.MapPost("/sso/{provider}", async (HttpRequest r, string provider) =>
				provider is "facebook" or "twitter" or "google+" ? Send(state.SocialLogin(provider, Header(r, "Device"), await Form(r))) : Send(Reply.Fail(4040, "unknown provider")));
			app.MapGet("/user/{userId}", (HttpRequest r, string userId) => Secured(state, r, caller => state.GetUser(caller, userId)));
			app.MapPut("/user/{userId}", async (HttpRequest r, string userId) =>
			{
				var form = await Form(r);
				return Secured(state, r, caller => state.UpdateUser(caller, userId, form));
			});
			// base64 may hold '/', so the email is everything between "user/" and "/forgot-password"
			app.MapPost("/user/{**rest}", (string rest) =>
				rest.EndsWith("/forgot-password", StringComparison.Ordinal)
					? Send(state.ForgotPassword(Uri.UnescapeDataString(rest[..^"/forgot-password".Length])))
					: Send(Reply.Fail(4040, "not found")));

			// kill switch (no auth; the device text may hold spaces, commas and slashes)
			app.MapPost("/killswitch", async (HttpRequest r) => Send(state.RegisterDevice(await Form(r))));
			app.MapGet("/killswitch/{**device}", (string device) => Send(state.CheckDevice(device)));

			// campaigns, sponsors, rounds
			app.MapGet("/campaign", (HttpRequest r) => Secured(state, r, _ => state.Campaigns(r.Host.ToString())));
			app.MapGet("/campaign/{campaignId}/schedule", (HttpRequest r, string campaignId) => Secured(state, r, _ => state.Schedule(campaignId, r.Host.ToString())));
			app.MapGet("/campaign/{campaignId}/event/{eventId}/answer/remote-time", (HttpRequest r) => Secured(state, r, _ => Reply.Ok(new { RemoteTime = ServerState.Now })));
			app.MapGet("/campaign/{campaignId}/event/{eventId}/key/{keyId}", (HttpRequest r, string campaignId, string eventId, string keyId) =>
				Secured(state, r, _ => state.EventKey(campaignId, eventId, keyId)));
			app.MapPost("/campaign/{campaignId}/event/{eventId}/answer", async (HttpRequest r, string campaignId, string eventId) =>
			{
				var form = await Form(r);
				return Secured(state, r, caller => state.PostAnswers(caller, campaignId, eventId, form));
			});
			app.MapGet("/campaign/{campaignId}/leaderboard", (HttpRequest r, string campaignId) => Secured(state, r, _ => state.Leaderboard(campaignId, null)));
			app.MapGet("/campaign/{campaignId}/leaderboard/{userId}", (HttpRequest r, string campaignId, string userId) => Secured(state, r, _ => state.Leaderboard(campaignId, userId)));
			app.MapGet("/sponsor", (HttpRequest r) => Secured(state, r, _ => state.Sponsors(null)));
			app.MapGet("/sponsor/{sponsorId}", (HttpRequest r, string sponsorId) => Secured(state, r, _ => state.Sponsors(sponsorId)));
			app.MapGet("/package/{file}", (string file) =>
			{
				var bytes = file.EndsWith(".t4g.tar.gz", StringComparison.Ordinal) ? state.Package(file.Split('.')[0]) : null;
				return bytes == null ? Send(Reply.Fail(4040, "no such package")) : Results.Bytes(bytes, "application/octet-stream", file);
			});
		}
	}

	public static class Program
	{
		public static void Main(string[] args)
		{
			using var app = ServerHost.Start(args.FirstOrDefault());
			Console.WriteLine("TriviaServer (stand-in for the game's server) listening on https://127.0.0.1:443");
			app.WaitForShutdown();
		}
	}
}
