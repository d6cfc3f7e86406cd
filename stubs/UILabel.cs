// Stand-in for the UI add-on's label class (UILabel), which can't be had here: a script with a text.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}
