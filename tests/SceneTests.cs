/*
 * Drives the game's scenes through Engine and checks what the scripts did to PlayerPrefs, sprites,
 * the scene name, and what the platform, banner and application were asked to do. The constructor
 * resets the static state the assertions read; each test then loads a scene, sends input lines
 * through Frame and asserts after them.
 */
using System.IO;
using GooglePlayGames;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
using Xunit;

public class SceneTests
{
	readonly StringWriter output = new StringWriter ();
	readonly Engine engine;

	/// <summary>
	/// These values are static and outlive a test. Social.Active is not reset here, so tests that
	/// skip the splash scene call Activate first for a fresh platform.
	/// </summary>
	public SceneTests(){
		PlayerPrefs.DeleteAll ();
		Application.quitRequested = false;
		Application.urlOpened = null;
		BannerView.LoadedAdUnitId = null;
		engine = new Engine (output);
	}

	static string Sprite(string name){
		// This throws when the object is hidden or has no sprite, because Find then returns null.
		return GameObject.Find (name).GetComponent<Image> ().sprite.name;
	}

	static PlayGamesPlatform Platform {
		get { return (PlayGamesPlatform)Social.Active; }
	}

	[Fact]
	public void SplashSignsInAndLoadsTheMenu(){
		// With only the expert key stored, sign-in during the splash reports exactly that
		// achievement.
		PlayerPrefs.SetInt (GPGIds.achievement_expert, 1);
		engine.LoadScene ("SplashScene");
		Assert.Equal ("MenuScene", engine.sceneName);
		Assert.True (Social.localUser.authenticated);
		Assert.Equal (1, PlayerPrefs.GetInt ("SignIn", 0));
		Assert.Equal (new[] { GPGIds.achievement_expert }, Platform.UnlockedAchievements);
		// The button sprite is checked only after one frame has run.
		engine.Frame ("");
		Assert.Equal ("SignedInButton", Sprite ("SignInButton"));
	}

	[Fact]
	public void MenuStartsWithStoredSoundAndBannerAndTogglesSound(){
		PlayGamesPlatform.Activate ();
		PlayerPrefs.SetInt ("SoundIsOn", 0);
		engine.LoadScene ("MenuScene");
		Assert.Null (GameObject.Find ("ExitPanel"));
		Assert.Equal ("SoundOffButton", Sprite ("SoundButton"));
		Assert.NotNull (BannerView.LoadedAdUnitId);
		engine.Frame ("tap SoundButton");
		Assert.Equal (1, PlayerPrefs.GetInt ("SoundIsOn", 0));
		Assert.Equal ("SoundOnButton", Sprite ("SoundButton"));
		engine.Frame ("tap SoundButton");
		Assert.Equal (0, PlayerPrefs.GetInt ("SoundIsOn", 1));
		Assert.Equal ("SoundOffButton", Sprite ("SoundButton"));
	}

	[Fact]
	public void MenuExitPanelAndLinks(){
		PlayGamesPlatform.Activate ();
		engine.LoadScene ("MenuScene");
		engine.Frame ("escape");
		Assert.NotNull (GameObject.Find ("ExitPanel"));
		// Escape shows the exit panel, and No hides it again.
		engine.Frame ("tap NoButton");
		Assert.Null (GameObject.Find ("ExitPanel"));
		engine.Frame ("escape");
		// Rate us also closes the panel, and it opens the store page built from the bundle id.
		engine.Frame ("tap RateUsButton");
		Assert.Null (GameObject.Find ("ExitPanel"));
		Assert.Contains ("opened https://play.google.com/store/apps/details?id=" + GPGIds.BUNDLE_ID, output.ToString ());
		engine.Frame ("tap LikeUsButton");
		Assert.Contains ("opened https://www.facebook.com/", output.ToString ());
		Assert.False (Application.quitRequested);
		engine.Frame ("escape");
		engine.Frame ("tap YesButton");
		Assert.True (Application.quitRequested);
	}

