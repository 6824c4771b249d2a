/*
 * Colours three slots, each made of one waku object and one akutokoro object, and spawns candle
 * flame effects, driven by event flags and the shikake44Pass array in ApplicationController. Awake
 * caches, per slot, the material whose name contains soto_toro_siro on both objects; every colour
 * method then writes _Color and _EmissionColor on that pair together. SetInitProc resets the
 * akutokoro children, spawns a flame for each of SHIKAKE40 to 42 that is on, and picks per-slot
 * lock colours or the fixed unlock colours by SHIKAKE44. The CloseToroAkutokoro methods animate
 * one slot and repaint it white a second later.
 */
using UnityEngine;
using System.Collections;
using PathologicalGames;

public class GrpToroTobira : MonoBehaviour {

	/// <summary>
	/// Index i in all four arrays refers to the same slot; slot 0 pairs with SHIKAKE40, slot 1 with
	/// 41 and slot 2 with 42.
	/// </summary>
	GameObject[] m_ToroWakuObj = new GameObject[3];
	GameObject[] m_ToroAkutokoroObj = new GameObject[3];
	Material[] m_ToroWakuMaterial = new Material[3];
	Material[] m_ToroMaterial = new Material[3];

	void Awake(){

		m_ToroWakuObj [0] = gameObject.transform.Find ("soto_toro_waku1").gameObject;
		m_ToroWakuObj [1] = gameObject.transform.Find ("soto_toro_waku2").gameObject;
		m_ToroWakuObj [2] = gameObject.transform.Find ("soto_toro_waku3").gameObject;

		m_ToroAkutokoroObj [0] = gameObject.transform.Find ("soto_toro_akutokoro1").gameObject;
		m_ToroAkutokoroObj [1] = gameObject.transform.Find ("soto_toro_akutokoro2").gameObject;
		m_ToroAkutokoroObj [2] = gameObject.transform.Find ("soto_toro_akutokoro3").gameObject;

		for (int i = 0; i < 3; i++) {
			// Renderer.materials gives this renderer its own material instances, so the colour
			// changes below affect only this object and not other renderers sharing the material.
			Material[] mat = m_ToroWakuObj[i].GetComponent<Renderer>().materials;
			for(int j = 0; j < mat.Length; j++ ){
				// The first material whose name contains soto_toro_siro is kept; if none matches,
				// the slot stays null.
				if( mat[j].name.Contains("soto_toro_siro") ){
					m_ToroWakuMaterial[i] = mat[j];
					break;
				}
			}
			mat = m_ToroAkutokoroObj[i].GetComponent<Renderer>().materials;
			for(int j = 0; j < mat.Length; j++ ){
				if( mat[j].name.Contains("soto_toro_siro")){
					m_ToroMaterial[i] = mat[j];
					break;
				}
			}
		}
	}
	
	void SetInitProc(){
		m_ToroAkutokoroObj [0].SendMessage ("SetInitProc");
		m_ToroAkutokoroObj [1].SendMessage ("SetInitProc");
		m_ToroAkutokoroObj [2].SendMessage ("SetInitProc");

		DispToroCandle1 ();
		DispToroCandle2 ();
		DispToroCandle3 ();

		if (ApplicationController.eventInfo [Const.Event.SHIKAKE44] == Const.EventInfo.OFF) {
			SetLockToroColor ();
		} else {
			SetUnlockToroColor ();
		}
	}

	void SetLockToroColor(){
		// The loop runs over shikake44Pass, not over the material arrays, so that array must have
		// at most three entries to stay within m_ToroMaterial.
		for (int i = 0; i < ApplicationController.shikake44Pass.Length; i++) {
			ChangeToroColor (i);
		}
	}

	void CloseToroAkutokoro1(){
		// Sends OpenTobira to slot 0's akutokoro, then after one second repaints slot 0 white,
		// with emission chosen by SHIKAKE40 as it stands at that moment.
		m_ToroAkutokoroObj [0].SendMessage ("OpenTobira");
		StartCoroutine (CloseEndToroAkutokoro1());
	}

	IEnumerator CloseEndToroAkutokoro1(){
		yield return new WaitForSeconds(1f);
		SetColorMushokuEvent (0, Const.Event.SHIKAKE40);
	}

	void CloseToroAkutokoro2(){
		m_ToroAkutokoroObj [1].SendMessage ("OpenTobira");
		StartCoroutine (CloseEndToroAkutokoro2());
	}

	IEnumerator CloseEndToroAkutokoro2(){
		yield return new WaitForSeconds(1f);
		SetColorMushokuEvent (1, Const.Event.SHIKAKE41);
	}

	void CloseToroAkutokoro3(){
		m_ToroAkutokoroObj [2].SendMessage ("OpenTobira");
		StartCoroutine (CloseEndToroAkutokoro3());
	}

	IEnumerator CloseEndToroAkutokoro3(){
		yield return new WaitForSeconds(1f);
		SetColorMushokuEvent (2, Const.Event.SHIKAKE42);
	}

