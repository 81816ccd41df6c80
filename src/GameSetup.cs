public class GameSetup {
	
	//Set by MissionClear when the level is done
	public static bool isLevelFinish;
}
