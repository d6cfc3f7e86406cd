/*
 * Scores where forty movable items sit when this object is clicked, then moves on to the next
 * scene. Each frame, Update casts a ray from the mouse through the main camera at this object's
 * collider. On a left click it adds 2 for every bad item inside a circle on the left and every
 * good item inside a circle on the right. It then writes the total to PlayerPrefs key score2 and
 * loads gameplay2-2. Start must run first so that score2 is zeroed and the loading screen is
 * hidden.
 */
using UnityEngine;

public class okbutton21 : MonoBehaviour {
	
	/// <summary>
	/// Twenty bad and good pairs. Only the x and y of each position are read, so depth never
	/// affects scoring.
	/// </summary>
	public Transform s1_bad;
	public Transform s1_good;
	public Transform s2_bad;
	public Transform s2_good;
	public Transform s3_bad;
	public Transform s3_good;
	public Transform s4_bad;
	public Transform s4_good;
	public Transform m1_bad;
	public Transform m1_good;
	public Transform m2_bad;
	public Transform m2_good;
	public Transform m3_bad;
	public Transform m3_good;
	public Transform m4_bad;
	public Transform m4_good;
	public Transform l1_bad;
	public Transform l1_good;
	public Transform l2_bad;
	public Transform l2_good;
	public Transform l3_bad;
	public Transform l3_good;
	public Transform l4_bad;
	public Transform l4_good;
	public Transform s5_bad;
	public Transform s5_good;
	public Transform s6_bad;
	public Transform s6_good;
	public Transform s7_bad;
	public Transform s7_good;
	public Transform s8_bad;
	public Transform s8_good;
	public Transform m5_bad;
	public Transform m5_good;
	public Transform m6_bad;
	public Transform m6_good;
	public Transform m7_bad;
	public Transform m7_good;
	public Transform l5_bad;
	public Transform l5_good;
	/// <summary>
	/// Hidden in Start and shown just before the scene change.
	/// </summary>
	public GameObject loading;
	public Camera cam;
	/// <summary>
	/// Running total. Start does not reset it, so it begins at the value set on the component. Each
	/// counted item adds 2, so one click adds at most 80.
	/// </summary>
	public float score;
	public AudioSource source; //Assign Player Object to "source"
	public AudioClip button_sound; //Assign button click sound to "button_sound"
	
	// Use this for initialization
	void Start () {
		PlayerPrefs.SetInt ("check", 1);
		// score2 starts at 0 in this scene until a click replaces it with the total.
		PlayerPrefs.SetFloat ("score2", 0);
		loading.gameObject.SetActive(false);
		source.GetComponent (typeof(AudioSource));
	}
	
