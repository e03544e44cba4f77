/*
 * Keeps game state: the selected mode, the in-game and protection flags as fields that start over
 * with each new scene, and the unlocks and the remove-ads flag as PlayerPrefsX bools that outlast
 * a restart.
 */
using UnityEngine;

public class GameManager : SingletonBehaviour<GameManager>
{

	public enum GameModes { normal, fun, kids, baby }

	public GameModes selectedMode = GameModes.normal;
	public bool inGame = false;
	public bool crashProtectionBought = false;

	// Kept across starts: AdMobController.Awake reads it before the store has answered.
	public bool removeAds{
		get{return PlayerPrefsX.GetBool("removeAds");}
		set{PlayerPrefsX.SetBool("removeAds", value);}
	}

	public void UnlockMode(GameModes mode){
		// The enum name forms the key, so UnlockMode(GameModes.kids) sets "mode_kids".
		PlayerPrefsX.SetBool("mode_" + mode, true);
	}

	public void UnlockLevel(int level){
		// UnlockLevel(3) sets "level_3", the key Program.cs reads after the video.
		PlayerPrefsX.SetBool("level_" + level, true);
	}

	public void UnlockAllLevels(){
		PlayerPrefsX.SetBool("allLevels", true);
	}

	public void MusicOff(){
		AudioListener.pause = true;
	}

	public void MusicOn(){
		AudioListener.pause = false;
	}

	public void ResumeFromContinue(){
		// Continuing only closes the continue panel; no other state changes here.
		SingletonBehaviour<GUIController>.instance.CloseContinue();
	}
	
}
