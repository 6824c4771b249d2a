/*
 * Declares an empty component; attaching it adds no behaviour or data.
 */
using UnityEngine;

public class ScreenControllerShikakeButonOshiLR : MonoBehaviour {
}
