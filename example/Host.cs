/*
 * Parses arguments such as Bloom-0.5 into room effects, then prints them.
 */
#:project ../src/MothWorld.csproj
new MothWorld.RainbowAura();
var room = new RoomSettings();
room.LoadEffects(args);
Console.WriteLine(string.Join(" ", room.effects.Select(e => $"{e.type}-{e.amount}")));
