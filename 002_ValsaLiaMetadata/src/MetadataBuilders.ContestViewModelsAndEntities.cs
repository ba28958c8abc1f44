namespace ValsaLia.Metadata
{
	using System;
	using velneNex.Umbrella.Extensions;

	internal static class MetadataBuilder_079
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(11, typeof(ValsaLia.Presentation.Content.Contest.PreviousContestViewModel));

			MetadataBuilder_044.Build(type);
			type.AddProperty("Campaign", typeof(global::ValsaLia.Entities.Campaign), (instance, precedence) => ((global::ValsaLia.Presentation.Content.Contest.PreviousContestViewModel)instance).Campaign, null);
			type.AddProperty("Leaderboard", typeof(global::ValsaLia.Entities.LeaderboardItem[]), (instance, precedence) => ((global::ValsaLia.Presentation.Content.Contest.PreviousContestViewModel)instance).Leaderboard, null);
			type.AddProperty("Winner", typeof(global::ValsaLia.Entities.LeaderboardItem), (instance, precedence) => ((global::ValsaLia.Presentation.Content.Contest.PreviousContestViewModel)instance).Winner, null);
			type.AddProperty("CurrentUser", typeof(global::ValsaLia.Entities.LeaderboardItem), (instance, precedence) => ((global::ValsaLia.Presentation.Content.Contest.PreviousContestViewModel)instance).CurrentUser, null);
			return type;
		}
	}

	internal static class MetadataBuilder_080
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(8, typeof(ValsaLia.Presentation.Content.Contest.ContestSequenceViewModel));

			MetadataBuilder_044.Build(type);
			if (parent == null) { type.AddActivator(() => new global::ValsaLia.Presentation.Content.Contest.ContestSequenceViewModel()); }
			type.AddProperty("State", typeof(global::velneNex.Umbrella.Presentation.PageState.LazyEnumObservableSource<global::ValsaLia.Entities.Contest.ContestState>), (instance, precedence) => ((global::ValsaLia.Presentation.Content.Contest.ContestSequenceViewModel)instance).State, null);
			return type;
		}
	}

	internal static class MetadataBuilder_081
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(7, typeof(ValsaLia.Presentation.Content.Contest.ContestViewModel));

			MetadataBuilder_044.Build(type);
			if (parent == null) { type.AddActivator(() => new global::ValsaLia.Presentation.Content.Contest.ContestViewModel()); }

			return type;
		}
	}

	internal static class MetadataBuilder_082
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(7, typeof(ValsaLia.Presentation.Content.Contest.LeaderboardViewModel));

			MetadataBuilder_044.Build(type);
			if (parent == null) { type.AddActivator(() => new global::ValsaLia.Presentation.Content.Contest.LeaderboardViewModel()); }

			return type;
		}
	}

	internal static class MetadataBuilder_083
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(5, typeof(ValsaLia.Entities.LeaderboardItem));

			type.AddProperty("IsCurrentUser", typeof(System.Boolean), (instance, precedence) => ((global::ValsaLia.Entities.LeaderboardItem)instance).IsCurrentUser, null);
			type.AddProperty("User", typeof(global::ValsaLia.Entities.UserDetails), (instance, precedence) => ((global::ValsaLia.Entities.LeaderboardItem)instance).User, null);
			type.AddProperty("Position", typeof(System.Int32), (instance, precedence) => ((global::ValsaLia.Entities.LeaderboardItem)instance).Position, null);
			type.AddProperty("Score", typeof(System.Int32), (instance, precedence) => ((global::ValsaLia.Entities.LeaderboardItem)instance).Score, null);
			type.AddProperty("Video", typeof(System.String), (instance, precedence) => ((global::ValsaLia.Entities.LeaderboardItem)instance).Video, null);
			return type;
		}
	}

	internal static class MetadataBuilder_084
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(6, typeof(ValsaLia.Entities.PollAnswer));

			if (parent == null) { type.AddActivator(() => new global::ValsaLia.Entities.PollAnswer()); }
			type.AddProperty("PollId", typeof(System.Int32), (instance, precedence) => ((global::ValsaLia.Entities.PollAnswer)instance).PollId, null);
			type.AddProperty("UserId", typeof(System.String), (instance, precedence) => ((global::ValsaLia.Entities.PollAnswer)instance).UserId, null);
			type.AddProperty("Answer", typeof(System.String), (instance, precedence) => ((global::ValsaLia.Entities.PollAnswer)instance).Answer, null);
			type.AddProperty("TimeLapse", typeof(System.Int64), (instance, precedence) => ((global::ValsaLia.Entities.PollAnswer)instance).TimeLapse, null);
			type.AddProperty("LocalAnsweredAt", typeof(System.DateTimeOffset), (instance, precedence) => ((global::ValsaLia.Entities.PollAnswer)instance).LocalAnsweredAt, null);
			type.AddProperty("RemoteAnsweredAt", typeof(System.DateTimeOffset), (instance, precedence) => ((global::ValsaLia.Entities.PollAnswer)instance).RemoteAnsweredAt, null);
			return type;
		}
	}

	internal static class MetadataBuilder_085
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(2, typeof(ValsaLia.Entities.Country));

			if (parent == null) { type.AddActivator(() => new global::ValsaLia.Entities.Country()); }
			type.AddProperty("Id", typeof(System.Int32), (instance, precedence) => ((global::ValsaLia.Entities.Country)instance).Id, (instance, value, precedence) => value.Maybe(v => ((global::ValsaLia.Entities.Country)instance).Id = (System.Int32)v));
			type.AddProperty("Name", typeof(System.String), (instance, precedence) => ((global::ValsaLia.Entities.Country)instance).Name, (instance, value, precedence) => ((global::ValsaLia.Entities.Country)instance).Name = (System.String)value);
			return type;
		}
	}

	internal static class MetadataBuilder_086
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(3, typeof(ValsaLia.Entities.Province));

			if (parent == null) { type.AddActivator(() => new global::ValsaLia.Entities.Province()); }
			type.AddProperty("Id", typeof(System.Int32), (instance, precedence) => ((global::ValsaLia.Entities.Province)instance).Id, (instance, value, precedence) => value.Maybe(v => ((global::ValsaLia.Entities.Province)instance).Id = (System.Int32)v));
			type.AddProperty("CountryId", typeof(System.Int32), (instance, precedence) => ((global::ValsaLia.Entities.Province)instance).CountryId, (instance, value, precedence) => value.Maybe(v => ((global::ValsaLia.Entities.Province)instance).CountryId = (System.Int32)v));
			type.AddProperty("Name", typeof(System.String), (instance, precedence) => ((global::ValsaLia.Entities.Province)instance).Name, (instance, value, precedence) => ((global::ValsaLia.Entities.Province)instance).Name = (System.String)value);
			return type;
		}
	}

	internal static class MetadataBuilder_087
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(13, typeof(ValsaLia.Entities.UserDetails));

			if (parent == null) { type.AddActivator(() => new global::ValsaLia.Entities.UserDetails()); }
			type.AddProperty("Name", typeof(System.String), (instance, precedence) => ((global::ValsaLia.Entities.UserDetails)instance).Name, (instance, value, precedence) => ((global::ValsaLia.Entities.UserDetails)instance).Name = (System.String)value);
			type.AddProperty("Email", typeof(System.String), (instance, precedence) => ((global::ValsaLia.Entities.UserDetails)instance).Email, (instance, value, precedence) => ((global::ValsaLia.Entities.UserDetails)instance).Email = (System.String)value);
			type.AddProperty("Gender", typeof(global::ValsaLia.Entities.GenderType), (instance, precedence) => ((global::ValsaLia.Entities.UserDetails)instance).Gender, (instance, value, precedence) => value.Maybe(v => ((global::ValsaLia.Entities.UserDetails)instance).Gender = (global::ValsaLia.Entities.GenderType)v));
			type.AddProperty("Birthdate", typeof(System.DateTimeOffset), (instance, precedence) => ((global::ValsaLia.Entities.UserDetails)instance).Birthdate, (instance, value, precedence) => value.Maybe(v => ((global::ValsaLia.Entities.UserDetails)instance).Birthdate = (System.DateTimeOffset)v));
			type.AddProperty("Address", typeof(System.String), (instance, precedence) => ((global::ValsaLia.Entities.UserDetails)instance).Address, (instance, value, precedence) => ((global::ValsaLia.Entities.UserDetails)instance).Address = (System.String)value);
			type.AddProperty("PostalCode", typeof(System.String), (instance, precedence) => ((global::ValsaLia.Entities.UserDetails)instance).PostalCode, (instance, value, precedence) => ((global::ValsaLia.Entities.UserDetails)instance).PostalCode = (System.String)value);
			type.AddProperty("Country", typeof(global::ValsaLia.Entities.Country), (instance, precedence) => ((global::ValsaLia.Entities.UserDetails)instance).Country, (instance, value, precedence) => ((global::ValsaLia.Entities.UserDetails)instance).Country = (global::ValsaLia.Entities.Country)value);
			type.AddProperty("Province", typeof(System.String), (instance, precedence) => ((global::ValsaLia.Entities.UserDetails)instance).Province, (instance, value, precedence) => ((global::ValsaLia.Entities.UserDetails)instance).Province = (System.String)value);
			type.AddProperty("City", typeof(System.String), (instance, precedence) => ((global::ValsaLia.Entities.UserDetails)instance).City, (instance, value, precedence) => ((global::ValsaLia.Entities.UserDetails)instance).City = (System.String)value);
			type.AddProperty("PhoneNumber", typeof(System.String), (instance, precedence) => ((global::ValsaLia.Entities.UserDetails)instance).PhoneNumber, (instance, value, precedence) => ((global::ValsaLia.Entities.UserDetails)instance).PhoneNumber = (System.String)value);
			type.AddProperty("MaritalStatus", typeof(global::ValsaLia.Entities.MaritalStatusType), (instance, precedence) => ((global::ValsaLia.Entities.UserDetails)instance).MaritalStatus, (instance, value, precedence) => value.Maybe(v => ((global::ValsaLia.Entities.UserDetails)instance).MaritalStatus = (global::ValsaLia.Entities.MaritalStatusType)v));
			type.AddProperty("Employment", typeof(global::ValsaLia.Entities.EmploymentType), (instance, precedence) => ((global::ValsaLia.Entities.UserDetails)instance).Employment, (instance, value, precedence) => value.Maybe(v => ((global::ValsaLia.Entities.UserDetails)instance).Employment = (global::ValsaLia.Entities.EmploymentType)v));
			type.AddProperty("AvatarUri", typeof(System.String), (instance, precedence) => ((global::ValsaLia.Entities.UserDetails)instance).AvatarUri, (instance, value, precedence) => ((global::ValsaLia.Entities.UserDetails)instance).AvatarUri = (System.String)value);
			return type;
		}
	}
}
