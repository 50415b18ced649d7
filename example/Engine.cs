// Plays the engine's part for the game's scripts: builds each scene's objects in code, runs their
// Start, then FixedUpdate and Update each frame, feeds the input, loads the scene a script asks
// for, and prints what a player would see.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GooglePlayGames;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

public class Engine
{
	public string sceneName;
	// One engine runs at a time: loading a scene destroys the objects of the one before.
	static readonly List<GameObject> objects = new List<GameObject>();
	readonly TextWriter output;

	public Engine(TextWriter output){
		this.output = output;
	}

	/// <summary>Loads the scene, and any scene that its scripts ask for as they start.</summary>
	public void LoadScene(string name){
		// The request goes through the same field that scripts set with Application.LoadLevel, so
		// a scene whose Start asks for another scene is followed into it before this call returns.
		Application.levelRequested = name;
		LoadRequestedScene ();
	}

	/// <summary>One frame: "tap NAME", "escape", "fire" or "" for no input.</summary>
	public void Frame(string line){
		output.WriteLine ("> " + line);
		// Both sets are emptied every frame, so a key or button counts for one frame only, and
		// "fire" must be sent each frame for it to stay held.
		Input.keysDown.Clear ();
		Input.buttonsHeld.Clear ();
		if (line == "escape") {
			Input.keysDown.Add (KeyCode.Escape);
		} else if (line == "fire") {
			Input.buttonsHeld.Add ("Fire1");
		} else if (line.StartsWith ("tap ")) {
			// Substring(4) drops the "tap " prefix and Trim removes stray spaces, so "tap
			// Level_21 " taps Level_21.
			Tap (line.Substring (4).Trim ());
		} else if (line.Trim () != "") {
			output.WriteLine ("unknown input: " + line + " (tap NAME, escape, fire or an empty line)");
		}
		// Every FixedUpdate runs before any Update, and a scene asked for during either runs only
		// after both passes, so the old scene's objects finish the frame.
		Send ("FixedUpdate");
		Send ("Update");
		LoadRequestedScene ();
		Print ();
	}

	void Tap(string name){
		// Find matches only active objects, so a hidden button, or an object without a Button,
		// reports "no button" instead of being clicked.
		GameObject tapped = GameObject.Find (name);
		Button button = tapped == null ? null : tapped.GetComponent<Button> ();
		if (button == null) {
			output.WriteLine ("no button " + name);
		} else {
			button.onClick.Invoke ();
		}
	}

	void Send(string message){
		// The loop walks a copy of the list, so a change to the list during a message cannot break
		// the enumeration.
		foreach (GameObject o in objects.ToList ()) {
			o.SendMessage (message);
		}
	}

	void LoadRequestedScene(){
		// The request is cleared before Build, so a Start that calls LoadLevel is seen by the next
		// turn of the loop. For example, SplashScene's Start can ask for MenuScene, which then
		// gets built and started in the same call.
		while (Application.levelRequested != null) {
			sceneName = Application.levelRequested;
			Application.levelRequested = null;
			foreach (GameObject o in objects) {
				// Destroy removes the object from the list that Find searches, so names from the
				// old scene no longer resolve.
				GameObject.Destroy (o);
			}
			objects.Clear ();
			Build (sceneName);
			// Start is sent only after the whole scene is built, so each script can Find the
			// others' objects.
			Send ("Start");
			output.WriteLine ("== " + sceneName);
			if (sceneName == "GameScene") {
				PrintLevel ();
			}
		}
	}

	GameObject Make(string name){
		GameObject o = new GameObject (name);
		objects.Add (o);
		return o;
	}

	/// <summary>
	/// Only buttons built withImage carry an Image, and only those get a sprite line, or a level
	/// mark, in Print.
	/// </summary>
	void MakeButton(string name, Action onClick, bool withImage = false){
		GameObject o = Make (name);
		if (withImage) {
			o.AddComponent<Image> ();
		}
		o.AddComponent<Button> ().onClick.AddListener (onClick);
	}

