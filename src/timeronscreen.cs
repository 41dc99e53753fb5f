/*
 * Counts down the level time limit and fails the level when it runs out. Start picks the limit in
 * seconds from levelselection.count. Update subtracts frame time and shows the whole seconds. At
 * zero it sets timeUp and shows the failed panel, then, once per scene through shown, a banner and
 * an interstitial, trying Heyzap first in this file.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;


public class timeronscreen : MonoBehaviour {
		public GameObject faildlevel;
		public Text timer;
		/// <summary>
		/// Static, so playedwon can write it directly. A count outside 1 to 15 leaves it at
		/// whatever value it last held.
		/// </summary>
		public static float time;
		public int changetimer;
		public static bool timeUp;
		bool shown;
		// Use this for initialization
		void Start () {
				shown=false;
				timeUp=false;
				if (levelselection.count==1) {
						time = 60;
				}

				if (levelselection.count==2) {
						time = 80;
				}


				if (levelselection.count==3) {
						time = 90;
				}

				if (levelselection.count==4) {
						time = 120;
				}

				if (levelselection.count==5) {
						time = 140;
				}

				if (levelselection.count==6) {
						time = 160;
				}

				if (levelselection.count==7) {
						time = 240;
				}

				if (levelselection.count==8) {
						time = 180;
				}

				if (levelselection.count==9) {
						time = 180;
				}

				if (levelselection.count==10) {
						time = 200;
				}

				if (levelselection.count==11) {
						time = 200;
				}

				if (levelselection.count==12) {
						time = 300;
				}

				if (levelselection.count==13) {
						time = 250;
				}

				if (levelselection.count==14) {
						time = 280;
				}

				if (levelselection.count==15) {
						time = 430;
				}



		}
		
		// Update is called once per frame
		void Update () {

				time -= Time.deltaTime;
				// The cast truncates toward zero, so 59.7 seconds shows as 59 and the last 0.9
				// seconds show as 0.
				changetimer = (int)time;
				timer.text = "" + changetimer;

				// While levelCleared is true, time is set back to 20 every frame after the
				// subtraction, so it cannot reach 0 after a win.
				if (playedwon.levelCleared == true) {	
						time = 20;
				}

				if (time <= 0) {
						
						timeUp = true;
						time = 0;

						faildlevel.SetActive (true);
				if(!shown)
						{
								
				admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize (280,250), admob.AdPosition.BOTTOM_LEFT , 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID_3","Native3");
						if(Heyzap.HZInterstitialAd.IsAvailable())
						{
								Heyzap.HZInterstitialAd.fetch();
								Heyzap.HZInterstitialAd.show();
						}
						else if(UnityEngine.Advertisements.Advertisement.IsReady())
								{
								UnityEngine.Advertisements.Advertisement.Show();
						} else if(admob.Admob.Instance().isInterstitialReady() ){
								admob.Admob.Instance().showInterstitial();
								admob.Admob.Instance().loadInterstitial();
						} else{
								StartApp.StartAppWrapper.loadAd();
								StartApp.StartAppWrapper.showAd();
						}
								shown=true;
						}
						
						


				}

		}
}
