/*
 * Lets the player choose between the train and bus level panels. Start hides mod and both panels.
 * TrainMod and BusMod each hide mod, show one panel, hide the other, and then show the bottom-left
 * native banner named Native3.
 */
using UnityEngine;

public class MosSelection : MonoBehaviour {

public GameObject trainLevel;
public GameObject busLevel;
public GameObject mod;

	// Use this for initialization
	void Start () {
mod.SetActive(false);
trainLevel.SetActive(false);
busLevel.SetActive(false);

	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void TrainMod(){


		// Both panels are set explicitly, so switching modes never leaves both visible.
		mod.SetActive(false);
		trainLevel.SetActive(true);
		busLevel.SetActive(false);

		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize (280,250), admob.AdPosition.BOTTOM_LEFT , 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID_3","Native3");


	}

	public void BusMod(){
		mod.SetActive(false);
				trainLevel.SetActive(false);
				busLevel.SetActive(true);
		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize (280,250), admob.AdPosition.BOTTOM_LEFT , 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID_3","Native3");

		}
}
