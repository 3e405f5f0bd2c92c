// Plain stand-in for the game's own classes, which are not rebuilt: only the members that the
// add-on and the example call.
using System;
using UnityEngine;
using UnityEngine.Audio;

/// <summary>
/// The game's sound manager.
/// </summary>
public class AudioMan : MonoBehaviour
{
    /// <summary>
    /// The game's master mixer, set up in Awake.
    /// </summary>
    public AudioMixer m_masterMixer;

    /// <summary>
    /// Sets up the master mixer and its groups.
    /// </summary>
    private void Awake()
    {
        m_masterMixer = new AudioMixer("Master", "Music", "SFX", "GUI");
    }
}

/// <summary>
/// Something a player can use.
/// </summary>
public interface Interactable
{
    /// <summary>
    /// The player uses it: a press, or a hold when hold is true. True when something happened.
    /// </summary>
    bool Interact(Humanoid user, bool hold, bool alt);
}

/// <summary>
/// A player or a creature.
/// </summary>
public class Humanoid : MonoBehaviour
{
}

/// <summary>
/// The game's chat, which also shows floating text above things.
/// </summary>
public class Chat : MonoBehaviour
{
    /// <summary>
    /// The one chat, set in Awake.
    /// </summary>
    public static Chat instance;

    /// <summary>
    /// Makes this the chat.
    /// </summary>
    private void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// Shows text above talker, seen up to cullDistance metres and gone after ttl seconds. The
    /// stand-in writes it to standard output.
    /// </summary>
    public void SetNpcText(GameObject talker, float cullDistance, float ttl, string text)
    {
        Console.WriteLine($"{talker.name}: {text} ({cullDistance} m, {ttl} s)");
    }
}
