// Plain stand-in for the Unity engine (UnityEngine.dll): only the members that the add-on and the
// example call, so that the add-on's code can run outside the game.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    /// <summary>
    /// Base of everything the engine names.
    /// </summary>
    public class Object
    {
        /// <summary>
        /// The object's name.
        /// </summary>
        public string name;
    }

    /// <summary>
    /// A part that is attached to a GameObject.
    /// </summary>
    public class Component : Object
    {
        /// <summary>
        /// The GameObject that carries this component.
        /// </summary>
        public GameObject gameObject;
    }

    /// <summary>
    /// Base of the components that scripts define.
    /// </summary>
    public class MonoBehaviour : Component
    {
    }

    /// <summary>
    /// A thing in the scene, or a prefab, and the components it carries.
    /// </summary>
    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        /// <summary>
        /// Creates an empty GameObject with this name.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Adds a component of this type and runs its Awake, as the engine does.
        /// </summary>
        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            // Awake is found by name, private or public, as the engine finds it.
            componentType.GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(component, null);
            return component;
        }

        /// <summary>
        /// Adds a component of type T and runs its Awake.
        /// </summary>
        public T AddComponent<T>() where T : Component => (T)(object)AddComponent(typeof(T));

        /// <summary>
        /// The first component that is a T, by class or by interface, or null.
        /// </summary>
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// Every component that is a T. The stand-in's objects have no children, so these are the
        /// object's own, whether it is active or not.
        /// </summary>
        public T[] GetComponentsInChildren<T>(bool includeInactive) => components.OfType<T>().ToArray();
    }

    /// <summary>
    /// A bundle of prefabs. The stand-in reads a plain text form of its own: one prefab a line,
    /// its name and then the names of the engine components it carries.
    /// </summary>
    public class AssetBundle : Object
    {
        private readonly List<GameObject> prefabs = new List<GameObject>();

        /// <summary>
        /// Reads a bundle from the stream.
        /// </summary>
        public static AssetBundle LoadFromStream(Stream stream)
        {
            var bundle = new AssetBundle();
            using (var reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length == 0) continue;
                    var prefab = new GameObject(words[0]);
                    foreach (string component in words.Skip(1))
                        prefab.AddComponent(typeof(AssetBundle).Assembly.GetType("UnityEngine." + component, true));
                    bundle.prefabs.Add(prefab);
                }
            }
            return bundle;
        }

        /// <summary>
        /// The asset with this name, or null when the bundle lacks it.
        /// </summary>
        public T LoadAsset<T>(string name) where T : Object => prefabs.OfType<T>().FirstOrDefault(p => p.name == name);

        /// <summary>
        /// Every asset of type T in the bundle.
        /// </summary>
        public T[] LoadAllAssets<T>() where T : Object => prefabs.OfType<T>().ToArray();
    }

    /// <summary>
    /// Plays a sound through a mixer group.
    /// </summary>
    public class AudioSource : Component
    {
        /// <summary>
        /// The mixer group that this source outputs to.
        /// </summary>
        public Audio.AudioMixerGroup outputAudioMixerGroup;
    }

    /// <summary>
    /// The engine's log.
    /// </summary>
    public static class Debug
    {
        /// <summary>
        /// Writes the message to standard output. Kept from inlining, so a patch on it runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
