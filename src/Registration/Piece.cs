/*
 * Registers thirty buildable button pieces in three material sets of ten. Each piece is loaded by
 * prefab name from the given asset bundle and kept in a public static field. RegisterAll runs the
 * wood, stone and metal groups in that order. Every piece gets an English name and description,
 * two recoverable costs, the InteractWithMe build category, a workbench requirement, enabled
 * config and a show-text talk entry attached to its prefab. Within a group, pieces differ only in
 * the two-digit number in prefab name, display name and greeting, and the fields stay null until
 * RegisterAll has run.
 */
using BepInEx;
using UnityEngine;
using ItemManager;

namespace InteractWithMe.Registration
{
    public static class Piece
    {
        /// <summary>
        /// Wood set, built from the prefabs iwm_button_01_wood through iwm_button_10_wood; each
        /// field is null until RegisterWoodButtons assigns it.
        /// </summary>
        public static PieceManager.BuildPiece WoodButton1;
        public static PieceManager.BuildPiece WoodButton2;
        public static PieceManager.BuildPiece WoodButton3;
        public static PieceManager.BuildPiece WoodButton4;
        public static PieceManager.BuildPiece WoodButton5;
        public static PieceManager.BuildPiece WoodButton6;
        public static PieceManager.BuildPiece WoodButton7;
        public static PieceManager.BuildPiece WoodButton8;
        public static PieceManager.BuildPiece WoodButton9;
        public static PieceManager.BuildPiece WoodButton10;

        /// <summary>
        /// Stone set, built from iwm_button_NN_stone with NN zero-padded from 01 to 10; Stone
        /// replaces FineWood in the cost while the nails stay bronze.
        /// </summary>
        public static PieceManager.BuildPiece StoneButton1;
        public static PieceManager.BuildPiece StoneButton2;
        public static PieceManager.BuildPiece StoneButton3;
        public static PieceManager.BuildPiece StoneButton4;
        public static PieceManager.BuildPiece StoneButton5;
        public static PieceManager.BuildPiece StoneButton6;
        public static PieceManager.BuildPiece StoneButton7;
        public static PieceManager.BuildPiece StoneButton8;
        public static PieceManager.BuildPiece StoneButton9;
        public static PieceManager.BuildPiece StoneButton10;
        
        /// <summary>
        /// Metal set, built from iwm_button_NN_metal; the only set that pays in Iron and IronNails
        /// instead of bronze nails.
        /// </summary>
        public static PieceManager.BuildPiece MetalButton1;
        public static PieceManager.BuildPiece MetalButton2;
        public static PieceManager.BuildPiece MetalButton3;
        public static PieceManager.BuildPiece MetalButton4;
        public static PieceManager.BuildPiece MetalButton5;
        public static PieceManager.BuildPiece MetalButton6;
        public static PieceManager.BuildPiece MetalButton7;
        public static PieceManager.BuildPiece MetalButton8;
        public static PieceManager.BuildPiece MetalButton9;
        public static PieceManager.BuildPiece MetalButton10;

        /// <summary>
        /// Passes the same bundle name to all three groups, so every prefab must live in that one
        /// bundle. Calling it again builds new BuildPiece objects and overwrites every field.
        /// </summary>
        public static void RegisterAll(string bundleName)
        {
            // Wood first, then stone, then metal; if a call throws partway, the fields of the
            // groups after it remain unassigned.
            RegisterWoodButtons(bundleName);
            RegisterStoneButtons(bundleName);
            RegisterMetalButtons(bundleName);
        }

