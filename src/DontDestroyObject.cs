/*
 * Keeps the object it sits on alive across scene loads from Awake onward.
 */
using UnityEngine;

public class DontDestroyObject : MonoBehaviour
{
    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }
}
