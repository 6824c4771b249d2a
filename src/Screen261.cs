/*
 * On start, sends OpenTobira to the object tagged WagashiIreFuta.
 */
using UnityEngine;

public class Screen261 : MonoBehaviour {

void Start(){
		GameObject.FindWithTag("WagashiIreFuta").SendMessage("OpenTobira");
	}
}
