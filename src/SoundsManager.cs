/*
 * Keeps the latest awakened instance in Instance and plays its linked click clip through its audio
 * source.
 */
using UnityEngine;

public class SoundsManager : MonoBehaviour
{
    public static SoundsManager Instance;
    public AudioSource audioSource;
    public AudioClip clipClick;

    private void Awake()
    {
        Instance = this;
    }

    public void PlaySound_Click()
    {
        audioSource.PlayOneShot(clipClick);
    }
}
