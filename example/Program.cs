// Plays a mod's part: it drives the decal wrappers against the stand-ins of stubs/ and prints what came
// back and the calls the game stand-in received.
using System;
using ch.zentafen.Decal;
using Il2CppInterop.Runtime;
using Stubs;

var group = new MeshLinkGroup();
group.Links = new Il2CppSystem.Collections.Generic.List<MeshLink>();
group.Links.Add(new MeshLink());
group.Links.Add(new MeshLink());
// Initialize is called after both links are in the list, so the native side sees a group holding
// two links.
group.Initialize();
Console.WriteLine($"MeshLinkGroup holds {group.Links.Count} links");

var decal = new EasyDecalExtension();
// AngularSpeed is set before Update, so the value printed afterwards shows whether Update changed
// it.
decal.AngularSpeed = 90f;
decal.Update();
Console.WriteLine($"EasyDecalExtension.AngularSpeed = {decal.AngularSpeed}");

BakeStatusChangedHandler handler = (Action<DecalBase>)(d => Console.WriteLine($"first callback: bake status of 0x{d.Pointer:X} changed"));
// Combining into the same handler means the single Invoke below runs both callbacks in order with
// the same decal.
handler += (Action<DecalBase>)(d => Console.WriteLine($"second callback: bake status of 0x{d.Pointer:X} changed"));
handler.Invoke(decal);

// For example, #3366CC80 gives alpha 0x80/255 ≈ 0.502, while #FF8000 has no alpha pair and gets 1.
// #GG0000 fails to parse, and that error is caught below.
foreach (string hex in new[] { "#FF8000", "#3366CC80", "#GG0000" })
{
    try
    {
        UnityEngine.Color c = GizmoHelper.ColorFromHex(hex);
        Console.WriteLine($"ColorFromHex({hex}) = ({c.r:0.###}, {c.g:0.###}, {c.b:0.###}, {c.a:0.###})");
    }
    catch (Il2CppException e)
    {
        Console.WriteLine($"ColorFromHex({hex}) failed: {e.Message}");
    }
}

Il2CppSystem.Collections.Generic.List<SourceMode> modes = EnumHelper.GetAllEnums<SourceMode>();
for (int i = 0; i < modes.Count; i++)
{
    Console.WriteLine($"SourceMode value: {modes[i]}");
}

Console.WriteLine("Calls the game received:");
// The calls print in the order they reached the game.
foreach (NativeCall call in Game.Calls)
{
    Console.WriteLine($"  {call}");
}
