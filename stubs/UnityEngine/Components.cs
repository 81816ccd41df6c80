// A stand-in for the Unity engine: the components that the game's scripts use.
using System;
using System.Collections;

namespace UnityEngine
{
	public class Component : Object {
		
		public GameObject gameObject { get; internal set; }
		
		public Transform transform
		{
			get { return gameObject.transform; }
		}
		
		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}
		
		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}
	
	public class Behaviour : Component {
		
		public bool enabled { get; set; } = true;
	}
	
	public class MonoBehaviour : Behaviour {
		
		// Runs the routine to its first yield; the engine resumes it when its time has come, whether
		// this component is enabled or not.
		public void StartCoroutine(IEnumerator routine)
		{
			Engine.Run(routine);
		}
	}
	
	public class Collider : Component {
		
		public bool enabled { get; set; } = true;
	}
	
	public class BoxCollider : Collider {
	}
	
	public class MeshRenderer : Component {
		
		public bool enabled { get; set; } = true;
	}
	
	public class AudioClip : Object {
	}
	
	// The speaker's stand-in: a line naming the clip
	public class AudioSource : Behaviour {
		
		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine("Sound: " + clip?.name);
		}
	}
}
