/*
 * Drives a Room through the same text commands that the console program reads, and checks the line
 * each command returns. Each test builds its own Room, but the clock, the coroutine list, the
 * pressed buttons and the loaded scene are static and carry over from one test to the next.
 */
using Xunit;

// One class, so the engine's shared clock and coroutines are never used by two tests at once.
public class RoomTests
{
    /// <summary>
    /// xUnit makes a new instance of the class for each test, so this Room is fresh every time,
    /// while the static engine state is not.
    /// </summary>
    Room room = new();

    [Fact]
    public void SortsByDepth()
    {
        Assert.Equal("Hedge order -11 alpha 1", room.Run("Hedge"));
        Assert.Equal("Tree order 7 alpha 1", room.Run("Tree"));
    }

    [Fact]
    public void FadesOnlyForPlayer()
    {
        Assert.Equal("Tree order 7 alpha 1", room.Run("enter Tree Cat"));
        // A bare "enter Tree" defaults the other object to Player, and that is the case expected
        // to fade.
        Assert.Equal("Tree order 7 alpha 0.45", room.Run("enter Tree"));
        Assert.Equal("Tree order 7 alpha 1", room.Run("exit Tree"));
    }

    [Fact]
    public void DoorLoadsNextSceneASecondAfterInteract()
    {
        room.Run("press Jump");
        // Jump alone is expected to load nothing, even after a full second.
        Assert.Equal("", room.Run("wait 1"));
        room.Run("press Interact 1");
        Assert.Equal("", room.Run("wait 0.5"));
        // The two half-second waits add up to the full second after Interact 1 that the scene
        // needs.
        Assert.Equal("scene: Outside", room.Run("wait 0.5"));
        room.Run("press Interact 2");
        // The scene is expected again, so the earlier load must have been cleared after it was
        // reported.
        Assert.Equal("scene: Outside", room.Run("wait 1"));
    }

    [Fact]
    public void TvChannelWrapsAboveFourOnly()
    {
        // 5 is expected to wrap round to 1, while 0 is kept as it is.
        Assert.EndsWith("Channel 1", room.Run("Tv Channel 5"));
        Assert.EndsWith("Channel 0", room.Run("Tv Channel 0"));
    }

    [Fact]
    public void TvPlaysChannelSound() => Assert.Equal("Tv clip tvSound2 playing Channel 1", room.Run("Tv playTelly2"));

    [Fact]
    public void RecordZeroStopsAndKeepsClip()
    {
        Assert.Equal("RecordPlayer clip recSound3 playing", room.Run("RecordPlayer playRecord3"));
        // Record 0 is expected to stop playback but leave recSound3 as the clip.
        Assert.Equal("RecordPlayer clip recSound3 stopped", room.Run("RecordPlayer playRecord0"));
    }

    [Fact]
    public void KettlePlaysAndStops()
    {
        Assert.Equal("Kettle clip kettleSound playing", room.Run("Kettle playKettle"));
        Assert.Equal("Kettle clip kettleSound stopped", room.Run("Kettle stopKettle"));
    }

    [Fact]
    public void RadPlaysAndStops()
    {
        Assert.Equal("Rad clip countSound playing", room.Run("Rad playRad"));
        Assert.Equal("Rad clip countSound stopped", room.Run("Rad stopRad"));
    }

    [Fact]
    public void SoundManagerNewSoundCutsOffTheLast()
    {
        room.Run("Sounds playRecord1");
        Assert.Equal("Sounds clip kettleSound playing", room.Run("Sounds playKettle"));
    }

    [Fact]
    public void StoveHoldsTeapotBoiling() => Assert.Equal("Stove TeapotBoiling True", room.Run("Stove TeapotBoiling true"));
}
