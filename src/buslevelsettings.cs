/*
 * Activates bus-level enemies at scene start based on BusLevelSelection.count. Count 1 shows 3 of
 * the 6 enemies, count 2 shows 5, and counts 3 to 6 show all 6. Any other count leaves enemiews as
 * the scene set them.
 */
using UnityEngine;

public class buslevelsettings : MonoBehaviour {

	

	/// <summary>
	/// Needs at least 6 entries, because indices 0 to 5 are set whenever count is 1 to 6.
	/// </summary>
	public GameObject[] enemiews;
	// Use this for initialization
	void Start () {
		// Start runs once per scene load, so the enemy set is fixed for the whole level.
		if (BusLevelSelection.count==1) {
			enemiews [0].SetActive (true);
			enemiews [1].SetActive (true);
			enemiews [2].SetActive (true);
			enemiews [3].SetActive (false);
			enemiews [4].SetActive (false);
			enemiews [5].SetActive (false);

		}

		if (BusLevelSelection.count==2) {
			enemiews [0].SetActive (true);
			enemiews [1].SetActive (true);
			enemiews [2].SetActive (true);
			enemiews [3].SetActive (true);
			enemiews [4].SetActive (true);
			enemiews [5].SetActive (false);


		}

		// Counts 3 to 6 produce the same enemy set.
		if (BusLevelSelection.count==3) {
			enemiews [0].SetActive (true);
			enemiews [1].SetActive (true);
			enemiews [2].SetActive (true);
			enemiews [3].SetActive (true);
			enemiews [4].SetActive (true);
			enemiews [5].SetActive (true);


		}

		if (BusLevelSelection.count==4) {
			enemiews [0].SetActive (true);
			enemiews [1].SetActive (true);
			enemiews [2].SetActive (true);
			enemiews [3].SetActive (true);
			enemiews [4].SetActive (true);
			enemiews [5].SetActive (true);


		}
		if (BusLevelSelection.count==5) {
			enemiews [0].SetActive (true);
			enemiews [1].SetActive (true);
			enemiews [2].SetActive (true);
			enemiews [3].SetActive (true);
			enemiews [4].SetActive (true);
			enemiews [5].SetActive (true);


		}

		if (BusLevelSelection.count==6) {
			enemiews [0].SetActive (true);
			enemiews [1].SetActive (true);
			enemiews [2].SetActive (true);
			enemiews [3].SetActive (true);
			enemiews [4].SetActive (true);
			enemiews [5].SetActive (true);


		}

		}
	
	// Update is called once per frame
	void Update () {
	
	}
}
