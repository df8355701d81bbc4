/*
 * xUnit tests that drive Program's static scene; they share the PlayerPrefs file and static
 * fields, so state left by one test can reach another.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Program;

public class Tests {

	[Fact]
	public void UrlXmlIsBuiltFromGameXmlId(){
		Assert.EndsWith( "/" + Ads.JAllIDS.gamexmlid + ".xml", Ads.JAllIDS.urlxml );
	}

	[Fact]
	public void MusicIsOnAtFirstLaunchThenTheSavedChoiceWins(){
		PlayerPrefs.SetInt( "OneTimeMusicCheck", 0 );
		LoadMenu();
		Assert.True( UFE.music );
		Main( new[]{ "music" } );
		// LoadMenu builds new objects, so the off state checked below must survive the reload.
		LoadMenu();
		Assert.Equal( "off", music.GetComponent<Image>().sprite.name );
		Assert.False( UFE.music );
	}

	[Fact]
	public void OnlyTheClickedUnlockedPlayerIsSelected(){
		PlayerPrefs.SetInt( "PlayerUnlock1", 1 );
		PlayerPrefs.SetInt( "PlayerUnlock2", 0 );
		// Player 2's flag is 0, so its click leaves player 1 as the current player.
		Main( new[]{ "1", "2" } );
		Assert.True( players[0].unselected.activeSelf );
		Assert.True( players[2].locked.activeSelf );
		Assert.Equal( 1, GameData.GetCurrentPlayerNo() );
		Menu.instance = null;
		players[0].GetComponent<Button>().onClick.Invoke();
		Assert.True( players[0].selected.activeSelf );
		Assert.True( players[1].unselected.activeSelf );
	}
}
