// Stand-in for the Google Play Games plug-in. There is no account service here: each activation
// starts signed out, Authenticate signs the local user in and answers true, reported achievements
// are kept as unlocked, and the achievements screen keeps their ids for a host to show. Saved games
// are not kept here: InitializeInstance only keeps the configuration.
using System;
using System.Collections.Generic;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform
	{
		class LocalUser : ILocalUser
		{
			public bool authenticated { get; private set; }

			public void Authenticate(Action<bool> callback)
			{
				authenticated = true;
				callback(true);
			}
		}

		public static bool DebugLogEnabled;
		public static PlayGamesClientConfiguration Configuration;
		public readonly List<string> UnlockedAchievements = new List<string>();
		public List<string> AchievementsShown;

		public ILocalUser localUser { get; } = new LocalUser();

		public static void InitializeInstance(PlayGamesClientConfiguration configuration)
		{
			Configuration = configuration;
		}

		public static PlayGamesPlatform Activate()
		{
			PlayGamesPlatform platform = new PlayGamesPlatform();
			Social.Active = platform;
			return platform;
		}

		public void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			if (!UnlockedAchievements.Contains(achievementID))
				UnlockedAchievements.Add(achievementID);
			callback(true);
		}

		public void ShowAchievementsUI()
		{
			AchievementsShown = new List<string>(UnlockedAchievements);
		}
	}
}

namespace GooglePlayGames.BasicApi
{
	public class PlayGamesClientConfiguration
	{
		public class Builder
		{
			public Builder EnableSavedGames()
			{
				return this;
			}

			public PlayGamesClientConfiguration Build()
			{
				return new PlayGamesClientConfiguration();
			}
		}
	}
}
