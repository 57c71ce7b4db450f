// Example host: does the engine's part with the stand-ins in stubs/. It makes each level's objects in code
// (there are no scenes or art) and plays one frame for each line of standard input.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Host {

int level;
/// <summary>
/// Holds every object the level made through Make. Only these get Awake, Start and Update, and Load
/// empties the list so a previous level's objects stop updating.
/// </summary>
List<GameObject> objects = new List<GameObject>();
GameObject day, night, player, deathCam, tryAgain;
GUIText scoreGUI, highScoreGUI;

static void Main() {
	Host host = new Host();
	string line;
	while ((line = Console.ReadLine()) != null)
		Console.WriteLine(host.Frame(line));
}

public Host() {
	Load(0);
}

GameObject Make() {
	GameObject made = new GameObject();
	objects.Add(made);
	return made;
}

/// <summary>
/// Each call adds another AudioSource, and Component.audio returns the first one added, which on
/// the player is crash.
/// </summary>
void Sound(GameObject owner, string clip) {
	owner.AddComponent<AudioSource>().clip = new AudioClip { name = clip };
}

// Build index 0 is the menu, 1 the day level, 2 the night level.
void Load(int index) {
	level = index;
	objects.Clear();
	if (index == 0) {
		(day = Make()).AddComponent<startGame>();
		(night = Make()).AddComponent<startGameNight>();
	} else {
		player = Make();
		player.AddComponent<Rigidbody>();
		player.AddComponent<Collider>();
		Sound(player, "crash");
		Sound(player, "point");
		player.AddComponent<playerMovement>();
		player.AddComponent<ImpactSound>().impact = new AudioClip { name = "impact" };
		// The same new object becomes onCollideGUI's tryAgainGUI and the tryAgain field that Frame
		// reads.
		player.AddComponent<onCollideGUI>().tryAgainGUI = tryAgain = Make();
		player.AddComponent<menuTele>();
		// dynamic lets the field assignments below fit either score script: build index 1 gets
		// scoreController, and any other index gets scoreControllerNight.
		dynamic score = index == 1 ? player.AddComponent<scoreController>() : player.AddComponent<scoreControllerNight>();
		score.scoreGUI = scoreGUI = Make().AddComponent<GUIText>();
		score.highScoreGUI = highScoreGUI = Make().AddComponent<GUIText>();
		score.deathCam = deathCam = Make();
		GameObject jump = Make();
		Sound(jump, "jump");
		jump.AddComponent<sound>();
	}
	// Awake runs on every object before Start runs on any.
	foreach (GameObject made in objects)
		made.SendMessage("Awake");
	foreach (GameObject made in objects)
		made.SendMessage("Start");
}

// One frame: the typed words, then Update on every active object; returns the line to print.
public string Frame(string line) {
	// Input.keys gets every word, so GetKeyDown also sees event words such as gate.
	string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	Input.keys = words;
	AudioSource.played.Clear();
	// An index loop is used because hit, land and touch consume the next word as the speed: land 3
	// sends OnCollisionEnter with relativeVelocity z 3 and skips the 3.
	for (int i = 0; i < words.Length; i++) {
		string word = words[i];
		if (level == 0 && (word == "day" || word == "night"))
			(word == "day" ? day : night).SendMessage("OnMouseDown");
		if (level > 0 && word == "gate")
			player.SendMessage("OnTriggerEnter", new GameObject { tag = "trigger" }.AddComponent<Collider>());
		if (level > 0 && (word == "hit" || word == "land" || word == "touch")) {
			Collision collision = new Collision();
			// land comes from an untagged object, while hit and touch come from one tagged
			// obstacle.
			collision.gameObject = new GameObject { tag = word == "land" ? "Untagged" : "obstacle" };
			collision.relativeVelocity = new Vector3(0, 0, float.Parse(words[++i]));
			player.SendMessage(word == "touch" ? "OnCollisionStay" : "OnCollisionEnter", collision);
		}
	}
	// Inactive objects get no Update this frame.
	foreach (GameObject made in objects.Where(made => made.active))
		made.SendMessage("Update");
	List<string> shown = new List<string> { "level " + level };
	if (level > 0) {
		shown.Add("at " + player.transform.position.z.ToString("0.##"));
		shown.Add("up " + player.rigidbody.velocity.y.ToString("0.##"));
		shown.Add("score " + scoreGUI.text);
		if (highScoreGUI.active) shown.Add(highScoreGUI.text);
		if (deathCam.active) shown.Add("death cam");
		if (tryAgain.active) shown.Add("try again");
	}
	if (AudioSource.played.Count > 0)
		shown.Add("played " + string.Join(" ", AudioSource.played.Select(clip => clip.name)));
	// A level asked for during the frame loads only after the line is built, so that line still
	// shows the old level. Resetting to -1 keeps it from loading again.
	if (Application.levelAsked >= 0) {
		Load(Application.levelAsked);
		Application.levelAsked = -1;
	}
	return string.Join(", ", shown);
}
}
