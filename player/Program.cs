// The player: plays the engine's part, which can't be had here. It builds each scene from the scene
// table, runs frames, feeds touches typed as commands, and prints what a screen and a speaker would
// show. PlayerPrefs are kept in PlayerPrefs.txt between starts, as a device keeps them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

static class Program
{
	// The scenes in build order (index = Application.loadedLevel).
	static readonly (string name, string placements)[] scenes =
	{
		("open", "open"),
		("intro", "intro, intro_skip@skip, intro_play@button"),
		("tutorial-menu", "tutorial_menu, tutorial_menu01, tutorial_menu02, tutorial_menu03, tutorial_menu04"),
		("tutorial1", "tutorial1, tutorial_formade1(button=.), tutorial_buttons1(button=.), tutorial_buttonm1(button=.), tutorial_buttonl1(button=.), tutorial_netbutton1(button=.), Net_tutorial1@net(net=., net0=net), tutorial_poo11@wormpoo1(poo=.), tutorial_poo12@wormpoo2(poo=.), tutorial_poo13@wormpoo3(poo=.), soundtut1, tutfinish1@finishbutton"),
		("tutorial2-1", "tutorial21, tutorial_drag211(lava=.), tutorial_drag212(lava=.), tutorial_drag213(lava=.), tutorial_ok21"),
		("tutorial2-2", "tutorial22, tutorial_left22(button=.), tutorial_ok22, tutorial_finish22@next"),
		("tutorial2-3", "main23, tutorial_ok23@finishbutton"),
		("tutorial2-4", "main24@startbutton, tutorial242, tutorial_finish24@finishbutton, tutfinish24@finishbuttonA"),
		("tutorial3-1", "tutorial31, tutorial_soap31(button=.), tutorial_soda31(button=.), tutorial_drag31(button=.), tutorial_finish31@nextbutton"),
		("tutorial3-2", "tutorial32, tutorial_left32(button=.), tutorial_right32(button=.), tutorial_ok32, tutfini32@finishbutton"),
		("tutorial4", "tutorial_button4, tutorial_play4@button, okay4@result01, ScreenfitNGUI"),
		("Menu", "mainMenu, menu01, menu02, menu03, menu04, settingbutton, closesetting_button@closebt, bgmon_button@bgm_on, bgmoff_button@bgm_off, sfxon_button@sfx_on, sfxoff_button@sfx_off"),
		("gameplay", "main1, leafbuttonS11(button=.), leafbuttonM11(button=.), leafbuttonL11(button=.), formade(button=.), netbutton1(button=.), NetScript11@net(net=., net0=net), poo11(poo=.)@wormpoo1,wormpoo2,wormpoo3,wormpoo4,wormpoo5,wormpoo6,wormpoo7, CleanButton(button=.), sound1, pause_button, resume_button@resume, restart_button@restart, home_button@home, finish1@finish"),
		("gameplay2-1", "main21, drag21(lava=.)@s1_bad,s1_good,s2_bad,s2_good,s3_bad,s3_good,s4_bad,s4_good,s5_bad,s5_good,s6_bad,s6_good,s7_bad,s7_good,s8_bad,s8_good,m1_bad,m1_good,m2_bad,m2_good,m3_bad,m3_good,m4_bad,m4_good,m5_bad,m5_good,m6_bad,m6_good,m7_bad,m7_good,l1_bad,l1_good,l2_bad,l2_good,l3_bad,l3_good,l4_bad,l4_good,l5_bad,l5_good, okbutton21"),
		("gameplay2-2", "main22, leftbutton22(button=.), rightbutton22(button=.), okbutton22, finish22@next"),
		("gameplay2-3", "main23, okbutton23@finishbutton"),
		("gameplay2-4", "main24@startbutton, main242, finish24@finishbutton, final24"),
		("gameplay3-1", "main31, Base31Button(button=.), SodaButton31(button=.), SoapButton31(button=.), drag31(button=.), finish31@nextbutton"),
		("gameplay3-2", "main32, leftbutton32(button=.), rightbutton32(button=.), okbutton32, balloon32, finish32@finish"),
		("gameplay4", "main4, play41@button, button41, sound4, finish4@result01, ScreenfitNGUI"),
		("final", "final, final_button, fbbutton, ScreenfitNGUI"),
	};