	void Build(string name){
		switch (name) {
		case "SplashScene":
			Make ("SplashController").AddComponent<SplashController> ();
			break;
		case "MenuScene":
			// This is a bare object for the menu script to show or hide; the tests expect it
			// hidden once the menu has started.
			Make ("ExitPanel");
			MenuController menu = Make ("MenuController").AddComponent<MenuController> ();
			MakeButton ("SignInButton", menu.OnSignInButton, true);
			MakeButton ("SoundButton", menu.OnSoundButton, true);
			MakeButton ("PlayButton", menu.OnPlayButton);
			MakeButton ("LevelsButton", menu.OnLevelsButton);
			MakeButton ("RateUsButton", menu.OnRateUsButton);
			MakeButton ("LikeUsButton", menu.OnLikeUsButton);
			MakeButton ("YesButton", menu.OnYesButton);
			MakeButton ("NoButton", menu.OnNoButton);
			MakeButton ("NoneButton", menu.OnNoneButton);
			break;
		case "LevelsScene":
			Make ("ScrollView").AddComponent<HorizontalScrollSnap> ();
			LevelsManager levels = Make ("LevelsManager").AddComponent<LevelsManager> ();
			for (int n = 1; n <= 80; n++) {
				// The for variable is shared by every lambda, so it is copied into a fresh local
				// for each level. Button Level_1 then selects level 0, and Level_21 selects level
				// 20.
				int levelNumber = n - 1;
				MakeButton ("Level_" + n, () => levels.SelectLevel (levelNumber), true);
			}
			break;
		case "GameScene":
			Make ("Arrow").AddComponent<Rigidbody2D> ();
			Make ("MouseController").AddComponent<MouseController> ();
			break;
		default:
			output.WriteLine ("no scene " + name);
			break;
		}
	}

	void PrintLevel(){
		// Stored levels count from 0 while button names count from 1, so stored level 20 prints as
		// Level_21.
		int level = PlayerPrefs.GetInt (Constants.CURRENT_LEVEL, 0);
		LevelModel model = new LevelData ().GetLevelModel (level);
		output.WriteLine ("level " + level + " (Level_" + (level + 1) + ")");
		output.WriteLine ("  colours: " + string.Join (" ", model.GetColors ()));
		output.WriteLine ("  scales: " + string.Join (" ", model.GetScales ()));
		output.WriteLine ("  velocities: " + string.Join (" ", model.GetVelocityX ()));
		output.WriteLine ("  delta times: " + string.Join (" ", model.GetDeltaTime ()));
	}

	/// <summary>What a player would see, and what the stand-ins were asked to do.</summary>
	public void Print(){
		string levels = "";
		foreach (GameObject o in objects) {
			Image image = o.GetComponent<Image> ();
			// Each level button adds one mark: "o" when its sprite is the unlocked one, "#"
			// otherwise or when it has no sprite. A space goes in whenever the string's length is
			// 12 more than a multiple of 13 (12, 25, 38 …), which gives groups of 12 marks.
			if (image != null && o.name.StartsWith ("Level_")) {
				levels += (levels.Length % 13 == 12 ? " " : "")
					+ (image.sprite != null && image.sprite.name == Constants.GetLevelBackgroundName (1) ? "o" : "#");
			} else if (image != null) {
				output.WriteLine ("  " + o.name + ": " + (image.sprite == null ? "no sprite" : image.sprite.name));
			}
			if (!o.activeSelf) {
				output.WriteLine ("  hidden: " + o.name);
			}
			if (o.GetComponent<HorizontalScrollSnap> () != null) {
				output.WriteLine ("  page: " + o.GetComponent<HorizontalScrollSnap> ().CurrentPage);
			}
			if (o.GetComponent<Rigidbody2D> () != null) {
				Vector2 velocity = o.GetComponent<Rigidbody2D> ().velocity;
				output.WriteLine ("  " + o.name + " velocity: (" + velocity.x + ", " + velocity.y + ")");
			}
		}
		if (levels != "") {
			output.WriteLine ("  levels (o open, # locked, 12 a page): " + levels);
		}
		// The URL, the achievements list and the banner id are cleared once printed, so each shows
		// only for the frame in which it was asked for.
		if (Application.urlOpened != null) {
			output.WriteLine ("  opened " + Application.urlOpened);
			Application.urlOpened = null;
		}
		PlayGamesPlatform platform = Social.Active as PlayGamesPlatform;
		if (platform != null && platform.AchievementsShown != null) {
			output.WriteLine ("  achievements screen: " + (platform.AchievementsShown.Count == 0 ? "none unlocked" : string.Join (" ", platform.AchievementsShown)));
			platform.AchievementsShown = null;
		}
		if (BannerView.LoadedAdUnitId != null) {
			output.WriteLine ("  banner loaded: " + BannerView.LoadedAdUnitId);
			BannerView.LoadedAdUnitId = null;
		}
		// The quit flag is never cleared here, so it keeps printing and it ends the input loop in
		// Program.
		if (Application.quitRequested) {
			output.WriteLine ("  quit");
		}
	}
}