	void DispToroCandle1(){
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE40] == Const.EventInfo.OFF) {
			return;
		}
		Transform prefab = PoolManager.Pools ["Effect"].prefabs ["Toro_Candle_Flame"];
        // Spawns a Toro_Candle_Flame from the Effect pool at a fixed world position with no
        // rotation.
        PoolManager.Pools["Effect"].Spawn(prefab, new Vector3(-11.6199f, 1.1956f, 4.8617f), Quaternion.identity);
	}

	void DispToroCandle2(){
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE41] == Const.EventInfo.OFF) {
			return;
		}
		Transform prefab = PoolManager.Pools ["Effect"].prefabs ["Toro_Candle_Flame"];
        PoolManager.Pools["Effect"].Spawn(prefab, new Vector3(-17.5655f, 1.1672f, -3.429f), Quaternion.identity);
	}

	void DispToroCandle3(){
		if (ApplicationController.eventInfo [Const.Event.SHIKAKE42] == Const.EventInfo.OFF) {
			return;
		}
		Transform prefab = PoolManager.Pools ["Effect"].prefabs ["Toro_Candle_Flame"];
        PoolManager.Pools["Effect"].Spawn(prefab, new Vector3(-20.3949f, 1.1962f, 1.99f), Quaternion.identity);
	}

	void ChangeToroColor(int _idx){
		// Maps a pass value to a colour: 1 gives red, 2 yellow, 3 blue, and any other value, such
		// as 0, gives white via SetColorMushoku.
		if (ApplicationController.shikake44Pass [_idx] == 1) {
			SetToroColorRed (_idx);
		}else if(ApplicationController.shikake44Pass [_idx] == 2) {
			SetToroColorYellow (_idx);
		}else if(ApplicationController.shikake44Pass [_idx] == 3) {
			SetToroColorBlue (_idx);
		}else{
			SetColorMushoku (_idx);
		}
	}

	void SetToroColorRed(int _idx){
		m_ToroMaterial[_idx].SetColor ("_Color", new Color32(255, 0, 0, 255));
		m_ToroMaterial [_idx].SetColor ("_EmissionColor", new Color (0.61f, 0.43f, 0.43f));
		m_ToroWakuMaterial[_idx].SetColor ("_Color", new Color32(255, 0, 0, 255));
		m_ToroWakuMaterial [_idx].SetColor ("_EmissionColor", new Color (0.61f, 0.43f, 0.43f));
	}

	void SetToroColorBlue(int _idx){
		m_ToroMaterial[_idx].SetColor ("_Color", new Color32(0, 0, 150, 255));
		m_ToroMaterial [_idx].SetColor ("_EmissionColor", new Color (0.39f, 0.58f, 0.61f));
		m_ToroWakuMaterial[_idx].SetColor ("_Color", new Color32(0, 0, 150, 255));
		m_ToroWakuMaterial [_idx].SetColor ("_EmissionColor", new Color (0.39f, 0.58f, 0.61f));
	}

	void SetToroColorYellow(int _idx){
		m_ToroMaterial[_idx].SetColor ("_Color", new Color32(255, 255, 0, 255));
		m_ToroMaterial [_idx].SetColor ("_EmissionColor", new Color (0.61f, 0.61f, 0.43f));
		m_ToroWakuMaterial[_idx].SetColor ("_Color", new Color32(255, 255, 0, 255));
		m_ToroWakuMaterial [_idx].SetColor ("_EmissionColor", new Color (0.61f, 0.61f, 0.43f));
	}

	void SetColorMushoku(int _idx){
		// Index 0 uses SHIKAKE40 and index 1 uses SHIKAKE41; every other index, not only 2, falls
		// through to SHIKAKE42.
		if (_idx == 0) {
			SetColorMushokuEvent (_idx, Const.Event.SHIKAKE40);
		}else if (_idx == 1) {
			SetColorMushokuEvent (_idx, Const.Event.SHIKAKE41);
		}else{
			SetColorMushokuEvent (_idx, Const.Event.SHIKAKE42);
		}
	}

	void SetColorMushokuEvent(int _idx, int _eventNo){

		// _Color is always white here; only the emission depends on the event: black when it is
		// OFF and full white otherwise, so a slot whose event is on glows.
		m_ToroMaterial [_idx].SetColor ("_Color", new Color32 (255, 255, 255, 255));
		m_ToroWakuMaterial [_idx].SetColor ("_Color", new Color32 (255, 255, 255, 255));

		if (ApplicationController.eventInfo [_eventNo] == Const.EventInfo.OFF) {
			m_ToroMaterial [_idx].SetColor ("_EmissionColor", new Color (0f, 0f, 0f));
			m_ToroWakuMaterial [_idx].SetColor ("_EmissionColor", new Color (0f, 0f, 0f));
		} else {
			m_ToroMaterial [_idx].SetColor ("_EmissionColor", new Color(1f, 1f, 1f));
			m_ToroWakuMaterial [_idx].SetColor ("_EmissionColor", new Color(1f, 1f, 1f));
		}

	}

	void SetUnlockToroColor(){
		// Fixed unlock layout: slot 0 blue, slot 1 yellow and slot 2 red, regardless of
		// shikake44Pass.
		SetToroColorBlue (0);
		SetToroColorYellow (1);
		SetToroColorRed (2);
	}

	void SetToroColorShiroForHint( int _idx ){
		// Hint colouring sets white with full emission without reading or changing any flag, so
		// the previous colours return only when another colour method runs.
		m_ToroMaterial[_idx].SetColor ("_Color", new Color32(255, 255, 255, 255));
		m_ToroWakuMaterial[_idx].SetColor ("_Color", new Color32(255, 255, 255, 255));
		m_ToroMaterial [_idx].SetColor ("_EmissionColor", new Color(1f, 1f, 1f));
		m_ToroWakuMaterial [_idx].SetColor ("_EmissionColor", new Color(1f, 1f, 1f));
	}

	void SetToroColorAllShiroForHint(){
		for (int i = 0; i < m_ToroMaterial.Length; i++) {
			m_ToroMaterial[i].SetColor ("_Color", new Color32(255, 255, 255, 255));
			m_ToroWakuMaterial[i].SetColor ("_Color", new Color32(255, 255, 255, 255));
			m_ToroMaterial [i].SetColor ("_EmissionColor", new Color(1f, 1f, 1f));
			m_ToroWakuMaterial [i].SetColor ("_EmissionColor", new Color(1f, 1f, 1f));
		}
	}
}
