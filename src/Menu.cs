/*
 * Sets UFE music from the saved choice; a player click saves that player if unlocked, then calls
 * CheckLock on every PlayerButtons.
 */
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
		foreach( PlayerButtons button in FindObjectsOfType<PlayerButtons>() ){
			button.CheckLock();
		}
	}
}
