/*
 * Drives the main menu. Start prepares the exit panel, the sign-in and sound buttons and a banner
 * ad, and sends locally stored achievement unlocks to the social platform when the user is already
 * signed in. Update opens the exit panel on Escape and keeps the sign-in sprite matching the
 * current sign-in state. The public handlers react to button presses: they start the game at the
 * last opened level, switch scenes, toggle sound, quit, open external pages and handle sign-in.
 * Sound and sign-in state live in PlayerPrefs under "SoundIsOn" and "SignIn".
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;

public class MenuController : MonoBehaviour 
{
	AdmobScript admobScript;
	GameObject signInButton;
	GameObject soundButton;
	GameObject exitPanel;

	void Start(){
		exitPanel = GameObject.Find ("ExitPanel");
		// The panel is found before it is hidden because GameObject.Find does not return inactive
		// objects.
		exitPanel.SetActive (false);
		Time.timeScale = 1;
		signInButton = GameObject.Find("SignInButton");
		if (Social.Active.localUser.authenticated) {
			CheckForUnlockedAchievements ();
		}
		signInButton.GetComponent<Image> ().sprite = Resources.Load<Sprite>(Constants.SIGN_IN_BUTTON_BG[0]);
		soundButton = GameObject.Find("SoundButton");
		// The stored flag indexes the sprite array, so 1 (the default) picks the sound-on image
		// and 0 the sound-off image.
		soundButton.GetComponent<Image> ().sprite = Resources.Load<Sprite>(Constants.SOUND_BUTTON_BG[PlayerPrefs.GetInt("SoundIsOn", 1)]);
		admobScript = new AdmobScript ();
		admobScript.RequestBanner ();
	}

	void Update(){
		if(Input.GetKeyDown(KeyCode.Escape)){
			exitPanel.SetActive (true);
		}

		// Comparing sprite names first means a new sprite is loaded only when the sign-in state
		// differs from what is shown, not on every frame.
		if (Social.Active.localUser.authenticated && !signInButton.GetComponent<Image> ().sprite.name.Equals (Constants.SIGN_IN_BUTTON_BG[1])) {
			signInButton.GetComponent<Image> ().sprite = Resources.Load<Sprite>(Constants.SIGN_IN_BUTTON_BG[1]);
		} else if (!Social.Active.localUser.authenticated && !signInButton.GetComponent<Image> ().sprite.name.Equals (Constants.SIGN_IN_BUTTON_BG[0])) {
			signInButton.GetComponent<Image> ().sprite = Resources.Load<Sprite>(Constants.SIGN_IN_BUTTON_BG[0]);
		}
			
	}

	void CheckForUnlockedAchievements(){
		List<string> achievement_Ids = new List<string> {
			GPGIds.achievement_beginner,
			GPGIds.achievement_preintermediate,
			GPGIds.achievement_intermediate,
			GPGIds.achievement_expert,
			GPGIds.achievement_master,
			GPGIds.achievement_king
		};

		// A PlayerPrefs value of 1 under an achievement ID marks it as earned locally, so it is
		// unlocked again on the platform.
		foreach (string id in achievement_Ids) {
			if (PlayerPrefs.GetInt (id, 0) == 1) {
				Constants.UnlockAchievement (id);
			}
		}
	}

	public void OnPlayButton(){
		LevelData levelData = new LevelData ();
		int lastOpenedLevel = levelData.GetLastOpenedLevel ();
		PlayerPrefs.SetInt (Constants.CURRENT_LEVEL, lastOpenedLevel);
		Application.LoadLevel ("GameScene");
	}

	public void OnLevelsButton(){
		Application.LoadLevel ("LevelsScene");
	}

	public void OnSoundButton(){
		// Flips the stored flag and shows the sprite for the new value, which uses the same index
		// scheme as Start.
		if (PlayerPrefs.GetInt ("SoundIsOn", 1) == 1) {
			PlayerPrefs.SetInt ("SoundIsOn", 0);
			soundButton.GetComponent<Image> ().sprite = Resources.Load<Sprite>(Constants.SOUND_BUTTON_BG[0]);
		} else {
			PlayerPrefs.SetInt ("SoundIsOn", 1);
			soundButton.GetComponent<Image> ().sprite = Resources.Load<Sprite>(Constants.SOUND_BUTTON_BG[1]);
		}
	}

	public void OnYesButton(){
		Application.Quit();
	}

	public void OnNoButton(){
		exitPanel.SetActive (false);
	}

	public void OnNoneButton(){
	}

	public void OnRateUsButton(){
		exitPanel.SetActive (false);
		string appUrl = "https://play.google.com/store/apps/details?id=com.pelderio.colorpin";
		Application.OpenURL (appUrl);
	}

	public void OnSignInButton(){
		if (!Social.Active.localUser.authenticated) {
			// The callback runs when authentication finishes; only on success is the flag stored,
			// the sprite updated and pending achievements sent.
			Social.localUser.Authenticate ((bool success) => {
				if (success) {
					PlayerPrefs.SetInt("SignIn", 1);
					signInButton.GetComponent<Image> ().sprite = Resources.Load<Sprite>(Constants.SIGN_IN_BUTTON_BG[1]);
					CheckForUnlockedAchievements ();
				}
			});
		} else {
			// When already signed in, the button shows the achievements UI instead.
			Social.ShowAchievementsUI();
		}
	}

	public void OnLikeUsButton(){
		string appUrl = "https://www.facebook.com/TormeNo-Game-Development/";
		Application.OpenURL (appUrl);
	}
}
