// Stand-in for Unity, BepInEx, the game and its hook assembly: only what the plug-in uses.
using System;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine
{
    public class MonoBehaviour
    {
        /// <summary>
        /// Calls a non-public OnEnable as soon as the object is built; Unity instead adds
        /// MonoBehaviours as components and calls OnEnable itself when they become enabled.
        /// </summary>
        public MonoBehaviour() => GetType().GetMethod("OnEnable", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }
    public static class Random { }
}
namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute { }
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour { }
}
namespace HUD { }
namespace Menu.Remix { }
namespace MoreSlugcats { }
namespace RWCustom { }
namespace On
{
    public static class RoomSettings
    {
        public delegate void orig_LoadEffects(global::RoomSettings self, string[] s);
        public static Action<orig_LoadEffects, global::RoomSettings, string[]> LoadEffects;
    }
}
public class RoomSettings
{
    public List<RoomEffect> effects = new();
    public void LoadEffects(string[] s)
    {
        if (On.RoomSettings.LoadEffects == null) Load(this, s);
        else On.RoomSettings.LoadEffects(Load, this, s);
    }
    private static void Load(RoomSettings self, string[] s)
    {
        foreach (var effect in s)
        {
            var parts = effect.Split('-');
            self.effects.Add(new RoomEffect(Enum.Parse<RoomEffect.Type>(parts[0]), float.Parse(parts[1]), false));
        }
    }
    public class RoomEffect(RoomEffect.Type type, float amount, bool inherited)
    {
        public Type type = type;
        public float amount = amount;
        public enum Type { Bloom, Moth }
    }
}
