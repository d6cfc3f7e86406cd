/*
 * Runs the worm-care loop of level 1 as a timed phase machine kept in the PlayerPrefs key
 * worm_phase: phase 0 waits 13 seconds, phase 1 waits up to 30 seconds for a leaf button to feed
 * the worm, phase 2 fades the fed leaves and raises worm_growth, and phase 3 adds droppings or
 * kills the worm before going back to phase 0. The leaf buttons take part by reading dead and
 * worm_phase, zeroing timecount and setting phase 2. Each frame the worm sprite is also chosen
 * from worm_growth, and five seconds after death the dead screen appears.
 */
using UnityEngine;

[System.Serializable]
public class main1 : MonoBehaviour {

	public GameObject worm1;
	public GameObject worm2;
	public GameObject worm3;
	public GameObject worm4;
	public GameObject wormdead1;
	public GameObject wormdead2;
	public GameObject wormdead3;

	//level1-stable level
	public GameObject leafs1;
	public GameObject leafs2;
	public GameObject leafs3;
	public GameObject leafs4;
	public GameObject leafm1;
	public GameObject leafm2;
	public GameObject leafm3;
	public GameObject leafl1;
	public GameObject leafl2;
	public GameObject leafl3;
	public GameObject leafl4;
	public GameObject wormpoo1;
	public GameObject wormpoo2;
	public GameObject wormpoo3;
	public GameObject wormpoo4;
	public GameObject wormpoo5;
	public GameObject wormpoo6;
	public GameObject wormpoo7;
	public Animator poo1anim;
	public Animator poo2anim;
	public Animator poo3anim;
	public Animator poo4anim;
	public Animator poo5anim;
	public Animator poo6anim;
	public Animator poo7anim;
	public GameObject deadbg;
	public GameObject deadcircle;
	public GameObject deadclose;

	public GameObject finish;
	public GameObject loading;

	public GameObject net;
	/// <summary>
	/// Static and shared with the leaf buttons, which reset it to 0 on a feed; Start resets it too.
	/// </summary>
	public static float timecount;
	/// <summary>
	/// Counts up only after death and is not reset here, so the dead screen shows 5 seconds after
	/// dead turns true.
	/// </summary>
	public float timecountdead;
	/// <summary>
	/// Set when a phase 3 check queues droppings; j alone limits how many are added.
	/// </summary>
	public bool dirty;
	/// <summary>
	/// Static so the leaf buttons can refuse drops once the worm has died; Start clears it, and the
	/// phase 1 timeout and the droppings check set it.
	/// </summary>
	public static bool dead;
    /// <summary>
    /// Random slot from 1 to 7 for the next dropping, since Random.Range with int bounds excludes
    /// 8.
    /// </summary>
    public int i;
	/// <summary>
	/// Droppings added in the current batch plus one: phase 3 sets it to 1 and additions stop once
	/// it passes 3, so a batch holds at most three.
	/// </summary>
	public int j;

	// Use this for initialization
	void Start () {
        // Resets the shared PlayerPrefs state on each load of the scene, so growth, phase,
        // droppings and score1 start at zero for every play.
        PlayerPrefs.SetInt("worm_growth", 0);
        PlayerPrefs.SetInt("worm_phase", 0);
		PlayerPrefs.SetInt("worm_hungry", 0);
		PlayerPrefs.SetInt("dirty", 0);
		PlayerPrefs.SetInt ("score1", 0);
		worm1.gameObject.SetActive(false);
		worm2.gameObject.SetActive(false);
		worm3.gameObject.SetActive(false);
		worm4.gameObject.SetActive(false);
		wormdead1.gameObject.SetActive(false);
		wormdead2.gameObject.SetActive(false);
		wormdead3.gameObject.SetActive(false);
		wormpoo1.gameObject.SetActive(false);
		wormpoo2.gameObject.SetActive(false);
		wormpoo3.gameObject.SetActive(false);
		wormpoo4.gameObject.SetActive(false);
		wormpoo5.gameObject.SetActive(false);
		wormpoo6.gameObject.SetActive(false);
		wormpoo7.gameObject.SetActive(false);
		leafs1.gameObject.SetActive(false);
		leafs2.gameObject.SetActive(false);
		leafs3.gameObject.SetActive(false);
		leafs4.gameObject.SetActive(false);
		leafl1.gameObject.SetActive(false);
		leafl2.gameObject.SetActive(false);
		leafl3.gameObject.SetActive(false);
		leafl4.gameObject.SetActive(false);
		leafm1.gameObject.SetActive(false);
		leafm2.gameObject.SetActive(false);
		leafm3.gameObject.SetActive(false);
		net.gameObject.SetActive(false);
		dead = false;
		timecount = 0;

		finish.gameObject.SetActive(false);
		loading.gameObject.SetActive(false);

		// Animators are fetched by type name from the dropping objects so each can be sent its
		// appear trigger later.
		poo1anim = (Animator) wormpoo1.gameObject.GetComponent("Animator");
		poo2anim = (Animator) wormpoo2.gameObject.GetComponent("Animator");
		poo3anim = (Animator) wormpoo3.gameObject.GetComponent("Animator");
		poo4anim = (Animator) wormpoo4.gameObject.GetComponent("Animator");
		poo5anim = (Animator) wormpoo5.gameObject.GetComponent("Animator");
		poo6anim = (Animator) wormpoo6.gameObject.GetComponent("Animator");
		poo7anim = (Animator) wormpoo7.gameObject.GetComponent("Animator");

		deadbg.gameObject.SetActive(false);
		deadcircle.gameObject.SetActive(false);
		deadclose.gameObject.SetActive(false);

		// Music
		AudioSource audio = GetComponent<AudioSource>();
		if (PlayerPrefs.GetInt("bgm") == 1) audio.Play();
	}
	
