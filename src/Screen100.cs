/*
 * On start, sends CloseHiraki1, 3, 5, 6, 7 and 8, in that order, to the object tagged
 * GrpTana9masu.
 */
using UnityEngine;

public class Screen100 : MonoBehaviour {

void Start(){
		GameObject GrpTana9masuObj = GameObject.FindWithTag("GrpTana9masu");
		GrpTana9masuObj.SendMessage("CloseHiraki1");
		GrpTana9masuObj.SendMessage("CloseHiraki3");
		GrpTana9masuObj.SendMessage("CloseHiraki5");
		GrpTana9masuObj.SendMessage("CloseHiraki6");
		GrpTana9masuObj.SendMessage("CloseHiraki7");
		GrpTana9masuObj.SendMessage("CloseHiraki8");
	}
}
