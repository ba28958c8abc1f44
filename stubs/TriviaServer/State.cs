// Stand-in for the game's server: the data file's shape and the in-memory state (users, devices, tokens,
// kill-switch registrations, scores) with the business rules the app relies on.
using System;
using System.Collections.Generic;
using System.Formats.Tar;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace TriviaServer
{
	public sealed class DataFile
	{
		public string VersionCurrent { get; set; }
		public string VersionKill { get; set; }
		public Dictionary<string, DeviceOverride> Devices { get; set; } = new Dictionary<string, DeviceOverride>();
		public List<CampaignDef> Campaigns { get; set; } = new List<CampaignDef>();
	}

	public sealed class DeviceOverride
	{
		public string VersionCurrent { get; set; }
		public string VersionKill { get; set; }
	}

	public sealed class CampaignDef
	{
		public string CampaignId { get; set; }
		public string Series { get; set; }
		public double PublishAtSeconds { get; set; }
		public double ExpiresAtSeconds { get; set; }
		public List<EventDef> Events { get; set; } = new List<EventDef>();
		public List<SeedEntry> Leaderboard { get; set; } = new List<SeedEntry>();
		[JsonIgnore] public long PublishAt { get; set; }
		[JsonIgnore] public long ExpiresAt { get; set; }
	}

	public sealed class EventDef
	{
		public string EventId { get; set; }
		public string SponsorName { get; set; }
		public string SponsorDescription { get; set; }
		public string SponsorBanner { get; set; }
		public string SponsorLogo { get; set; }
		public double PublishAtSeconds { get; set; }
		public double PublishKeyAtSeconds { get; set; }
		public double? ScheduleDateSeconds { get; set; }
		public string MainMsg { get; set; }
		public string ActivationMsg { get; set; }
		public string ActivationCta { get; set; }
		public string ActivationCtaUrl { get; set; }
		public List<PollDef> Polls { get; set; } = new List<PollDef>();
		[JsonIgnore] public long PublishAt { get; set; }
		[JsonIgnore] public long PublishKeyAt { get; set; }
		[JsonIgnore] public long ScheduleDate { get; set; }
		[JsonIgnore] public string KeyId { get; set; }
		[JsonIgnore] public string Key { get; set; }
		[JsonIgnore] public string IV { get; set; }
	}

	public sealed class PollDef
	{
		public int PollId { get; set; }
		public string Question { get; set; }
		public string ChoiceA { get; set; }
		public string ChoiceB { get; set; }
		public string ChoiceC { get; set; }
		public string ChoiceD { get; set; }
		public string ChoiceE { get; set; }
		public string Correct { get; set; }
	}

	public sealed class SeedEntry
	{
		public string UserId { get; set; }
		public string Name { get; set; }
		public string Email { get; set; }
		public int Points { get; set; }
		public string Video { get; set; }
	}

	public sealed class Reply
	{
		public int Code { get; init; }
		public string Message { get; init; }
		public object Data { get; init; }

		public static Reply Ok(object data)
		{
			return new Reply { Code = 2000, Message = "OK", Data = data };
		}

		public static Reply Fail(int code, string message)
		{
			return new Reply { Code = code, Message = message };
		}
	}

	internal sealed class KeyHolder
	{
		public RSA Key;
		public string[] Pem;

		public static KeyHolder Create()
		{
			var key = RSA.Create(2048);
			return new KeyHolder { Key = key, Pem = key.ExportRSAPrivateKeyPem().Split('\n') };
		}
	}

	internal sealed class UserRecord
	{
		public string UserId, Email, Password, Name, Gender = "Unspecified", Dob, Address, City, State, ZipCode, Country, Avatar;
		public string Employment = "Unspecified", MaritalStatus = "Unspecified";
		public string SsoIdFacebook, SsoIdTwitter, SsoIdGoogle;
		public long? Phone;
		public long CreatedAt, PasswordResetSentAt;
		public KeyHolder Keys;
	}

	internal sealed class Session
	{
		public string Token, UserId, DeviceId;
		public bool Ended;
	}

	internal sealed class ScoreRow
	{
		public string UserId, Video;
		public int Points;
	}

	public sealed class ServerState
	{
		private static readonly JsonSerializerOptions ReadOptions = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };

		private readonly object _gate = new object();
		private readonly DataFile _data;
		private readonly Dictionary<string, UserRecord> _users = new Dictionary<string, UserRecord>();
		private readonly Dictionary<string, KeyHolder> _devices = new Dictionary<string, KeyHolder>();
		private readonly Dictionary<string, Session> _sessions = new Dictionary<string, Session>();
		private readonly Dictionary<string, string> _killSwitch = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		private readonly Dictionary<string, List<ScoreRow>> _scores = new Dictionary<string, List<ScoreRow>>();
		private readonly HashSet<string> _answered = new HashSet<string>();
		private int _nextUserId = 1000;

		public long StartedAt { get; }

		public ServerState(string dataFile)
		{
			StartedAt = Now;
			_data = JsonSerializer.Deserialize<DataFile>(File.ReadAllText(dataFile), ReadOptions);
			foreach (var c in _data.Campaigns)
			{
				c.PublishAt = At(c.PublishAtSeconds);
				c.ExpiresAt = At(c.ExpiresAtSeconds);
				_scores[c.CampaignId] = new List<ScoreRow>();
				foreach (var e in c.Events)
				{
					e.PublishAt = At(e.PublishAtSeconds);
					e.PublishKeyAt = At(e.PublishKeyAtSeconds);
					e.ScheduleDate = At(e.ScheduleDateSeconds ?? e.PublishAtSeconds);
					e.MainMsg ??= e.EventId + "_main.mp4";
					e.ActivationMsg ??= e.EventId + "_activation.mp4";
					e.KeyId = RandomNumberGenerator.GetHexString(16, true);
					e.Key = RandomNumberGenerator.GetHexString(32, true);
					e.IV = RandomNumberGenerator.GetHexString(16, true);
				}
				foreach (var s in c.Leaderboard)
				{
					if (!_users.ContainsKey(s.UserId))
					{
						_users[s.UserId] = new UserRecord { UserId = s.UserId, Name = s.Name, Email = s.Email, Country = "Canada", CreatedAt = StartedAt };
					}
					_scores[c.CampaignId].Add(new ScoreRow { UserId = s.UserId, Points = s.Points, Video = s.Video });
				}
			}
		}

		/// <summary>
		/// How far the server's clock is from this machine's (a phone's clock is seldom the server's); none unless set.
		/// </summary>
		public static TimeSpan ClockOffset { get; set; }

		public static long Now => DateTimeOffset.UtcNow.Add(ClockOffset).ToUnixTimeMilliseconds();

		private long At(double seconds)
		{
			return StartedAt + (long)(seconds * 1000);
		}

		private T Locked<T>(Func<T> body)
		{
			lock (_gate)
			{
				return body();
			}
		}

		// ---- users and sign-in ----

		private static Dictionary<string, object> UserData(UserRecord u)
		{
			return new Dictionary<string, object>
			{
				["UserId"] = u.UserId, ["SsoIdFacebook"] = u.SsoIdFacebook, ["SsoIdTwitter"] = u.SsoIdTwitter, ["SsoIdGoogle"] = u.SsoIdGoogle,
				["Email"] = u.Email, ["Country"] = u.Country, ["State"] = u.State, ["City"] = u.City, ["Address"] = u.Address,
				["dob"] = u.Dob, ["Gender"] = u.Gender, ["Employment"] = u.Employment, ["MaritalStatus"] = u.MaritalStatus,
				["Name"] = u.Name, ["Phone"] = u.Phone, ["ZipCode"] = u.ZipCode, ["Avatar"] = u.Avatar,
			};
		}

		private UserRecord FindByEmail(string email)
		{
			return _users.Values.FirstOrDefault(u => u.Email != null && string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase));
		}

		private static Reply ApplyDetails(UserRecord u, Dictionary<string, string> form)
		{
			string v;
			if (form.TryGetValue("dob", out v) && !string.IsNullOrEmpty(v))
			{
				if (!DateTime.TryParseExact(v, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out _))
				{
					return Reply.Fail(4000, "dob must be yyyy-MM-dd");
				}
				u.Dob = v;
			}
			if (form.TryGetValue("name", out v)) u.Name = v;
			if (form.TryGetValue("gender", out v) && v != "") u.Gender = v;
			if (form.TryGetValue("address", out v)) u.Address = v;
			if (form.TryGetValue("city", out v)) u.City = v;
			if (form.TryGetValue("state", out v)) u.State = v;
			if (form.TryGetValue("zipcode", out v)) u.ZipCode = v;
			if (form.TryGetValue("country", out v)) u.Country = v;
			if (form.TryGetValue("maritalStatus", out v) && v != "") u.MaritalStatus = v;
			if (form.TryGetValue("employment", out v) && v != "") u.Employment = v;
			if (form.TryGetValue("phone", out v))
			{
				u.Phone = long.TryParse(new string((v ?? "").Where(char.IsDigit).ToArray()), out var phone) ? phone : null;
			}
			return null;
		}

		public Reply Register(Dictionary<string, string> form) => Locked(() =>
		{
			var email = form.GetValueOrDefault("email")?.Trim();
			var password = form.GetValueOrDefault("passwd");
			if (string.IsNullOrEmpty(email) || string.IsNullOrEmpty(password))
			{
				return Reply.Fail(4000, "email and passwd are required");
			}
			if (FindByEmail(email) != null)
			{
				return Reply.Fail(4090, "email already registered");
			}
			var user = new UserRecord { UserId = (_nextUserId++).ToString(), Email = email, Password = password, CreatedAt = Now, Keys = KeyHolder.Create() };
			var error = ApplyDetails(user, form);
			if (error != null)
			{
				return error;
			}
			_users[user.UserId] = user;
			var data = UserData(user);
			data["EmailActive"] = true;
			data["CreatedAt"] = user.CreatedAt;
			return Reply.Ok(data);
		});

		private Reply SignIn(UserRecord user, string deviceId)
		{
			if (string.IsNullOrEmpty(deviceId))
			{
				return Reply.Fail(4000, "device header is required");
			}
			user.Keys ??= KeyHolder.Create();
			if (!_devices.TryGetValue(deviceId, out var device))
			{
				_devices[deviceId] = device = KeyHolder.Create();
			}
			var session = new Session { Token = Guid.NewGuid().ToString("N"), UserId = user.UserId, DeviceId = deviceId };
			_sessions[session.Token] = session;
			return Reply.Ok(new
			{
				AccessToken = session.Token,
				PrivateKey = user.Keys.Pem,
				LastAccess = Now,
				Device = new { DeviceId = deviceId, Active = true, PrivateKey = device.Pem },
				User = UserData(user),
			});
		}

		public Reply Login(string deviceId, Dictionary<string, string> form) => Locked(() =>
		{
			var email = form.GetValueOrDefault("email")?.Trim();
			var password = form.GetValueOrDefault("passwd");
			if (string.IsNullOrEmpty(email) || string.IsNullOrEmpty(password))
			{
				return Reply.Fail(4000, "email and passwd are required");
			}
			var user = FindByEmail(email);
			if (user == null || user.Password != password)
			{
				return Reply.Fail(4001, "wrong email or password");
			}
			return SignIn(user, deviceId);
		});

		public Reply SocialLogin(string provider, string deviceId, Dictionary<string, string> form) => Locked(() =>
		{
			var socialId = form.GetValueOrDefault("userId");
			if (string.IsNullOrEmpty(socialId))
			{
				return Reply.Fail(4000, "userId is required");
			}
			Func<UserRecord, string> get = provider == "facebook" ? u => u.SsoIdFacebook : provider == "twitter" ? u => u.SsoIdTwitter : u => u.SsoIdGoogle;
			var user = _users.Values.FirstOrDefault(u => get(u) == socialId);
			if (user == null)
			{
				user = new UserRecord { UserId = (_nextUserId++).ToString(), CreatedAt = Now, Keys = KeyHolder.Create() };
				if (provider == "facebook") user.SsoIdFacebook = socialId;
				else if (provider == "twitter") user.SsoIdTwitter = socialId;
				else user.SsoIdGoogle = socialId;
				_users[user.UserId] = user;
			}
			return SignIn(user, deviceId);
		});

		public Reply Logout(string deviceId, string token) => Locked(() =>
		{
			if (token == null || !_sessions.TryGetValue(token, out var session) || session.Ended)
			{
				return Reply.Fail(4010, "unknown or ended access token");
			}
			session.Ended = true;
			return Reply.Ok(new { Deauthorized = Now });
		});

		public Reply ForgotPassword(string base64Email) => Locked(() =>
		{
			string email;
			try
			{
				email = Encoding.UTF8.GetString(Convert.FromBase64String(base64Email));
			}
			catch (FormatException)
			{
				return Reply.Fail(4000, "bad email encoding");
			}
			var user = FindByEmail(email.Trim());
			if (user == null)
			{
				return Reply.Fail(4040, "no such user");
			}
			user.PasswordResetSentAt = Now;
			return Reply.Ok(new { PasswordResetSentAt = user.PasswordResetSentAt });
		});

		public Reply GetUser(string callerId, string userId) => Locked(() =>
		{
			if (!_users.TryGetValue(userId, out var user))
			{
				return Reply.Fail(4040, "no such user");
			}
			return callerId != userId ? Reply.Fail(4030, "not your account") : Reply.Ok(UserData(user));
		});

		public Reply UpdateUser(string callerId, string userId, Dictionary<string, string> form) => Locked(() =>
		{
			if (!_users.TryGetValue(userId, out var user))
			{
				return Reply.Fail(4040, "no such user");
			}
			if (callerId != userId)
			{
				return Reply.Fail(4030, "not your account");
			}
			var email = form.GetValueOrDefault("email")?.Trim();
			if (!string.IsNullOrEmpty(email))
			{
				var other = FindByEmail(email);
				if (other != null && other != user)
				{
					return Reply.Fail(4090, "email already registered");
				}
			}
			var error = ApplyDetails(user, form);
			if (error != null)
			{
				return error;
			}
			if (!string.IsNullOrEmpty(email)) user.Email = email;
			if (!string.IsNullOrEmpty(form.GetValueOrDefault("passwd"))) user.Password = form["passwd"];
			return Reply.Ok(UserData(user));
		});

		// ---- request signing ----

		private static string Sign(string text, RSA key)
		{
			return Convert.ToBase64String(key.SignData(Encoding.UTF8.GetBytes(text), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
		}

		/// <summary>hex(SHA256(Sign(Sign(timestamp, userKey) + deviceId, deviceKey))), as the app's ApplySecurity builds it.</summary>
		public static string Signature(string timestamp, string deviceId, RSA userKey, RSA deviceKey)
		{
			return Convert.ToHexStringLower(SHA256.HashData(Encoding.UTF8.GetBytes(Sign(Sign(timestamp, userKey) + deviceId, deviceKey))));
		}

		/// <summary>Checks the Device, Access-Token, Timestamp and Signature headers; gives the caller's user id, or a 4010 reply.</summary>
		public Reply Authenticate(string deviceId, string token, string timestamp, string signature, out string userId)
		{
			userId = null;
			lock (_gate)
			{
				if (token == null || !_sessions.TryGetValue(token, out var session) || session.Ended)
				{
					return Reply.Fail(4010, "unknown or ended access token");
				}
				if (deviceId != session.DeviceId || string.IsNullOrEmpty(timestamp) || string.IsNullOrEmpty(signature))
				{
					return Reply.Fail(4010, "missing device, timestamp or signature");
				}
				var expected = Signature(timestamp, deviceId, _users[session.UserId].Keys.Key, _devices[deviceId].Key);
				if (!string.Equals(expected, signature.Trim(), StringComparison.OrdinalIgnoreCase))
				{
					return Reply.Fail(4010, "bad signature");
				}
				userId = session.UserId;
				return null;
			}
		}

		// ---- kill switch ----

		private object DeviceSupport(string device, string platform)
		{
			var current = _data.VersionCurrent;
			var kill = _data.VersionKill;
			foreach (var o in _data.Devices.Where(o => device.Contains(o.Key, StringComparison.OrdinalIgnoreCase)))
			{
				current = o.Value.VersionCurrent ?? current;
				kill = o.Value.VersionKill ?? kill;
			}
			return new { DeviceId = device, Platform = platform, VersionCurrent = current, VersionKill = kill };
		}

		public Reply RegisterDevice(Dictionary<string, string> form) => Locked(() =>
		{
			var device = form.GetValueOrDefault("deviceId")?.Trim();
			if (string.IsNullOrEmpty(device))
			{
				return Reply.Fail(4000, "deviceId is required");
			}
			_killSwitch[device] = form.GetValueOrDefault("platform");
			return Reply.Ok(DeviceSupport(device, _killSwitch[device]));
		});

		public Reply CheckDevice(string device) => Locked(() =>
		{
			device = (device ?? "").Trim();
			return _killSwitch.TryGetValue(device, out var platform) ? Reply.Ok(DeviceSupport(device, platform)) : Reply.Fail(4040, "device not registered");
		});

		// ---- campaigns, sponsors, keys, packages ----

		private static object CampaignData(CampaignDef c, string host, bool withEvents)
		{
			return new
			{
				c.Series,
				c.PublishAt,
				c.CampaignId,
				c.ExpiresAt,
				Events = withEvents ? c.Events.Select(e => EventData(e, host)).ToArray() : new object[0],
			};
		}

		private static object EventData(EventDef e, string host)
		{
			return new
			{
				e.EventId, e.SponsorName, e.SponsorDescription, e.SponsorBanner, e.SponsorLogo,
				e.PublishAt, e.PublishKeyAt, e.ScheduleDate,
				EventUrl = $"https://{host}/package/{e.KeyId}.t4g.tar.gz",
			};
		}

		public Reply Campaigns(string host)
		{
			var now = Now;
			return Reply.Ok(new
			{
				Active = _data.Campaigns.Where(c => c.ExpiresAt > now).Select(c => CampaignData(c, host, false)).ToArray(),
				Inactive = _data.Campaigns.Where(c => c.ExpiresAt <= now).Select(c => CampaignData(c, host, false)).ToArray(),
			});
		}

		public Reply Schedule(string campaignId, string host)
		{
			var c = _data.Campaigns.FirstOrDefault(x => x.CampaignId == campaignId);
			return c == null ? Reply.Fail(4040, "no such campaign") : Reply.Ok(CampaignData(c, host, true));
		}

		private EventDef FindEvent(string campaignId, string eventId)
		{
			return _data.Campaigns.FirstOrDefault(c => c.CampaignId == campaignId)?.Events.FirstOrDefault(e => e.EventId == eventId);
		}

		private static string SponsorId(string name)
		{
			return new string((name ?? "").ToLowerInvariant().Select(ch => char.IsLetterOrDigit(ch) ? ch : '-').ToArray());
		}

		public Reply Sponsors(string sponsorId)
		{
			var all = _data.Campaigns.SelectMany(c => c.Events).Where(e => !string.IsNullOrEmpty(e.SponsorName))
				.GroupBy(e => SponsorId(e.SponsorName))
				.Select(g => new { SponsorId = g.Key, BannerUrl = g.First().SponsorBanner, Description = g.First().SponsorDescription, LogoUrl = g.First().SponsorLogo, Name = g.First().SponsorName })
				.ToArray();
			if (sponsorId == null)
			{
				return Reply.Ok(all);
			}
			var one = all.FirstOrDefault(s => s.SponsorId == sponsorId);
			return one == null ? Reply.Fail(4040, "no such sponsor") : Reply.Ok(one);
		}

		public Reply EventKey(string campaignId, string eventId, string keyId)
		{
			var e = FindEvent(campaignId, eventId);
			if (e == null || e.KeyId != keyId)
			{
				return Reply.Fail(4040, "no such event key");
			}
			return Now < e.PublishKeyAt ? Reply.Fail(4030, "key not published yet") : Reply.Ok(new { e.IV, e.Key });
		}

		/// <summary>The event package: AES-CBC/PKCS7 (ASCII Key and IV) of a tar.gz with the manifest and the two videos.</summary>
		public byte[] Package(string keyId)
		{
			var c = _data.Campaigns.FirstOrDefault(x => x.Events.Any(e => e.KeyId == keyId));
			var ev = c?.Events.First(e => e.KeyId == keyId);
			if (ev == null)
			{
				return null;
			}
			var manifest = JsonSerializer.SerializeToUtf8Bytes(new
			{
				ev.EventId, ev.MainMsg, ev.ActivationMsg, ev.ActivationCta, ev.ActivationCtaUrl,
				Polls = ev.Polls.Select(p => new { ev.EventId, p.PollId, p.Question, p.ChoiceA, p.ChoiceB, p.ChoiceC, p.ChoiceD, p.ChoiceE, CreatedAt = c.PublishAt }).ToArray(),
			}, ServerHost.Json);
			var archive = new MemoryStream();
			using (var gzip = new GZipStream(archive, CompressionLevel.Fastest, true))
			using (var tar = new TarWriter(gzip, TarEntryFormat.Ustar, true))
			{
				// Each video entry is sixteen zero bytes, so the package holds the file names the
				// manifest gives but no playable video.
				foreach (var (name, bytes) in new[] { ("manifest", manifest), (ev.MainMsg, new byte[16]), (ev.ActivationMsg, new byte[16]) })
				{
					tar.WriteEntry(new UstarTarEntry(TarEntryType.RegularFile, name) { DataStream = new MemoryStream(bytes), ModificationTime = DateTimeOffset.UtcNow });
				}
			}
			using var aes = Aes.Create();
			aes.Key = Encoding.ASCII.GetBytes(ev.Key);
			return aes.EncryptCbc(archive.ToArray(), Encoding.ASCII.GetBytes(ev.IV), PaddingMode.PKCS7);
		}

		// ---- answers and leaderboard ----

		private static string Prop(JsonElement item, string name)
		{
			foreach (var p in item.EnumerateObject())
			{
				if (string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))
				{
					return p.Value.ValueKind == JsonValueKind.String ? p.Value.GetString() : p.Value.GetRawText();
				}
			}
			return null;
		}

		public Reply PostAnswers(string userId, string campaignId, string eventId, Dictionary<string, string> form) => Locked(() =>
		{
			var e = FindEvent(campaignId, eventId);
			if (e == null)
			{
				return Reply.Fail(4040, "no such event");
			}
			var text = form.GetValueOrDefault("answer");
			JsonElement answers;
			try
			{
				answers = JsonDocument.Parse(text ?? "").RootElement;
			}
			catch (JsonException)
			{
				return Reply.Fail(4000, "answer must be a JSON array");
			}
			if (answers.ValueKind != JsonValueKind.Array)
			{
				return Reply.Fail(4000, "answer must be a JSON array");
			}
			if (!_answered.Add(campaignId + "/" + eventId + "/" + userId))
			{
				return Reply.Fail(4090, "answers already received for this event");
			}
			var errors = new List<string>();
			int points = 0, answered = 0;
			foreach (var item in answers.EnumerateArray())
			{
				var pollId = item.ValueKind == JsonValueKind.Object ? Prop(item, "pollId") : null;
				var poll = e.Polls.FirstOrDefault(p => p.PollId.ToString() == pollId);
				if (poll == null)
				{
					errors.Add("unknown poll " + pollId);
					continue;
				}
				var choice = Prop(item, "answer");
				if (!string.IsNullOrEmpty(choice))
				{
					answered++;
					points += string.Equals(choice, poll.Correct, StringComparison.OrdinalIgnoreCase) ? 10 : 0;
				}
			}
			var board = _scores[campaignId];
			var row = board.FirstOrDefault(r => r.UserId == userId);
			if (row == null)
			{
				board.Add(row = new ScoreRow { UserId = userId });
			}
			row.Points += points;
			return Reply.Ok(new
			{
				EventId = eventId,
				AnsweredAt = Now,
				AnswerBytesReceived = Encoding.UTF8.GetByteCount(text),
				EncKeyBytesReceived = Encoding.UTF8.GetByteCount(form.GetValueOrDefault("enckey") ?? ""),
				UserBucket = 0,
				CampaignId = campaignId,
				Errors = errors.ToArray(),
				PollsAnswered = answered,
			});
		});

		/// <summary>The whole board ranked by points (1 = top); with a user id, the same board, or 4040 when that user is not on it.</summary>
		public Reply Leaderboard(string campaignId, string userId) => Locked(() =>
		{
			if (!_scores.TryGetValue(campaignId, out var board))
			{
				return Reply.Fail(4040, "no such campaign");
			}
			if (userId != null && board.All(r => r.UserId != userId))
			{
				return Reply.Fail(4040, "user not on the leaderboard");
			}
			var rank = 0;
			return Reply.Ok(board.OrderByDescending(r => r.Points).Select(r => new
			{
				CampaignId = campaignId,
				User = UserData(_users[r.UserId]),
				Scope = "campaign",
				Rank = ++rank,
				r.Points,
				r.Video,
			}).ToArray());
		});
	}
}