	// Update is called once per frame
	void Update () {

		// growth = 1
		if (PlayerPrefs.GetInt ("worm_growth") <= 1 && dead == false) {
				// Each band re-checks dead, so once the worm dies these branches stop and the dead
				// sprite set by the phase code stays.
				worm1.gameObject.SetActive (true);
				worm2.gameObject.SetActive (false);
				worm3.gameObject.SetActive (false);
		}
		// growth = 2-3
		else if (PlayerPrefs.GetInt ("worm_growth") >= 2 && PlayerPrefs.GetInt ("worm_growth") <= 3 && dead == false) {
				worm1.gameObject.SetActive (false);
				worm2.gameObject.SetActive (true);
				worm3.gameObject.SetActive (false);
		}
		// growth = 4-5
		else if (PlayerPrefs.GetInt ("worm_growth") >= 4 && PlayerPrefs.GetInt ("worm_growth") <= 5 && dead == false) {
				worm1.gameObject.SetActive (false);
				worm2.gameObject.SetActive (false);
				worm3.gameObject.SetActive (true);
		}
		// growth = 6
		else if (PlayerPrefs.GetInt ("worm_growth") >= 6 && dead == false) {
				// Reaching growth 6 shows the last sprite and the finish object.
				worm3.gameObject.SetActive (false);
				worm4.gameObject.SetActive (true);
				finish.gameObject.SetActive (true);
		}
        
        // set level = 1
		if(PlayerPrefs.GetInt("worm_phase") == 0){
			// Example: with timecount at 0, about 13 seconds of frame time pass before phase 1
			// opens the feeding window and the timer restarts.
			timecount += Time.deltaTime;

			if(timecount >= 13)
			{
				PlayerPrefs.SetInt("worm_phase",1);
				timecount = 0;
			}
		}

        // check leaf is interacted
        // set level = 2
		else if(PlayerPrefs.GetInt("worm_phase") == 1){
			// A leaf drop sets phase 2 and zeroes timecount before this reaches 30, so the death
			// below only runs if no feed lands within 30 seconds.
			timecount += Time.deltaTime;
			
			if(timecount >= 30)
			{
				if(PlayerPrefs.GetInt("worm_growth") <= 1){
						worm1.gameObject.SetActive(false);
						wormdead1.gameObject.SetActive(true);
				}
				else if(PlayerPrefs.GetInt("worm_growth") >= 2 && PlayerPrefs.GetInt("worm_growth") <= 3){
						worm2.gameObject.SetActive(false);
						wormdead2.gameObject.SetActive(true);
				}
				else if(PlayerPrefs.GetInt("worm_growth") >= 4){
						worm3.gameObject.SetActive(false);
						wormdead3.gameObject.SetActive(true);
				}
				Debug.Log ("Game Over");
                // Setting dead also stops the sprite bands above and makes every leaf button
                // refuse drops.
                dead = true;
			}
		}

        // delay time
        // set level = 3
        else if (PlayerPrefs.GetInt("worm_phase") == 2)
		{
			// Leaves hide on a schedule by kind: the first of each at 2 s, then leafs2 and leafl2
			// at 4, leafm2 at 5, leafs3 and leafl3 at 6, and the rest at 8.
			timecount += Time.deltaTime;
			if(timecount >= 2){
				leafs1.gameObject.SetActive(false);
				leafm1.gameObject.SetActive(false);
				leafl1.gameObject.SetActive(false);
			}
			if(timecount >= 4){
				leafs2.gameObject.SetActive(false);
				leafl2.gameObject.SetActive(false);
			}
			if(timecount >= 5){
				leafm2.gameObject.SetActive(false);
			}
			if(timecount >= 6){
				leafs3.gameObject.SetActive(false);
				leafl3.gameObject.SetActive(false);
			}
			if(timecount >= 8){
				leafs4.gameObject.SetActive(false);
				leafm3.gameObject.SetActive(false);
				leafl4.gameObject.SetActive(false);
				// Leaving phase 2 here is what makes one feed worth one growth step; for example
				// growth 1 becomes 2 and the next frame shows worm2.
				PlayerPrefs.SetInt("worm_phase",3);
				PlayerPrefs.SetInt("worm_growth", PlayerPrefs.GetInt("worm_growth") + 1);
					Debug.Log("worm growth = "+PlayerPrefs.GetInt("worm_growth"));
				timecount = 0;
			}
		}

        // set pop rate
		else if(PlayerPrefs.GetInt("worm_phase") == 3){
			timecount += Time.deltaTime;
			// Example: with 6 droppings a batch of up to 3 brings dirty to 9, so the next phase 3
			// check, one feed cycle later, kills the worm.
			if(timecount >= 3){
	            // Under 7 droppings queues up to 3 more; 7 or more kills the worm, in the sprite's
	            // growth band.
	            if (PlayerPrefs.GetInt("dirty") < 7)
	            {
	                j = 1;
	                dirty = true;
	            }
	            else if (PlayerPrefs.GetInt("dirty") >= 7)
	                {
						if(PlayerPrefs.GetInt("worm_growth")  <= 1){
								worm1.gameObject.SetActive(false);
								wormdead1.gameObject.SetActive(true);
						}
						else if(2 <= PlayerPrefs.GetInt("worm_growth") && PlayerPrefs.GetInt("worm_growth") <= 3){
								worm2.gameObject.SetActive(false);
								wormdead2.gameObject.SetActive(true);
						}
						else if(4 <= PlayerPrefs.GetInt("worm_growth")){
								worm3.gameObject.SetActive(false);
								wormdead3.gameObject.SetActive(true);
						}
						Debug.Log ("Game Over");
                        dead = true;
                }
                // Returns to phase 0 while the worm lives; a dead worm stays in phase 3.
                if (dead == false)
                    PlayerPrefs.SetInt("worm_phase",0);
				// Zeroing here lets phase 0 count its 13 seconds from the start.
				timecount = 0;
			}
		}
        
	    // Adds at most one dropping per frame; a pick that lands on a dropping already shown does
	    // nothing, and the next frame tries again.
	    if(dirty == true && j <= 3)
			{
				i = Random.Range(1,8);
				if(i == 1 && wormpoo1.gameObject.activeInHierarchy == false)
				{
					wormpoo1.gameObject.SetActive(true);
					poo1anim.SetTrigger("appear");
					// Each shown dropping raises the saved dirty count that phase 3 compares with
					// 7.
					PlayerPrefs.SetInt("dirty", PlayerPrefs.GetInt("dirty")+1);
					j++;
				}else if(i == 2 && wormpoo2.gameObject.activeInHierarchy == false)
				{
					wormpoo2.gameObject.SetActive(true);
					poo2anim.SetTrigger("appear");
					PlayerPrefs.SetInt("dirty", PlayerPrefs.GetInt("dirty")+1);
					j++;
				}else if(i == 3 && wormpoo3.gameObject.activeInHierarchy == false)
				{
					wormpoo3.gameObject.SetActive(true);
					poo3anim.SetTrigger("appear");
					PlayerPrefs.SetInt("dirty", PlayerPrefs.GetInt("dirty")+1);
					j++;
				}else if(i == 4 && wormpoo4.gameObject.activeInHierarchy == false)
				{
					wormpoo4.gameObject.SetActive(true);
					poo4anim.SetTrigger("appear");
					PlayerPrefs.SetInt("dirty", PlayerPrefs.GetInt("dirty")+1);
					j++;
				}else if(i == 5 && wormpoo5.gameObject.activeInHierarchy == false)
				{
					wormpoo5.gameObject.SetActive(true);
					poo5anim.SetTrigger("appear");
					PlayerPrefs.SetInt("dirty", PlayerPrefs.GetInt("dirty")+1);
					j++;
				}else if(i == 6 && wormpoo6.gameObject.activeInHierarchy == false)
				{
					wormpoo6.gameObject.SetActive(true);
					poo6anim.SetTrigger("appear");
					PlayerPrefs.SetInt("dirty", PlayerPrefs.GetInt("dirty")+1);
					j++;
				}else if(i == 7 && wormpoo7.gameObject.activeInHierarchy == false)
				{	
					wormpoo7.gameObject.SetActive(true);
					poo7anim.SetTrigger("appear");
					PlayerPrefs.SetInt("dirty", PlayerPrefs.GetInt("dirty")+1);
					j++;
				}
			}
		if(dead == true){
			timecountdead += Time.deltaTime;
			// The dead screen parts appear together once 5 seconds have passed since death.
			if(timecountdead >= 5)
			{
					deadbg.gameObject.SetActive(true);
					deadcircle.gameObject.SetActive(true);
					deadclose.gameObject.SetActive(true);
			}
		}
	}
}
