using UnityEngine;

/// <summary>
/// The game's sound manager: lives in the scene and plays effect clips, loaded from
/// Resources/Sound, on its AudioSource.
/// </summary>
public class MGSound : MonoBehaviour {
    public static MGSound _instance;

    AudioSource _effSource;

    void Awake() {
        _instance = this;
        _effSource = gameObject.GetComponent<AudioSource>();
    }

    public void playEff(string name, float volume, bool loop) {
        _effSource.clip = Resources.Load<AudioClip>("Sound/" + name);
        _effSource.volume = volume;
        _effSource.loop = loop;
        _effSource.Play();
    }
}
