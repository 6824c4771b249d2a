/*
 * Opens the HeyaLowTanaTobira door again as this screen starts.
 */
using UnityEngine;

public class Screen365 : MonoBehaviour 
{
	void    Start() {
        //戻りドアを開ける
        GameObject.FindWithTag("HeyaLowTanaTobira").SendMessage("OpenTobira");
    }
}
