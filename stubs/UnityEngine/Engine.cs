// A stand-in for the Unity engine: scenes, resources, saved values, the log and game time, and the
// engine's side (start a scene, let two objects touch, let time pass) for the example and the tests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Application {
		
		public static string loadedLevelName { get; private set; }
		
		// Begins a new empty scene under that name
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			Engine.objects.Clear();
			Engine.waiting.Clear();
		}
	}
	
	public static class Resources {
		
		// A file of that name, any extension, in the Resources folder beside the program
		public static T Load<T>(string path) where T : Object, new()
		{
			string folder = Path.Combine(AppContext.BaseDirectory, "Resources");
			if (!Directory.Exists(folder) || Directory.GetFiles(folder, path + ".*").Length == 0)
			{
				return null;
			}
			return new T { name = path };
		}
	}
	
	public static class Debug {
		
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
	
	// Kept in memory for the run
	public static class PlayerPrefs {
		
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		
		public static int GetInt(string key)
		{
			int value;
			return ints.TryGetValue(key, out value) ? value : 0;
		}
		
		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}
	
	public class WaitForSeconds {
		
		internal readonly float seconds;
		
		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
	
	public static class Engine {
		
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<KeyValuePair<float, IEnumerator>> waiting = new List<KeyValuePair<float, IEnumerator>>();
		static float time;
		
		// Calls Start on every MonoBehaviour of the scene's active objects
		public static void StartScene()
		{
			foreach (GameObject o in objects.Where(o => o.activeInHierarchy).ToList())
			{
				Send(o, "Start");
			}
		}
		
		// OnTriggerEnter to the MonoBehaviours of each, with the other's collider, while both objects
		// are active and both colliders enabled
		public static void Touch(GameObject a, GameObject b)
		{
			Collider colA = a.GetComponent<Collider>();
			Collider colB = b.GetComponent<Collider>();
			if (!a.activeInHierarchy || !b.activeInHierarchy || colA == null || colB == null || !colA.enabled || !colB.enabled)
			{
				return;
			}
			Send(a, "OnTriggerEnter", colB);
			Send(b, "OnTriggerEnter", colA);
		}
		
		// Resumes each waiting routine whose time comes within these seconds, in time order
		public static void Pass(float seconds)
		{
			float end = time + seconds;
			while (waiting.Any(w => w.Key <= end))
			{
				KeyValuePair<float, IEnumerator> next = waiting.OrderBy(w => w.Key).First();
				waiting.Remove(next);
				time = next.Key;
				Run(next.Value);
			}
			time = end;
		}
		
		internal static void Run(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				waiting.Add(new KeyValuePair<float, IEnumerator>(time + ((WaitForSeconds)routine.Current).seconds, routine));
			}
		}
		
		static void Send(GameObject o, string message, params object[] args)
		{
			foreach (MonoBehaviour behaviour in o.components.OfType<MonoBehaviour>().ToList())
			{
				MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
				{
					method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, args, null);
				}
			}
		}
	}
}
