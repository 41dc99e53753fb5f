using UnityEngine;

/// <summary>
/// Holds state flags only. It has no behaviour.
/// </summary>
public class enemyanimatyionStateChange : MonoBehaviour {
	public bool isidle;
	public bool isshoot;
	public bool iswalk;
	public bool isRun;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
