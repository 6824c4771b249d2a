/*
 * Runs the seizaban panel screen. Its buttons stay hidden from Start until MoveEndProc ends the
 * camera move. Buttons 1 and 2 rotate disks only once SHIKAKE15 is ON. Button 3 first checks
 * whether SEIZABAN_PARTS is the selected item: if so, it completes SHIKAKE15 and hands the parts
 * animation to GrpSeizaban, whose callback restores the controls; otherwise it rotates disk 3 once
 * SHIKAKE15 is ON.
 */
using UnityEngine;

public class Screen461 : ScreenController
{
	public GameObject m_ButtonObj;			//あとボタンオブジェ
	/// <summary>
	/// Found by tag once in Start and reused by every rotate message, so an object tagged
	/// GrpSeizaban must exist before this screen starts.
	/// </summary>
	private GameObject m_GrpSeizabanObj;	//グループ⇒静座盤オブジェ



	//-----------------------------------------------------
	// 開始
	//-----------------------------------------------------
	protected override void Start()
	{
		m_GrpSeizabanObj = GameObject.FindWithTag("GrpSeizaban");
		m_ButtonObj.SetActive(false);

		base.Start();
	}


	//-----------------------------------------------------
	// 移動終了
	//-----------------------------------------------------
	protected override void MoveEndProc()
	{
		base.MoveEndProc();

		//仕掛け⑮ON
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE15] == Const.EventInfo.ON)
		{
			// On arrival the lock image appears only if SHIKAKE15 was already done; on the first
			// completion SetSeizabanPartsCallback shows it instead.
			GameObject.FindWithTag("UIController").SendMessage("DispLockImage", true);
		}

		//選択可能
		m_ButtonObj.SetActive(true);
	}


	//タイマー針あとボタン1タップ
	public void OnButton1()
	{
		//操作不可
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE15] == Const.EventInfo.OFF)
			return;

		//円盤①回転
		m_GrpSeizabanObj.SendMessage("TurnDisk1");
	}


	//タイマー針のめやすボタン2タップ
	public void OnButton2()
	{
		//操作不可
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE15] == Const.EventInfo.OFF)
			return;

		//円盤②回転
		m_GrpSeizabanObj.SendMessage("TurnDisk2");
	}


	//時間針ボタン3タップ
	public void OnButton3()
	{
		//アイテム入手済
		if (ApplicationController.itemInfo[Const.Item.SEIZABAN_PARTS] == Const.ItemInfo.SELECT_ITEM)
		{
			//操作劇禁止
			GameObject.FindWithTag("PanelWall").SendMessage("UnDispMoveButton");
			// Stays hidden for the whole parts animation; only SetSeizabanPartsCallback turns it
			// back on.
			m_ButtonObj.SetActive(false);

			//仕掛け⑮完了
			ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE15);
			//アイテム削除
			GameObject.FindWithTag("ItemController").SendMessage("DeleteItem", Const.Item.SEIZABAN_PARTS);

			//パーツを盤にセット
			GameObject.FindWithTag("AudioMixerController").SendMessage("PlaySetPartsSound");
			GrpSeizaban goSei = GameObject.FindWithTag("GrpSeizaban").GetComponent<GrpSeizaban>();
			goSei.SetSeizabanPartsForSeizaban(SetSeizabanPartsCallback);
		}
		//仕掛け⑮完了済
		else if (ApplicationController.eventInfo[Const.Event.SHIKAKE15] == Const.EventInfo.ON)
		{
			//円盤③回転
			m_GrpSeizabanObj.SendMessage("TurnDisk3");
		}
	}
	//静座盤パーツセットコールバック
	private void SetSeizabanPartsCallback()
	{
		GameObject.FindWithTag("UIController").SendMessage("DispLockImage", true);
		GameObject.FindWithTag("PanelWall").SendMessage("DispMoveButton");
		//選択可能
		m_ButtonObj.SetActive(true);
	}
}
