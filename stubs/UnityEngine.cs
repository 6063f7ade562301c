// Stand-in for the Unity engine, which is not rebuilt: only what src/ uses, and a player loop.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;
		bool destroyed;

		public static void Destroy (Object obj) {
			// The object tests false at once; Unity instead destroys it only after the current
			// frame's update loop.
			obj.destroyed = true;
			GameObject.scene.Remove(obj as GameObject);
		}

		// False once destroyed, as in Unity.
		public static implicit operator bool (Object obj) {
			return obj != null && !obj.destroyed;
		}
	}

	public class GameObject : Object {
		internal static List<GameObject> scene = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		public Transform transform;
		public bool activeSelf = true;

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T> () where T : Component {
			return (T)gameObject.components.Find(c => c is T);
		}
	}

	public class Transform : Component {
		public Vector3 position;

		public void Translate (Vector3 translation) {
			position = position + translation;
		}
	}

	public class MonoBehaviour : Component {
		internal bool started;
		internal List<IEnumerator> routines = new List<IEnumerator>();

		public static void print (object message) {
			System.Console.WriteLine(message);
		}

		/// <summary>
		/// Returns nothing, where Unity's StartCoroutine returns a Coroutine the caller can keep or
		/// stop.
		/// </summary>
		public void StartCoroutine (IEnumerator routine) {
			if (routine.MoveNext()) {
				routines.Add(routine);
			}
		}

		internal void Call (string method) {
			MethodInfo info = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (info != null && gameObject) {
				info.Invoke(this, null);
			}
		}
	}

	// The engine's own part: one frame of deltaTime seconds of game time.
	public static class PlayerLoop {
		public static void Frame (float deltaTime) {
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			List<MonoBehaviour> scripts = new List<MonoBehaviour>();
			foreach (GameObject gameObject in GameObject.scene) {
				if (gameObject.activeSelf) {
					scripts.AddRange(gameObject.components.OfType<MonoBehaviour>());
				}
			}
			foreach (MonoBehaviour script in scripts) {
				if (!script.started) {
					script.started = true;
					script.Call("Start");
				}
				script.Call("Update");
			}
			foreach (MonoBehaviour script in scripts) {
				foreach (IEnumerator routine in script.routines.ToArray()) {
					WaitForSeconds wait = routine.Current as WaitForSeconds;
					if (script.gameObject && (wait == null || Time.time >= wait.until) && !routine.MoveNext()) {
						script.routines.Remove(routine);
					}
				}
			}
		}
	}

	public static class Time {
		public static float deltaTime;
		public static float time;
	}

	public class WaitForSeconds {
		internal float until;

		public WaitForSeconds (float seconds) {
			until = Time.time + seconds;
		}
	}

	public struct Vector2 {
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 left {
			get { return new Vector3(-1, 0, 0); }
		}

		public static Vector3 operator - (Vector3 a) {
			return a * -1;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator * (Vector3 a, float d) {
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> prefs = new Dictionary<string, int>();

		public static int GetInt (string key) {
			int value;
			prefs.TryGetValue(key, out value);
			return value;
		}

		public static void SetInt (string key, int value) {
			prefs[key] = value;
		}
	}

	public static class Application {
		public static string loadedLevelName;

		// No scene is written: this records and prints the scene asked for.
		public static void LoadLevel (string name) {
			loadedLevelName = name;
			System.Console.WriteLine("LoadLevel " + name);
		}
	}

	public class AudioClip : Object {
	}

	public class AudioSource : Component {
		public void PlayOneShot (AudioClip clip, float volumeScale) {
			System.Console.WriteLine("PlayOneShot " + clip.name + " " + volumeScale);
		}
	}
}

namespace UnityEngine.UI {
}
