/*
 * Closes the HeyaLowTanaTobira door as this screen starts.
 */
using UnityEngine;

public class Screen300 : MonoBehaviour 
{
	void    Start() {
        //戻りドアを閉じる（ここに戻って来れないようにする）
        GameObject.FindWithTag("HeyaLowTanaTobira").SendMessage("CloseTobira");
    }
}
