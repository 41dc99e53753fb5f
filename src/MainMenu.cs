using UnityEngine;
using UnityEngine.Advertisements;


/// <summary>
/// Main menu with two panels, sound toggles and the mode picker.
/// </summary>
public class MainMenu : MonoBehaviour {
		
		public GameObject[] mainmenu;
		public GameObject Clicksound ;
		public GameObject soundon;
		public GameObject soundoff ;
		public GameObject gameplaysound;
		public GameObject modselection;

		// Use this for initialization
		void Start () {
		mainmenu[1].SetActive(false);
		mainmenu[0].SetActive(true);
				
		}
		
		// Update is called once per frame
		void Update () {
				
		// clearfaield.nextPressed is static and set by "next", so after returning from a cleared level
		// the second panel shows once; the flag is cleared here so "back" can show the first.
		if(clearfaield.nextPressed==true)
			
				{
			mainmenu[1].SetActive(true);
			mainmenu[0].SetActive(false);
			clearfaield.nextPressed=false;
				 	
				 	}
		
				}
		
		/// <summary>
		/// s comes from the button. The sound-off button sends "soundff", so a new button must use
		/// that exact string.
		/// </summary>
		public void ButtonPressed(string s)
		{
				if(s=="play"){
		Clicksound.GetComponent<AudioSource>().Play();
		modselection.SetActive(true);
				
// Before the mode panel opens, the two large native banners are removed, leaving "Native1".
admob.Admob.Instance().removeNativeBanner("Native2");
		admob.Admob.Instance().removeNativeBanner("Native3");

		
		}
		

		if(s=="rate"){
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.shootergame");
		Clicksound.GetComponent<AudioSource>().Play();
		}
		
		if(s=="more"){
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Publisher");
		Clicksound.GetComponent<AudioSource>().Play();
		}
		
		
		if(s=="exit"){
		// Quit is called before the click sound. On platforms where Quit does nothing, the sound
		// still plays.
		Application.Quit();
		Clicksound.GetComponent<AudioSource>().Play();
		}
		
		if(s=="soundon"){
				soundon.SetActive(false);
				soundoff.SetActive(true);
				gameplaysound.GetComponent<AudioSource>().Stop();
				}
		
		if(s=="soundff"){
				soundon.SetActive(true);
				soundoff.SetActive(false);
				gameplaysound.GetComponent<AudioSource>().Play();
						
				}


				if(s=="back"){
		Clicksound.GetComponent<AudioSource>().Play();
		mainmenu[1].SetActive(false);
		mainmenu[0].SetActive(true);
				}



}
}
