/*
 * Uses a selected aburaage item on this screen: a selected ABURAAGE2 becomes ABURAAGE1, a selected
 * ABURAAGE1 is deleted, and with neither selected nothing happens. It then hides the move buttons,
 * saves SHIKAKE50, shows the right aburaage object and tweens the camera to screen 640's position
 * and field of view over one second. When that move completes, MoveScreen spawns a pooled effect,
 * hides the object 0.3 seconds later and switches to screen 646 after another 0.7 seconds.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using PathologicalGames;

public class Screen645 : MonoBehaviour {

	public void OnSetItemButton() {
		// Ignored while a camera move holds the lock, and again once SHIKAKE50 is saved, so the
		// placement runs a single time.
		if( ApplicationController.onMoveLock ) {
			return;
		}
		if( ApplicationController.eventInfo[Const.Event.SHIKAKE50] == Const.EventInfo.ON ) {
			return;
		}
		if( ApplicationController.itemInfo[Const.Item.ABURAAGE2] == Const.ItemInfo.SELECT_ITEM ) {
			ChangeItemInfo changeInfo = new ChangeItemInfo( Const.Item.ABURAAGE2, Const.Item.ABURAAGE1 );
			GameObject.FindWithTag( "ItemController" ).SendMessage( "ChangeItem", changeInfo );
		}
		else if( ApplicationController.itemInfo[Const.Item.ABURAAGE1] == Const.ItemInfo.SELECT_ITEM ) {
			GameObject.FindWithTag( "ItemController" ).SendMessage( "DeleteItem", Const.Item.ABURAAGE1 );
		}
		else {
			return;
		}
		GameObject.FindWithTag( "PanelWall" ).SendMessage( "UnDispMoveButton" );
		ApplicationController.SaveEventInfoProc( Const.Event.SHIKAKE50 );
		GameObject.FindWithTag( "RoomController" ).SendMessage( "SetActiveAburaageR", true );

		SetCameraPos setCameraPos = new SetCameraPos();
		ScreenCameraInfo info = setCameraPos.ScreenPos( 640 );
		float cameraFOV = 0.0f;
		if( ApplicationController.onAspect919 ) {
			cameraFOV = info.camera919FOV;
		}
		else {
			cameraFOV = info.cameraFOV;
		}
		Sequence moveSequence = DOTween.Sequence();

		// Only the position tween carries the completion callback, and the joined field-of-view
		// tween has the same one-second length.
		moveSequence.Append( Camera.main.gameObject.transform.DOLocalMove( info.cameraPos, 1.0f ).OnComplete( () => {
			StartCoroutine( MoveScreen() );
		} ) );

		moveSequence.Join( DOTween.To( 
			() => { return Camera.main.fieldOfView; },
			n => { Camera.main.fieldOfView = n; },
			cameraFOV,
			1.0f
		));
	}

	IEnumerator MoveScreen() {

		Transform effPrefab = PoolManager.Pools["Effect"].prefabs["EFF_aburaage"];
		PoolManager.Pools["Effect"].Spawn( effPrefab, new Vector3( -72.486f,  11.158f, 12.525f ), Quaternion.identity );

		yield return new WaitForSeconds( 0.3f );
		GameObject.FindWithTag( "RoomController" ).SendMessage( "SetActiveAburaageR", false );

		yield return new WaitForSeconds( 0.7f );
		GameObject.FindWithTag( "PanelWall" ).SendMessage( "OnScreenButton", 646 );
	}
}
