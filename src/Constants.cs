using UnityEngine;

public static class Constants
{
	// PlayerPrefs key prefix; the level index is appended. 1 means unlocked.
	public const string LEVEL_LOCK = "LevelLock";
	public const string CURRENT_LEVEL = "CurrentLevel";

	// Sprite names under Resources/. Index 0 is signed out, 1 signed in.
	public static readonly string[] SIGN_IN_BUTTON_BG = { "SignInButton", "SignedInButton" };
	// Indexed by the stored sound flag: 0 off, 1 on.
	public static readonly string[] SOUND_BUTTON_BG = { "SoundOffButton", "SoundOnButton" };

	public static string GetLevelBackgroundName(int locked){
		// The stored flag is 1 for an unlocked level; anything else shows it locked.
		return locked == 1 ? "LevelUnlocked" : "LevelLocked";
	}

	public static void UnlockAchievement(string id){
		Social.ReportProgress (id, 100.0f, (bool success) => {
		});
	}
}
