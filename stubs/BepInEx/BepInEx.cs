// Plain stand-in for the BepInEx mod loader: only what the add-on's plug-in class uses.
using System;
using UnityEngine;

namespace BepInEx
{
    /// <summary>
    /// Base of a plug-in. The loader adds it to a GameObject, which runs its Awake.
    /// </summary>
    public abstract class BaseUnityPlugin : MonoBehaviour
    {
    }

    /// <summary>
    /// Names a plug-in to the loader.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Names the plug-in by its unique id, its name and its version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }
}
