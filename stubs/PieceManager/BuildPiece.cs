// Small working replacement for the PieceManager library: it keeps each build piece that a
// plug-in registers, with what the plug-in sets on it, for the game's build menu. It writes no
// config file.
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using ItemManager;
using UnityEngine;

namespace PieceManager
{
    /// <summary>
    /// The crafting stations a piece can be built at.
    /// </summary>
    public enum CraftingTable
    {
        /// <summary>
        /// The first crafting station.
        /// </summary>
        Workbench
    }

    /// <summary>
    /// Settings of a piece that are not part of its recipe.
    /// </summary>
    public struct SpecialProperties
    {
        /// <summary>
        /// True hides the piece's settings from the config.
        /// </summary>
        public bool NoConfig;
    }

    /// <summary>
    /// A piece in the build menu, made from a prefab in a plug-in's bundle.
    /// </summary>
    public class BuildPiece
    {
        /// <summary>
        /// Every piece made, in the order made: the build menu lists these.
        /// </summary>
        public static readonly List<BuildPiece> registeredPieces = new List<BuildPiece>();

        /// <summary>
        /// The prefab that is built.
        /// </summary>
        public readonly GameObject Prefab;

        /// <summary>
        /// The name in the build menu.
        /// </summary>
        public readonly LocalizeKey Name = new LocalizeKey();

        /// <summary>
        /// The description in the build menu.
        /// </summary>
        public readonly LocalizeKey Description = new LocalizeKey();

        /// <summary>
        /// The recipe.
        /// </summary>
        public readonly RequiredResourcesList RequiredItems = new RequiredResourcesList();

        /// <summary>
        /// The build menu tab.
        /// </summary>
        public readonly Setting<string> Category = new Setting<string>();

        /// <summary>
        /// The station the piece is built at.
        /// </summary>
        public readonly Setting<CraftingTable> Crafting = new Setting<CraftingTable>();

        /// <summary>
        /// Settings beside the recipe.
        /// </summary>
        public SpecialProperties SpecialProperties;

        /// <summary>
        /// Makes the piece from the prefab in the bundle that the calling plug-in embeds as
        /// folder/bundle, and registers it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BuildPiece(string assetBundleFileName, string prefabName, string folderName)
        {
            Prefab = PrefabManager.LoadBundle(Assembly.GetCallingAssembly(), assetBundleFileName, folderName).LoadAsset<GameObject>(prefabName);
            registeredPieces.Add(this);
        }
    }

    /// <summary>
    /// A text shown to players.
    /// </summary>
    public class LocalizeKey
    {
        /// <summary>
        /// The English text.
        /// </summary>
        public string EnglishText { get; private set; }

        /// <summary>
        /// Sets the English text.
        /// </summary>
        public void English(string text) => EnglishText = text;
    }

    /// <summary>
    /// One value of a piece.
    /// </summary>
    public class Setting<T>
    {
        /// <summary>
        /// The value set.
        /// </summary>
        public T Value { get; private set; }

        /// <summary>
        /// Sets the value.
        /// </summary>
        public void Set(T value) => Value = value;
    }

    /// <summary>
    /// The items a piece costs.
    /// </summary>
    public class RequiredResourcesList
    {
        /// <summary>
        /// Each item, its amount, and whether it is given back when the piece is removed.
        /// </summary>
        public readonly List<(string Item, int Amount, bool Recover)> Requirements = new List<(string, int, bool)>();

        /// <summary>
        /// Adds an item to the recipe.
        /// </summary>
        public void Add(string item, int amount, bool recover) => Requirements.Add((item, amount, recover));
    }
}
