/*
 * Ensures that each time room settings load their effects, the list contains a Moth effect at
 * amount 1. It adds a new Moth effect when none exists, or raises an existing one to 1.
 */
using System;
using System.Linq;
using BepInEx;
using UnityEngine;
using Random = UnityEngine.Random;
using HUD;
using Menu;
using Menu.Remix;
using MoreSlugcats;
using On;
using RWCustom;
using System.Runtime.CompilerServices;
namespace MothWorld
{
    [BepInPlugin(PLUGIN_GUID, PLUGIN_NAME, PLUGIN_VERSION)]
    public class RainbowAura : BaseUnityPlugin
    {
        public const string PLUGIN_GUID = "example_author.moth_world";
        public const string PLUGIN_NAME = "Moth World";
        public const string PLUGIN_VERSION = "1.0.0";
        private void OnEnable()
        {
            On.RoomSettings.LoadEffects += RoomSettings_LoadEffects;
        }

        private void RoomSettings_LoadEffects(On.RoomSettings.orig_LoadEffects orig, RoomSettings self, string[] s)
        {
            // The original loader runs first, so the check below sees the effects already read
            // from s.
            orig(self, s);

            if (!self.effects.Any(x => x.type == RoomSettings.RoomEffect.Type.Moth))
            {
                var rainbow = new RoomSettings.RoomEffect(RoomSettings.RoomEffect.Type.Moth, 1f, false);
                self.effects.Add(rainbow);
            }
            else
            {
                // Only the first Moth effect found is changed, so any duplicates keep their own
                // amounts.
                var rainbow = self.effects.First(x => x.type == RoomSettings.RoomEffect.Type.Moth);
                rainbow.amount = 1f;
            }
        }
    }
}
