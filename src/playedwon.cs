/*
 * Detects a cleared level by counting objects tagged Finish each frame. When none remain, it sets
 * the static levelCleared, hides playerfalse, shows the clear panel, sets timeronscreen.time to
 * 12, and shows a banner and one interstitial. The iscalled flag makes the ads fire only once per
 * scene.
 */
using UnityEngine;
using UnityEngine.UI;
public class playedwon : MonoBehaviour 
{

	public  GameObject[] Player;
	public GameObject ClearLevel ;
	public GameObject FailedLevel ;
	public static bool levelCleared;
	bool iscalled;
	public Text enemytex;
public GameObject playerfalse;

	void Awake () 
	{
		Time.timeScale=1;
		iscalled=false;
		levelCleared=false;
		ClearLevel.SetActive(false);
		FailedLevel.SetActive(false);
				playerfalse.SetActive(true);
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		// This shows the count from the previous frame's search, because Player is only refreshed
		// below; on the first frame it shows the length of the array assigned in the inspector.
		enemytex.text=string.Empty+Player.Length;



	
				Player = GameObject.FindGameObjectsWithTag ("Finish");
				if(Player.Length<=0)
		{
			levelCleared=true;
						playerfalse.SetActive(false);
						ClearLevel.SetActive(true);
			timeronscreen.time=12;


				if(iscalled==false){
		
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
				iscalled=true;
				}
		}


}
}
