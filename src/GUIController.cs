/*
 * Holds the GUI references that Scene.Build sets, and opens or closes panels or writes the rank
 * text when other code asks; each method changes one panel's active flag or the text.
 */
using UnityEngine;

public class GUIController : SingletonBehaviour<GUIController>
{

	public GameObject continuePanel;
	public GameObject buyProtectionsPanel;
	public GameObject unlockLevelPanel;
	public GameObject noVideoPanel;
	public TextMesh rankText;

	public void ShowContinue(){
		continuePanel.SetActive(true);
	}

	public void CloseContinue(){
		continuePanel.SetActive(false);
	}

	public void CloseBuyProtections(){
		buyProtectionsPanel.SetActive(false);
	}

	public void CloseUnlockLevel(){
		unlockLevelPanel.SetActive(false);
	}

	public void VideoNotAvailable(bool forContinue){
		noVideoPanel.SetActive(true);
	}

	public void UpdateRank(int rank){
		rankText.text = rank.ToString();
	}
	
}
