/*
 * Empty MonoBehaviour with no fields or methods; adds no behaviour.
 */
using UnityEngine;
using DG.Tweening;

public class SampleAnswerBase : MonoBehaviour
{

}
