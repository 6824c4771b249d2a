using UnityEngine;

/// <summary>
/// Empty MonoBehaviour with no fields or methods; adds no behaviour.
/// </summary>
public class SampleAnswerDial : MonoBehaviour
{

}
