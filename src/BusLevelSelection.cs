/*
 * Handles the bus-mode level buttons. A press of "1" to "4" stores the level in the static count,
 * plays the click, shows the loading object, shows native banners and an interstitial after 0.5
 * seconds, and loads the busStaion scene after 1.2 seconds. Because count is static it outlives
 * the scene load, and buslevelsettings and buslevelunlocking read it there.
 */
using UnityEngine;
using UnityEngine.UI;

public class BusLevelSelection : MonoBehaviour {


	public GameObject Clicksound ;
	
	public GameObject loadingObject;
	/// <summary>
	/// Static, so it survives the scene change; it is 0 until a button is pressed.
	/// </summary>
	public static int count;
	// Use this for initialization
	void Start () {
		// Undoes a timeScale of 0 that pausemenu.pressed can leave behind. The Invoke delays below
		// run in scaled time and would never fire at 0.
		Time.timeScale=1;
		loadingObject.SetActive(false);
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Any string other than "1" to "4" matches no branch and does nothing.
	/// </summary>
	public void buttons(string s ){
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
		

				}

	void loadingGreenView(){
				Application.LoadLevel("busStaion");
		
		}

	void showAds(){




admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize (280,80), admob.AdPosition.TOP_RIGHT , 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID_1","Native1");
		
	admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize (280,250), admob.AdPosition.BOTTOM_RIGHT , 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID_2","Native2");
		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize (280,250), admob.AdPosition.BOTTOM_LEFT , 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID_3","Native3");
				
						admob.Admob.Instance().showInterstitial ();
		
						admob.Admob.Instance().loadInterstitial();
	}
}
