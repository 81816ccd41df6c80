/*
 * Moves a crane hook through a fixed sequence of container pick-ups and drop-offs by reacting to
 * trigger contacts and switching scene objects on and off. Two instances are expected, on objects
 * named Hanger1 and Hanger2, and each holds references to both. At any moment one of them has its
 * BoxCollider and this script enabled and the other has them disabled; Hanger1False and
 * Hanger2False swap that state after each step. OnTriggerEnter keeps only contacts tagged load and
 * picks a per-level handler by scene name. In the handler, Hanger1 meeting a pick-up object opens
 * the matching spot C1, C2 and so on, and Hanger2 meeting that spot opens the next pick-up; every
 * step calls AddCash, and the last spot starts MissionClear.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Attached to both hook objects. The name of the object it sits on decides which branch of each
/// level handler runs.
/// </summary>
public class DetectionContainer : MonoBehaviour {
	
	//Parts num link here
	public GameObject Hanger1;
	public GameObject Hanger2;
	
	void Start () 
	{
		// Only the Hanger1 instance runs this call, so a scene starts with Hanger1's collider and
		// script enabled and Hanger2's disabled. The Hanger2 instance only loads its clip here.
		if (transform.name == "Hanger1") 
		{
			Hanger2False();	
		}
		// Resources.Load returns null if no AudioClip of exactly this name sits under a Resources
		// folder. Each instance fills its own field, and AddCash later plays it.
		hookConnect = Resources.Load<AudioClip> ("CONTAINER HOOK CONNECT"); 
		
		
	}
	
	void Update () 
	{
		
		
	}
	
	
	//When detect the colider , Here it counts and graphics show according 
	void OnTriggerEnter (Collider col)
	{
		
		Debug.Log("Trigger   " + col.name);
		
		// Only objects tagged load count, so both the pick-up objects and the C spots must carry
		// this tag. Any other contact is logged above and then ignored.
		if(col.gameObject.tag=="load")
		{
			
			
			// Scene names must match exactly. In a scene not listed here, a tagged contact does
			// nothing beyond the log line.
			if(Application.loadedLevelName == "level1(1)")
			{
				TriggerForLevel1(col);
			}
			else if(Application.loadedLevelName == "level2(1)")
			{
				TriggerForLevel2(col);
				Debug.Log("L2");
				
			}
			else if(Application.loadedLevelName == "level3(1)")
			{
				TriggerForLevel3(col);
				
				Debug.Log("L3");
			}
			else if(Application.loadedLevelName == "level4(1)")
			{
				TriggerForLevel4(col);
			}
			else if(Application.loadedLevelName == "level5(1)")
			{
				TriggerForLevel5(col);
				
				Debug.Log("L5");
				
			}
				
		}
		
	}
	
	/// <summary>
	/// Level 1 has three rounds. In round N, Hanger1 meeting the Nth container hides the ArrowN
	/// group, opens spot CN and shows Hanger1's child N-1. Hanger2 meeting CN then closes it, hides
	/// that child and opens the next container. For example, round 2 uses ContainerTwo, Arrow2, C2
	/// and child 1. If each step fires once, the level adds 6 × 50 = 300 to each cash key.
	/// </summary>
	void TriggerForLevel1(Collider col)
	{
		//hange1 triggered
		if(this.gameObject.name=="Hanger1")
		{
			if(col.gameObject.name=="ContainerOne")
			{
				// GameObject.Find returns only active objects, so Arrow1 and C1 must be active in
				// the hierarchy at this point. Otherwise Find returns null and the chained call
				// throws.
				GameObject.Find("Arrow1").transform.parent.gameObject.SetActive(false);
				
				GameObject.Find("C1").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C1").transform.GetChild(1).gameObject.SetActive(true);
				// Here transform belongs to Hanger1 itself, so this matches
				// Hanger1.transform.GetChild(0), which the Hanger2 C1 step hides again.
				transform.GetChild(0).gameObject.SetActive(true);
				
				
				// Hands listening to Hanger2. Hanger1's BoxCollider stops raising triggers, and
				// Hanger2 starts waiting for C1.
				Hanger1False();
				
				AddCash();			
			}	
			
			else if(col.gameObject.name=="ContainerTwo")
			{
				Hanger1False();
				
				GameObject.Find("C2").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C2").transform.GetChild(1).gameObject.SetActive(true);
				
				GameObject.Find("Arrow2").transform.parent.gameObject.SetActive(false);
				
				// Round 2 shows Hanger1's child 1, and the Hanger2 C2 step hides the same index.
				// The indices in the two branches must stay paired.
				Hanger1.transform.GetChild(1).gameObject.SetActive(true);
				
				AddCash();			
			}
			
			else if(col.gameObject.name=="ContainerThree")
			{
				Hanger1False();
				
				GameObject.Find("C3").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C3").transform.GetChild(1).gameObject.SetActive(true);
				
				GameObject.Find("Arrow3").transform.parent.gameObject.SetActive(false);
				
				Hanger1.transform.GetChild(2).gameObject.SetActive(true);
				
				AddCash();			
			}
			
		}
		
		//Hanger2 triggered
		if(this.gameObject.name=="Hanger2")
		{
			// Spots are matched by name alone. Their BoxColliders are switched on only in the
			// Hanger1 branch, and that is what keeps these steps in order.
			if(col.gameObject.name=="C1")
			{
				
				Hanger2False();
				
				// Turning C1's collider off stops this step from firing again. Its child 1 is
				// hidden and child 0 is shown on the object that was hit, which is C1 itself.
				GameObject.Find("C1").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C1").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				
				// Opens the next round. ContainerTwo's collider lets Hanger1 meet it, and Arrow2
				// is made visible through its renderer. Arrow2's parent is deactivated only later,
				// in the ContainerTwo step.
				GameObject.Find("ContainerTwo").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("Arrow2").GetComponent<MeshRenderer>().enabled = true;
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(false);
				
				AddCash();	
				
			}
			
			else if(col.gameObject.name=="C2")
			{
				
				Hanger2False();
				
				GameObject.Find("C2").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C2").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				GameObject.Find("ContainerThree").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("Arrow3").GetComponent<MeshRenderer>().enabled = true;
				
				Hanger1.transform.GetChild(1).gameObject.SetActive(false);
				
				AddCash();	
				
			}
			
			else if(col.gameObject.name=="C3")
			{
			
				// Unlike C1 and C2, this last step does not call Hanger2False. Hanger2 stays the
				// enabled hook and Hanger1 stays disabled after the level ends.
				GameObject.Find("C3").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C3").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				Hanger1.transform.GetChild(2).gameObject.SetActive(false);

				//level completion

				AddCash();	
				// The level's final AddCash has already run. MissionClear raises the finish flag
				// two seconds later.
				StartCoroutine(MissionClear());
			}
			
		}
		
	}
	
	/// <summary>
	/// Level 2 has six rounds on CCC1 to CCC6 and spots C1 to C6. Every round uses Hanger1's child
	/// 0 instead of one child per round. If each step fires once, 12 AddCash calls add 600 to each
	/// key.
	/// </summary>
	void TriggerForLevel2(Collider col)
	{
		// CCC ontain nia kaaj korbya
		//hange1 triggered
		if(this.gameObject.name=="Hanger1")
		{
			if(col.transform.name.Equals("CCC1"))  
			{
				// This round deactivates the parent of the CCC1 object that was hit, rather than
				// an Arrow1 group as the other rounds do with their arrows.
				col.transform.parent.gameObject.SetActive(false);
				Debug.Log("L4444");
				
				GameObject.Find("C1").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C1").transform.GetChild(1).gameObject.SetActive(true);
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(true);
				
				Hanger1False();

				
				AddCash();			
			}	
			
			else if(col.gameObject.name=="CCC2")
			{
				Debug.Log("in cont");
				Hanger1False();
				
				GameObject.Find("C2").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C2").transform.GetChild(1).gameObject.SetActive(true);
				
				// Find needs Arrow2 to be active at this moment. The Hanger2 C1 step before it
				// enabled only Arrow2's MeshRenderer.
				GameObject.Find("Arrow2").transform.parent.gameObject.SetActive(false);
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(true);
				
				AddCash();			
			}
			
			else if(col.gameObject.name=="CCC3")
			{
				Hanger1False();
				
				GameObject.Find("C3").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C3").transform.GetChild(1).gameObject.SetActive(true);
				
				GameObject.Find("Arrow3").transform.parent.gameObject.SetActive(false);
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(true);
				
				AddCash();			
			}
			else if(col.gameObject.name=="CCC4")
			{
				Hanger1False();
				
				GameObject.Find("C4").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C4").transform.GetChild(1).gameObject.SetActive(true);
				
				GameObject.Find("Arrow4").transform.parent.gameObject.SetActive(false);
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(true);
				
				AddCash();			
			}
			else if(col.gameObject.name=="CCC5")
			{
				Hanger1False();
				
				GameObject.Find("C5").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C5").transform.GetChild(1).gameObject.SetActive(true);
				
				GameObject.Find("Arrow5").transform.parent.gameObject.SetActive(false);
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(true);
				
				AddCash();			
			}
			else if(col.gameObject.name=="CCC6")
			{
				Hanger1False();
				
				GameObject.Find("C6").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C6").transform.GetChild(1).gameObject.SetActive(true);
				
				GameObject.Find("Arrow6").transform.parent.gameObject.SetActive(false);
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(true);
				
				AddCash();			
			}
		}
		
		//Hanger2 triggered
		if(this.gameObject.name=="Hanger2")
		{
			Debug.Log ("L33");
			if(col.gameObject.name=="C1")
			{
				
				Hanger2False();
				
				GameObject.Find("C1").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C1").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				
				// Opens the next CCC object's collider, not a ContainerN one, to match the names
				// that the Hanger1 branch checks in this level.
				GameObject.Find("CCC2").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("Arrow2").GetComponent<MeshRenderer>().enabled = true;
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(false);
				
				AddCash();	
				
			}
			
			else if(col.gameObject.name=="C2")
			{
				
				Hanger2False();
				
				GameObject.Find("C2").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C2").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				GameObject.Find("CCC3").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("Arrow3").GetComponent<MeshRenderer>().enabled = true;
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(false);
				
				AddCash();	
				
			}
			
			else if(col.gameObject.name=="C3")
			{
				
				Hanger2False();
				
				GameObject.Find("C3").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C3").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				GameObject.Find("CCC4").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("Arrow4").GetComponent<MeshRenderer>().enabled = true;
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(false);
				
				AddCash();	
				
			}
			
			else if(col.gameObject.name=="C4")
			{
				
				Hanger2False();
				
				GameObject.Find("C4").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C4").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				GameObject.Find("CCC5").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("Arrow5").GetComponent<MeshRenderer>().enabled = true;
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(false);
				
				AddCash();	
				
			}
			
			else if(col.gameObject.name=="C5")
			{
				
				Hanger2False();
				
				GameObject.Find("C5").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C5").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				GameObject.Find("CCC6").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("Arrow6").GetComponent<MeshRenderer>().enabled = true;
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(false);
				
				AddCash();	
				
			}
			else if(col.gameObject.name=="C6")
			{
				
				// Unlike levels 1 and 4, the last spot here also calls Hanger2False, so Hanger1 is
				// enabled again when the level ends.
				Hanger2False();
				
				GameObject.Find("C6").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C6").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(false);
				
				AddCash();	
			StartCoroutine(MissionClear());
			}
			
		}
		
	}
	
	/// <summary>
	/// Level 4 follows the level 1 pattern with five rounds, ContainerOne through ContainerFive.
	/// Round N uses Hanger1's child N-1, so Hanger1 needs at least five children. If each step
	/// fires once, 10 AddCash calls add 500 to each key.
	/// </summary>
	void TriggerForLevel4(Collider col)
	{
		//hange1 triggered
		if(this.gameObject.name=="Hanger1")
		{
			if(col.gameObject.name=="ContainerOne")
			{
				GameObject.Find("Arrow1").transform.parent.gameObject.SetActive(false);
				
				GameObject.Find("C1").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C1").transform.GetChild(1).gameObject.SetActive(true);
				transform.GetChild(0).gameObject.SetActive(true);
				
				
				Hanger1False();
				
				AddCash();			
			}	
			
			else if(col.gameObject.name=="ContainerTwo")
			{
				Hanger1False();
				
				GameObject.Find("C2").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C2").transform.GetChild(1).gameObject.SetActive(true);
				
				GameObject.Find("Arrow2").transform.parent.gameObject.SetActive(false);
				
				Hanger1.transform.GetChild(1).gameObject.SetActive(true);
				
				AddCash();			
			}
			
			else if(col.gameObject.name=="ContainerThree")
			{
				Hanger1False();
				
				GameObject.Find("C3").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C3").transform.GetChild(1).gameObject.SetActive(true);
				
				GameObject.Find("Arrow3").transform.parent.gameObject.SetActive(false);
				
				Hanger1.transform.GetChild(2).gameObject.SetActive(true);
				
				AddCash();			
			}
			
			else if(col.gameObject.name=="ContainerFour")
			{
				Hanger1False();
				
				GameObject.Find("C4").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C4").transform.GetChild(1).gameObject.SetActive(true);
				
				GameObject.Find("Arrow4").transform.parent.gameObject.SetActive(false);
				
				Hanger1.transform.GetChild(3).gameObject.SetActive(true);
				
				AddCash();			
			}
			
			else if(col.gameObject.name=="ContainerFive")
			{
				Hanger1False();
				
				GameObject.Find("C5").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C5").transform.GetChild(1).gameObject.SetActive(true);
				
				GameObject.Find("Arrow5").transform.parent.gameObject.SetActive(false);
				
				Hanger1.transform.GetChild(4).gameObject.SetActive(true);
				
				AddCash();			
			}
		}
		
		//Hanger2 triggered
		if(this.gameObject.name=="Hanger2")
		{
			if(col.gameObject.name=="C1")
			{
				
				Hanger2False();
				
				GameObject.Find("C1").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C1").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				
				GameObject.Find("ContainerTwo").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("Arrow2").GetComponent<MeshRenderer>().enabled = true;
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(false);
				
				AddCash();	
				
			}
			
			else if(col.gameObject.name=="C2")
			{
				
				Hanger2False();
				
				GameObject.Find("C2").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C2").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				GameObject.Find("ContainerThree").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("Arrow3").GetComponent<MeshRenderer>().enabled = true;
				
				Hanger1.transform.GetChild(1).gameObject.SetActive(false);
				
				AddCash();	
				
			}
			
			else if(col.gameObject.name=="C3")
			{
				
				Hanger2False();
				
				// As at C1 and C2, Hanger2False hands the next pick-up back to Hanger1; only the
				// final spot C5 leaves both hooks as they are.
				GameObject.Find("C3").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C3").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				GameObject.Find("ContainerFour").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("Arrow4").GetComponent<MeshRenderer>().enabled = true;
				
				Hanger1.transform.GetChild(2).gameObject.SetActive(false);
				
				AddCash();	
				
			}
			
			else if(col.gameObject.name=="C4")
			{
				Hanger2False();
				
				GameObject.Find("C4").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C4").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				GameObject.Find("ContainerFive").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("Arrow5").GetComponent<MeshRenderer>().enabled = true;
				
				Hanger1.transform.GetChild(3).gameObject.SetActive(false);
				
				AddCash();	
				
			}
			
			else if(col.gameObject.name=="C5")
			{
				GameObject.Find("C5").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C5").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				Hanger1.transform.GetChild(4).gameObject.SetActive(false);
				
				AddCash();	
			StartCoroutine(MissionClear());
			}
			
		}
		
	}
	
	
	
	/// <summary>
	/// Level 3 is the four-round form of level 1, using ContainerOne to ContainerFour, spots C1 to
	/// C4 and Hanger1 children 0 to 3. If each step fires once, its eight steps add 400 to each
	/// key.
	/// </summary>
	void TriggerForLevel3(Collider col)
	{
		
		Debug.Log("In L5 :" + col.gameObject.name);
		//hange1 triggered
		if(this.gameObject.name=="Hanger1")
		{
			Debug.Log("In hanger :" + col.gameObject.name);
			
			if(col.gameObject.name=="ContainerOne")
			{
				
				
				GameObject.Find("Arrow1").transform.parent.gameObject.SetActive(false);
				
				GameObject.Find("C1").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C1").transform.GetChild(1).gameObject.SetActive(true);
				transform.GetChild(0).gameObject.SetActive(true);
				
				
				Hanger1False();
				
				AddCash();			
			}	
			
			else if(col.gameObject.name=="ContainerTwo")
			{
				Hanger1False();
				
				GameObject.Find("C2").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C2").transform.GetChild(1).gameObject.SetActive(true);
				
				GameObject.Find("Arrow2").transform.parent.gameObject.SetActive(false);
				
				Hanger1.transform.GetChild(1).gameObject.SetActive(true);
				
				AddCash();			
			}
			
			else if(col.gameObject.name=="ContainerThree")
			{
				Hanger1False();
				
				GameObject.Find("C3").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C3").transform.GetChild(1).gameObject.SetActive(true);
				
				GameObject.Find("Arrow3").transform.parent.gameObject.SetActive(false);
				
				Hanger1.transform.GetChild(2).gameObject.SetActive(true);
				
				AddCash();			
			}
			
			else if(col.gameObject.name=="ContainerFour")
			{
				Hanger1False();
				
				GameObject.Find("C4").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C4").transform.GetChild(1).gameObject.SetActive(true);
				
				GameObject.Find("Arrow4").transform.parent.gameObject.SetActive(false);
				
				Hanger1.transform.GetChild(3).gameObject.SetActive(true);
				
				AddCash();			
			}
			
			
		}
		
		//Hanger2 triggered
		if(this.gameObject.name=="Hanger2")
		{
			if(col.gameObject.name=="C1")
			{
				
				Hanger2False();
				
				GameObject.Find("C1").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C1").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				
				GameObject.Find("ContainerTwo").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("Arrow2").GetComponent<MeshRenderer>().enabled = true;
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(false);
				
				AddCash();	
				
			}
			
			else if(col.gameObject.name=="C2")
			{
				
				Hanger2False();
				
				GameObject.Find("C2").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C2").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				GameObject.Find("ContainerThree").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("Arrow3").GetComponent<MeshRenderer>().enabled = true;
				
				Hanger1.transform.GetChild(1).gameObject.SetActive(false);
				
				AddCash();	
				
			}
			
			else if(col.gameObject.name=="C3")
			{
				
				Hanger2False();
				
				GameObject.Find("C3").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C3").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				GameObject.Find("ContainerFour").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("Arrow4").GetComponent<MeshRenderer>().enabled = true;
				
				Hanger1.transform.GetChild(2).gameObject.SetActive(false);
				
				AddCash();	
				
			}
			
			else if(col.gameObject.name=="C4")
			{
				
				// This last spot still calls Hanger2False, so Hanger1 is enabled again after level
				// 3 finishes.
				Hanger2False();
				
				GameObject.Find("C4").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C4").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				Hanger1.transform.GetChild(3).gameObject.SetActive(false);
				
				AddCash();	
			StartCoroutine(MissionClear());
				
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Level 5 has five rounds on ContainerOne to ContainerFive, like level 4. As in level 2,
	/// Hanger1's child 0 serves every round. If each step fires once, ten steps add 500 to each
	/// key.
	/// </summary>
	void TriggerForLevel5(Collider col)
	{
		//hange1 triggered
		if(this.gameObject.name=="Hanger1")
		{
			if(col.gameObject.name=="ContainerOne")
			{
				GameObject.Find("Arrow1").transform.parent.gameObject.SetActive(false);
				
				GameObject.Find("C1").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C1").transform.GetChild(1).gameObject.SetActive(true);
				transform.GetChild(0).gameObject.SetActive(true);
				
				
				Hanger1False();
				
				AddCash();			
			}	
			
			else if(col.gameObject.name=="ContainerTwo")
			{
				Hanger1False();
				
				GameObject.Find("C2").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C2").transform.GetChild(1).gameObject.SetActive(true);
				
				GameObject.Find("Arrow2").transform.parent.gameObject.SetActive(false);
				
				// Child 0 is used again here, not child 1 as in levels 1, 3 and 4. The one child
				// is shown at each pick-up and hidden at each C spot.
				Hanger1.transform.GetChild(0).gameObject.SetActive(true);
				
				AddCash();			
			}
			
			else if(col.gameObject.name=="ContainerThree")
			{
				Hanger1False();
				
				GameObject.Find("C3").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C3").transform.GetChild(1).gameObject.SetActive(true);
				
				GameObject.Find("Arrow3").transform.parent.gameObject.SetActive(false);
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(true);
				
				AddCash();			
			}
			
			else if(col.gameObject.name=="ContainerFour")
			{
				Hanger1False();
				
				GameObject.Find("C4").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C4").transform.GetChild(1).gameObject.SetActive(true);
				
				GameObject.Find("Arrow4").transform.parent.gameObject.SetActive(false);
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(true);
				
				AddCash();			
			}
			
			else if(col.gameObject.name=="ContainerFive")
			{
				Hanger1False();
				
				GameObject.Find("C5").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("C5").transform.GetChild(1).gameObject.SetActive(true);
				
				GameObject.Find("Arrow5").transform.parent.gameObject.SetActive(false);
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(true);
				
				AddCash();			
			}
		}
		
		if(this.gameObject.name=="Hanger2")
		{
			if(col.gameObject.name=="C1")
			{
				Hanger2False();
				
				GameObject.Find("C1").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C1").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				
				GameObject.Find("ContainerTwo").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("Arrow2").GetComponent<MeshRenderer>().enabled = true;
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(false);
				
				AddCash();	
				
			}
			
			else if(col.gameObject.name=="C2")
			{
				
				Hanger2False();
				
				GameObject.Find("C2").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C2").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				GameObject.Find("ContainerThree").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("Arrow3").GetComponent<MeshRenderer>().enabled = true;
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(false);
				
				AddCash();	
				
			}
			
			else if(col.gameObject.name=="C3")
			{
				
				Hanger2False();
				
				GameObject.Find("C3").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C3").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				GameObject.Find("ContainerFour").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("Arrow4").GetComponent<MeshRenderer>().enabled = true;
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(false);
				
				AddCash();	
				
			}
			else if(col.gameObject.name=="C4")
			{
				
				Hanger2False();
				
				GameObject.Find("C4").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C4").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				GameObject.Find("ContainerFive").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("Arrow5").GetComponent<MeshRenderer>().enabled = true;
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(false);
				
				AddCash();	
				
			}
			
			else if(col.gameObject.name=="C5")
			{
				// Level 5 ends like level 2. This call re-enables Hanger1 before the finish timer
				// below starts.
				Hanger2False();
				
				GameObject.Find("C5").GetComponent<BoxCollider>().enabled=false;
				GameObject.Find("C5").transform.GetChild(1).gameObject.SetActive(false);
				col.gameObject.transform.GetChild(0).gameObject.SetActive(true);
				
				Hanger1.transform.GetChild(0).gameObject.SetActive(false);
				
				AddCash();	
			StartCoroutine(MissionClear());
			}
			
		}
		
	}
	
	/// <summary>
	/// Filled by Start on each instance. AddCash plays it through the AudioSource on the same
	/// object.
	/// </summary>
	AudioClip hookConnect;
	// Add cash in total cash and levelup cash
	public void AddCash()
	{
		
		// GetComponent returns null when the object has no AudioSource, and this call then throws
		// before any cash is written. For that reason both hook objects need an AudioSource.
		GetComponent<AudioSource> ().PlayOneShot (hookConnect);
		// PlayerPrefs.GetInt returns 0 for a missing key, so the first step stores 50. Both keys
		// then rise by the same 50 on every step.
		PlayerPrefs.SetInt("TotalCash" ,PlayerPrefs.GetInt("TotalCash") + 50);
		PlayerPrefs.SetInt("LevelCash" ,PlayerPrefs.GetInt("LevelCash") + 50);
		
	}
	
	//Disable Hanger1 others
	public void Hanger1False()
	{
		
		// Makes Hanger2 the only listening hook: Hanger1's BoxCollider and script go off and
		// Hanger2's come on. Disabling the script does not stop the handler that called this, so
		// the steps after the call still run.
		Debug.Log("Hanger 1 false");
		Hanger1.GetComponent<BoxCollider>().enabled=false;
		Hanger1.GetComponent<DetectionContainer>().enabled=false;
		
		Hanger2.GetComponent<BoxCollider>().enabled=true;
		Hanger2.GetComponent<DetectionContainer>().enabled=true;
	}
	
	//Disable Hanger2 others
	public void Hanger2False()
	{
		// Mirror of Hanger1False that hands listening back to Hanger1. Start on the Hanger1
		// instance also calls it to set the opening state.
		Debug.Log("Hanger 2 false");
		Hanger2.GetComponent<BoxCollider>().enabled=false;
		Hanger2.GetComponent<DetectionContainer>().enabled=false;
		
		Hanger1.GetComponent<BoxCollider>().enabled=true;
		Hanger1.GetComponent<DetectionContainer>().enabled=true;
	}
	/// <summary>
	/// Waits two seconds of scaled game time, so a Time.timeScale of 0 holds it back. It then sets
	/// GameSetup's static isLevelFinish flag, which nothing in this script resets.
	/// </summary>
	IEnumerator  MissionClear()
	{
		yield return new WaitForSeconds (2.0f);
		GameSetup.isLevelFinish = true;
	}
	
}
