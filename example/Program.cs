using System;
using UnityEngine;

/// <summary>
/// The start: plays a level as the engine would. Loads and starts the level named first, lets each
/// hook touch the objects named after it in turn, lets 2 s of game time pass, and prints the cash
/// and whether the level is finished.
/// </summary>
public static class Program {
	
	static int Main(string[] args)
	{
		if (args.Length == 0 || !Levels.Load(args[0]))
		{
			Console.Error.WriteLine("Not a level: give one of " + string.Join(", ", Levels.containers.Keys) + ", then the objects to touch");
			return 1;
		}
		Engine.StartScene();
		for (int i = 1; i < args.Length; i++)
		{
			if (!Levels.Touch(args[i]))
			{
				Console.WriteLine("No object named " + args[i] + " in " + args[0]);
			}
		}
		Engine.Pass(2.0f);
		
		Console.WriteLine("TotalCash: " + PlayerPrefs.GetInt("TotalCash"));
		Console.WriteLine("LevelCash: " + PlayerPrefs.GetInt("LevelCash"));
		Console.WriteLine("isLevelFinish: " + GameSetup.isLevelFinish);
		return 0;
	}
}
