/*
 * Two Harmony patches. After the game's audio manager wakes, every audio source in the prefabs of
 * the eo_bundle asset bundle is sent to the master mixer's SFX group. Single-argument Debug.Log
 * calls whose text mentions PlatformUserID are dropped.
 */
using HarmonyLib;
using ItemManager;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.Audio;

namespace InteractWithMe.Patches
{
    public static class Misc
    {
        [HarmonyPatch]
        public static class AudioPatches
        {
            [HarmonyPatch(typeof(AudioMan), "Awake"), HarmonyPostfix, UsedImplicitly]
            private static void AudioMan_Awake_Postfix(AudioMan __instance)
            {
                // Uses the first group that matches SFX; if nothing matches, indexing [0] throws
                // here.
                AudioMixerGroup mixerGroup = __instance.m_masterMixer.FindMatchingGroups("SFX")[0];

                AssetBundle soundBundle = PrefabManager.RegisterAssetBundle("eo_bundle", "assets");

                foreach (var prefab in soundBundle.LoadAllAssets<GameObject>())
                {
                    // Passing true also picks up sources on inactive children.
                    foreach (var source in prefab.GetComponentsInChildren<AudioSource>(true))
                        source.outputAudioMixerGroup = mixerGroup;
                }
            }
        }
        
        [HarmonyPatch(typeof(Debug))]
        private static class DebugPatch {
            [HarmonyPatch("Log", typeof(object))]
            static bool Prefix(object message) {
                // Returning false makes Harmony skip the original Log; null messages still log.
                if (message != null && message.ToString().Contains("PlatformUserID")) return false;
                return true;
            }
        }
    }
}
