/*
 * Stores a music on/off flag in the PlayerPrefs key "Music" and mirrors it in this object's Image
 * sprite. Awake sets the flag to "On" once on first run and then syncs the sprite and menu music;
 * SwitchMusic toggles the flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class MusicOnOff : MonoBehaviour {

	public Sprite onTexture;
	public Sprite OffTexture;

	void Awake(){
		FirstTimeMusicOn();
		CheckMusic();
	}

	void FirstTimeMusicOn(){
		// A missing key reads as 0, so only the first run lands here.
		if( PlayerPrefs.GetInt( "OneTimeMusicCheck" ) == 0 ){
			PlayerPrefs.SetString("Music", "On");
			PlayerPrefs.SetInt( "OneTimeMusicCheck" , 1 );
		}
	}

	void CheckMusic(){
		if( PlayerPrefs.GetString( "Music" ) != "On" ){
			GetComponent<Image>().sprite = OffTexture;
		}else{
			GetComponent<Image>().sprite = onTexture;
		}
		if( Menu.instance ){
			Menu.instance.CheckBgMusic();
		}

	}

	public void SwitchMusic(){
		if( PlayerPrefs.GetString( "Music" ) != "On" ){
			GetComponent<Image>().sprite = onTexture;
			PlayerPrefs.SetString( "Music" ,"On" );
			UFE.SetMusic( true );	
		}else{
			GetComponent<Image>().sprite = OffTexture;
			PlayerPrefs.SetString( "Music" , "Off" );
			UFE.SetMusic( false );
		}
		CheckMusic();
	}

}
