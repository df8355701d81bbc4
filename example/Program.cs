/*
 * Builds the menu scene by hand, then replays command-line clicks on it and prints the resulting
 * music and player state. LoadMenu fills the shared music and players fields, which Main and the
 * tests then drive.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// Plays the engine's part: builds the menu scene and passes on the clicks.
public class Program {

	public static MusicOnOff music;
	public static PlayerButtons[] players = new PlayerButtons[3];

	public static void LoadMenu(){
		List<GameObject> objects = new List<GameObject>{ new GameObject(), new GameObject() };
		objects[0].AddComponent<Menu>();
		objects[1].AddComponent<Image>();
		music = objects[1].AddComponent<MusicOnOff>();
		music.onTexture = new Sprite{ name = "on" };
		music.OffTexture = new Sprite{ name = "off" };
		for( int i = 0; i < 3; i++ ){
			objects.Add( new GameObject() );
			// Indices start at 2 because slots 0 and 1 already hold the menu and music objects.
			players[i] = objects[i + 2].AddComponent<PlayerButtons>();
			players[i].playerNo = i;
			players[i].selected = new GameObject();
			players[i].unselected = new GameObject();
			players[i].locked = new GameObject();
		}
		// Every Awake finishes before any Start, so Menu.instance is already set when Start runs.
		objects.ForEach( o => o.SendMessage( "Awake" ) );
		objects.ForEach( o => o.SendMessage( "Start" ) );
	}

	public static void Main( string[] args ){
		Console.WriteLine( Ads.JAllIDS.urlxml );
		LoadMenu();
		foreach( string click in args ){
			if( click == "music" ){
				music.SwitchMusic();
			}else{
				// Throws for an argument that is not a number or lies outside 0 to 2.
				players[int.Parse( click )].GetComponent<Button>().onClick.Invoke();
			}
		}
		Console.WriteLine( $"Music {PlayerPrefs.GetString( "Music" )}, icon {music.GetComponent<Image>().sprite.name}, engine music {( UFE.music ? "on" : "off" )}" );
		foreach( PlayerButtons player in players ){
			Console.WriteLine( $"Player {player.playerNo} {( player.selected.activeSelf ? "selected" : player.unselected.activeSelf ? "unselected" : "locked" )}" );
		}
	}
}
