/*
 * Pauses play from the pause button. pressed stops time, disables mobile input, shows the pause
 * panel and a native banner, and then shows one interstitial from the first ready network in the
 * order Unity Ads, AdMob, Heyzap, with StartApp as the fallback. The resume button in clearfaield
 * or buslevelunlocking undoes the timeScale and input changes.
 */
using UnityEngine;

public class pausemenu : MonoBehaviour {

	public GameObject pause ;
	public GameObject Clicksound ;
	public FPSInputControllerMobile mobilecontrol;
	// Use this for initialization
	void Start () {
		mobilecontrol.enabled=true;
			pause.SetActive(false);
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void pressed(){
				// With timeScale at 0, Time.deltaTime is 0, so timeronscreen stops counting down
				// while the game is paused.
				Time.timeScale=0;
		Debug.Log (Time.timeScale+" pressedsss");
		mobilecontrol.enabled=false;
		Clicksound.GetComponent<AudioSource>().Play();
		pause.SetActive(true);
		
		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize (280,250), admob.AdPosition.BOTTOM_LEFT , 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID_3","Native3");
				
				if(UnityEngine.Advertisements.Advertisement.IsReady()) {
			UnityEngine.Advertisements.Advertisement.Show();
				} else if(admob.Admob.Instance().isInterstitialReady()){
			admob.Admob.Instance().showInterstitial();
			admob.Admob.Instance().loadInterstitial();
				} else if(Heyzap.HZInterstitialAd.IsAvailable()){
			Heyzap.HZInterstitialAd.fetch();
			Heyzap.HZInterstitialAd.show();
				} else{
			StartApp.StartAppWrapper.loadAd();
			StartApp.StartAppWrapper.showAd();
				}

		}
}
