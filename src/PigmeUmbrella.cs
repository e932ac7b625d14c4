/*
 * Fires umbrellas from two launchers that take turns, then coins once a quest card is revealed,
 * and kicks the launcher meshes back for a moment after each shot. All state is static, so every
 * instance and the static entry points share one run: the counters, the side flag, the current
 * umbrella per side and the aim (spawnPoint, targetPoint, velocity). Each shot computes the aim
 * for the next shot on the other side. FixedUpdate paces the run: it restores recoiled meshes and
 * calls Fire or FireCoins once fireDelay has passed since fireStamp. Fire prepares a projectile
 * and hands it to ShootLeft or ShootRight, which launch it, flip shootLeft and aim the next shot.
 * Awake or Initilize must run first to fill refs and record the rest positions.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DebugUtility;

public class PigmeUmbrella : MonoBehaviour
{
    /// <summary>
    /// Scene component found by the name "InactiveReferences"; it holds the meshes, source and
    /// target markers, lemons, prefabs and dummy ball lists that every method reads.
    /// </summary>
    private static pInactiveReferences refs;
    public static pAudioReferences audioRefs;
    public static List<GameObject> leftDummyBalls;
    public static List<GameObject> rightDummyBalls;	

    /// <summary>
    /// Side for the next Fire or FireCoins; each shot flips it, and umbrella and coin firing share
    /// it.
    /// </summary>
    static bool shootLeft					    = true;
	/// <summary>
	/// Seconds a recoiled mesh stays displaced; FixedUpdate checks it, so the real hold is rounded
	/// up to the next physics step.
	/// </summary>
	static float recoilDelay						    = 0.05f;
    static float leftRecoilStamp				    = 0.0f;
    static float rightRecoilStamp				    = 0.0f;
    /// <summary>
    /// Rest local positions, recorded in Awake or Initilize and written back when a recoil ends.
    /// </summary>
    static Vector3 leftOriginalPos					    = Vector3.zero;
    static Vector3 rightOriginalPos					    = Vector3.zero;
    static Vector3 leftCannonOriginalPos				    = Vector3.zero;
    static Vector3 rightCannonOriginalPos				    = Vector3.zero;
    static bool leftRecoiled					    = false;
    static bool rightRecoiled					    = false;	

    /// <summary>
    /// Shots left in the current run; Fire decrements it, and 0 ends the umbrella phase.
    /// </summary>
    public static int umbrellaRemaining = 0;
    public static int coinsLeft							= 0;
    
    /// <summary>
    /// Time of the last umbrella or coin shot; FixedUpdate compares it with fireDelay.
    /// </summary>
    static float fireStamp							=0.0f;
    /// <summary>
    /// Minimum gap between shots; Fire sets it per branch (0.2, 0.7 or 1.2), and TweenFinished also
    /// waits this long.
    /// </summary>
    static float fireDelay				 			=0.5f;
    static float coinFireVelocityFactor 			=5.0f;
    
    /// <summary>
    /// True once the scene lemon on that side has been used as the first projectile; ShootLeft and
    /// ShootRight clear it when that side will not fire again.
    /// </summary>
    static bool leftBaseLemonShot						= false;
    static bool rightBaseLemonShot					= false;
    /// <summary>
    /// Set by ActivatePigmeUmbrella when it has spawned an umbrella on each side, so the next Fire
    /// on a side launches the existing one with no delay.
    /// </summary>
    static bool isRightUmbrellahActivated				= false;
    static bool isLeftUmbrellahActivated				= false;
    
    /// <summary>
    /// Right source position recorded by ActivatePigmeUmbrella; ShootLeft aims the pre-spawned
    /// right umbrella from here.
    /// </summary>
    static Vector3 spawnFirstTime				=Vector3.zero;
    /// <summary>
    /// Fixed local positions the cannon meshes jump to during a coin shot; FixedUpdate later
    /// restores the recorded rest positions.
    /// </summary>
    static Vector3 leftRecoilPos					=new Vector3(12.92909f,-5.866361f,-11.61481f);
    static Vector3 rightRecoilPos				=new Vector3(-10.68366f,-4.584135f,-10.31056f);
    static Vector3 spawnPoint						=Vector3.zero;
    /// <summary>
    /// Aim for the next launch: the direction to targetPoint scaled to ballSpeed, so its length is
    /// 20 whatever the distance; a difference of (3,4,0) normalizes to (0.6,0.8,0), giving
    /// (12,16,0).
    /// </summary>
    static Vector3 velocity						=Vector3.zero;
    static float ballSpeed							=20.0f;
    
    /// <summary>
    /// Projectile currently prepared or in flight on each side; a Shoot coroutine copies it before
    /// waiting, because Fire may replace it.
    /// </summary>
    static GameObject umbrellaLeft 				=null;
    static GameObject umbrellaRight				=null;
    static Vector3 targetPoint 						=Vector3.zero;
    public static int powerValue = 5;
    /// <summary>
    /// isActivated keeps TweenFinished from starting activation twice; islaunched is set by
    /// launchPigmeUmbrella and cleared by FixedUpdate when the count reaches 0.
    /// </summary>
    public static bool isActivated					= false;
    public static bool islaunched					= false;

	/// <summary>
	/// Index into refs.umbrellas and the dummy ball lists; UpdateBallColor cycles it through 0, 1
	/// and 2.
	/// </summary>
	public static int leftBallColorId					= 0;
	public static int rightBallColorId				= 0;
    /// <summary>
    /// Resets the flags, resolves both reference components by object name and records the rest
    /// positions of the launcher and cannon meshes.
    /// </summary>
    void Awake()
    {
        islaunched = false;
        isActivated					= false;
        audioRefs = GameObject.Find("AudioReferences").GetComponent<pAudioReferences>();
        refs = GameObject.Find("InactiveReferences").GetComponent<pInactiveReferences>();
        leftOriginalPos = refs.pigmyMeshLeft.transform.localPosition;
        rightOriginalPos = refs.pigmyMeshRight.transform.localPosition;
        leftCannonOriginalPos = refs.cannonLeftMesh.transform.localPosition;
        rightCannonOriginalPos = refs.cannonRightMesh.transform.localPosition;
        // The dummy ball lists are assigned by reference, so they are the same List objects that
        // refs holds.
        leftDummyBalls = refs.leftDummyBalls;
        rightDummyBalls = refs.rightDummyBalls;
    }

	/// <summary>
	/// Static version of Awake, for callers that have no instance; it repeats the same lookups and
	/// recordings.
	/// </summary>
	public static void Initilize() {
		islaunched = false;
		isActivated = false;
		audioRefs = GameObject.Find("AudioReferences").GetComponent<pAudioReferences>();
		refs = GameObject.Find("InactiveReferences").GetComponent<pInactiveReferences>();
		leftOriginalPos = refs.pigmyMeshLeft.transform.localPosition;
		rightOriginalPos = refs.pigmyMeshRight.transform.localPosition;
		leftCannonOriginalPos = refs.cannonLeftMesh.transform.localPosition;
		rightCannonOriginalPos = refs.cannonRightMesh.transform.localPosition;
		leftDummyBalls = refs.leftDummyBalls;
		rightDummyBalls = refs.rightDummyBalls;
	}
    void FixedUpdate()
    {
        // Ends a recoil once recoilDelay has passed, putting the launcher and cannon meshes back
        // at their recorded positions.
        if (leftRecoiled && (Time.time - leftRecoilStamp) > recoilDelay)
        {
            leftRecoiled = false;
            refs.pigmyMeshLeft.transform.localPosition = leftOriginalPos;
            refs.cannonLeftMesh.transform.localPosition = leftCannonOriginalPos;
        }
        if (rightRecoiled && (Time.time - rightRecoilStamp) > recoilDelay)
        {
            rightRecoiled = false;
            refs.pigmyMeshRight.transform.localPosition = rightOriginalPos;
            refs.cannonRightMesh.transform.localPosition = rightCannonOriginalPos;
        }

        // Umbrellas take priority: Fire sets fireStamp to the current time, so the coin check
        // below sees a gap of zero in the same step, and coins start only after umbrellaRemaining
        // reaches 0.
        if (umbrellaRemaining>0 && (Time.time - fireStamp) > fireDelay)
        {
			Fire ();
        }
        // Coins fire only while the super cannon quest card is revealed; when no coin fires, the
        // branches below clear pigmyAmbush once nothing is left to shoot, whether or not the card
        // is revealed.
        if(coinsLeft>0 && (Time.time - fireStamp) > fireDelay && cQuestData.IsQuestCardRevealed(gConstants.kSuperCannonTier))
        {
			FireCoins();	
        }        else
        if( !cQuestData.IsQuestCardRevealed(gConstants.kSuperCannonTier)  && umbrellaRemaining == 0   )
        {
        	cTable.pigmyAmbush = false;
        }
        else
        if(cQuestData.IsQuestCardRevealed(gConstants.kSuperCannonTier) && coinsLeft ==0 && umbrellaRemaining == 0 && cTable.pigmyAmbush )
        {
			cTable.pigmyAmbush = false;
        }
        if (umbrellaRemaining == 0)
        {
            islaunched = false;
        }
    }

    /// <summary>
    /// Runs by name 2 s after the last umbrella. It re-arms the launchers only on the jungle table
    /// when that table's karma fill, capped at 100, reaches gEconomy's minKarma and its karma type
    /// is the cannon power-up. Queued dialogs open either way.
    /// </summary>
    public void PigmyKarmaEnded()
    {
	   float karmaFillLevel = Mathf.Min(100.0f, cTableCurrentKarmas.GetKarmaFillForTable(gConstants.TableIdJungle));
       if (cTable.IsJungleTable() && karmaFillLevel >= gEconomy.generalSettings.minKarma && cTableCurrentKarmas.GetKarmaTypeForTable(gConstants.TableIdJungle) == gConstants.kPowerUpCanon)
       		ActivePigme();

       cTable.OpenQuedDlgs();
    }

    /// <summary>
    /// The first shot on a side launches the scene's base lemon itself and swaps a hidden copy into
    /// refs; later shots spawn a fresh umbrella that scales up over 1.2 s, so they wait 1 s before
    /// launch. An umbrella that ActivatePigmeUmbrella spawned is launched at once by the next shot
    /// on its side.
    /// </summary>
    public void Fire()
    {
        // Recording the stamp before anything else starts the next fireDelay gap from this shot.
        fireStamp = Time.time;
        umbrellaRemaining--;
        if (umbrellaRemaining == 0)
        {
            // Invoke works by method name, so renaming PigmyKarmaEnded would silently stop this
            // call.
            Invoke("PigmyKarmaEnded", 2.0f);
        }
        
        float delay;
        if (!shootLeft)
        {
            // Hides the dummy ball of the current colour, since the real projectile replaces it on
            // screen.
            NGUITools.SetActive(rightDummyBalls[rightBallColorId], false);	
            if (isRightUmbrellahActivated && umbrellaRight != null)
            {
                delay = 0.0f;
            }
            else if (rightBaseLemonShot == false)
            {
                refs.rightLemon.GetComponent<eRotateArroundYAxis>().enabled = false;
                GameObject exLemon = (GameObject)Instantiate(refs.rightLemon, refs.rightLemon.transform.position, refs.rightLemon.transform.rotation);
                exLemon.name = "TableLemonRight";
                exLemon.transform.parent = refs.rightLemon.transform.parent;
                exLemon.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
                refs.rightLemon.GetComponent<CapsuleCollider>().enabled = true;
                umbrellaRight = refs.rightLemon;
                NGUITools.SetActive(exLemon, false);
                refs.rightLemon = exLemon;
                rightBaseLemonShot = true;
                delay = 0.0f;
				fireDelay = 0.2f;
            }
            else
            {
                // Uses spawnPoint as the previous ShootLeft left it, which is the right source.
                umbrellaRight = (GameObject)Instantiate(refs.umbrellas[rightBallColorId], spawnPoint,Quaternion.Euler(-10.0f,0.0f,0.0f));
				umbrellaRight.transform.parent = refs.rightLemon.transform.parent;
				iTween.ScaleTo(umbrellaRight,iTween.Hash("scale",new Vector3(0.8f,0.8f,0.8f),"time",1.2f,"easeType",iTween.EaseType.easeInOutElastic));
                delay = 1.0f;
            }
            // Clears the flag so only one shot uses the pre-spawned umbrella.
            isRightUmbrellahActivated = false;
            StartCoroutine(ShootRight(delay));
        }
        else
        {
            NGUITools.SetActive(leftDummyBalls[leftBallColorId], false);	
            // On the left side the dummy ball refresh starts here; on the right side ShootRight
            // starts it after launching.
            selectColorAndActivateMovingBall(leftDummyBalls[leftBallColorId]);
            if (isLeftUmbrellahActivated && umbrellaLeft != null)
            {
                delay = 0.0f;
            }
            else if (leftBaseLemonShot == false )
            {
                refs.leftLemon.GetComponent<eRotateArroundYAxis>().enabled = false;
                GameObject exLemon = (GameObject)Instantiate(refs.leftLemon, refs.leftLemon.transform.position, refs.leftLemon.transform.rotation);
                exLemon.name = "TableLemonLeft";
                exLemon.transform.parent = refs.leftLemon.transform.parent;
                exLemon.transform.localScale = new Vector3(0.8f,0.8f,0.8f);
                refs.leftLemon.GetComponent<CapsuleCollider>().enabled = true;
                umbrellaLeft = refs.leftLemon;
                refs.leftLemon = exLemon;
                NGUITools.SetActive(refs.leftLemon, false);
                leftBaseLemonShot = true;
                delay = 0.0f;
				fireDelay = 0.7f;
            }
            else
            {
                // The left branch reads its own source, because ShootRight leaves spawnPoint at
                // the right source.
                spawnPoint = refs.umbrellaLeftSource.transform.position;
                umbrellaLeft = (GameObject)Instantiate(refs.umbrellas[leftBallColorId],spawnPoint,Quaternion.Euler(-10.0f,0.0f,0.0f));
				umbrellaLeft.transform.parent = refs.leftLemon.transform.parent;
				iTween.ScaleTo(umbrellaLeft,iTween.Hash("scale",new Vector3(0.8f,0.8f,0.8f),"time",1.2f,"easeType",iTween.EaseType.easeInOutElastic));
                delay = 1.0f;
				fireDelay = 1.2f;
            }            
            isLeftUmbrellahActivated = false;
            StartCoroutine(ShootLeft(delay));
        }
    }

    public IEnumerator ShootLeft(float delay)
    {
        // Copies the field before waiting, because another Fire during the delay may assign a new
        // left umbrella.
        GameObject umbrella = umbrellaLeft;
        yield return new WaitForSeconds(delay);
        umbrella.GetComponent<Rigidbody>().useGravity = true;
        // The velocity was computed by the previous shot or by launchPigmeUmbrella or
        // ActivatePigmeUmbrella.
        umbrella.GetComponent<Rigidbody>().velocity = velocity;        
        // Recoil offset of +1.4 on x and −3 on z from the rest position; FixedUpdate undoes it
        // after recoilDelay.
        refs.pigmyMeshLeft.transform.localPosition = new Vector3(leftOriginalPos.x + 1.4f, leftOriginalPos.y, leftOriginalPos.z-3.0f);
  		leftRecoilStamp = Time.time;
        leftRecoiled = true;
        DestroyBall(umbrella);
        if (umbrellaRemaining > 0)
        {
            if (!isRightUmbrellahActivated)
            {
                spawnPoint = refs.umbrellaRightSource.transform.position;
                shootLeft = false;
                targetPoint = refs.umbrellaRightMax.transform.position;
                // Picks the target x between the right max marker and the mid marker, so shots
                // land at random across that span.
                targetPoint.x = Random.Range(targetPoint.x, refs.umbrellaMid.transform.position.x);                
                velocity = (targetPoint - spawnPoint).normalized * ballSpeed;
            }
            else
            {
                // A pre-spawned right umbrella sits at spawnFirstTime, so the aim starts there and
                // keeps the current targetPoint without picking a new one.
                shootLeft = false;
                velocity = (targetPoint - spawnFirstTime).normalized * ballSpeed;
                rightRecoilStamp = Time.time;
                rightRecoiled = true;
            }            
        }
        // The count was already decremented in Fire, so at most 1 left means the next shot, if
        // any, is on the right and this side is done. The hidden lemon reappears, grows from 0 to
        // 0.8 in 0.5 s and spins again, and the flag resets so the next run starts with it.
        if (umbrellaRemaining <= 1)
        {
	        NGUITools.SetActive(refs.leftLemon, true);
	        leftBaseLemonShot = false;
	        refs.leftLemon.transform.localScale = Vector3.zero;
    	    refs.leftLemon.GetComponent<eRotateArroundYAxis>().enabled = true;
    	    iTween.ScaleTo(refs.leftLemon, iTween.Hash("scale", new Vector3(0.8f, 0.8f, 0.8f), "time", 0.5f, "easeType", iTween.EaseType.linear));
        }        
        cAudio.PlaySound(cAudio.Sound.cannonShot);
		
		cOptions.Vibrate();
    }

    public IEnumerator ShootRight(float delay)
    {
        GameObject umbrella = umbrellaRight;
        yield return new WaitForSeconds(delay);
        umbrella.GetComponent<Rigidbody>().useGravity = true;
        umbrella.GetComponent<Rigidbody>().velocity = velocity;        
        // Mirror of the left recoil: −1.4 on x and −3 on z.
        refs.pigmyMeshRight.transform.localPosition = new Vector3(rightOriginalPos.x - 1.4f, rightOriginalPos.y, rightOriginalPos.z-3.0f);
        DestroyBall(umbrella);
    	rightRecoilStamp = Time.time;
        rightRecoiled = true;
		
        if (umbrellaRemaining > 0)
        {
            // Aims the next left shot from the left source, then leaves spawnPoint at the right
            // source.
            spawnPoint = refs.umbrellaLeftSource.transform.position;
            shootLeft = true;
            targetPoint = refs.umbrellaLeftMax.transform.position;
            targetPoint.x = Random.Range(targetPoint.x, refs.umbrellaMid.transform.position.x);            
            velocity = (targetPoint - spawnPoint).normalized * ballSpeed;
            spawnPoint = refs.umbrellaRightSource.transform.position;
            // Destroys, 3 s later, whatever object umbrellaLeft refers to at this moment.
            Destroy(umbrellaLeft, 3.0f);
        }
        if (umbrellaRemaining <= 1)
        {
            // Unlike the left side, the restored right lemon also has its collider turned off, so
            // it cannot collide while it sits on the table.
            refs.rightLemon.GetComponent<CapsuleCollider>().enabled = false;
            NGUITools.SetActive(refs.rightLemon, true);
            rightBaseLemonShot = false;
            refs.rightLemon.transform.localScale = Vector3.zero;
    	    refs.rightLemon.GetComponent<eRotateArroundYAxis>().enabled = true;
    	    iTween.ScaleTo(refs.rightLemon, iTween.Hash("scale", new Vector3(0.8f, 0.8f, 0.8f), "time", 0.5f, "easeType", iTween.EaseType.linear));
        }
        selectColorAndActivateMovingBall(rightDummyBalls[rightBallColorId]);
        cAudio.PlaySound(cAudio.Sound.cannonShot);
		
		cOptions.Vibrate();		
    }

    /// <summary>
    /// Coin counterpart of Fire, but static and immediate: it picks the side, spawns a coin with
    /// velocity and recoils the cannon in a single call.
    /// </summary>
    public static void FireCoins()
    {
        fireStamp = Time.time;
        coinsLeft--;
        // The last coin ends the ambush and opens queued dialogs at once, without the 2 s wait
        // that umbrellas get.
        if(coinsLeft ==0)
        {
            cTable.pigmyAmbush= false;
            cTable.OpenQuedDlgs();
        }
		
        Vector3 coinSource = Vector3.zero;
        Vector3 velocity = Vector3.zero;
        GameObject cannonCoin = null;
        Vector3 targetPoint = Vector3.zero;
        if (shootLeft)
        {
            coinSource = refs.coinsLeftSource.transform.position;
            shootLeft = false;
            targetPoint = refs.cannonLeftMax.transform.position;
            targetPoint.x = Random.Range(refs.cannonMid.transform.position.x, targetPoint.x);
            cannonCoin = (GameObject)Instantiate(refs.coinSmall, coinSource, Quaternion.Euler(0.0f, 0.0f, 0.0f));
            // Coin speed is coinFireVelocityFactor + 1, that is 6, whatever the distance to the
            // target.
            velocity = (targetPoint - coinSource).normalized * (coinFireVelocityFactor + 1);
            refs.cannonLeftMesh.transform.localPosition = leftRecoilPos;
            leftRecoilStamp = Time.time;
            leftRecoiled = true;
            //adding fire effect here
			Instantiate(refs.cannonCoinFireEffect, coinSource, Quaternion.Euler(0.0f, 0.0f, 0.0f));
        }
        else
        {
            coinSource = refs.coinsRightSource.transform.position;
            shootLeft = true;
            targetPoint = refs.cannonRightMax.transform.position;
            targetPoint.x = Random.Range(refs.cannonMid.transform.position.x, targetPoint.x);
            // The right coin spawns 0.5 further along z, but its velocity is still aimed from the
            // unshifted source.
            Vector3 adjustPosition = Vector3.zero;
            adjustPosition.z = 0.5f;
            cannonCoin = (GameObject)Instantiate(refs.coinSmall, coinSource+adjustPosition, Quaternion.Euler(0.0f, 0.0f, 0.0f));
            velocity = (targetPoint - coinSource).normalized * (coinFireVelocityFactor + 1);
            refs.cannonRightMesh.transform.localPosition = rightRecoilPos;
            rightRecoilStamp = Time.time;
            rightRecoiled = true;
            //adding fire effect here
			Instantiate(refs.cannonCoinFireEffect, coinSource, Quaternion.Euler(70.0f,0.0f,0.0f));
        }
        cannonCoin.GetComponent<Rigidbody>().velocity = velocity;
        cAudio.PlaySound(cAudio.Sound.CannonCoinShoot);
		
		cOptions.Vibrate();
    }

    /// <summary>
    /// Starts a run: the count comes from cData, and with the quest card revealed the same number
    /// of coins follows. It then aims the first left shot and spawns a left umbrella that is
    /// destroyed after 3 s.
    /// </summary>
    public static void launchPigmeUmbrella(){
    	isActivated					= false;
        islaunched					= true;
        umbrellaRemaining 					= cData.GetUmbrellaForPigme();
        // coinsLeft is set only here; otherwise it keeps its earlier value.
        if( cQuestData.IsQuestCardRevealed(gConstants.kSuperCannonTier))
            coinsLeft = umbrellaRemaining;

        isActivated					= true;

		if (refs == null) {
        	refs						= GameObject.Find("InactiveReferences").GetComponent<pInactiveReferences>();
        }
        spawnPoint						= refs.umbrellaLeftSource.transform.position;
        shootLeft						= true;
		targetPoint						= refs.umbrellaLeftMax.transform.position;
        targetPoint.x					= Random.Range(targetPoint.x, refs.umbrellaMid.transform.position.x);
        // The umbrella spawned here is not flagged as pre-spawned, so Fire's left branch replaces
        // umbrellaLeft instead of launching it.
        umbrellaLeft 					= (GameObject)Instantiate(refs.umbrellas[leftBallColorId], spawnPoint, Quaternion.Euler(-10.0f, 0.0f, 0.0f));
		velocity						= (targetPoint - spawnPoint).normalized * ballSpeed;
		spawnPoint    					= refs.umbrellaRightSource.transform.position;
    	Destroy(umbrellaLeft,3.0f);
    }


    /// <summary>
    /// Does nothing unless a launch is on and one side has no umbrella. After 2.5 s it spawns both
    /// umbrellas, and isLeftUmbrellahActivated and isRightUmbrellahActivated mark that they already
    /// exist.
    /// </summary>
    public static IEnumerator ActivatePigmeUmbrella()
    {
        // The audio references are looked up again only when effect sounds are on and refs is
        // still null.
        if (cMasterPrefs.Instance.AfxSoundOn && refs == null)
        {
			audioRefs = GameObject.Find ("AudioReferences").GetComponent<pAudioReferences> ();
		}
        if (umbrellaRight == null || umbrellaLeft == null)
        {
		if ( islaunched)
		{
			isActivated					= true;
			if (refs == null)
			{
				refs						= GameObject.Find("InactiveReferences").GetComponent<pInactiveReferences>();
			}
			spawnPoint						= refs.umbrellaLeftSource.transform.position;
			shootLeft						= true;
			targetPoint						= refs.umbrellaLeftMax.transform.position;
			targetPoint.x					= Random.Range(targetPoint.x, refs.umbrellaMid.transform.position.x);
			
			yield return new WaitForSeconds (2.5f);
				
			// The right umbrella gets no velocity here; ShootLeft computes it from spawnFirstTime
			// after the left shot.
			umbrellaLeft 					= (GameObject)Instantiate(refs.umbrellas[leftBallColorId], spawnPoint, Quaternion.Euler(-10.0f, 0.0f, 0.0f));
			velocity					= (targetPoint - spawnPoint).normalized * ballSpeed;
			isLeftUmbrellahActivated			= true;
			isRightUmbrellahActivated			= true;
            spawnFirstTime	    = refs.umbrellaRightSource.transform.position;
			umbrellaRight					= (GameObject)Instantiate(refs.umbrellas[rightBallColorId], spawnFirstTime, Quaternion.Euler(-10.0f, 0.0f, 0.0f));
		}
        }

    }
	
    static void selectColorAndActivateMovingBall(GameObject ball)
    {
        // During a launch, the dummy ball is not refreshed when fewer than two shots remain.
        if (islaunched && umbrellaRemaining < 2)
        	return;
        // The coroutine runs on refs because a static method has no MonoBehaviour of its own to
        // start it.
        refs.StartCoroutine(TweenFinished(ball));
    }


    /// <summary>
    /// Re-arms the dummy balls only when at least one side has no umbrella. Both TweenFinished
    /// calls wait, and the first to finish sets isActivated, so activation starts at most once.
    /// </summary>
    public static void ActivePigme()
    {
        if(umbrellaRight==null || umbrellaLeft==null)
        {
            selectColorAndActivateMovingBall(leftDummyBalls[leftBallColorId]);
            selectColorAndActivateMovingBall(rightDummyBalls[rightBallColorId]);
        }
    }

    /// <summary>
    /// Cycles one side's colour index by one step, wrapping 2 back to 0 (for example 2 → 3 → 0).
    /// The umbrella and dummy ball lists therefore need at least three entries.
    /// </summary>
    static void UpdateBallColor(bool isRight)
    {
        if(isRight)
        {
            rightBallColorId++;
            if(rightBallColorId>2)
            {
                rightBallColorId=0;
            }
        }
        else
        {
            leftBallColorId++;
            if(leftBallColorId>2)
            {
                leftBallColorId=0;
            }
        }
    }

    public static void ActivateEventPigmeUmbrella(int level)
    {
        refs.StartCoroutine(ActivatePigmeUmbrella());
		// The upgrade key is the cannon power-up constant, an underscore and the level; level 2
		// gives "<constant>_2". The key's value1 is truncated to int to give the shot count.
		string	umbrellaName = gConstants.kPowerUpCanon + "_" + level;
        umbrellaRemaining = (int)gEconomy.upgradesKarma[umbrellaName].value1;
		isActivated = true;
        UpdateBallColor(true);
        UpdateBallColor(false);
    }
    
    
    public static IEnumerator TweenFinished(GameObject ball)
    {
        // Waits fireDelay as it stands when this starts; Fire may change fireDelay later.
        yield return new WaitForSeconds(fireDelay);
        NGUITools.SetActive(ball, false);
        // Only the first TweenFinished to get here while idle starts activation and advances both
        // colours; setting isActivated makes later ones skip it.
        if (!isActivated && !islaunched)
        {
            refs.StartCoroutine(ActivatePigmeUmbrella());
            isActivated = true;
            UpdateBallColor(true);
            UpdateBallColor(false);
        }
    }

    /// <summary>
    /// Clears both flags and the ambush, and destroys the current umbrella on each side if one
    /// exists.
    /// </summary>
    public static void DeActivatePigme()
    {
        islaunched = false;
		isActivated = false;
        cTable.pigmyAmbush = false;
        if(umbrellaLeft!=null) Destroy(umbrellaLeft.gameObject);
        if(umbrellaRight!=null) Destroy(umbrellaRight.gameObject);
    }

    void DestroyBall(GameObject ball)
    {
        StartCoroutine(WaitAndDestroyBall(ball));
    }

    IEnumerator WaitAndDestroyBall(GameObject ball)
    {
        yield return new WaitForSeconds(3.0f);
        // Unity's overloaded bool test skips a ball that was already destroyed elsewhere during
        // the 3 s wait.
        if (ball)
        {
            Destroy(ball);
        }
    }
}