	// Update is called once per frame
	void Update () {
		RaycastHit hit;
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		// Only a ray hitting this object's own collider within 100 units counts, so clicks
		// elsewhere are ignored.
		if (GetComponent<Collider> ().Raycast (ray, out hit, 100.0f)) {
			if(Input.GetMouseButtonDown(0)){
				// A missing sfx key reads as 0, so the click sound plays only once the setting has
				// been stored as 1.
				if (PlayerPrefs.GetInt("sfx") == 1)
					source.PlayOneShot(button_sound, 1); //Plays your sound
				// Bad items count inside a circle centred at (-2.81, -0.66) with squared radius
				// 4.5 (radius about 2.12), and the boundary counts as inside. For example, an item
				// at (-1.5, 0.5) gives 1.31² + 1.16² = 1.72 + 1.35 = 3.07, which is within 4.5 and
				// adds 2. An item at (-0.5, -0.66) gives 2.31² = 5.34 and adds nothing.
				if ((s1_bad.position.x+2.81f)*(s1_bad.position.x+2.81f)+(s1_bad.position.y+0.66f)*(s1_bad.position.y+0.66f)<=4.5f)
					score += 2;
				if ((s2_bad.position.x+2.81f)*(s2_bad.position.x+2.81f)+(s2_bad.position.y+0.66f)*(s2_bad.position.y+0.66f)<=4.5f)
					score += 2;
				if ((s3_bad.position.x+2.81f)*(s3_bad.position.x+2.81f)+(s3_bad.position.y+0.66f)*(s3_bad.position.y+0.66f)<=4.5f)
					score += 2;
				if ((s4_bad.position.x+2.81f)*(s4_bad.position.x+2.81f)+(s4_bad.position.y+0.66f)*(s4_bad.position.y+0.66f)<=4.5f)
					score += 2;
				if ((s5_bad.position.x+2.81f)*(s5_bad.position.x+2.81f)+(s5_bad.position.y+0.66f)*(s5_bad.position.y+0.66f)<=4.5f)
					score += 2;
				if ((s6_bad.position.x+2.81f)*(s6_bad.position.x+2.81f)+(s6_bad.position.y+0.66f)*(s6_bad.position.y+0.66f)<=4.5f)
					score += 2;
				if ((s7_bad.position.x+2.81f)*(s7_bad.position.x+2.81f)+(s7_bad.position.y+0.66f)*(s7_bad.position.y+0.66f)<=4.5f)
					score += 2;
				if ((s8_bad.position.x+2.81f)*(s8_bad.position.x+2.81f)+(s8_bad.position.y+0.66f)*(s8_bad.position.y+0.66f)<=4.5f)
					score += 2;
				if ((m1_bad.position.x+2.81f)*(m1_bad.position.x+2.81f)+(m1_bad.position.y+0.66f)*(m1_bad.position.y+0.66f)<=4.5f)
					score += 2;
				if ((m2_bad.position.x+2.81f)*(m2_bad.position.x+2.81f)+(m2_bad.position.y+0.66f)*(m2_bad.position.y+0.66f)<=4.5f)
					score += 2;
				if ((m3_bad.position.x+2.81f)*(m3_bad.position.x+2.81f)+(m3_bad.position.y+0.66f)*(m3_bad.position.y+0.66f)<=4.5f)
					score += 2;
				if ((m4_bad.position.x+2.81f)*(m4_bad.position.x+2.81f)+(m4_bad.position.y+0.66f)*(m4_bad.position.y+0.66f)<=4.5f)
					score += 2;
				if ((m5_bad.position.x+2.81f)*(m5_bad.position.x+2.81f)+(m5_bad.position.y+0.66f)*(m5_bad.position.y+0.66f)<=4.5f)
					score += 2;
				if ((m6_bad.position.x+2.81f)*(m6_bad.position.x+2.81f)+(m6_bad.position.y+0.66f)*(m6_bad.position.y+0.66f)<=4.5f)
					score += 2;
				if ((m7_bad.position.x+2.81f)*(m7_bad.position.x+2.81f)+(m7_bad.position.y+0.66f)*(m7_bad.position.y+0.66f)<=4.5f)
					score += 2;
				if ((l1_bad.position.x+2.81f)*(l1_bad.position.x+2.81f)+(l1_bad.position.y+0.66f)*(l1_bad.position.y+0.66f)<=4.5f)
					score += 2;
				if ((l2_bad.position.x+2.81f)*(l2_bad.position.x+2.81f)+(l2_bad.position.y+0.66f)*(l2_bad.position.y+0.66f)<=4.5f)
					score += 2;
				if ((l3_bad.position.x+2.81f)*(l3_bad.position.x+2.81f)+(l3_bad.position.y+0.66f)*(l3_bad.position.y+0.66f)<=4.5f)
					score += 2;
				if ((l4_bad.position.x+2.81f)*(l4_bad.position.x+2.81f)+(l4_bad.position.y+0.66f)*(l4_bad.position.y+0.66f)<=4.5f)
					score += 2;
				if ((l5_bad.position.x+2.81f)*(l5_bad.position.x+2.81f)+(l5_bad.position.y+0.66f)*(l5_bad.position.y+0.66f)<=4.5f)
					score += 2;
				
				// Good items use a circle centred at (2.98, -0.67) with the same 4.5 limit. For
				// example, an item at (2.0, 0.0) gives 0.98² + 0.67² = 0.96 + 0.45 = 1.41 and adds
				// 2. A bad item in this circle, or a good one in the left circle, adds nothing.
				if ((s1_good.position.x-2.98f)*(s1_good.position.x-2.98f)+(s1_good.position.y+0.67f)*(s1_good.position.y+0.67f)<=4.5f)
					score += 2;
				if ((s2_good.position.x-2.98f)*(s2_good.position.x-2.98f)+(s2_good.position.y+0.67f)*(s2_good.position.y+0.67f)<=4.5f)
					score += 2;
				if ((s3_good.position.x-2.98f)*(s3_good.position.x-2.98f)+(s3_good.position.y+0.67f)*(s3_good.position.y+0.67f)<=4.5f)
					score += 2;
				if ((s4_good.position.x-2.98f)*(s4_good.position.x-2.98f)+(s4_good.position.y+0.67f)*(s4_good.position.y+0.67f)<=4.5f)
					score += 2;
				if ((s5_good.position.x-2.98f)*(s5_good.position.x-2.98f)+(s5_good.position.y+0.67f)*(s5_good.position.y+0.67f)<=4.5f)
					score += 2;
				if ((s6_good.position.x-2.98f)*(s6_good.position.x-2.98f)+(s6_good.position.y+0.67f)*(s6_good.position.y+0.67f)<=4.5f)
					score += 2;
				if ((s7_good.position.x-2.98f)*(s7_good.position.x-2.98f)+(s7_good.position.y+0.67f)*(s7_good.position.y+0.67f)<=4.5f)
					score += 2;
				if ((s8_good.position.x-2.98f)*(s8_good.position.x-2.98f)+(s8_good.position.y+0.67f)*(s8_good.position.y+0.67f)<=4.5f)
					score += 2;
				if ((m1_good.position.x-2.98f)*(m1_good.position.x-2.98f)+(m1_good.position.y+0.67f)*(m1_good.position.y+0.67f)<=4.5f)
					score += 2;
				if ((m2_good.position.x-2.98f)*(m2_good.position.x-2.98f)+(m2_good.position.y+0.67f)*(m2_good.position.y+0.67f)<=4.5f)
					score += 2;
				if ((m3_good.position.x-2.98f)*(m3_good.position.x-2.98f)+(m3_good.position.y+0.67f)*(m3_good.position.y+0.67f)<=4.5f)
					score += 2;
				if ((m4_good.position.x-2.98f)*(m4_good.position.x-2.98f)+(m4_good.position.y+0.67f)*(m4_good.position.y+0.67f)<=4.5f)
					score += 2;
				if ((m5_good.position.x-2.98f)*(m5_good.position.x-2.98f)+(m5_good.position.y+0.67f)*(m5_good.position.y+0.67f)<=4.5f)
					score += 2;
				if ((m6_good.position.x-2.98f)*(m6_good.position.x-2.98f)+(m6_good.position.y+0.67f)*(m6_good.position.y+0.67f)<=4.5f)
					score += 2;
				if ((m7_good.position.x-2.98f)*(m7_good.position.x-2.98f)+(m7_good.position.y+0.67f)*(m7_good.position.y+0.67f)<=4.5f)
					score += 2;
				if ((l1_good.position.x-2.98f)*(l1_good.position.x-2.98f)+(l1_good.position.y+0.67f)*(l1_good.position.y+0.67f)<=4.5f)
					score += 2;
				if ((l2_good.position.x-2.98f)*(l2_good.position.x-2.98f)+(l2_good.position.y+0.67f)*(l2_good.position.y+0.67f)<=4.5f)
					score += 2;
				if ((l3_good.position.x-2.98f)*(l3_good.position.x-2.98f)+(l3_good.position.y+0.67f)*(l3_good.position.y+0.67f)<=4.5f)
					score += 2;
				if ((l4_good.position.x-2.98f)*(l4_good.position.x-2.98f)+(l4_good.position.y+0.67f)*(l4_good.position.y+0.67f)<=4.5f)
					score += 2;
				if ((l5_good.position.x-2.98f)*(l5_good.position.x-2.98f)+(l5_good.position.y+0.67f)*(l5_good.position.y+0.67f)<=4.5f)
					score += 2;
				
				// score2 is overwritten with the total, not added to, so the zero written in Start
				// is replaced here.
				PlayerPrefs.SetFloat("score2",score);
				print ("score = "+ PlayerPrefs.GetFloat("score2"));
				// The loading object is shown before the scene switch. The score is already stored
				// in PlayerPrefs, so it carries into gameplay2-2.
				loading.gameObject.SetActive(true);
				Application.LoadLevel ("gameplay2-2");
			
			}
		}
	}
}
