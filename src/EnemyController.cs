/*
 * Switches an enemy between walking and shooting. Update cross-fades the animation for whichever
 * flag is set, and Invoke calls shoot or walk 2 seconds later to swap the flags. Each shot first
 * turns the enemy toward player.
 */
using UnityEngine;

public class EnemyController : MonoBehaviour {
public Animation anim;

	public bool isidle;
	public bool isshoot;
	public bool iswalk;
	public bool isRun;
	public Transform player;
	// Use this for initialization
	void Start () {

		iswalk=true;
isidle=false;
isshoot=false;
isRun=false;
anim=GetComponent<Animation>();
	
	}
	
	// Update is called once per frame
	void Update () {
		if(iswalk==true)
		{
			iswalk=true;
			isshoot=false;
			isidle=false;
			
			anim.CrossFade("Walk");
			Invoke("shoot",2);
		}
		if(isshoot==true)
		{
			isshoot=true;
			iswalk=false;
			isidle=false;
			isRun=false;
			
			
			
			Invoke("walk",2);
			anim.CrossFade("mp40StandFireGun");
			
		}
	}
	void walk()
	{
		iswalk=true;
		isidle=false;
		isshoot=false;
	}
	
	void shoot()
	{
		transform.LookAt(player);
		iswalk=false;
		isidle=false;
		isshoot=true;
	}
}
