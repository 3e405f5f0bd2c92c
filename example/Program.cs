using System;
using System.Linq;
using ItemManager;
using PieceManager;
using UnityEngine;

namespace InteractWithMe.Example
{
    /// <summary>
    /// Does the host's part: loads the add-on as the mod loader does, starts what the game starts,
    /// prints the build menu and the sounds, then presses or logs each command-line argument.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// An argument that names a button's prefab presses it; any other is logged.
        /// </summary>
        private static void Main(string[] args)
        {
            // The mod loader adds the plug-in to a GameObject, which runs its Awake.
            new GameObject("BepInEx_Manager").AddComponent<InteractWithMePlugin>();
            // The game wakes its sound manager and chat after the plug-ins have loaded.
            new GameObject("_GameMain").AddComponent<AudioMan>();
            new GameObject("Chat").AddComponent<Chat>();
            Humanoid player = new GameObject("Player").AddComponent<Humanoid>();

            foreach (BuildPiece piece in BuildPiece.registeredPieces)
            {
                string recipe = string.Join(", ", piece.RequiredItems.Requirements.Select(r => $"{r.Amount} {r.Item}{(r.Recover ? " (recovered)" : "")}"));
                Console.WriteLine($"[{piece.Category.Value}] {piece.Name.EnglishText}: {piece.Description.EnglishText} | {piece.Crafting.Value}: {recipe}");
            }

            foreach (GameObject prefab in PrefabManager.RegisterAssetBundle("eo_bundle", "assets").LoadAllAssets<GameObject>())
                foreach (AudioSource source in prefab.GetComponentsInChildren<AudioSource>(true))
                    Console.WriteLine($"{source.name} sound -> {source.outputAudioMixerGroup?.name}");

            foreach (string arg in args)
            {
                BuildPiece button = BuildPiece.registeredPieces.FirstOrDefault(piece => piece.Prefab.name == arg);
                if (button != null) button.Prefab.GetComponent<Interactable>().Interact(player, false, false);
                else Debug.Log(arg);
            }
        }
    }
}
