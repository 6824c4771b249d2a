using UnityEngine;
using Xunit;

// The room scene of the start, behind the title until a game starts.
public class RoomSceneTests
{
	[Fact]
	public void NewGameSetsTheRoomUp()
	{
		World.Launch();
		World.Printed();
		World.Do("StartButton OnStartButton");
		World.Do("wait 4");
		// The game's music starts.
		Assert.Contains("[Sound] m_AudioSource", World.Printed());

		Assert.NotNull(World.Get<RoomController>("RoomController"));
		// The room starts in the rain, with the candle lit.
		Assert.Single(GameObject.FindGameObjectsWithTag("EFFRainStorm"));
		Assert.Single(GameObject.FindGameObjectsWithTag("HeyaCandle"));
		Assert.Empty(World.Errors());
	}
}
