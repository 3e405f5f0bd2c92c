using System.Reflection;
using BepInEx;
using HarmonyLib;
using InteractWithMe.Registration;

namespace InteractWithMe
{
    /// <summary>
    /// The plug-in that the mod loader starts. It registers the buttons and applies the patches.
    /// </summary>
    [BepInPlugin(ModGUID, ModName, ModVersion)]
    public class InteractWithMePlugin : BaseUnityPlugin
    {
        /// <summary>
        /// The plug-in's unique id, also the id of its Harmony patches.
        /// </summary>
        public const string ModGUID = "InteractWithMe";

        /// <summary>
        /// The plug-in's name.
        /// </summary>
        public const string ModName = "InteractWithMe";

        /// <summary>
        /// The plug-in's version.
        /// </summary>
        public const string ModVersion = "1.0.0";

        /// <summary>
        /// The loaded plug-in, set first in Awake.
        /// </summary>
        public static InteractWithMePlugin context;

        /// <summary>
        /// Runs once when the loader adds the plug-in.
        /// </summary>
        private void Awake()
        {
            // Talk reads context while the buttons register, so it is set before them.
            context = this;
            Piece.RegisterAll("iwm_bundle");
            new Harmony(ModGUID).PatchAll(Assembly.GetExecutingAssembly());
        }
    }
}
