/*
 * Runs the level-select screen: on start it reads each level's lock flag from PlayerPrefs to pick
 * button sprites and disable locked buttons, then scrolls to the page holding the last opened
 * level. A chosen level number is stored as the current level before the game scene loads.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

public class LevelsManager : MonoBehaviour 
{
	LevelData levelData;
	int LevelIndex;

	void Start(){
		Time.timeScale = 1;
		levelData = new LevelData ();
		LockLevels ();
		int SelectedLevel = levelData.GetLastOpenedLevel();
		// Integer division by 12 levels per screen, e.g. level 25 gives screen 2.
		int SelectedScreen = SelectedLevel / 12;
		GameObject.Find ("ScrollView").GetComponent<HorizontalScrollSnap>().SelectScreen(SelectedScreen);
	}

	void Update(){

		if(Input.GetKeyDown(KeyCode.Escape)){
			Application.LoadLevel ("MenuScene");
		}
			
	}

	void LockLevels(){

		for (int i = 0; i < levelData.GetLevelsCount(); i++) {
			GameObject level = GameObject.Find ("Level_" + (i + 1));
			// Missing flags default to 0, which counts as locked.
			int locked = PlayerPrefs.GetInt (Constants.LEVEL_LOCK + i, 0);
			level.GetComponent<Image> ().sprite = Resources.Load<Sprite>(Constants.GetLevelBackgroundName(locked));
			// Level index 0 keeps its click handler even when its flag is 0.
			if(locked == 0 && i != 0){
				level.GetComponent<Button> ().onClick = new Button.ButtonClickedEvent();
			}
		}
		// Level 1 is always drawn with the flag-1 background, whatever its stored flag.
		GameObject.Find ("Level_" + (1)).GetComponent<Image> ().sprite = Resources.Load<Sprite> (Constants.GetLevelBackgroundName (1));
	}

	public void SelectLevel(int levelNumber){
		PlayerPrefs.SetInt (Constants.CURRENT_LEVEL, levelNumber);
		Application.LoadLevel ("GameScene");
	}

}
