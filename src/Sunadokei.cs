/*
 * Shows an hourglass whose upright or flipped state follows ApplicationController.shikake2Pass at
 * m_SunadokeiIndex. SetInitProc places it instantly from that flag. TurnSunadokei uses DOTween to
 * lift it, give it a half-turn and lower it, then toggles the flag and plays the falling-sand
 * frames in DropSuna. m_OnTurn stays set from the tap until the sand settles, which blocks new
 * turns in that time.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class Sunadokei : MonoBehaviour
{
	public int m_SunadokeiIndex;
	public GameObject m_SunadokeiObjUe;
	public GameObject m_SunadokeiObjShita;
	/// <summary>
	/// Indices 0 to 4 are falling-sand frames in order; 5 shows settled sand when the flag is true,
	/// and 6 when it is false.
	/// </summary>
	public GameObject[] m_SunaObj = new GameObject[7];

	private Vector3 m_SunadokeiPosBK = Vector3.zero;
	private bool m_OnTurn = false;

	private void Awake () 
	{
		m_SunadokeiPosBK = gameObject.transform.localPosition;
	}

	private void SetInitProc()
	{
		SetSunadokei( ApplicationController.shikake2Pass[m_SunadokeiIndex] );
	}

	private void SetSunadokei( bool _pass )
	{
		m_OnTurn = false;
		gameObject.transform.localPosition = m_SunadokeiPosBK;
	
		if( _pass == true )
		{
			gameObject.transform.localRotation = Quaternion.Euler( new Vector3(0,0,0) );
		}
		else
		{
			gameObject.transform.localRotation = Quaternion.Euler( new Vector3(180,0,0) );
		}

		SetSunadokeiObj( _pass );

		// Every sand frame is hidden first, so only the settled frame chosen next stays visible.
		for( int i = 0; i < m_SunaObj.Length; i++ )
		{
			m_SunaObj[i].SetActive( false );
		}
		SetOtitaSuna( _pass );
	}
	
	private void SetOtitaSuna( bool _pass )
	{
		m_SunaObj[5].SetActive( _pass ); 
		m_SunaObj[6].SetActive( !_pass ); 
	}

	private void SetSunadokeiObj( bool _pass )
	{
		if( _pass == true )
		{
			m_SunadokeiObjUe.transform.localRotation = Quaternion.Euler( new Vector3(0,0,0) );
			m_SunadokeiObjShita.transform.localRotation = Quaternion.Euler( new Vector3(0,0,0) );
		}
		else
		{
			m_SunadokeiObjUe.transform.localRotation = Quaternion.Euler( new Vector3(180,0,0) );
			m_SunadokeiObjShita.transform.localRotation = Quaternion.Euler( new Vector3(180,0,0) );
		}
	}

	private void TurnSunadokei()
	{
		if( m_OnTurn == true )
		{
			return;
		}
		m_OnTurn = true;

		GameObject.FindWithTag("PanelWall").SendMessage( "UnDispMoveButton" );
		float moveYValue = m_SunadokeiPosBK.y + 0.05f;
		Vector3 rotValue = gameObject.transform.localRotation.eulerAngles;
		// Adds a half-turn about x to the current angle, which matches the 0 and 180 degree poses
		// SetSunadokei uses.
		rotValue.x += 180;

		Sequence sequence = DOTween.Sequence();
		sequence.Append(gameObject.transform.DOLocalMoveY( moveYValue, 0.1f ) )
		        .Append(gameObject.transform.DOLocalRotate( rotValue, 0.3f, RotateMode.Fast ) )
				.Append(gameObject.transform.DOLocalMoveY( m_SunadokeiPosBK.y, 0.1f ).OnComplete(()=>
					{
						// The flag flips only after the whole move sequence completes, about 0.5 s
						// after the tap.
						ApplicationController.shikake2Pass[m_SunadokeiIndex] = !ApplicationController.shikake2Pass[m_SunadokeiIndex];
						SetSunadokeiObj( ApplicationController.shikake2Pass[m_SunadokeiIndex] );

						GameObject.FindWithTag("AudioMixerController").SendMessage( "PlaySunadokeiSound" );
						StartCoroutine( DropSuna() );
					}));
	}

    private IEnumerator DropSuna()
    {
		// After a 0.1 s pause the frames advance every 0.3 s, so the sand settles about 1.6 s
		// after the turn ends.
		yield return new WaitForSeconds(0.1f);
		m_SunaObj[5].SetActive( false ); 
		m_SunaObj[6].SetActive( false ); 
		m_SunaObj[0].SetActive( true ); 

		yield return new WaitForSeconds(0.3f);
		m_SunaObj[0].SetActive( false ); 
		m_SunaObj[1].SetActive( true ); 

		yield return new WaitForSeconds(0.3f);
		m_SunaObj[1].SetActive( false ); 
		m_SunaObj[2].SetActive( true );

		yield return new WaitForSeconds(0.3f);
		m_SunaObj[2].SetActive( false ); 
		m_SunaObj[3].SetActive( true );

		yield return new WaitForSeconds(0.3f);
		m_SunaObj[3].SetActive( false ); 
		m_SunaObj[4].SetActive( true );

		yield return new WaitForSeconds(0.3f);
		m_SunaObj[4].SetActive( false ); 
		SetOtitaSuna( ApplicationController.shikake2Pass[m_SunadokeiIndex] );

		GameObject.FindWithTag("PanelWall").SendMessage( "DispMoveButton" );
		m_OnTurn = false;
		// The group check runs last, after m_OnTurn is cleared and once the flag and the settled
		// sand show the new state.
		GameObject.FindWithTag("GrpSunadokei").SendMessage( "CheckAngo" );
    }
}