        /// <summary>
        /// Each of the ten blocks constructs the piece first, because every later line reads
        /// members of that new object. One wood button costs one FineWood and four BronzeNails, so
        /// all ten together need 10 FineWood and 40 BronzeNails.
        /// </summary>
        private static void RegisterWoodButtons(string bundleName)
        {
            // Button 1
            WoodButton1 = new PieceManager.BuildPiece(bundleName, "iwm_button_01_wood", "assets");
            // Only English text is supplied, for both the name and the description.
            WoodButton1.Name.English("Wood Button 01");
            // The description is identical for all ten wood buttons, so the number in the name and
            // prefab is what tells them apart.
            WoodButton1.Description.English("A wood button to press");
            // The true argument marks the resource as returned when the piece is deconstructed;
            // every cost in all three sets passes true.
            WoodButton1.RequiredItems.Add("FineWood", 1, true);
            // Every button in all three sets takes exactly four nails.
            WoodButton1.RequiredItems.Add("BronzeNails", 4, true);
            // Every piece in all three groups shares this custom category string, so they are
            // grouped under one build tab.
            WoodButton1.Category.Set("InteractWithMe");
            // All thirty buttons, including the stone and metal ones, require the workbench rather
            // than any other crafting station.
            WoodButton1.Crafting.Set(PieceManager.CraftingTable.Workbench);
            // NoConfig = false keeps PieceManager's config entries enabled for this piece; every
            // block sets the same value.
            WoodButton1.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            // Prefab is read after construction, so the talk entry goes onto the prefab loaded
            // from the bundle. Context, TextType.Order and the 10f and 30f arguments are the same
            // in all thirty calls; only the material and number in the greeting change.
            Talk.AddAsShowText(InteractWithMePlugin.context, WoodButton1.Prefab, Talk.TextType.Order, "Hello! I'm wood button 01.", 10f, 30f);

            // Button 2
            WoodButton2 = new PieceManager.BuildPiece(bundleName, "iwm_button_02_wood", "assets");
            // The display number is padded to two digits to match the prefab name
            // iwm_button_02_wood.
            WoodButton2.Name.English("Wood Button 02");
            WoodButton2.Description.English("A wood button to press");
            WoodButton2.RequiredItems.Add("FineWood", 1, true);
            WoodButton2.RequiredItems.Add("BronzeNails", 4, true);
            WoodButton2.Category.Set("InteractWithMe");
            WoodButton2.Crafting.Set(PieceManager.CraftingTable.Workbench);
            WoodButton2.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            Talk.AddAsShowText(InteractWithMePlugin.context, WoodButton2.Prefab, Talk.TextType.Order, "Hello! I'm wood button 02.", 10f, 30f);

            // Button 3
            WoodButton3 = new PieceManager.BuildPiece(bundleName, "iwm_button_03_wood", "assets");
            WoodButton3.Name.English("Wood Button 03");
            WoodButton3.Description.English("A wood button to press");
            // Costs are repeated in each block rather than shared, so changing a whole set's price
            // means editing all ten blocks.
            WoodButton3.RequiredItems.Add("FineWood", 1, true);
            WoodButton3.RequiredItems.Add("BronzeNails", 4, true);
            WoodButton3.Category.Set("InteractWithMe");
            WoodButton3.Crafting.Set(PieceManager.CraftingTable.Workbench);
            WoodButton3.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            Talk.AddAsShowText(InteractWithMePlugin.context, WoodButton3.Prefab, Talk.TextType.Order, "Hello! I'm wood button 03.", 10f, 30f);

            // Button 4
            WoodButton4 = new PieceManager.BuildPiece(bundleName, "iwm_button_04_wood", "assets");
            WoodButton4.Name.English("Wood Button 04");
            WoodButton4.Description.English("A wood button to press");
            WoodButton4.RequiredItems.Add("FineWood", 1, true);
            WoodButton4.RequiredItems.Add("BronzeNails", 4, true);
            // The category string must be spelled the same in every block, or the piece lands
            // under a separate tab.
            WoodButton4.Category.Set("InteractWithMe");
            WoodButton4.Crafting.Set(PieceManager.CraftingTable.Workbench);
            WoodButton4.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            Talk.AddAsShowText(InteractWithMePlugin.context, WoodButton4.Prefab, Talk.TextType.Order, "Hello! I'm wood button 04.", 10f, 30f);

            // Button 5
            WoodButton5 = new PieceManager.BuildPiece(bundleName, "iwm_button_05_wood", "assets");
            // The number in the prefab name, the display name and the greeting is kept in step by
            // hand; a mismatch in one block shows no error here.
            WoodButton5.Name.English("Wood Button 05");
            WoodButton5.Description.English("A wood button to press");
            WoodButton5.RequiredItems.Add("FineWood", 1, true);
            WoodButton5.RequiredItems.Add("BronzeNails", 4, true);
            WoodButton5.Category.Set("InteractWithMe");
            WoodButton5.Crafting.Set(PieceManager.CraftingTable.Workbench);
            WoodButton5.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            Talk.AddAsShowText(InteractWithMePlugin.context, WoodButton5.Prefab, Talk.TextType.Order, "Hello! I'm wood button 05.", 10f, 30f);

            // Button 6
            WoodButton6 = new PieceManager.BuildPiece(bundleName, "iwm_button_06_wood", "assets");
            WoodButton6.Name.English("Wood Button 06");
            WoodButton6.Description.English("A wood button to press");
            WoodButton6.RequiredItems.Add("FineWood", 1, true);
            WoodButton6.RequiredItems.Add("BronzeNails", 4, true);
            WoodButton6.Category.Set("InteractWithMe");
            WoodButton6.Crafting.Set(PieceManager.CraftingTable.Workbench);
            WoodButton6.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            // InteractWithMePlugin.context is read at the moment of each call, so all thirty talk
            // entries receive whatever it holds when RegisterAll runs.
            Talk.AddAsShowText(InteractWithMePlugin.context, WoodButton6.Prefab, Talk.TextType.Order, "Hello! I'm wood button 06.", 10f, 30f);

            // Button 7
            WoodButton7 = new PieceManager.BuildPiece(bundleName, "iwm_button_07_wood", "assets");
            WoodButton7.Name.English("Wood Button 07");
            WoodButton7.Description.English("A wood button to press");
            WoodButton7.RequiredItems.Add("FineWood", 1, true);
            WoodButton7.RequiredItems.Add("BronzeNails", 4, true);
            WoodButton7.Category.Set("InteractWithMe");
            WoodButton7.Crafting.Set(PieceManager.CraftingTable.Workbench);
            WoodButton7.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            Talk.AddAsShowText(InteractWithMePlugin.context, WoodButton7.Prefab, Talk.TextType.Order, "Hello! I'm wood button 07.", 10f, 30f);

            // Button 8
            WoodButton8 = new PieceManager.BuildPiece(bundleName, "iwm_button_08_wood", "assets");
            WoodButton8.Name.English("Wood Button 08");
            WoodButton8.Description.English("A wood button to press");
            WoodButton8.RequiredItems.Add("FineWood", 1, true);
            WoodButton8.RequiredItems.Add("BronzeNails", 4, true);
            WoodButton8.Category.Set("InteractWithMe");
            WoodButton8.Crafting.Set(PieceManager.CraftingTable.Workbench);
            WoodButton8.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            Talk.AddAsShowText(InteractWithMePlugin.context, WoodButton8.Prefab, Talk.TextType.Order, "Hello! I'm wood button 08.", 10f, 30f);

            // Button 9
            WoodButton9 = new PieceManager.BuildPiece(bundleName, "iwm_button_09_wood", "assets");
            // Wood button 09 follows the same recipe as the other nine; only its number differs.
            WoodButton9.Name.English("Wood Button 09");
            WoodButton9.Description.English("A wood button to press");
            WoodButton9.RequiredItems.Add("FineWood", 1, true);
            WoodButton9.RequiredItems.Add("BronzeNails", 4, true);
            WoodButton9.Category.Set("InteractWithMe");
            WoodButton9.Crafting.Set(PieceManager.CraftingTable.Workbench);
            WoodButton9.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            Talk.AddAsShowText(InteractWithMePlugin.context, WoodButton9.Prefab, Talk.TextType.Order, "Hello! I'm wood button 09.", 10f, 30f);

            // Button 10
            WoodButton10 = new PieceManager.BuildPiece(bundleName, "iwm_button_10_wood", "assets");
            WoodButton10.Name.English("Wood Button 10");
            WoodButton10.Description.English("A wood button to press");
            WoodButton10.RequiredItems.Add("FineWood", 1, true);
            WoodButton10.RequiredItems.Add("BronzeNails", 4, true);
            WoodButton10.Category.Set("InteractWithMe");
            WoodButton10.Crafting.Set(PieceManager.CraftingTable.Workbench);
            WoodButton10.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            Talk.AddAsShowText(InteractWithMePlugin.context, WoodButton10.Prefab, Talk.TextType.Order, "Hello! I'm wood button 10.", 10f, 30f);
        }
        
