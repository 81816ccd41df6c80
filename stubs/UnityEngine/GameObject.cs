// A stand-in for the Unity engine: objects, their hierarchy and their components.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object {
		
		public virtual string name { get; set; }
	}
	
	public class GameObject : Object {
		
		internal readonly List<Component> components = new List<Component>();
		bool activeSelf = true;
		
		public Transform transform { get; }
		public string tag { get; set; } = "Untagged";
		
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}
		
		// Active itself and under active parents, as Unity's activeInHierarchy
		internal bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}
		
		/// <summary>
		/// Sends no OnEnable or OnDisable, which Unity would.
		/// </summary>
		public void SetActive(bool value)
		{
			activeSelf = value;
		}
		
		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}
		
		/// <summary>
		/// Unlike Unity, which calls Awake on an added MonoBehaviour, this stub only attaches the
		/// component.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
		
		// Only an active object is found, as in Unity
		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		}
	}
	
	public class Transform : Component {
		
		readonly List<Transform> children = new List<Transform>();
		
		public Transform parent { get; private set; }
		
		public Transform GetChild(int index)
		{
			return children[index];
		}
		
		public void SetParent(Transform newParent)
		{
			if (parent != null)
			{
				parent.children.Remove(this);
			}
			parent = newParent;
			if (newParent != null)
			{
				newParent.children.Add(this);
			}
		}
	}
}
