/*
 * Handles the bus-mode result and pause buttons. "next" records the finished level in PlayerPrefs
 * under a key and value that busunlock checks, then loads MainMenu. "reply" reloads the current
 * scene, "menu" removes two native banners and loads scene index 0, and "resume" re-enables mobile
 * input, restores timeScale and hides the pause menu.
 */
using UnityEngine;

public class buslevelunlocking : MonoBehaviour {

	public GameObject Clicksound ;
	public GameObject pausemenu ;
	public GameObject loadingObj ;
	/// <summary>
	/// Static, and set to true by "next"; Start clears it each time a scene holding this component
	/// loads.
	/// </summary>
	public static bool nextPressed;
	public FPSInputControllerMobile mobilecontrol;
	// Use this for initialization
	void Start () {
		loadingObj.SetActive(false);
		nextPressed=false;
		// Undoes a timeScale of 0 left by pausemenu.pressed when this scene loads.
		Time.timeScale=1;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void onpressedbutton(string s){

		if(s=="next"){
			// next level
			
			Time.timeScale=1;
			Clicksound.GetComponent<AudioSource>().Play();
			nextPressed=true;
			// Keys and values here match the ones busunlock polls. For example, count 1 stores 11
			// under the key that busunlock compares with 11 to hide locks[0].
			if(BusLevelSelection.count==1){
				PlayerPrefs.SetInt("cleareddddddddd",11);
				
				
			}

			if(BusLevelSelection.count==2){
				PlayerPrefs.SetInt("level12",12);
				
				
			}

			if(BusLevelSelection.count==3){
				PlayerPrefs.SetInt("level13",13);
				
			
			}

			if(BusLevelSelection.count==4){
				PlayerPrefs.SetInt("level14",14);
				
				
			}

			if(BusLevelSelection.count==13){
				PlayerPrefs.SetInt("level15",15);
				
				
			}

			if(BusLevelSelection.count==14){
				PlayerPrefs.SetInt("level16",16);
				
				
			}

			if(BusLevelSelection.count==15){
				PlayerPrefs.SetInt("level17",17);
				
				
			}
			Application.LoadLevel("MainMenu");
			loadingObj.SetActive(true);

			}
		

		if(s=="reply"){

			Clicksound.GetComponent<AudioSource>().Play();
			Time.timeScale=1;
			Application.LoadLevel(Application.loadedLevel);
		
		}

		if(s=="menu"){
			admob.Admob.Instance().removeNativeBanner("Native2");
			admob.Admob.Instance().removeNativeBanner("Native3");


			Clicksound.GetComponent<AudioSource>().Play();
			Time.timeScale=1;
			Application.LoadLevel(0);
		
		}

		if(s=="resume"){


			mobilecontrol.enabled=true;
			Time.timeScale=1;
			pausemenu.SetActive(false);
			Clicksound.GetComponent<AudioSource>().Play();
		
		}

		}

	void loading(){
		Application.LoadLevel("MainMenu");
		}
}
