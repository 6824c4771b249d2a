using UnityEngine;

public class Screen261 : MonoBehaviour {

void Start(){
		// Opens the door as soon as this view starts.
		GameObject GrpWagashiIreFutaObj = GameObject.FindWithTag("WagashiIreFuta");
		GrpWagashiIreFutaObj.SendMessage("OpenTobira");
	}
}
