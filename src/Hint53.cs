/*
 * Sets up GrpTana9masu, omen_kiro and omen_siro in a fixed layout for this hint, and on page 2
 * shows MAKIMONO_OPEN over the zoom background. The backup step first sends close messages for
 * Tobira 1, 3, 6, 7 and 8. It then saves the local position and rotation of omen_kiro and
 * omen_siro, and only after that sends SetOmenKiro and SetOmenSiro. RestoreGameObject undoes both
 * parts: it sends the matching RestoreTobira messages, then writes the saved transforms back.
 */
using UnityEngine;

public class Hint53 : HintBase
{
	// 初期状態取得
	GameObject m_GrpTana9masuObj;
	
	/// <summary>
	/// Found in BackUpGameObjectState. It is the parent for finding Room/omen_kiro and
	/// Room/omen_siro and the receiver of SetOmenKiro and SetOmenSiro.
	/// </summary>
	GameObject m_RoomControllerObj;
	
	GameObject m_OmenKiroObj;
	/// <summary>
	/// These hold omen_kiro's local transform as it was before SetOmenKiro; RestoreGameObject
	/// writes them back.
	/// </summary>
	Vector3 m_OmenKiroPosBK;
	Quaternion m_OmenKiroRotateBK;
	
	GameObject m_OmenSiroObj;
	Vector3 m_OmenSiroPosBK;
	Quaternion m_OmenSiroRotateBK;
	
	// 初期状態の保存処理
	protected override void BackUpGameObjectState()
	{
		// GrpTana9masu
		m_GrpTana9masuObj = GameObject.FindWithTag("GrpTana9masu");
		// Every Tobira closed here has a RestoreTobira message with the same number in
		// RestoreGameObject. Keep the two lists matched so that each closed Tobira is restored.
		m_GrpTana9masuObj.SendMessage("CloseTobira1ForHint");
		m_GrpTana9masuObj.SendMessage("CloseTobira3ForHint");
		m_GrpTana9masuObj.SendMessage("CloseTobira6ForHint");
		m_GrpTana9masuObj.SendMessage("CloseTobira7ForHint");
		m_GrpTana9masuObj.SendMessage("CloseTobira8ForHint");		
		
		// RoomController
		m_RoomControllerObj = GameObject.FindWithTag("RoomController");
		// omen_kiro
		m_OmenKiroObj = m_RoomControllerObj.transform.Find("Room/omen_kiro").gameObject;
		// Local values are saved because local values are restored, so the parent relationship is
		// preserved.
		m_OmenKiroPosBK = m_OmenKiroObj.transform.localPosition;
		m_OmenKiroRotateBK = m_OmenKiroObj.transform.localRotation;
		// omen_siro
		m_OmenSiroObj = m_RoomControllerObj.transform.Find("Room/omen_siro").gameObject;
		m_OmenSiroPosBK = m_OmenSiroObj.transform.localPosition;
		m_OmenSiroRotateBK = m_OmenSiroObj.transform.localRotation;

		// These are sent only after both transforms are saved. Sending them earlier would store
		// the hint layout, and RestoreGameObject would then put that layout back instead of the
		// original.
		m_RoomControllerObj.SendMessage("SetOmenKiro");
		m_RoomControllerObj.SendMessage("SetOmenSiro");
	}
	
	// ページ表示時に呼び出される
	// HintBaseを継承したこのスクリプトのオブジェクトの状態を設定する関数
	protected override void SetObjectState()
	{
		int pageNo = m_PageNo + 1;
		
		switch(pageNo) {
			case 2:
				// HintBase had just turned the zoom background off before calling this method, so
				// page 2 turns it back on under MAKIMONO_OPEN.
				GameObject.FindWithTag("ItemController").SendMessage("DispZoomItemBGForHint", true);
				DispHintItemInfo data = new DispHintItemInfo(Const.Item.MAKIMONO_OPEN, new Vector3(-0.01f, -0.0208f, 0f), new Vector3(0, 0, 0), new Vector3(1f, 1f, 1f));
				GameObject.FindWithTag("ItemController").SendMessage("DispHintItem", data);
				break;
		}
	}
	
	// 戻る時の元に戻す処理
	protected override void RestoreGameObject()
	{		
		// GrpTana9masu
		m_GrpTana9masuObj.SendMessage("RestoreTobira1");
		m_GrpTana9masuObj.SendMessage("RestoreTobira3");
		m_GrpTana9masuObj.SendMessage("RestoreTobira6");
		m_GrpTana9masuObj.SendMessage("RestoreTobira7");
		m_GrpTana9masuObj.SendMessage("RestoreTobira8");
		
		// omen_kiro
		m_OmenKiroObj.transform.localPosition = m_OmenKiroPosBK;
		m_OmenKiroObj.transform.localRotation = m_OmenKiroRotateBK;		
		// omen_siro
		m_OmenSiroObj.transform.localPosition = m_OmenSiroPosBK;
		m_OmenSiroObj.transform.localRotation = m_OmenSiroRotateBK;		
	}
}
