/*
 * Plays levels through the scene that Levels lays out, touching objects by name in place of the
 * hooks. It then checks the saved cash, which hook's collider is enabled, the sound lines and when
 * the finish flag turns true. Saved values and the flag are static, so Begin resets the flag and
 * the tests read cash as a baseline.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class: the engine's scene is static, so these run one at a time.
public class LevelTests {
	
	static void Begin(string level)
	{
		Levels.Load(level);
		GameSetup.isLevelFinish = false;
		Engine.StartScene();
	}
	
	static bool Live(string hook)
	{
		return GameObject.Find(hook).GetComponent<BoxCollider>().enabled;
	}
	
	[Theory]
	[InlineData("level1(1)")]
	[InlineData("level2(1)")]
	[InlineData("level3(1)")]
	[InlineData("level4(1)")]
	[InlineData("level5(1)")]
	public void EachLevelPlaysThroughAndFinishesTwoSecondsAfterTheLastPlacement(string level)
	{
		Begin(level);
		int total = PlayerPrefs.GetInt("TotalCash");
		int levelCash = PlayerPrefs.GetInt("LevelCash");
		string[] containers = Levels.containers[level];
		for (int k = 1; k <= containers.Length; k++)
		{
			Levels.Touch(containers[k - 1]);
			Levels.Touch("C" + k);
			// Each placement adds 100: in level1(1), after C2, TotalCash is the baseline plus 200.
			Assert.Equal(total + 100 * k, PlayerPrefs.GetInt("TotalCash"));
			Assert.Equal(levelCash + 100 * k, PlayerPrefs.GetInt("LevelCash"));
		}
		Assert.False(GameSetup.isLevelFinish);
		// Pass resumes routines due at or before its end, so the flag turns true only once 1.5 +
		// 0.5 reaches 2 s.
		Engine.Pass(1.5f);
		Assert.False(GameSetup.isLevelFinish);
		Engine.Pass(0.5f);
		Assert.True(GameSetup.isLevelFinish);
	}
	
	[Fact]
	public void StartLeavesHanger1LiveAndEachHookPlaysTheLoadedSound()
	{
		Begin("level1(1)");
		Assert.True(Live("Hanger1"));
		Assert.False(Live("Hanger2"));
		
		StringWriter output = new StringWriter();
		TextWriter console = Console.Out;
		Console.SetOut(output);
		try
		{
			Levels.Touch("ContainerOne");
			Assert.False(Live("Hanger1"));
			Assert.True(Live("Hanger2"));
			Levels.Touch("C1");
		}
		finally
		{
			Console.SetOut(console);
		}
		Assert.True(Live("Hanger1"));
		Assert.False(Live("Hanger2"));
		// Split gives one piece more than the line occurs, so this expects two plays, one per
		// hook.
		Assert.Equal(2, output.ToString().Split("Sound: CONTAINER HOOK CONNECT").Length - 1);
	}
	
	[Fact]
	public void UntaggedOrOutOfTurnTouchesChangeNothing()
	{
		Begin("level1(1)");
		int total = PlayerPrefs.GetInt("TotalCash");
		
		GameObject.Find("ContainerOne").tag = "Untagged";
		Levels.Touch("ContainerOne");
		Levels.Touch("ContainerTwo");
		Levels.Touch("C1");
		
		Assert.Equal(total, PlayerPrefs.GetInt("TotalCash"));
		Assert.True(Live("Hanger1"));
		// Load leaves the marker inactive and Find skips inactive objects, so null means C1 was
		// never placed.
		Assert.Null(GameObject.Find("C1 marker"));
	}
}
