using UnityEngine;

public class Menu : MonoBehaviour {

	public static Menu instance;

	void Awake(){
		instance = this;
	}

	public void CheckBgMusic(){
		UFE.SetMusic( PlayerPrefs.GetString( "Music" ) == "On" );
	}

	public void OnClickPlayerButton( int playerNo ){
		if( GameData.IsPlayerUnlock( playerNo ) ){
			GameData.SetCurrentPlayerNo( playerNo );
		}
		// The clicked button re-checks only itself, so the one selected before is cleared here.
		foreach( PlayerButtons button in FindObjectsOfType<PlayerButtons>() ){
			button.CheckLock();
		}
	}
}