	[Fact]
	public void MenuPlaysTheLastOpenedLevelOrOpensTheLevels(){
		PlayGamesPlatform.Activate ();
		// With keys 1 and 2 stored, Play opens stored level 2, and the printed colours are that
		// level's table.
		PlayerPrefs.SetInt (Constants.LEVEL_LOCK + 1, 1);
		PlayerPrefs.SetInt (Constants.LEVEL_LOCK + 2, 1);
		engine.LoadScene ("MenuScene");
		engine.Frame ("tap PlayButton");
		Assert.Equal ("GameScene", engine.sceneName);
		Assert.Equal (2, PlayerPrefs.GetInt (Constants.CURRENT_LEVEL, 0));
		Assert.Contains ("colours: Color4 Color2 Color7 Color1", output.ToString ());
		engine.LoadScene ("MenuScene");
		engine.Frame ("tap LevelsButton");
		Assert.Equal ("LevelsScene", engine.sceneName);
	}

	[Fact]
	public void SignInButtonSignsInThenShowsAchievements(){
		PlayGamesPlatform.Activate ();
		// Keys holding 1 and 0 are stored, and after sign-in only the one holding 1 is reported.
		// Until the tap nothing is reported, because the menu does not sign in on its own.
		PlayerPrefs.SetInt (GPGIds.achievement_beginner, 1);
		PlayerPrefs.SetInt (GPGIds.achievement_king, 0);
		engine.LoadScene ("MenuScene");
		engine.Frame ("");
		Assert.Equal ("SignInButton", Sprite ("SignInButton"));
		Assert.Empty (Platform.UnlockedAchievements);
		engine.Frame ("tap SignInButton");
		Assert.True (Social.localUser.authenticated);
		Assert.Equal (1, PlayerPrefs.GetInt ("SignIn", 0));
		Assert.Equal ("SignedInButton", Sprite ("SignInButton"));
		Assert.Equal (new[] { GPGIds.achievement_beginner }, Platform.UnlockedAchievements);
		Assert.DoesNotContain ("achievements screen", output.ToString ());
		// Once signed in, a second tap opens the achievements screen, which lists the unlocked id.
		engine.Frame ("tap SignInButton");
		Assert.Contains ("achievements screen: " + GPGIds.achievement_beginner, output.ToString ());
	}

	[Fact]
	public void LevelsScreenLocksLevelsAndOpensTheSelectedOne(){
		PlayGamesPlatform.Activate ();
		// Keys 1 to 13 and key 20 are stored; the scroll view is then expected on page index 1.
		// Level_21 stands for level 20, which is set, while Level_15 stays locked and tapping it
		// keeps the levels scene.
		for (int i = 1; i <= 13; i++) {
			PlayerPrefs.SetInt (Constants.LEVEL_LOCK + i, 1);
		}
		PlayerPrefs.SetInt (Constants.LEVEL_LOCK + 20, 1);
		engine.LoadScene ("LevelsScene");
		Assert.Equal (1, GameObject.Find ("ScrollView").GetComponent<HorizontalScrollSnap> ().CurrentPage);
		Assert.Equal ("LevelUnlocked", Sprite ("Level_1"));
		Assert.Equal ("LevelUnlocked", Sprite ("Level_21"));
		Assert.Equal ("LevelLocked", Sprite ("Level_15"));
		engine.Frame ("tap Level_15");
		Assert.Equal ("LevelsScene", engine.sceneName);
		engine.Frame ("tap Level_21");
		Assert.Equal ("GameScene", engine.sceneName);
		Assert.Equal (20, PlayerPrefs.GetInt (Constants.CURRENT_LEVEL, 0));
		engine.LoadScene ("LevelsScene");
		engine.Frame ("tap Level_1");
		Assert.Equal (0, PlayerPrefs.GetInt (Constants.CURRENT_LEVEL, -1));
		engine.LoadScene ("LevelsScene");
		// Escape leaves the levels screen for the menu.
		engine.Frame ("escape");
		Assert.Equal ("MenuScene", engine.sceneName);
	}

	[Fact]
	public void ArrowRisesOnlyWhileFireIsHeld(){
		engine.LoadScene ("GameScene");
		Rigidbody2D arrow = GameObject.Find ("Arrow").GetComponent<Rigidbody2D> ();
		// Without input the velocity stays as set; holding fire replaces it with (0, 20), checked
		// by comparing the fields of the Vector2 structs.
		arrow.velocity = new Vector2 (3, -4);
		engine.Frame ("");
		Assert.Equal (new Vector2 (3, -4), arrow.velocity);
		engine.Frame ("fire");
		Assert.Equal (new Vector2 (0, 20), arrow.velocity);
	}
}
