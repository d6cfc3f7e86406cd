/*
 * Closes the settings panel when its collider is clicked. It hides the panel's background, the on
 * and off toggles and this close button. It then clears the static settingbutton.setting flag so
 * other code sees the panel as shut.
 */
using System;
using UnityEngine;

[Serializable]
public class closesetting_button : MonoBehaviour
{
	public GameObject settingbg;

	public GameObject bgm_on;

	public GameObject bgm_off;

	public GameObject sfx_on;

	public GameObject sfx_off;

	public GameObject closebt;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		RaycastHit hitInfo = default(RaycastHit);
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (GetComponent<Collider>().Raycast(ray, out hitInfo, 100f) && Input.GetMouseButtonDown(0))
		{
			settingbg.gameObject.SetActive(false);
			bgm_on.gameObject.SetActive(false);
			bgm_off.gameObject.SetActive(false);
			sfx_on.gameObject.SetActive(false);
			sfx_off.gameObject.SetActive(false);
			closebt.gameObject.SetActive(false);
			// The flag is cleared after the objects are hidden, so everything closes within the
			// same frame.
			settingbutton.setting = false;
		}
	}
}
