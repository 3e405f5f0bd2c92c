// Plain stand-in for the Unity engine's audio mixer (UnityEngine.Audio).
using System.Linq;

namespace UnityEngine.Audio
{
    /// <summary>
    /// A mixer and its groups.
    /// </summary>
    public class AudioMixer : Object
    {
        private readonly AudioMixerGroup[] groups;

        /// <summary>
        /// Creates a mixer with one group for each name.
        /// </summary>
        public AudioMixer(string name, params string[] groupNames)
        {
            this.name = name;
            groups = groupNames.Select(group => new AudioMixerGroup { name = group }).ToArray();
        }

        /// <summary>
        /// The groups whose name contains subPath, in the order they were made.
        /// </summary>
        public AudioMixerGroup[] FindMatchingGroups(string subPath) => groups.Where(group => group.name.Contains(subPath)).ToArray();
    }

    /// <summary>
    /// One group of a mixer, with its own volume.
    /// </summary>
    public class AudioMixerGroup : Object
    {
    }
}
