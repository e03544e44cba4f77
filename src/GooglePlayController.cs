/*
 * Awake subscribes the score-loaded handler and tries silent Google Play sign-in; Start shows the
 * sign-in prompt only if the player is signed out and was never prompted. Posting and loading
 * scores use the leaderboard for the game manager's selected mode, and loaded scores return to the
 * GUI as the player's rank.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class GooglePlayController : SingletonBehaviour<GooglePlayController>
{

	private bool _userWasPrompt;
	private bool userWasPrompt{
		get{return _userWasPrompt;}
		// The setter saves the flag to player prefs, so the prompt is not repeated on later
		// launches.
		set{_userWasPrompt = value; PlayerPrefsX.SetBool("GPPrompt" , _userWasPrompt); }
	}

	private void Awake(){
		GPGManager.loadScoresSucceededEvent += LoadScoresSucceededEvent;
		PlayGameServices.attemptSilentAuthentication();
	}

	private void Start(){
		// Sets the backing field directly so loading the saved value does not write it back.
		_userWasPrompt = PlayerPrefsX.GetBool("GPPrompt");
		if(!PlayGameServices.isSignedIn() && !userWasPrompt){
			PlayGameServices.authenticate();
			userWasPrompt = true;
		}
	}

	public void PostScore(int score){
		if(PlayGameServices.isSignedIn()){
			PlayGameServices.submitScore(PluginsConfiguration.googlePlayLeaderboards[SingletonBehaviour<GameManager>.instance.selectedMode]   ,score);
		}
	}

	public void GetLeaderboard(){
		if(PlayGameServices.isSignedIn()){
			PlayGameServices.loadScoresForLeaderboard(PluginsConfiguration.googlePlayLeaderboards[SingletonBehaviour<GameManager>.instance.selectedMode] , GPGLeaderboardTimeScope.AllTime , false ,false);
		}
	}

	private void LoadScoresSucceededEvent( List<GPGScore> scores ){
		// Takes the local player's rank among the loaded scores; a board without the player leaves the rank as it was.
		var myScore = scores.FirstOrDefault (score => score.playerId == PlayGameServices.getLocalPlayerInfo().playerId);
		if(myScore == null) return;
		SingletonBehaviour<GUIController>.instance.UpdateRank((int)myScore.rank);
	}

	public void OpenLeaderBoards(){
		if(PlayGameServices.isSignedIn()){
			PlayGameServices.showLeaderboards();
		}
	}
	
}
