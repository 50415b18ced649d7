// Stand-in for the Unity engine's UnityEngine namespace: only the members the game's scripts call,
// plus what a host needs to make objects, add components and send them the engine's messages.
// There is no engine here: a host (example/) builds the scenes and reads what was asked of it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component
	{
	}

	public class GameObject
	{
		static readonly List<GameObject> all = new List<GameObject>();
		readonly List<Component> components = new List<Component>();
		public string name;
		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			all.Add(this);
		}

		/// <summary>Finds an active object by name, or null, as the engine does.</summary>
		public static GameObject Find(string name)
		{
			return all.FirstOrDefault(o => o.activeSelf && o.name == name);
		}

		public static void Destroy(GameObject gameObject)
		{
			all.Remove(gameObject);
		}

		public T GetComponent<T>() where T : class
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		/// <summary>Calls the method of that name, public or not, on each script of this object.</summary>
		public void SendMessage(string methodName)
		{
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList())
			{
				MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
				method?.Invoke(script, null);
			}
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	/// <summary>Kept in PlayerPrefs.txt in the working directory, one key=value a line.</summary>
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static Dictionary<string, int> values;

		static Dictionary<string, int> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, int>();
					if (File.Exists(FileName))
					{
						foreach (string line in File.ReadAllLines(FileName))
						{
							int equals = line.LastIndexOf('=');
							if (equals > 0 && int.TryParse(line.Substring(equals + 1), out int value))
								values[line.Substring(0, equals)] = value;
						}
					}
				}
				return values;
			}
		}

		public static int GetInt(string key, int defaultValue)
		{
			return Values.TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
			File.WriteAllLines(FileName, Values.Select(pair => pair.Key + "=" + pair.Value));
		}

		public static void DeleteAll()
		{
			values = new Dictionary<string, int>();
			File.Delete(FileName);
		}
	}

	public enum KeyCode
	{
		Escape
	}

	/// <summary>Answers from the keys and buttons that the host sets for the current frame.</summary>
	public static class Input
	{
		public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		public static readonly HashSet<string> buttonsHeld = new HashSet<string>();

		public static bool GetKeyDown(KeyCode key)
		{
			return keysDown.Contains(key);
		}

		public static bool GetButton(string buttonName)
		{
			return buttonsHeld.Contains(buttonName);
		}
	}

	/// <summary>Keeps what the scripts ask of the application for the host to carry out or show.</summary>
	public static class Application
	{
		public static string levelRequested;
		public static bool quitRequested;
		public static string urlOpened;

		public static void LoadLevel(string name)
		{
			levelRequested = name;
		}

		public static void Quit()
		{
			quitRequested = true;
		}

		public static void OpenURL(string url)
		{
			urlOpened = url;
		}
	}

	public class Sprite
	{
		public string name;
	}

	public static class Resources
	{
		/// <summary>A sprite named path when Resources/path.png lies beside the program, else null.</summary>
		public static T Load<T>(string path) where T : Sprite, new()
		{
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
			return File.Exists(file) ? new T { name = path } : null;
		}
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
	}

	public static class Social
	{
		public static ISocialPlatform Active { get; set; }

		public static ILocalUser localUser
		{
			get { return Active.localUser; }
		}

		public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			Active.ReportProgress(achievementID, progress, callback);
		}

		public static void ShowAchievementsUI()
		{
			Active.ShowAchievementsUI();
		}
	}
}
