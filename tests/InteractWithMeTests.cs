using System;
using System.IO;
using System.Linq;
using PieceManager;
using UnityEngine;
using Xunit;

// The tests read standard output, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace InteractWithMe.Tests
{
    /// <summary>
    /// What the add-on does, with the add-on loaded once as the example loads it.
    /// </summary>
    public class InteractWithMeTests
    {
        private static readonly AudioMan audioMan;
        private static readonly Humanoid player;

        /// <summary>
        /// Does the host's part: the mod loader adds the plug-in, then the game wakes its parts.
        /// </summary>
        static InteractWithMeTests()
        {
            new GameObject("BepInEx_Manager").AddComponent<InteractWithMePlugin>();
            audioMan = new GameObject("_GameMain").AddComponent<AudioMan>();
            new GameObject("Chat").AddComponent<Chat>();
            player = new GameObject("Player").AddComponent<Humanoid>();
        }

        /// <summary>
        /// What the action writes to standard output.
        /// </summary>
        private static string Output(Action action)
        {
            TextWriter console = Console.Out;
            var output = new StringWriter { NewLine = "\n" };
            Console.SetOut(output);
            try { action(); }
            finally { Console.SetOut(console); }
            return output.ToString();
        }

        /// <summary>
        /// Loading registers the thirty buttons with what Piece.cs sets on each.
        /// </summary>
        [Fact]
        public void LoadingRegistersThirtyButtons()
        {
            var materials = new[] { ("Wood", "FineWood", "BronzeNails"), ("Stone", "Stone", "BronzeNails"), ("Metal", "Iron", "IronNails") };
            Assert.Equal(30, BuildPiece.registeredPieces.Count);
            int index = 0;
            foreach (var (material, baseItem, nails) in materials)
                for (int number = 1; number <= 10; number++)
                {
                    BuildPiece piece = BuildPiece.registeredPieces[index++];
                    Assert.Equal($"iwm_button_{number:00}_{material.ToLower()}", piece.Prefab.name);
                    Assert.Equal($"{material} Button {number:00}", piece.Name.EnglishText);
                    Assert.Equal($"A {material.ToLower()} button to press", piece.Description.EnglishText);
                    Assert.Equal(new[] { (baseItem, 1, true), (nails, 4, true) }, piece.RequiredItems.Requirements);
                    Assert.Equal("InteractWithMe", piece.Category.Value);
                    Assert.Equal(CraftingTable.Workbench, piece.Crafting.Value);
                }
        }

        /// <summary>
        /// Pressing a built button shows its greeting above it, seen from 10 m, for 30 s.
        /// </summary>
        [Fact]
        public void PressingAButtonShowsItsGreeting()
        {
            GameObject button = BuildPiece.registeredPieces.Single(piece => piece.Prefab.name == "iwm_button_01_wood").Prefab;
            bool used = false;
            string output = Output(() => used = button.GetComponent<Interactable>().Interact(player, false, false));
            Assert.True(used);
            Assert.Equal("iwm_button_01_wood: Hello! I'm wood button 01. (10 m, 30 s)\n", output);
        }

        /// <summary>
        /// A hold shows nothing and takes no turn; presses show the texts in the order added, each
        /// with its own distance and time, then the first again.
        /// </summary>
        [Fact]
        public void HoldShowsNothingAndPressesShowTextsInOrder()
        {
            var sign = new GameObject("Sign");
            Talk.AddAsShowText(InteractWithMePlugin.context, sign, Talk.TextType.Order, "First", 5f, 20f);
            Talk.AddAsShowText(InteractWithMePlugin.context, sign, Talk.TextType.Order, "Second", 10f, 30f);
            Interactable interactable = sign.GetComponent<Interactable>();

            bool held = true;
            Assert.Equal("", Output(() => held = interactable.Interact(player, true, false)));
            Assert.False(held);
            string output = Output(() =>
            {
                for (int press = 0; press < 3; press++) interactable.Interact(player, false, false);
            });
            Assert.Equal("Sign: First (5 m, 20 s)\nSign: Second (10 m, 30 s)\nSign: First (5 m, 20 s)\n", output);
        }

        /// <summary>
        /// Once AudioMan has woken, every sound in eo_bundle outputs to the master mixer's SFX group.
        /// </summary>
        [Fact]
        public void SoundsOutputToTheEffectsGroup()
        {
            var sources = ItemManager.PrefabManager.RegisterAssetBundle("eo_bundle", "assets").LoadAllAssets<GameObject>()
                .SelectMany(prefab => prefab.GetComponentsInChildren<AudioSource>(true)).ToList();
            Assert.NotEmpty(sources);
            Assert.All(sources, source => Assert.Same(audioMan.m_masterMixer.FindMatchingGroups("SFX")[0], source.outputAudioMixerGroup));
        }

        /// <summary>
        /// Debug.Log drops a message with PlatformUserID, and passes other text, the same word in
        /// other case, and null.
        /// </summary>
        [Fact]
        public void LogDropsPlatformUserIds()
        {
            string output = Output(() =>
            {
                Debug.Log("PlatformUserID: 76561198000000001");
                Debug.Log("World saved");
                Debug.Log("platformuserid: 1");
                Debug.Log(null);
            });
            Assert.Equal("World saved\nplatformuserid: 1\n\n", output);
        }
    }
}
