/*
 * Splash-scene startup: it configures Google Play Games with saved games enabled, makes it the
 * active social platform, starts an asynchronous sign-in and loads the menu scene without waiting
 * for it to finish. The GPGIds class holds the achievement IDs and the bundle ID as constants.
 */
using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

public class SplashController : MonoBehaviour 
{

	static System.Action<bool> iv;

	void Start () {
		Time.timeScale = 1;
		PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder()
			.EnableSavedGames()
			.Build();
		PlayGamesPlatform.InitializeInstance(config);

		PlayGamesPlatform.DebugLogEnabled = true;
		PlayGamesPlatform.Activate();

		// A successful sign-in only records the "SignIn" flag; a failure leaves PlayerPrefs
		// unchanged.
		Social.localUser.Authenticate((bool success) => {
			if (success) {
				PlayerPrefs.SetInt("SignIn", 1);
			}
		});
		// This runs right after the sign-in starts, so the callback may fire after the menu has
		// loaded, where MenuController's Update picks up the new state.
		Application.LoadLevel("MenuScene");
	}

	void Update () {
	}
}

/// <summary>
/// The achievement constants also serve as PlayerPrefs keys for the local unlock flags that
/// MenuController reads.
/// </summary>
public static class GPGIds{
	public const string achievement_master = "ACHIEVEMENT_MASTER_ID";
	public const string achievement_preintermediate = "ACHIEVEMENT_PREINTERMEDIATE_ID";
	public const string achievement_intermediate = "ACHIEVEMENT_INTERMEDIATE_ID";
	public const string achievement_expert = "ACHIEVEMENT_EXPERT_ID";
	public const string achievement_beginner = "ACHIEVEMENT_BEGINNER_ID";
	public const string achievement_king = "ACHIEVEMENT_KING_ID";
	public const string BUNDLE_ID = "com.pelderio.colorpin";
}
