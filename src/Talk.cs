using System.Collections.Generic;
using BepInEx;
using UnityEngine;

namespace InteractWithMe
{
    /// <summary>
    /// Gives prefabs texts that they show above themselves when a player uses them.
    /// </summary>
    public static class Talk
    {
        /// <summary>
        /// How a prefab picks which of its texts to show.
        /// </summary>
        public enum TextType
        {
            /// <summary>
            /// The texts in the order they were added, then the first again.
            /// </summary>
            Order
        }

        /// <summary>
        /// Appends text to the prefab's ShowText, adding one if the prefab has none. The text is
        /// seen from up to cullDistance metres and is gone after ttl seconds.
        /// </summary>
        public static void AddAsShowText(BaseUnityPlugin plugin, GameObject prefab, TextType type, string text, float cullDistance, float ttl)
        {
            // One ShowText a prefab, so every text added to it takes its turn.
            ShowText showText = prefab.GetComponent<ShowText>() ?? prefab.AddComponent<ShowText>();
            showText.texts.Add((text, cullDistance, ttl));
        }

        /// <summary>
        /// Shows a prefab's texts in turn above it, one each time a player uses it.
        /// </summary>
        public class ShowText : MonoBehaviour, Interactable
        {
            /// <summary>
            /// Each text, with how far it is seen and how long it stays.
            /// </summary>
            internal readonly List<(string Text, float CullDistance, float Ttl)> texts = new List<(string, float, float)>();

            /// <summary>
            /// The index of the text that the next press shows.
            /// </summary>
            private int next;

            /// <summary>
            /// A press shows the next text and returns true. A hold shows nothing.
            /// </summary>
            public bool Interact(Humanoid user, bool hold, bool alt)
            {
                if (hold) return false;
                var (text, cullDistance, ttl) = texts[next];
                next = (next + 1) % texts.Count;
                Chat.instance.SetNpcText(gameObject, cullDistance, ttl, text);
                return true;
            }
        }
    }
}
