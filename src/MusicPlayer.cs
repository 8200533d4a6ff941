/*
 * Survives scene loads and plays a random clip from clips, waiting out that clip's length before
 * choosing the next one. When the chosen entry is empty, it waits one frame and picks again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(AudioSource))]
public class MusicPlayer : MonoBehaviour
{
    public AudioClip[] clips = new AudioClip[1];

    public IEnumerator Start()
    {
        DontDestroyOnLoad(this);
        audio.loop = false;
        while (true)
        {
            audio.clip = @clips[UnityEngine.Random.Range(0, clips.Length)];
            audio.Play();
            if (!audio.clip)
            {
                yield return null;
                continue;
            }
            yield return new WaitForSeconds(audio.clip.length);
        }
    }
}
