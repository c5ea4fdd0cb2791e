/*
 * Each call plays a sound by creating a new GameObject with an AudioSource under the given parent
 * and loading Audio/ plus the name from Resources, so repeated calls add more objects under that
 * parent.
 */
using UnityEngine;

public class AudioManager : SingletonNoMono<AudioManager>
{
    public void PlayAudio(string name, Transform parent, bool loop, bool flag, EnumDataDef.AudioType type)
    {
        var source = new GameObject(name).AddComponent<AudioSource>();
        source.transform.SetParent(parent);
        source.clip = Resources.Load<AudioClip>("Audio/" + name);
        source.loop = loop;
        source.Play();
    }
}
