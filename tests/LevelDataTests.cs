/*
 * Checks how LevelData counts opened levels from the stored lock keys, and that each of its 80
 * level models has tables of matching length; every test starts from empty PlayerPrefs.
 */
using UnityEngine;
using Xunit;

// The stand-ins keep static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LevelDataTests
{
	public LevelDataTests(){
		// DeleteAll empties both the memory and the file, so no test sees keys saved by another.
		PlayerPrefs.DeleteAll ();
	}

	[Fact]
	public void LastOpenedLevelStopsAtTheFirstKeyMissingOrNotOne(){
		Assert.Equal (0, new LevelData ().GetLastOpenedLevel ());
		PlayerPrefs.SetInt (Constants.LEVEL_LOCK + 1, 1);
		PlayerPrefs.SetInt (Constants.LEVEL_LOCK + 2, 1);
		PlayerPrefs.SetInt (Constants.LEVEL_LOCK + 4, 1);
		// Keys 1 and 2 hold 1 but key 3 is missing, so the count stops at 2 even though key 4 is
		// set.
		Assert.Equal (2, new LevelData ().GetLastOpenedLevel ());
		// A stored value other than 1 stops the count just as a missing key does.
		PlayerPrefs.SetInt (Constants.LEVEL_LOCK + 3, 2);
		Assert.Equal (2, new LevelData ().GetLastOpenedLevel ());
	}

	[Fact]
	public void EveryLevelHasAModelWithMatchingTables(){
		LevelData levelData = new LevelData ();
		Assert.Equal (80, levelData.GetLevelsCount ());
		for (int i = 0; i < levelData.GetLevelsCount (); i++) {
			LevelModel model = levelData.GetLevelModel (i);
			Assert.Equal (model.GetColors ().Count, model.GetScales ().Count);
			Assert.Equal (3, model.GetVelocityX ().Count);
			Assert.Equal (3, model.GetDeltaTime ().Count);
		}
	}
}
