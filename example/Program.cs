// The start: builds the scene the scripts expect and runs it on the command line's input.
using System;
using UnityEngine;

public class Program {
	public static Happy_level level;
	public static GameObject body;

	public static void Build () {
		// Each call makes new objects and adds them to the stub's static scene without taking out
		// the earlier ones, so the frames a test runs also reach objects left by earlier Build
		// calls.
		level = new GameObject("Level select").AddComponent<Happy_level>();
		level.gameObject.AddComponent<AudioSource>();
		level.button_sound = new AudioClip();
		level.button_sound.name = "button";
		level.panal = new GameObject("Panel");
		level.lck = new GameObject[10];
		for (int i = 0; i < 10; i++) {
			level.lck[i] = new GameObject("Lock " + (i + 1));
		}
		body = new GameObject("Dead body");
		body.AddComponent<DeathBody_destory>();
	}

	// glob=N, a handler's name, nextb or prevb, or a number of frames of 1/60 s.
	public static void Run (string input) {
		int frames;
		if (input.StartsWith("glob=")) {
			// Substring(5) skips the five characters of "glob=", so "glob=3" stores 3 under
			// "glob".
			PlayerPrefs.SetInt("glob", int.Parse(input.Substring(5)));
		} else if (int.TryParse(input, out frames)) {
			for (int i = 0; i < frames; i++) {
				PlayerLoop.Frame(1f / 60);
			}
		} else if (input == "nextb" || input == "prevb") {
			// Sets the level script's field named nextb or prevb to true by reflection.
			typeof(Happy_level).GetField(input).SetValue(level, true);
		} else {
			// Any other input names a public method of the level script, called with no arguments.
			typeof(Happy_level).GetMethod(input).Invoke(level, null);
		}
	}

	static void Main (string[] args) {
		Build();
		foreach (string input in args) {
			Run(input);
			// Lists the numbers of the locks still active; the body check uses the bool
			// conversion, which turns false once the object is destroyed.
			string locks = "";
			for (int i = 0; i < 10; i++) {
				locks += level.lck[i].activeSelf ? " " + (i + 1) : "";
			}
			Console.WriteLine(input + ": Quest " + PlayerPrefs.GetInt("Quest") + ", roundcount " + PlayerPrefs.GetInt("roundcount")
				+ ", bol " + PlayerPrefs.GetInt("bol") + ", scene " + Application.loadedLevelName + ", panel x "
				+ level.panal.transform.position.x + ", locks" + locks + ", body " + (body ? "there" : "gone"));
		}
	}
}
