/*
 * Zombify plays a sound and spawns a grab effect at a fixed point, then starts a coroutine on the
 * given coins. One coin every 0.1 s, it turns off the collider, attaches smoke and destroys the
 * coin 1.5 s later. The static busy flag rejects new batches while one runs. Afterwards the zombie
 * dialog is shown unless isZombiedlgShownOnTap is set, and that flag is cleared.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/*
 * ...zombie handler
 */
public class ZombieHelper : MonoBehaviour
{
	public GameObject pfx_zombie_smoke;
	public GameObject pfx_zombie_grab;
	public GameObject zombieWarning;
	
	
	/// <summary>
	/// Static, so a batch on any helper instance blocks every instance.
	/// </summary>
	public static bool busy = false;	
	
	
	List<GameObject> zombieCoins;
	
	// Disabling or destroying the helper stops a running batch before it clears busy.
	void OnDisable()
	{
		busy = false;
	}
	
	public void Zombify(List<GameObject> inputZombieCoins)
	{
		// A rejected call is dropped, not queued, and plays no sound.
		if(busy)return;
		cAudio.PlaySound(cAudio.Sound.zombies);
		Instantiate(pfx_zombie_grab,new Vector3(-2.82f,-0.66f,2.77f),Quaternion.Euler(0,0,0));
		zombieCoins = inputZombieCoins;
		if(zombieCoins.Count>0)
			StartCoroutine("HandleZombieCoins");
	}
	
	IEnumerator HandleZombieCoins()
	{
		busy = true;
		// Iterates the caller's list directly, so that list must not change during the batch; null
		// entries are skipped.
		foreach(GameObject zombieCoin in zombieCoins)
		{
			if(zombieCoin==null)
			{
				continue;
			}
			zombieCoin.GetComponent<MeshCollider>().enabled = false;
			Transform coinTransform = zombieCoin.transform;
			GameObject smokefx=(GameObject)Instantiate(pfx_zombie_smoke, coinTransform.position, Quaternion.Euler(0.0f, 0.0f, 0.0f));
			smokefx.transform.parent=zombieCoin.transform;
			Destroy(zombieCoin,1.5f);
			yield return new WaitForSeconds(0.1f);
		}
		busy = false;
		if(!gSimulation.isZombiedlgShownOnTap)
		{
			cHudDialogs.ShowZombieDialog();
		}
		// The flag is cleared after every batch, so it suppresses the dialog only once.
		gSimulation.isZombiedlgShownOnTap = false;
	}
}
