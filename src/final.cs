/*
 * Shows the final results screen. Start reads the four stage scores from PlayerPrefs once and
 * averages them. Update keeps the background chosen by "color" visible and writes every score and
 * the average percentage to the labels.
 */
using System;
using UnityEngine;

[Serializable]
public class final : MonoBehaviour
{
	public float score_1;

	public float score_2;

	public float score_3;

	public float score_4;

	public float score_total;

	public UILabel label_1;

	public UILabel label_2;

	public UILabel label_3;

	public UILabel label_4;

	public UILabel label_total;

	public GameObject bg01;

	public GameObject bg02;

	public GameObject bg03;

	public GameObject bg04;

	public GameObject bg05;

	public virtual void Start()
	{
		score_1 = PlayerPrefs.GetInt("score1");
		// "score2" is read with GetFloat, while the other three scores are read with GetInt.
		score_2 = PlayerPrefs.GetFloat("score2");
		score_3 = PlayerPrefs.GetInt("score3");
		score_4 = PlayerPrefs.GetInt("score4");
		// The plain mean of the four scores. 80, 90, 70 and 100 give 85, which is shown as "85%".
		score_total = (score_1 + score_2 + score_3 + score_4) / 4f;
		AudioSource audio = GetComponent<AudioSource>();
		if (PlayerPrefs.GetInt("bgm") == 1)
			audio.Play();
	}

	public virtual void Update()
	{
		// Each branch hides the four backgrounds that do not match "color". With a value outside
		// 1–5, nothing is hidden.
		if (PlayerPrefs.GetInt("color") == 1)
		{
			bg02.gameObject.SetActive(false);
			bg03.gameObject.SetActive(false);
			bg04.gameObject.SetActive(false);
			bg05.gameObject.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("color") == 2)
		{
			bg01.gameObject.SetActive(false);
			bg03.gameObject.SetActive(false);
			bg04.gameObject.SetActive(false);
			bg05.gameObject.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("color") == 3)
		{
			bg02.gameObject.SetActive(false);
			bg01.gameObject.SetActive(false);
			bg04.gameObject.SetActive(false);
			bg05.gameObject.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("color") == 4)
		{
			bg02.gameObject.SetActive(false);
			bg03.gameObject.SetActive(false);
			bg01.gameObject.SetActive(false);
			bg05.gameObject.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("color") == 5)
		{
			bg02.gameObject.SetActive(false);
			bg03.gameObject.SetActive(false);
			bg04.gameObject.SetActive(false);
			bg01.gameObject.SetActive(false);
		}
		// The labels are rewritten on every frame, but the values change only in Start.
		label_1.text = "" + score_1;
		label_2.text = "" + score_2;
		label_3.text = "" + score_3;
		label_4.text = "" + score_4;
		label_total.text = score_total + "%";
	}
}