        /// <summary>
        /// Same shape as the wood group, with Stone in place of FineWood. All ten stone buttons
        /// together cost 10 Stone and 40 BronzeNails.
        /// </summary>
        private static void RegisterStoneButtons(string bundleName)
        {
            // Button 1
            StoneButton1 = new PieceManager.BuildPiece(bundleName, "iwm_button_01_stone", "assets");
            // Stone display names follow the wood pattern: material, the word Button and the
            // padded number.
            StoneButton1.Name.English("Stone Button 01");
            StoneButton1.Description.English("A stone button to press");
            // Item names are matched against the game's item prefab names, so spelling and case
            // must match exactly.
            StoneButton1.RequiredItems.Add("Stone", 1, true);
            // Bronze nails are shared with the wood set, so one button of each number from both
            // sets needs 20 × 4 = 80 BronzeNails.
            StoneButton1.RequiredItems.Add("BronzeNails", 4, true);
            StoneButton1.Category.Set("InteractWithMe");
            StoneButton1.Crafting.Set(PieceManager.CraftingTable.Workbench);
            StoneButton1.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            // The stone greetings differ from the wood ones only in the word stone.
            Talk.AddAsShowText(InteractWithMePlugin.context, StoneButton1.Prefab, Talk.TextType.Order, "Hello! I'm stone button 01.", 10f, 30f);

            // Button 2
            StoneButton2 = new PieceManager.BuildPiece(bundleName, "iwm_button_02_stone", "assets");
            StoneButton2.Name.English("Stone Button 02");
            StoneButton2.Description.English("A stone button to press");
            StoneButton2.RequiredItems.Add("Stone", 1, true);
            StoneButton2.RequiredItems.Add("BronzeNails", 4, true);
            StoneButton2.Category.Set("InteractWithMe");
            StoneButton2.Crafting.Set(PieceManager.CraftingTable.Workbench);
            StoneButton2.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            Talk.AddAsShowText(InteractWithMePlugin.context, StoneButton2.Prefab, Talk.TextType.Order, "Hello! I'm stone button 02.", 10f, 30f);

            // Button 3
            StoneButton3 = new PieceManager.BuildPiece(bundleName, "iwm_button_03_stone", "assets");
            StoneButton3.Name.English("Stone Button 03");
            StoneButton3.Description.English("A stone button to press");
            // Each stone button costs one Stone; a set-wide change means editing this line in all
            // ten stone blocks.
            StoneButton3.RequiredItems.Add("Stone", 1, true);
            StoneButton3.RequiredItems.Add("BronzeNails", 4, true);
            StoneButton3.Category.Set("InteractWithMe");
            StoneButton3.Crafting.Set(PieceManager.CraftingTable.Workbench);
            StoneButton3.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            Talk.AddAsShowText(InteractWithMePlugin.context, StoneButton3.Prefab, Talk.TextType.Order, "Hello! I'm stone button 03.", 10f, 30f);

            // Button 4
            StoneButton4 = new PieceManager.BuildPiece(bundleName, "iwm_button_04_stone", "assets");
            StoneButton4.Name.English("Stone Button 04");
            StoneButton4.Description.English("A stone button to press");
            StoneButton4.RequiredItems.Add("Stone", 1, true);
            StoneButton4.RequiredItems.Add("BronzeNails", 4, true);
            StoneButton4.Category.Set("InteractWithMe");
            StoneButton4.Crafting.Set(PieceManager.CraftingTable.Workbench);
            StoneButton4.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            // Every stone button also gets its own talk entry on its own prefab, registered right
            // after the piece's other settings.
            Talk.AddAsShowText(InteractWithMePlugin.context, StoneButton4.Prefab, Talk.TextType.Order, "Hello! I'm stone button 04.", 10f, 30f);

            // Button 5
            StoneButton5 = new PieceManager.BuildPiece(bundleName, "iwm_button_05_stone", "assets");
            StoneButton5.Name.English("Stone Button 05");
            StoneButton5.Description.English("A stone button to press");
            StoneButton5.RequiredItems.Add("Stone", 1, true);
            StoneButton5.RequiredItems.Add("BronzeNails", 4, true);
            StoneButton5.Category.Set("InteractWithMe");
            StoneButton5.Crafting.Set(PieceManager.CraftingTable.Workbench);
            StoneButton5.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            Talk.AddAsShowText(InteractWithMePlugin.context, StoneButton5.Prefab, Talk.TextType.Order, "Hello! I'm stone button 05.", 10f, 30f);

            // Button 6
            StoneButton6 = new PieceManager.BuildPiece(bundleName, "iwm_button_06_stone", "assets");
            StoneButton6.Name.English("Stone Button 06");
            StoneButton6.Description.English("A stone button to press");
            StoneButton6.RequiredItems.Add("Stone", 1, true);
            StoneButton6.RequiredItems.Add("BronzeNails", 4, true);
            StoneButton6.Category.Set("InteractWithMe");
            StoneButton6.Crafting.Set(PieceManager.CraftingTable.Workbench);
            StoneButton6.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            // Stone button 06 mirrors wood button 06 except for the material cost, prefab suffix
            // and text.
            Talk.AddAsShowText(InteractWithMePlugin.context, StoneButton6.Prefab, Talk.TextType.Order, "Hello! I'm stone button 06.", 10f, 30f);

            // Button 7
            StoneButton7 = new PieceManager.BuildPiece(bundleName, "iwm_button_07_stone", "assets");
            StoneButton7.Name.English("Stone Button 07");
            StoneButton7.Description.English("A stone button to press");
            StoneButton7.RequiredItems.Add("Stone", 1, true);
            StoneButton7.RequiredItems.Add("BronzeNails", 4, true);
            StoneButton7.Category.Set("InteractWithMe");
            StoneButton7.Crafting.Set(PieceManager.CraftingTable.Workbench);
            StoneButton7.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            Talk.AddAsShowText(InteractWithMePlugin.context, StoneButton7.Prefab, Talk.TextType.Order, "Hello! I'm stone button 07.", 10f, 30f);

            // Button 8
            StoneButton8 = new PieceManager.BuildPiece(bundleName, "iwm_button_08_stone", "assets");
            StoneButton8.Name.English("Stone Button 08");
            StoneButton8.Description.English("A stone button to press");
            StoneButton8.RequiredItems.Add("Stone", 1, true);
            StoneButton8.RequiredItems.Add("BronzeNails", 4, true);
            StoneButton8.Category.Set("InteractWithMe");
            StoneButton8.Crafting.Set(PieceManager.CraftingTable.Workbench);
            StoneButton8.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            // The prefab suffix _stone must match the asset name in the bundle exactly.
            Talk.AddAsShowText(InteractWithMePlugin.context, StoneButton8.Prefab, Talk.TextType.Order, "Hello! I'm stone button 08.", 10f, 30f);

            // Button 9
            StoneButton9 = new PieceManager.BuildPiece(bundleName, "iwm_button_09_stone", "assets");
            StoneButton9.Name.English("Stone Button 09");
            StoneButton9.Description.English("A stone button to press");
            StoneButton9.RequiredItems.Add("Stone", 1, true);
            StoneButton9.RequiredItems.Add("BronzeNails", 4, true);
            StoneButton9.Category.Set("InteractWithMe");
            StoneButton9.Crafting.Set(PieceManager.CraftingTable.Workbench);
            StoneButton9.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            Talk.AddAsShowText(InteractWithMePlugin.context, StoneButton9.Prefab, Talk.TextType.Order, "Hello! I'm stone button 09.", 10f, 30f);

            // Button 10
            StoneButton10 = new PieceManager.BuildPiece(bundleName, "iwm_button_10_stone", "assets");
            StoneButton10.Name.English("Stone Button 10");
            StoneButton10.Description.English("A stone button to press");
            StoneButton10.RequiredItems.Add("Stone", 1, true);
            StoneButton10.RequiredItems.Add("BronzeNails", 4, true);
            StoneButton10.Category.Set("InteractWithMe");
            StoneButton10.Crafting.Set(PieceManager.CraftingTable.Workbench);
            StoneButton10.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            Talk.AddAsShowText(InteractWithMePlugin.context, StoneButton10.Prefab, Talk.TextType.Order, "Hello! I'm stone button 10.", 10f, 30f);
        }
        
