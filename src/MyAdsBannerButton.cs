/*
 * Opens store pages with Application.OpenURL on tap, one page for each flag set in the Inspector.
 * The flags are checked independently, so several set flags open several pages, and none set does
 * nothing.
 */
using UnityEngine;

public class MyAdsBannerButton : MonoBehaviour {

	public bool m_onKomorebi;
	public bool m_onSparkler;
	public bool m_onRobot;
	public bool m_onSnow;
	public bool m_onBakers;

	public void OnMyAdsBannerButton() {

		if (m_onKomorebi) {
			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.milavo.escapegame.room3");
		}

		if (m_onSparkler) {
			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.milavo.escapegame.room4");
		}

		if (m_onRobot) {
			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.milavo.escapegame.laboratory");
		}

		if (m_onSnow) {
			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.milavo.escapegame.snowglobe");
		}

		if (m_onBakers) {
			Application.OpenURL (
				"https://play.google.com/store/apps/details?id=com.milavo.escapegame.bakery");
		}
	}
}
