/*
 * Declares an empty component; attaching it adds no behaviour or data.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ShikakeMoji : MonoBehaviour
{
}
