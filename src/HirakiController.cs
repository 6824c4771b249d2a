/*
 * Swings a hinged object open or shut about a pivot object, animating frame by frame in Update and
 * snapping to stored poses. OpenTobira and CloseTobira start an animation, set m_OnOpen to the new
 * logical state at once, and can interrupt each other. SetInitProc and RestoreTobira place the
 * object instantly instead. The closed pose is the local pose at Awake, and the open pose comes
 * from the two inspector vectors.
 */
using UnityEngine;
using DG.Tweening;

public class HirakiController : MonoBehaviour
{
	public GameObject m_GridObj;
	public enum m_OpenDirection
	{
		up,
		down,
		left,
		right,
		forward,
		back
	}
	/// <summary>
	/// The default value is the first member, up.
	/// </summary>
	public m_OpenDirection Type = new m_OpenDirection();
	private Vector3 m_Direction;
	public float m_OpenAngle = 130.0f;
	public float m_OpenTime = 0.5f;

	public bool m_OnOpenEvent = false;
	public int m_EventNo = 0;

	public Vector3 m_OpenTobiraPos = Vector3.zero;
	public Vector3 m_OpenTobiraRotation = Vector3.zero;
	private Vector3 m_TobiraPosBK = Vector3.zero;
	private Quaternion m_TobiraRotationBK = Quaternion.identity;

	private bool m_OnTobiraOpen = false;
	private bool m_OnTobiraClose = false;
	private float m_Timer;
	private float m_EndTime;
	private bool m_OnOpen = false;

	private void Awake () 
	{
		if( Type == m_OpenDirection.up )
		{
			m_Direction = Vector3.up;
		}
		else if( Type == m_OpenDirection.down )
		{
			m_Direction = Vector3.down;
		}
		else if( Type == m_OpenDirection.left )
		{
			m_Direction = Vector3.left;
		}
		else if( Type == m_OpenDirection.right )
		{
			m_Direction = Vector3.right;
		}
		else if( Type == m_OpenDirection.forward )
		{
			m_Direction = Vector3.forward;
		}
		else
		{
			m_Direction = Vector3.back;
		}

		// Captured before anything moves the object, so CloseStateTobira and CloseTobiraForHint
		// return to this exact pose.
		m_TobiraPosBK = gameObject.transform.localPosition;
		m_TobiraRotationBK = gameObject.transform.localRotation;

		InitProc();
	}

	private void InitProc()
	{
		m_OnTobiraOpen = false;
		m_OnTobiraClose = false;
		m_OnOpen = false;
	}

	private void SetInitProc()
	{
		InitProc();

		if( m_OnOpenEvent )
		{
			// For event-linked doors, the stored event flag decides whether the scene starts open
			// or closed.
			if( ApplicationController.eventInfo[m_EventNo] == Const.EventInfo.ON )
			{
				OpenStateTobira();
			}
			else
			{
				CloseStateTobira();
			}
		}
		else
		{
			CloseStateTobira();
		}
	}
	
	
	private void Update () 
	{
		if( m_OnTobiraOpen == true )
		{
			m_Timer += Time.deltaTime;
			// The rate is m_OpenAngle * 1.5 degrees per second, so the defaults give 130 * 1.5 *
			// 0.5 s, about 97.5 degrees, plus or minus the last frame's overshoot.
			gameObject.transform.RotateAround( m_GridObj.transform.localPosition, m_Direction, m_OpenAngle * Time.deltaTime * 1.5f );
			if( m_Timer >= m_EndTime )
			{
				m_OnTobiraOpen = false;
				// Only event-linked doors snap to the configured open pose at the end; others keep
				// the angle the rotation reached.
				if( m_OnOpenEvent == true )
				{
					OpenStateTobira();
				}
			}
		}
		if( m_OnTobiraClose == true )
		{
			m_Timer += Time.deltaTime;
			gameObject.transform.RotateAround( m_GridObj.transform.localPosition, m_Direction, -m_OpenAngle * Time.deltaTime * 1.5f );
			if( m_Timer >= m_EndTime )
			{
				m_OnTobiraClose = false;
				// Closing always snaps back to the Awake pose, which removes any drift left by the
				// per-frame rotation.
				CloseStateTobira();
			}
		}
	}

	private void OpenTobira()
	{
		// m_OnOpen changes when an animation starts, so a repeated open request during opening is
		// ignored.
		if( m_OnOpen == true )
		{
			return;
		}
		m_OnOpen = true;

		GameObject.FindWithTag("AudioMixerController").SendMessage( "PlayOpenHirakidoSound" );
		if( m_OnTobiraClose == true )
		{
			m_OnTobiraClose = false;
			// Reversing mid-close runs only as long as closing had run, so the door retraces its
			// path: a close stopped after 0.2 s gives a 0.2 s opening.
			m_EndTime = m_Timer;
		}
		else
		{
			m_EndTime = m_OpenTime;
		}
		m_Timer = 0.0f;
		m_OnTobiraOpen = true;
	}

	private void CloseTobira()
	{
		if( m_OnOpen == false )
		{
			return;
		}
		m_OnOpen = false;

		GameObject.FindWithTag("AudioMixerController").SendMessage( "PlayOpenHirakidoSound" );
		if( m_OnTobiraOpen == true )
		{
			m_OnTobiraOpen = false;
			m_EndTime = m_Timer;
		}
		else
		{
			m_EndTime = m_OpenTime;
		}
		m_Timer = 0.0f;
		m_OnTobiraClose = true;
	}

	private void OpenStateTobira()
	{
		gameObject.transform.localPosition = m_OpenTobiraPos;
		gameObject.transform.localRotation = Quaternion.Euler( m_OpenTobiraRotation );
	
		m_OnOpen = true;
	}
	private void CloseStateTobira()
	{
		gameObject.transform.localPosition = m_TobiraPosBK;
		gameObject.transform.localRotation = m_TobiraRotationBK;
	
		m_OnOpen = false;
	}

	/// <summary>
	/// The hint variants move the object without touching m_OnOpen, so RestoreTobira can later put
	/// back the logical state.
	/// </summary>
	private void OpenTobiraForHint()
	{
		gameObject.transform.localPosition = m_OpenTobiraPos;
		gameObject.transform.localRotation = Quaternion.Euler( m_OpenTobiraRotation );
	}
	private void CloseTobiraForHint()
	{
		gameObject.transform.localPosition = m_TobiraPosBK;
		gameObject.transform.localRotation = m_TobiraRotationBK;
	}

	private void RestoreTobira()
	{
		if( m_OnOpen == true )
		{
			OpenStateTobira();
		}
		else
		{
			CloseStateTobira();
		}
	}
}
