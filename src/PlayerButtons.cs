/*
 * Turns this object into a clickable button for the character at index playerNo, showing one of
 * three objects: selected, unselected or locked. Clicks are forwarded to the Menu, and the display
 * is then refreshed from GameData.
 */
using UnityEngine;

public class PlayerButtons : MonoBehaviour {

	public GameObject  selected;
	public GameObject  unselected;
	public GameObject  locked;

	public int playerNo;
	// Use this for initialization
	void Start () {
		AddButton();
		CheckLock();
	}

	void AddButton(){

		gameObject.AddComponent<UnityEngine.UI.Button>();
		GetComponent<UnityEngine.UI.Button>().onClick.AddListener(() => {OnClick();});

	}

	public void OnClick(){
		if( Menu.instance ){
			Menu.instance.OnClickPlayerButton( playerNo );
		}else{
			Object.FindObjectOfType<Menu>().OnClickPlayerButton( playerNo );
		}

		CheckLock();
	}

	/// <summary>
	/// All three are hidden first, so exactly one ends up active.
	/// </summary>
	public void CheckLock(){
		selected.SetActive(false);
		unselected.SetActive(false);
		locked.SetActive(false);
		if( GameData.IsPlayerUnlock( playerNo ) ){
			if( GameData.GetCurrentPlayerNo() == playerNo ){
				selected.SetActive(true);
			}else{
				unselected.SetActive(true);
			}
		}else{
			locked.SetActive(true);
		}
	}

	void Update () {
	
	}
}