        /// <summary>
        /// Iron and IronNails replace both costs of the other sets. Ten metal buttons take 10 Iron
        /// and 40 IronNails, and building one of every button in all three sets costs 10 FineWood,
        /// 10 Stone, 10 Iron, 80 BronzeNails and 40 IronNails.
        /// </summary>
        private static void RegisterMetalButtons(string bundleName)
        {
            // Button 1
            MetalButton1 = new PieceManager.BuildPiece(bundleName, "iwm_button_01_metal", "assets");
            MetalButton1.Name.English("Metal Button 01");
            MetalButton1.Description.English("A metal button to press");
            // Iron is the single material unit per metal button, matching the one FineWood or one
            // Stone of the other sets.
            MetalButton1.RequiredItems.Add("Iron", 1, true);
            // IronNails is the only nail type outside the bronze pair used by wood and stone.
            MetalButton1.RequiredItems.Add("IronNails", 4, true);
            MetalButton1.Category.Set("InteractWithMe");
            MetalButton1.Crafting.Set(PieceManager.CraftingTable.Workbench);
            // Like every other piece here, config entries stay enabled.
            MetalButton1.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            Talk.AddAsShowText(InteractWithMePlugin.context, MetalButton1.Prefab, Talk.TextType.Order, "Hello! I'm metal button 01.", 10f, 30f);

            // Button 2
            MetalButton2 = new PieceManager.BuildPiece(bundleName, "iwm_button_02_metal", "assets");
            MetalButton2.Name.English("Metal Button 02");
            MetalButton2.Description.English("A metal button to press");
            MetalButton2.RequiredItems.Add("Iron", 1, true);
            MetalButton2.RequiredItems.Add("IronNails", 4, true);
            MetalButton2.Category.Set("InteractWithMe");
            MetalButton2.Crafting.Set(PieceManager.CraftingTable.Workbench);
            MetalButton2.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            // Metal greetings use the lower-case word metal and the padded number.
            Talk.AddAsShowText(InteractWithMePlugin.context, MetalButton2.Prefab, Talk.TextType.Order, "Hello! I'm metal button 02.", 10f, 30f);

            // Button 3
            MetalButton3 = new PieceManager.BuildPiece(bundleName, "iwm_button_03_metal", "assets");
            MetalButton3.Name.English("Metal Button 03");
            MetalButton3.Description.English("A metal button to press");
            MetalButton3.RequiredItems.Add("Iron", 1, true);
            MetalButton3.RequiredItems.Add("IronNails", 4, true);
            MetalButton3.Category.Set("InteractWithMe");
            MetalButton3.Crafting.Set(PieceManager.CraftingTable.Workbench);
            MetalButton3.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            Talk.AddAsShowText(InteractWithMePlugin.context, MetalButton3.Prefab, Talk.TextType.Order, "Hello! I'm metal button 03.", 10f, 30f);

            // Button 4
            MetalButton4 = new PieceManager.BuildPiece(bundleName, "iwm_button_04_metal", "assets");
            MetalButton4.Name.English("Metal Button 04");
            MetalButton4.Description.English("A metal button to press");
            MetalButton4.RequiredItems.Add("Iron", 1, true);
            MetalButton4.RequiredItems.Add("IronNails", 4, true);
            MetalButton4.Category.Set("InteractWithMe");
            MetalButton4.Crafting.Set(PieceManager.CraftingTable.Workbench);
            MetalButton4.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            // Metal button 04 shares category, table and costs with its nine siblings.
            Talk.AddAsShowText(InteractWithMePlugin.context, MetalButton4.Prefab, Talk.TextType.Order, "Hello! I'm metal button 04.", 10f, 30f);

            // Button 5
            MetalButton5 = new PieceManager.BuildPiece(bundleName, "iwm_button_05_metal", "assets");
            MetalButton5.Name.English("Metal Button 05");
            MetalButton5.Description.English("A metal button to press");
            MetalButton5.RequiredItems.Add("Iron", 1, true);
            MetalButton5.RequiredItems.Add("IronNails", 4, true);
            MetalButton5.Category.Set("InteractWithMe");
            MetalButton5.Crafting.Set(PieceManager.CraftingTable.Workbench);
            MetalButton5.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            Talk.AddAsShowText(InteractWithMePlugin.context, MetalButton5.Prefab, Talk.TextType.Order, "Hello! I'm metal button 05.", 10f, 30f);

            // Button 6
            MetalButton6 = new PieceManager.BuildPiece(bundleName, "iwm_button_06_metal", "assets");
            MetalButton6.Name.English("Metal Button 06");
            MetalButton6.Description.English("A metal button to press");
            MetalButton6.RequiredItems.Add("Iron", 1, true);
            MetalButton6.RequiredItems.Add("IronNails", 4, true);
            MetalButton6.Category.Set("InteractWithMe");
            MetalButton6.Crafting.Set(PieceManager.CraftingTable.Workbench);
            MetalButton6.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            // The prefab iwm_button_06_metal is looked up in the bundle passed in, not in
            // eo_bundle, unless the caller passes that same name.
            Talk.AddAsShowText(InteractWithMePlugin.context, MetalButton6.Prefab, Talk.TextType.Order, "Hello! I'm metal button 06.", 10f, 30f);

            // Button 7
            MetalButton7 = new PieceManager.BuildPiece(bundleName, "iwm_button_07_metal", "assets");
            MetalButton7.Name.English("Metal Button 07");
            MetalButton7.Description.English("A metal button to press");
            MetalButton7.RequiredItems.Add("Iron", 1, true);
            MetalButton7.RequiredItems.Add("IronNails", 4, true);
            MetalButton7.Category.Set("InteractWithMe");
            MetalButton7.Crafting.Set(PieceManager.CraftingTable.Workbench);
            MetalButton7.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            Talk.AddAsShowText(InteractWithMePlugin.context, MetalButton7.Prefab, Talk.TextType.Order, "Hello! I'm metal button 07.", 10f, 30f);

            // Button 8
            MetalButton8 = new PieceManager.BuildPiece(bundleName, "iwm_button_08_metal", "assets");
            MetalButton8.Name.English("Metal Button 08");
            MetalButton8.Description.English("A metal button to press");
            MetalButton8.RequiredItems.Add("Iron", 1, true);
            MetalButton8.RequiredItems.Add("IronNails", 4, true);
            MetalButton8.Category.Set("InteractWithMe");
            MetalButton8.Crafting.Set(PieceManager.CraftingTable.Workbench);
            MetalButton8.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            // The talk arguments here match those in the wood and stone blocks, so a change to
            // them must be made in all thirty calls.
            Talk.AddAsShowText(InteractWithMePlugin.context, MetalButton8.Prefab, Talk.TextType.Order, "Hello! I'm metal button 08.", 10f, 30f);

            // Button 9
            MetalButton9 = new PieceManager.BuildPiece(bundleName, "iwm_button_09_metal", "assets");
            MetalButton9.Name.English("Metal Button 09");
            MetalButton9.Description.English("A metal button to press");
            MetalButton9.RequiredItems.Add("Iron", 1, true);
            MetalButton9.RequiredItems.Add("IronNails", 4, true);
            MetalButton9.Category.Set("InteractWithMe");
            MetalButton9.Crafting.Set(PieceManager.CraftingTable.Workbench);
            MetalButton9.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            Talk.AddAsShowText(InteractWithMePlugin.context, MetalButton9.Prefab, Talk.TextType.Order, "Hello! I'm metal button 09.", 10f, 30f);

            // Button 10
            MetalButton10 = new PieceManager.BuildPiece(bundleName, "iwm_button_10_metal", "assets");
            // The last metal block; 10 needs no padding here either.
            MetalButton10.Name.English("Metal Button 10");
            MetalButton10.Description.English("A metal button to press");
            MetalButton10.RequiredItems.Add("Iron", 1, true);
            MetalButton10.RequiredItems.Add("IronNails", 4, true);
            MetalButton10.Category.Set("InteractWithMe");
            MetalButton10.Crafting.Set(PieceManager.CraftingTable.Workbench);
            MetalButton10.SpecialProperties = new PieceManager.SpecialProperties { NoConfig = false };
            // The final call of RegisterAll; once it returns, all thirty fields hold BuildPiece
            // objects, provided no earlier call threw.
            Talk.AddAsShowText(InteractWithMePlugin.context, MetalButton10.Prefab, Talk.TextType.Order, "Hello! I'm metal button 10.", 10f, 30f);
        }
    }
}
