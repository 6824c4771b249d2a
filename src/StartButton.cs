/*
 * Starts a game after a punch-scale. With saveGameOn at DATA_NASHI, it records DATA_ARI under
 * SaveGameOn and opens the game scene. Otherwise it sends DispNewGameKakuninBoard to UIController.
 */
using UnityEngine;
using DG.Tweening;

public class StartButton : MonoBehaviour {

	private bool m_OnButton;

	public void OnStartButton()	{

		if (m_OnButton) {
			return;
		}

		m_OnButton = true;
		GameObject.FindWithTag ("AudioMixerController").SendMessage ("PlayTapSound");
		this.gameObject.transform.DOPunchScale (new Vector3 (0.2f, 0.2f, 0.2f), 0.2f, 1, 0f).OnComplete (() => {
			m_OnButton = false;

			// The flag is written and flushed before the scene change, so the next start takes the
			// other branch.
			if( ApplicationController.saveGameOn == Const.SaveGame.DATA_NASHI ){
				ApplicationController.saveGameOn = Const.SaveGame.DATA_ARI;
				PlayerPrefs.SetInt (Const.PlayerPrefsKey.SaveGameOn, ApplicationController.saveGameOn);
				PlayerPrefs.Save ();
				GameObject.FindWithTag ("UIController").SendMessage ("DispGameScene");
				return;
			}else{
				GameObject.FindWithTag ("UIController").SendMessage ("DispNewGameKakuninBoard");
				return;
			}
		});
	}
}
