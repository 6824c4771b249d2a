using UnityEngine;

/// <summary>
/// Ａ位置へ移動中に仕掛け解除されていても一度は見えます
/// </summary>
public class Screen620 : MonoBehaviour
{
	//-----------------------------------------------------
	// スクリーン移動ボタン
	//-----------------------------------------------------
	public void OnScreenButton()
	{
		//入り口から川岸へ

		//Ａ位置へ移動中の表示はコサン①番を仕掛け解除していない

		//コサン①
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE47] == Const.EventInfo.OFF)
		{
			//川岸でコサン１を使う
			GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 625);
		}
		//コサン②
		else if (ApplicationController.eventInfo[Const.Event.SHIKAKE49] == Const.EventInfo.OFF)
		{
			//川岸でコサン２を使う
			GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 626);
		}
		else
		{
			//川岸
			GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 628);
		}
	}
}
