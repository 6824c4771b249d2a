/*
 * Declares an empty component; attaching it adds no behaviour or data.
 */
using UnityEngine;
using UnityEngine.UI;



public class ShikakeNarabekae : MonoBehaviour {


}
