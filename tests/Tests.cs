/*
 * Checks that loading a room adds Moth-1 after the room's own effects, or raises an existing Moth
 * to 1 in its place.
 */
#:package xunit.v3@3.2.2
#:project ../src/MothWorld.csproj
using Xunit;

public class MothTests
{
    /// <summary>
    /// Runs once, before any test calls Load.
    /// </summary>
    static MothTests() => new MothWorld.RainbowAura();

    static string Load(params string[] s)
    {
        var room = new RoomSettings();
        room.LoadEffects(s);
        return string.Join(" ", room.effects.Select(e => $"{e.type}-{e.amount}"));
    }

    [Fact]
    public void MothIsAddedAfterTheRoomsOwn() => Assert.Equal("Bloom-0.5 Moth-1", Load("Bloom-0.5"));

    [Fact]
    public void MothIsRaisedNotDoubled() => Assert.Equal("Moth-1 Bloom-0.5", Load("Moth-0.3", "Bloom-0.5"));
}
