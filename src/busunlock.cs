/*
 * Polls PlayerPrefs every frame and hides each lock whose level has been recorded by
 * buslevelunlocking or clearfaield, so a lock disappears as soon as its value is written. A key
 * that was never set reads as 0 and matches no value, so its lock stays visible.
 */
using UnityEngine;

public class busunlock : MonoBehaviour {

	public GameObject[] locks;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(PlayerPrefs.GetInt("cleareddddddddd")==11){
			locks[0].SetActive(false);
		}

		if(PlayerPrefs.GetInt("level12")==12){
			locks[1].SetActive(false);
		}

		if(PlayerPrefs.GetInt("level13")==13){
			locks[2].SetActive(false);
		}

		if(PlayerPrefs.GetInt("level14")==14){
			locks[3].SetActive(false);
		}

		// locks needs at least 15 entries because indices 12 to 14 are used.
		if(PlayerPrefs.GetInt("level15")==15){
			locks[12].SetActive(false);
		}

		if(PlayerPrefs.GetInt("level16")==16){
			locks[13].SetActive(false);
		}

		if(PlayerPrefs.GetInt("level17")==17){
			locks[14].SetActive(false);
		}
	}
}
