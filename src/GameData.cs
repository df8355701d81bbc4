/*
 * Keeps player unlock flags and the current player choice in PlayerPrefs; player 0 counts as
 * unlocked without any saved flag.
 */
using UnityEngine;

public class GameData {

	public static bool IsPlayerUnlock( int playerNo ){
		return playerNo == 0 || PlayerPrefs.GetInt( "PlayerUnlock" + playerNo ) == 1;
	}

	public static int GetCurrentPlayerNo(){
		return PlayerPrefs.GetInt( "CurrentPlayerNo" );
	}

	public static void SetCurrentPlayerNo( int playerNo ){
		PlayerPrefs.SetInt( "CurrentPlayerNo", playerNo );
	}
}