	/// <summary>
	/// The listed objects of the current scene, searched by name for commands, placements and field
	/// binding; Load empties it, and objects made for "first" fields never join it.
	/// </summary>
	static readonly List<GameObject> objects = new List<GameObject>();
	/// <summary>
	/// Index into the grid that Spot walks; Load resets it, so each scene's first new object lands
	/// at (-6.5, 3.5).
	/// </summary>
	static int spot;
	static Vector3 pointer;
	/// <summary>
	/// Whether the last frame was pressed, so wait and move keep a touch begun by down held until
	/// up.
	/// </summary>
	static bool held;

	static void Main(string[] args)
	{
		// Floats in commands, in PlayerPrefs.txt and in show output then always use a dot,
		// whatever the machine's culture.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Application.levels = scenes.Select(s => s.name).ToArray();
		if (File.Exists("PlayerPrefs.txt"))
		{
			foreach (string[] pref in File.ReadAllLines("PlayerPrefs.txt").Select(l => l.Split(" = ")))
			{
				// A value that reads as an int stays an int, and anything else becomes a float.
				// Prefs prints floats with a decimal point (45f as "45.0"), so each key comes back
				// with the type it was saved with.
				if (int.TryParse(pref[1], out int number))
					PlayerPrefs.SetInt(pref[0], number);
				else
					PlayerPrefs.SetFloat(pref[0], float.Parse(pref[1]));
			}
		}
		Load(args.Length > 0 ? args[0] : "open");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// The words drive the switch, while the trimmed whole line lets load keep the spaces
			// of a typed placement list; a blank line counts as read.
			if (!Command(line.Split(' ', StringSplitOptions.RemoveEmptyEntries), line.Trim()))
				Console.WriteLine("can't read: " + line);
		}
		File.WriteAllLines("PlayerPrefs.txt", Prefs());
	}

	static bool Command(string[] words, string line)
	{
		if (words.Length == 0)
			return true;
		GameObject target = words.Length > 1 ? objects.Find(o => o.name == words[1]) : null;
		// An unknown object for click, drag or down is reported but still counts as a read
		// command.
		if (target == null && words.Length > 1 && (words[0] == "click" || words[0] == "drag" || words[0] == "down"))
		{
			Console.WriteLine("no object " + words[1]);
			return true;
		}
		// drag skips its verb and object name, other commands only the verb; a word that is no
		// number becomes NaN and makes numeric false, so "move 1 x" is not read.
		float[] numbers = words.Skip(words[0] == "drag" ? 2 : 1).Select(w => float.TryParse(w, out float f) ? f : float.NaN).ToArray();
		bool numeric = !numbers.Any(float.IsNaN);
		switch (words[0])
		{
			case "load" when words.Length > 1:
				// Everything after "load", so "load a(b=., c=d)" keeps its inner spaces.
				Load(line.Substring(4).Trim());
				return true;
			// A press frame at the object's centre, then a release frame, so scripts see one
			// button-down and one button-up.
			case "click" when words.Length == 2:
				pointer = target.transform.position;
				Frame(true);
				Frame(false);
				return true;
			case "drag" when words.Length == 4 && numeric:
				pointer = target.transform.position;
				Frame(true);
				Move(numbers[0], numbers[1]);
				Frame(false);
				return true;
			case "down" when words.Length == 2:
				pointer = target.transform.position;
				Frame(true);
				return true;
			case "move" when words.Length == 3 && numeric:
				Move(numbers[0], numbers[1]);
				return true;
			case "up" when words.Length == 1:
				Frame(false);
				return true;
			case "wait" when words.Length == 2 && numeric:
				// Seconds become frames of 0.02 s, rounded: "wait 1.1" runs 55 frames, "wait 0.02"
				// one. A held touch stays held.
				for (int n = (int)Math.Round(numbers[0] / 0.02f); n > 0; n--)
					Frame(held);
				return true;
			case "show" when words.Length == 1:
				// Prints each active object with its position to two decimals, an enabled label's
				// text and its animator's last trigger; every listed object comes from Make, so
				// the animator is there.
				foreach (GameObject o in objects.Where(o => o.activeSelf))
				{
					Console.WriteLine(o.name + " " + o.transform.position.x.ToString("0.##") + " " + o.transform.position.y.ToString("0.##"));
					UILabel label = o.GetComponent<UILabel>();
					if (label != null && label.enabled)
						Console.WriteLine("label: " + label.text);
					if (o.GetComponent<Animator>().trigger != null)
						Console.WriteLine("trigger: " + o.GetComponent<Animator>().trigger);
				}
				return true;
			case "prefs" when words.Length == 1:
				Prefs().ForEach(Console.WriteLine);
				return true;
		}
		return false;
	}

	static List<string> Prefs()
	{
		// Entries come in ordinal key order; floats always show a decimal point (80f gives
		// "80.0"), ints none ("80").
		return PlayerPrefs.values.Select(p => p.Key + " = " + (p.Value is float ? ((float)p.Value).ToString("0.0######") : p.Value)).ToList();
	}

	// Moves the touch a quarter unit a frame to (x, y), then stays a frame there.
	static void Move(float x, float y)
	{
		// Steps of 0.25 along the line, snapping to the target once within 0.25 so the loop ends
		// on exact equality: from (0, 0) to (1, 0) the touch visits 0.25, 0.5, 0.75 and 1, one
		// frame each.
		while (pointer.x != x || pointer.y != y)
		{
			float dx = x - pointer.x, dy = y - pointer.y, length = (float)Math.Sqrt(dx * dx + dy * dy);
			pointer = length <= 0.25f ? new Vector3(x, y, 0) : new Vector3(pointer.x + dx / length / 4, pointer.y + dy / length / 4, 0);
			Frame(held);
		}
		Frame(held);
	}

	static void Frame(bool pressed)
	{
		held = pressed;
		// Pixels per world unit, 100 for an 800-pixel screen and a size-4 camera; world (1, -0.5)
		// goes to pixel (800, 350), the inverse of ScreenToWorldPoint for a camera at x = y = 0.
		float pixels = Screen.height / (2 * Camera.main.orthographicSize);
		Engine.Frame(new Vector3(Screen.width / 2f + pointer.x * pixels, Screen.height / 2f + pointer.y * pixels, 0), pressed);
		// A load asked for by a script runs only after every script of the frame has run.
		if (Application.levelToLoad != null)
		{
			string scene = Application.levelToLoad;
			Application.levelToLoad = null;
			Load(scene);
		}
	}

	// A scene from the table, or placements typed in place of a scene name. A placement is
	// Class(field=x, ...)@object,object: "." binds the script's own object.
	static void Load(string scene)
	{
		// -1 when the text is no scene name, and then it is read as placements.
		int index = Array.FindIndex(scenes, s => s.name == scene);
		var placements = new List<(Type type, string[] objects, string fields)>();
		// Every scene also gets a screenfit script. The whole list is checked before anything is
		// torn down, so a bad name leaves the running scene as it was.
		foreach (string placement in Split((index >= 0 ? scenes[index].placements : scene) + ", screenfit", ", "))
		{
			// "poo11(poo=.)@wormpoo1,wormpoo2" gives fields "poo=." and names ["poo11",
			// "wormpoo1,wormpoo2"]; with no @ the script goes on an object named after its class.
			int left = placement.IndexOf('('), right = placement.IndexOf(')');
			string fields = left >= 0 && right > left ? placement.Substring(left + 1, right - left - 1) : "";
			string[] names = (left >= 0 && right > left ? placement.Remove(left, right - left + 1) : placement).Split('@');
			Type type = typeof(open).Assembly.GetType(names[0]);
			if (type == null || !type.IsSubclassOf(typeof(MonoBehaviour)) || names.Length > 2)
			{
				Console.WriteLine("no scene " + scene);
				return;
			}
			placements.Add((type, (names.Length > 1 ? names[1] : names[0]).Split(','), fields));
		}
		if (index >= 0)
			Application.loadedLevel = index;
		// Old scripts and objects are dropped first, so nothing of the last scene gets another
		// frame.
		Engine.scripts.Clear();
		objects.Clear();
		spot = 0;
		// Camera is no MonoBehaviour, so its object joins neither the scripts nor the listed
		// objects.
		Camera.main = new GameObject("Main Camera").AddComponent<Camera>();
		Camera.main.transform.position = new Vector3(0, 0, -10);
		Console.WriteLine("scene " + scene);
		var scripts = new List<(MonoBehaviour script, string fields)>();
		foreach (var placement in placements)
		{
			foreach (string name in placement.objects)
			{
				// Several placements may name one object, which then carries several scripts.
				GameObject o = objects.Find(x => x.name == name);
				if (o == null)
				{
					o = Make(name, true);
					// Only objects made here get a spot; objects made later by Bind stay at (0,
					// 0).
					o.transform.position = Spot();
				}
				// AddComponent also appends the script to Engine.scripts, which fixes the order of
				// Start and Update calls.
				scripts.Add(((MonoBehaviour)o.AddComponent(placement.type), placement.fields));
			}
		}
		// Binding waits until every placed object exists, so a field may name an object placed
		// later in the list.
		foreach (var (script, fields) in scripts)
			Bind(script, Split(fields, ", ").Select(f => f.Split('=')).ToDictionary(f => f[0], f => f[1]));
	}

	static string[] Split(string text, string separator)
	{
		var parts = new List<string>();
		int depth = 0, from = 0;
		// Depth counts open brackets, so the ", " inside "(net=., net0=net)" does not split a
		// placement.
		for (int i = 0; i < text.Length; i++)
		{
			depth += text[i] == '(' ? 1 : text[i] == ')' ? -1 : 0;
			if (depth == 0 && string.CompareOrdinal(text, i, separator, 0, separator.Length) == 0)
			{
				parts.Add(text.Substring(from, i - from));
				from = i + separator.Length;
			}
		}
		parts.Add(text.Substring(from));
		// Empty pieces are dropped, so "" yields no fields and an empty dictionary.
		return parts.Where(p => p.Length > 0).ToArray();
	}

	// Binds the script's fields by hand, else by type: the main camera, a clip named after the
	// field, a marker of its own for "first", else the scene's object of the field's name.
	static void Bind(MonoBehaviour script, Dictionary<string, string> fields)
	{
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			Type type = field.FieldType;
			GameObject o;
			// A field given in the placement wins over the rules by type; "." means the script's
			// own object.
			if (fields.TryGetValue(field.Name, out string name))
				o = name == "." ? script.gameObject : Named(name);
			else if (type == typeof(Camera))
			{
				field.SetValue(script, Camera.main);
				continue;
			}
			else if (type == typeof(AudioClip))
			{
				field.SetValue(script, new AudioClip(field.Name));
				continue;
			}
			else if (type != typeof(GameObject) && !type.IsSubclassOf(typeof(Component)))
				continue;
			else if (field.Name == "first")
				o = Make("first", false);
			else
				o = Named(field.Name);
			// A component field gets the object's existing component of that type or a new one; a
			// field of a script type thus adds that script, which starts in the next frame.
			field.SetValue(script, type == typeof(GameObject) ? o : o.GetComponent(type) ?? o.AddComponent(type));
		}
	}

	// The scene's object of that name, made on first use and shared by every script of the scene.
	static GameObject Named(string name)
	{
		return objects.Find(x => x.name == name) ?? Make(name, true);
	}

	/// <summary>
	/// Each made object carries a collider, renderer, animator and audio source, so scripts and
	/// show can fetch them; listed false keeps it out of the scene's objects.
	/// </summary>
	static GameObject Make(string name, bool listed)
	{
		GameObject o = new GameObject(name);
		o.AddComponent<Collider>();
		o.AddComponent<Renderer>();
		o.AddComponent<Animator>();
		o.AddComponent<AudioSource>();
		if (listed)
			objects.Add(o);
		return o;
	}

	// The next free spot on the screen's edge rows (y = 3.5, -3.5, 2.5, -2.5 ...; x from -6.5 in
	// steps of 1) that lies in none of the drop circles the scripts test.
	static Vector3 Spot()
	{
		while (true)
		{
			// 14 columns, x from -6.5 to 6.5; rows alternate top and bottom and step inward every
			// second row (integer row / 2): spot 0 gives (-6.5, 3.5), spot 14 (-6.5, -3.5), spot
			// 28 (-6.5, 2.5).
			int row = spot / 14;
			float x = -6.5f + spot % 14, y = (row % 2 == 0 ? 1 : -1) * (3.5f - row / 2);
			// Skipped spots are used up too, so the next call continues after them.
			spot++;
			// Squared distances from (-2.1, -0.21) against 9 (radius 3), and from (2.98, -0.67)
			// and (-2.81, -0.66) against 4.5.
			if (Square(x + 2.1f, y + 0.21f) > 9 && Square(x - 2.98f, y + 0.67f) > 4.5f && Square(x + 2.81f, y + 0.66f) > 4.5f)
				return new Vector3(x, y, 0);
		}
	}

	static float Square(float x, float y)
	{
		return x * x + y * y;
	}
}
