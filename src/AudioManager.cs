/*
 * Plays the clip named after each MenuSoundIndex from Resources/Sound through its own AudioSource,
 * only while DataManager has sound on.
 */
using UnityEngine;

public class AudioManager : SingletonMono<AudioManager>
{
    AudioSource audioSource;

    void Awake()
    {
        audioSource = gameObject.AddComponent<AudioSource>();
    }

    public void PlaySound(MenuSoundIndex index)
    {
        if (DataManager.I.isSoundOn)
        {
            audioSource.PlayOneShot(Resources.Load<AudioClip>("Sound/" + index));
        }
    }
}
