/*
 * Chooses which enemies are active when a train-mode level starts, using the static
 * levelselection.count set on the selection screen. Each count from 1 to 6 activates a longer
 * prefix of enemiews and deactivates the rest: 3, 5, 6, 8, 10 and then all 11 enemies. Any other
 * count changes nothing, so the enemies keep the active state the scene gave them.
 */
using UnityEngine;

public class LevelSetting : MonoBehaviour {

	/// <summary>
	/// Must hold at least 11 entries, because each branch touches indices 0 through 10; a shorter
	/// array throws IndexOutOfRangeException.
	/// </summary>
	public GameObject[] enemiews;
	// Use this for initialization
	void Start () {
		// This runs once in Start, so changing count later in the scene has no effect on the
		// enemies.
		if(levelselection.count==1)
		{
			enemiews[0].SetActive(true);
			enemiews[1].SetActive(true);
			enemiews[2].SetActive(true);
			enemiews[3].SetActive(false);
			enemiews[4].SetActive(false);
			enemiews[5].SetActive(false);
			enemiews[6].SetActive(false);
			enemiews[7].SetActive(false);
			enemiews[8].SetActive(false);
			enemiews[9].SetActive(false);
			enemiews[10].SetActive(false);
		}

		if(levelselection.count==2)
		{
			enemiews[0].SetActive(true);
			enemiews[1].SetActive(true);
			enemiews[2].SetActive(true);
			enemiews[3].SetActive(true);
			enemiews[4].SetActive(true);
			enemiews[5].SetActive(false);
			enemiews[6].SetActive(false);
			enemiews[7].SetActive(false);
			enemiews[8].SetActive(false);
			enemiews[9].SetActive(false);
			enemiews[10].SetActive(false);
		}

		if(levelselection.count==3)
		{
			enemiews[0].SetActive(true);
			enemiews[1].SetActive(true);
			enemiews[2].SetActive(true);
			enemiews[3].SetActive(true);
			enemiews[4].SetActive(true);
			enemiews[5].SetActive(true);
			enemiews[6].SetActive(false);
			enemiews[7].SetActive(false);
			enemiews[8].SetActive(false);
			enemiews[9].SetActive(false);
			enemiews[10].SetActive(false);
		}

		if(levelselection.count==4)
		{
			enemiews[0].SetActive(true);
			enemiews[1].SetActive(true);
			enemiews[2].SetActive(true);
			enemiews[3].SetActive(true);
			enemiews[4].SetActive(true);
			enemiews[5].SetActive(true);
			enemiews[6].SetActive(true);
			enemiews[7].SetActive(true);
			enemiews[8].SetActive(false);
			enemiews[9].SetActive(false);
			enemiews[10].SetActive(false);
		}

		// For example, count 5 leaves indices 0 to 9 active and hides only index 10.
		if(levelselection.count==5)
		{
			enemiews[0].SetActive(true);
			enemiews[1].SetActive(true);
			enemiews[2].SetActive(true);
			enemiews[3].SetActive(true);
			enemiews[4].SetActive(true);
			enemiews[5].SetActive(true);
			enemiews[6].SetActive(true);
			enemiews[7].SetActive(true);
			enemiews[8].SetActive(true);
			enemiews[9].SetActive(true);
			enemiews[10].SetActive(false);
		}

		if(levelselection.count==6)
		{
			enemiews[0].SetActive(true);
			enemiews[1].SetActive(true);
			enemiews[2].SetActive(true);
			enemiews[3].SetActive(true);
			enemiews[4].SetActive(true);
			enemiews[5].SetActive(true);
			enemiews[6].SetActive(true);
			enemiews[7].SetActive(true);
			enemiews[8].SetActive(true);
			enemiews[9].SetActive(true);
			enemiews[10].SetActive(true);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
