/*
 * Runs the train-mode result and pause buttons. Start removes the Native2 and Native3 banners,
 * hides the loading object and resets timeScale. "next" stores the finished level from
 * levelselection.count in PlayerPrefs and returns to MainMenu, "reply" reloads the scene, "menu"
 * loads scene 0, and "resume" unpauses. Each of the four actions also removes Native2 and Native3,
 * so banners shown by the selection screen or the pause menu do not stay over later screens.
 */
using UnityEngine;

public class clearfaield : MonoBehaviour {

	public GameObject Clicksound ;
	public GameObject pausemenu ;
	public GameObject loadingObj ;
	/// <summary>
	/// MainMenu.Update reads this after the scene load; Start here sets it back to false.
	/// </summary>
	public static bool nextPressed;
	public FPSInputControllerMobile mobilecontrol;
	// Use this for initialization
	void Start () {
		admob.Admob.Instance().removeNativeBanner("Native2");
		admob.Admob.Instance().removeNativeBanner("Native3");
		loadingObj.SetActive(false);
		nextPressed=false;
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

			// Each level writes its own key and value, and busunlock compares against that value.
			// For example, count 9 stores 11 under the key busunlock maps to locks[0].
			if(levelselection.count==1){
				PlayerPrefs.SetInt("cleare",3);
				
				
			}

			if(levelselection.count==2){
				PlayerPrefs.SetInt("clearedd",4);
				
				
			}

			if(levelselection.count==3){
				PlayerPrefs.SetInt("cleareddd",5);
				
			
			}
			if(levelselection.count==4){
				PlayerPrefs.SetInt("clearedddd",6);
				
				
			}
			
			if(levelselection.count==5){
				PlayerPrefs.SetInt("cleareddddd",7);
				
				
			}

			if(levelselection.count==6){
				PlayerPrefs.SetInt("clearedddddd",8);
				
				
			}

			if(levelselection.count==7){
				PlayerPrefs.SetInt("cleareddddddd",9);
				
				
			}

			if(levelselection.count==8){
				PlayerPrefs.SetInt("clearedddddddd",10);
				
				
			}

			if(levelselection.count==9){
				PlayerPrefs.SetInt("cleareddddddddd",11);
				
				
			}


			if(levelselection.count==10){
				PlayerPrefs.SetInt("level12",12);
				
				
			}

			if(levelselection.count==11){
				PlayerPrefs.SetInt("level13",13);
				
				
			}
			if(levelselection.count==12){
				PlayerPrefs.SetInt("level14",14);
				
				
			}

			if(levelselection.count==13){
				PlayerPrefs.SetInt("level15",15);
				
				
			}

			if(levelselection.count==14){
				PlayerPrefs.SetInt("level16",16);
				
				
			}

			if(levelselection.count==15){
				PlayerPrefs.SetInt("level17",17);
				
				
			}
		// The lines after LoadLevel still run in this call, so the loading object and the banner
		// removal happen here too.
		Application.LoadLevel("MainMenu");
			loadingObj.SetActive(true);
				admob.Admob.Instance().removeNativeBanner("Native2");
		admob.Admob.Instance().removeNativeBanner("Native3");

			}
		

		if(s=="reply"){
			admob.Admob.Instance().removeNativeBanner("Native2");
			admob.Admob.Instance().removeNativeBanner("Native3");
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
			admob.Admob.Instance().removeNativeBanner("Native2");
			admob.Admob.Instance().removeNativeBanner("Native3");
			Time.timeScale=1;
			pausemenu.SetActive(false);
			Clicksound.GetComponent<AudioSource>().Play();
		
		}

		}

	void loading(){
		Application.LoadLevel("MainMenu");
		}
}
