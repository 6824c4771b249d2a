/*
 * Runs the overridable Init hook at most once per instance. The flag is set only after Init
 * returns, so an Init that throws runs again on the next call.
 */
using UnityEngine;

public class MonoBehaviourWithInit : MonoBehaviour
{
    private bool _isInitialized;

    public void InitIfNeeded() {
        if (_isInitialized) {
            return;
        }
        Init();
        _isInitialized = true;
    }

    protected virtual void Init() {
    }

    protected virtual void Awake() { 
    } 
}
