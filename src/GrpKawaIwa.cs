/*
 * Raises three child rocks from a lowered position. Awake records each rock's local position and a
 * copy 0.35 lower on y. SetInitProc places the rocks at one or the other according to SHIKAKE37,
 * and AnimKawaIwa tweens them back up.
 */
using UnityEngine;

using DG.Tweening;
//岩イベントクラス
public class GrpKawaIwa :  MonoBehaviour
{
	private const float m_UpTime = 1.0f;
	private GameObject[] m_KawaIwaObj = new GameObject[3];
	private Vector3[] m_KawaIwaPosBK = new Vector3[3];
	private Vector3[] m_KawaIwaMizuSokoPos = new Vector3[3];

	private void Awake() {
		m_KawaIwaObj[0] = gameObject.transform.Find("kawa_iwa2").gameObject;
		m_KawaIwaObj[1] = gameObject.transform.Find("kawa_iwa3").gameObject;
		m_KawaIwaObj[2] = gameObject.transform.Find("kawa_iwa4").gameObject;
		for (int _no = 0; _no < m_KawaIwaPosBK.Length; _no++) {
			m_KawaIwaPosBK[_no] = m_KawaIwaObj[_no].transform.localPosition;
		}
		for (int _no = 0; _no < m_KawaIwaMizuSokoPos.Length; _no++) {
			// Example: a rock at local y 0.10 gets a lowered position of y -0.25.
			m_KawaIwaMizuSokoPos[_no] = m_KawaIwaPosBK[_no];
			m_KawaIwaMizuSokoPos[_no].y -= 0.35f;
		}
	}

	private void SetInitProc () {
		// イベント発生前であれば、岩を川底に配置する
		if (ApplicationController.eventInfo[Const.Event.SHIKAKE37] == Const.EventInfo.OFF) { 
			for (int _no = 0; _no < m_KawaIwaObj.Length; _no++) {
				m_KawaIwaObj[_no].transform.localPosition = m_KawaIwaMizuSokoPos[_no];
			}
		} else {
			// イベント発生後は岩を元の位置に配置する
			for (int _no = 0; _no < m_KawaIwaObj.Length; _no++) {
				m_KawaIwaObj[_no].transform.localPosition = m_KawaIwaPosBK[_no];
			}
		}
	}

	/// <summary>
	/// 川岩を上げる
	/// </summary>
	private void AnimKawaIwa () {
		Sequence _seq = DOTween.Sequence();
		// 岩3個がせり上がってくるアニメーション
		_seq.Append(m_KawaIwaObj[0].transform.DOLocalMove(m_KawaIwaPosBK[0], m_UpTime));
		_seq.Append(m_KawaIwaObj[1].transform.DOLocalMove(m_KawaIwaPosBK[1], m_UpTime));
		_seq.Append(m_KawaIwaObj[2].transform.DOLocalMove(m_KawaIwaPosBK[2], m_UpTime));
	}
}
