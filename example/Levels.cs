using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The engine's part for a level scene: lays out the objects that its handler looks up, as the scene
/// would hold them, and lets each hook touch an object by name.
/// </summary>
public static class Levels {
	
	// The containers of each level scene, in the order they are picked up
	public static readonly Dictionary<string, string[]> containers = new Dictionary<string, string[]>
	{
		{ "level1(1)", new[] { "ContainerOne", "ContainerTwo", "ContainerThree" } },
		{ "level2(1)", new[] { "CCC1", "CCC2", "CCC3", "CCC4", "CCC5", "CCC6" } },
		{ "level3(1)", new[] { "ContainerOne", "ContainerTwo", "ContainerThree", "ContainerFour" } },
		{ "level4(1)", new[] { "ContainerOne", "ContainerTwo", "ContainerThree", "ContainerFour", "ContainerFive" } },
		{ "level5(1)", new[] { "ContainerOne", "ContainerTwo", "ContainerThree", "ContainerFour", "ContainerFive" } },
	};
	
	// Every object laid out, by name, found whether active or not
	static readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
	
	// Loads the level and lays it out; false for a level not listed
	public static bool Load(string level)
	{
		if (!containers.ContainsKey(level))
		{
			return false;
		}
		Application.LoadLevel(level);
		objects.Clear();
		
		GameObject hanger1 = Hook("Hanger1");
		GameObject hanger2 = Hook("Hanger2");
		foreach (GameObject hanger in new[] { hanger1, hanger2 })
		{
			hanger.GetComponent<DetectionContainer>().Hanger1 = hanger1;
			hanger.GetComponent<DetectionContainer>().Hanger2 = hanger2;
		}
		for (int i = 0; i < 5; i++)
		{
			Add("Hanger1 load " + i, hanger1).SetActive(false);
		}
		
		for (int k = 1; k <= containers[level].Length; k++)
		{
			GameObject holder = Add("Holder" + k, null);
			GameObject container = Add(containers[level][k - 1], holder);
			container.tag = "load";
			container.AddComponent<BoxCollider>().enabled = k == 1;
			Add("Arrow" + k, holder).AddComponent<MeshRenderer>().enabled = k == 1;
			
			GameObject spot = Add("C" + k, null);
			spot.tag = "load";
			spot.AddComponent<BoxCollider>().enabled = false;
			Add("C" + k + " placed", spot).SetActive(false);
			Add("C" + k + " marker", spot).SetActive(false);
		}
		return true;
	}
	
	// Lets each hook touch the object of that name; false where the level has none
	public static bool Touch(string name)
	{
		if (!objects.ContainsKey(name))
		{
			return false;
		}
		Engine.Touch(objects["Hanger1"], objects[name]);
		Engine.Touch(objects["Hanger2"], objects[name]);
		return true;
	}
	
	static GameObject Hook(string name)
	{
		GameObject hook = Add(name, null);
		hook.AddComponent<BoxCollider>();
		hook.AddComponent<AudioSource>();
		hook.AddComponent<DetectionContainer>();
		return hook;
	}
	
	static GameObject Add(string name, GameObject parent)
	{
		GameObject o = new GameObject(name);
		if (parent != null)
		{
			o.transform.SetParent(parent.transform);
		}
		objects[name] = o;
		return o;
	}
}
