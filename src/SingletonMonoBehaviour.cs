/*
 * Reading Instance caches the first T that FindObjectOfType returns and runs its one-time Init. A
 * failed lookup logs an error, returns null and is retried on the next read. Awake is sealed, so
 * subclasses use Init instead.
 */
using UnityEngine;
public class SingletonMonoBehaviour<T> : MonoBehaviourWithInit where T : MonoBehaviourWithInit
{ // staticなインスタンス
    private static T _instance;

    public static T Instance {
        get {
            if (_instance == null) { //Hierarchy上から探す
                _instance = (T)FindObjectOfType(typeof(T));

                if (_instance == null) {
                    Debug.LogError(typeof(T) + " is nothing");
                } else {
                    _instance.InitIfNeeded();
                }
            }

            return _instance;
        }
    }

    //もし継承先でAwake使いたい場合はInitを使う。
    protected sealed override void Awake() {
        // Reading Instance here triggers the lookup if nothing is cached yet. An object other than
        // the cached one is only logged, not destroyed.
        if (this != Instance) {
            Debug.LogError(typeof(T) + " is duplicated");
            return;
        }
    }
}
