// Small working replacement for the ItemManager library's PrefabManager: it loads the asset
// bundles that a plug-in embeds.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace ItemManager
{
    /// <summary>
    /// Loads asset bundles embedded in a plug-in.
    /// </summary>
    public static class PrefabManager
    {
        // The engine loads a bundle only once, so every later caller gets the same one.
        private static readonly Dictionary<string, AssetBundle> bundles = new Dictionary<string, AssetBundle>();

        /// <summary>
        /// The bundle that the calling plug-in embeds as folder/file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static AssetBundle RegisterAssetBundle(string file, string folder) =>
            LoadBundle(Assembly.GetCallingAssembly(), file, folder);

        /// <summary>
        /// The bundle that assembly embeds as folder/file, loaded on the first call.
        /// </summary>
        internal static AssetBundle LoadBundle(Assembly assembly, string file, string folder)
        {
            if (!bundles.TryGetValue(file, out AssetBundle bundle))
            {
                // An embedded file is named by the assembly's namespace, its folders and its name.
                string resource = assembly.GetManifestResourceNames().Single(name => name.EndsWith($".{folder}.{file}"));
                bundles[file] = bundle = AssetBundle.LoadFromStream(assembly.GetManifestResourceStream(resource));
            }
            return bundle;
        }
    }
}
