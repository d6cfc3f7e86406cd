using System;
using UnityEngine;

/// <summary>
/// Same frame scheme as main22 but with two sets, A to E and A1 to E1, kept in step so the same
/// letter shows in both.
/// </summary>
[Serializable]
public class main32 : MonoBehaviour
{
	public Transform A;

	public Transform B;

	public Transform C;

	public Transform D;

	public Transform E;

	public Transform A1;

	public Transform B1;

	public Transform C1;

	public Transform D1;

	public Transform E1;

	[NonSerialized]
	public static int i = 1000;

	public virtual void Start()
	{
		((Component)A).gameObject.SetActive(false);
		((Component)B).gameObject.SetActive(false);
		((Component)C).gameObject.SetActive(false);
		((Component)D).gameObject.SetActive(false);
		((Component)E).gameObject.SetActive(false);
		((Component)A1).gameObject.SetActive(false);
		((Component)B1).gameObject.SetActive(false);
		((Component)C1).gameObject.SetActive(false);
		((Component)D1).gameObject.SetActive(false);
		((Component)E1).gameObject.SetActive(false);
		AudioSource component = ((Component)this).GetComponent<AudioSource>();
		if (PlayerPrefs.GetInt("bgm") == 1)
		{
			component.Play();
		}
	}

	public virtual void Update()
	{
		// Each branch turns on one object per set and all others off; a negative i matches no
		// branch and leaves the previous frames shown.
		if (i % 5 == 0)
		{
			((Component)A).gameObject.SetActive(true);
			((Component)B).gameObject.SetActive(false);
			((Component)C).gameObject.SetActive(false);
			((Component)D).gameObject.SetActive(false);
			((Component)E).gameObject.SetActive(false);
			((Component)A1).gameObject.SetActive(true);
			((Component)B1).gameObject.SetActive(false);
			((Component)C1).gameObject.SetActive(false);
			((Component)D1).gameObject.SetActive(false);
			((Component)E1).gameObject.SetActive(false);
		}
		else if (i % 5 == 1)
		{
			((Component)A).gameObject.SetActive(false);
			((Component)B).gameObject.SetActive(true);
			((Component)C).gameObject.SetActive(false);
			((Component)D).gameObject.SetActive(false);
			((Component)E).gameObject.SetActive(false);
			((Component)A1).gameObject.SetActive(false);
			((Component)B1).gameObject.SetActive(true);
			((Component)C1).gameObject.SetActive(false);
			((Component)D1).gameObject.SetActive(false);
			((Component)E1).gameObject.SetActive(false);
		}
		else if (i % 5 == 2)
		{
			((Component)A).gameObject.SetActive(false);
			((Component)B).gameObject.SetActive(false);
			((Component)C).gameObject.SetActive(true);
			((Component)D).gameObject.SetActive(false);
			((Component)E).gameObject.SetActive(false);
			((Component)A1).gameObject.SetActive(false);
			((Component)B1).gameObject.SetActive(false);
			((Component)C1).gameObject.SetActive(true);
			((Component)D1).gameObject.SetActive(false);
			((Component)E1).gameObject.SetActive(false);
		}
		else if (i % 5 == 3)
		{
			((Component)A).gameObject.SetActive(false);
			((Component)B).gameObject.SetActive(false);
			((Component)C).gameObject.SetActive(false);
			((Component)D).gameObject.SetActive(true);
			((Component)E).gameObject.SetActive(false);
			((Component)A1).gameObject.SetActive(false);
			((Component)B1).gameObject.SetActive(false);
			((Component)C1).gameObject.SetActive(false);
			((Component)D1).gameObject.SetActive(true);
			((Component)E1).gameObject.SetActive(false);
		}
		else if (i % 5 == 4)
		{
			((Component)A).gameObject.SetActive(false);
			((Component)B).gameObject.SetActive(false);
			((Component)C).gameObject.SetActive(false);
			((Component)D).gameObject.SetActive(false);
			((Component)E).gameObject.SetActive(true);
			((Component)A1).gameObject.SetActive(false);
			((Component)B1).gameObject.SetActive(false);
			((Component)C1).gameObject.SetActive(false);
			((Component)D1).gameObject.SetActive(false);
			((Component)E1).gameObject.SetActive(true);
		}
	}
}
