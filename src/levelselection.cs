/*
 * Runs the train-mode level buttons "1" to "14". Each press stores the level number in the static
 * count, plays the click, shows the loading object, schedules showAds for 0.5 seconds and a scene
 * load for 1.2 seconds, so the ads are requested before the scene changes. Scripts in the loaded
 * scene, such as LevelSetting, timeronscreen and clearfaield, read count to set up enemies, the
 * time limit and the progress keys.
 */
using UnityEngine;


public class levelselection : MonoBehaviour {

	public GameObject Clicksound ;
	
	public GameObject loadingObject;
	/// <summary>
	/// Static, so it survives the scene load. It is 0 until a button is pressed, and strings
	/// outside "1" to "14" leave it unchanged.
	/// </summary>
	public static int count;
	// Use this for initialization
	void Start () {
		// Invoke delays are counted in scaled time, so a timeScale of 0 left by the pause menu
		// would keep showAds and the scene load from ever firing.
		Time.timeScale=1;
		loadingObject.SetActive(false);
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void onpressedbutton(string s ){
				if(s=="1"){

					count=1;
		Clicksound.GetComponent<AudioSource>().Play();
		Invoke("loadingGreenView",1.2f);
		loadingObject.SetActive(true);
				Invoke("showAds",0.5f);

				}
				if(s=="2"){
					count=2;
			
			
					Clicksound.GetComponent<AudioSource>().Play();
					Invoke("loadingGreenView",1.2f);
					loadingObject.SetActive(true);
				Invoke("showAds",0.5f);
				}

				if(s=="3"){
					count=3;
			
			
					Clicksound.GetComponent<AudioSource>().Play();
					Invoke("loadingGreenView",1.2f);
					loadingObject.SetActive(true);
				Invoke("showAds",0.5f);
				}

				if(s=="4"){
					count=4;
			
			
						Clicksound.GetComponent<AudioSource>().Play();
						Invoke("loadingGreenView",1.2f);
					loadingObject.SetActive(true);
					Invoke("showAds",0.5f);
				}

				// From level 5 on the calls are in a different order. Invoke timing comes from the
				// delays, not the call order, so showAds still runs at 0.5 seconds, before the
				// load at 1.2 seconds.
				if(s=="5"){
					count=5;
			
			
						Clicksound.GetComponent<AudioSource>().Play();
						loadingObject.SetActive(true);
					Invoke("showAds",0.5f);
						Invoke("loadingGreenView",1.2f);
				}

				if(s=="6"){
					count=6;
			
			
						Clicksound.GetComponent<AudioSource>().Play();
						loadingObject.SetActive(true);
					Invoke("showAds",0.5f);
						Invoke("loadingGreenView",1.2f);

				}

				if(s=="7"){
					count=7;
			
			
						Clicksound.GetComponent<AudioSource>().Play();
						loadingObject.SetActive(true);
					Invoke("showAds",0.5f);
						Invoke("loadingGreenView",1.2f);
				}

				if(s=="8"){
					count=8;
			
			
						Clicksound.GetComponent<AudioSource>().Play();
						loadingObject.SetActive(true);
					Invoke("showAds",0.5f);
						Invoke("loadingGreenView",1.2f);
				}

				if(s=="9"){
					count=9;
			
			
						Clicksound.GetComponent<AudioSource>().Play();
						Invoke("loadingGreenView",1.2f);
					loadingObject.SetActive(true);
					Invoke("showAds",0.5f);
				}

				if(s=="10"){
					count=10;
			
			
						Clicksound.GetComponent<AudioSource>().Play();
						loadingObject.SetActive(true);
					Invoke("showAds",0.5f);
						Invoke("loadingGreenView",1.2f);
				}

				if(s=="11"){
					count=11;
			
			
						Clicksound.GetComponent<AudioSource>().Play();
						loadingObject.SetActive(true);
					Invoke("showAds",0.5f);
						// Levels 11 and 13 load the desert scene through loadingToDisert.
						Invoke("loadingToDisert",1.2f);
				}

				if(s=="12"){
					count=12;
			
			
						Clicksound.GetComponent<AudioSource>().Play();
						loadingObject.SetActive(true);
					Invoke("showAds",0.5f);
						Invoke("loadingGreenView",1.2f);
				}
				if(s=="13"){
					count=13;
			
			
						Clicksound.GetComponent<AudioSource>().Play();
						loadingObject.SetActive(true);
					Invoke("showAds",0.5f);
						Invoke("loadingToDisert",1.2f);
				}

				if(s=="14"){
					count=14;
			
			
						Clicksound.GetComponent<AudioSource>().Play();
						Invoke("loadingGreenView",1.2f);
					loadingObject.SetActive(true);
					Invoke("showAds",0.5f);
				}
				}
	/// <summary>
	/// Shows three native banners with fixed sizes and corners, named Native1 to Native3 so that
	/// clearfaield can remove Native2 and Native3 by name. It then shows an interstitial and
	/// requests the next one.
	/// </summary>
	void showAds(){




admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize (280,80), admob.AdPosition.TOP_RIGHT , 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID_1","Native1");
		
	admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize (280,250), admob.AdPosition.BOTTOM_RIGHT , 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID_2","Native2");
		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize (280,250), admob.AdPosition.BOTTOM_LEFT , 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID_3","Native3");
		
		
				
						admob.Admob.Instance().showInterstitial ();
		
						admob.Admob.Instance().loadInterstitial();
	}
	/// <summary>
	/// Every level except 11 and 13 loads TrainShooter through this method.
	/// </summary>
	void loadingGreenView(){
				Application.LoadLevel("TrainShooter");
		
		}
	void loadingToDisert(){
				// Levels 11 and 13 play in the desert scene, also set up by count.
				Application.LoadLevel("Disert");
		
		}
}
