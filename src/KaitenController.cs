/*
 * Turns the object by m_KaitenKakudo degrees about a pivot object when Kaiten is called, then
 * invokes the supplied callback. Update spreads the turn over roughly 1 / m_Sokudo seconds and
 * shortens the last step so the total equals the target angle.
 */
using UnityEngine;

public class KaitenController : MonoBehaviour
{
	public GameObject m_KaitenGridObj;
	public delegate void onKaitenComplete();

	public enum m_OpenDirection
	{
		up,
		down,
		left,
		right,
		forward,
		back
	}
	public m_OpenDirection Type = new m_OpenDirection();
	private Vector3 m_Direction;
	public float m_KaitenKakudo;
	public float m_Sokudo = 1.0f;

	private Vector3 m_PosBK = Vector3.zero;
	private Quaternion m_RotateBK = Quaternion.identity;

	private bool m_OnTurn = false;
	private float m_ZenkaiAngle;
	private float m_Angle;
	private float m_AngleZoukabun;
	private onKaitenComplete m_KaitenCallback;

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

		m_PosBK = gameObject.transform.localPosition;
		m_RotateBK = gameObject.transform.localRotation;

		InitProc();
	}

	private void InitProc()
	{
		m_OnTurn = false;
	}

	private void SetInitProc()
	{
		InitProc();

		gameObject.transform.localPosition = m_PosBK;
		gameObject.transform.localRotation = m_RotateBK;
	}

	
	private void Update () 
	{
		if( m_OnTurn == true )
		{
			m_ZenkaiAngle = m_Angle;

			// Each step is a share of the full angle per second, so a 90 degree turn at m_Sokudo 2
			// takes about 0.5 s.
			m_AngleZoukabun = m_KaitenKakudo*Time.deltaTime * m_Sokudo;
			m_Angle += m_AngleZoukabun;

			if( m_Angle >= m_KaitenKakudo )
			{
				m_OnTurn = false;

				// Rotates only the remainder: with a previous angle of 80 and a target of 90, the
				// final step is 10 degrees even if m_Angle jumped to 92.
				float kaitenryou = m_KaitenKakudo - m_ZenkaiAngle;
				gameObject.transform.RotateAround( m_KaitenGridObj.transform.localPosition, m_Direction, kaitenryou );

				// Called without a null check, so Kaiten needs a non-null callback.
				m_KaitenCallback();
			}
			else
			{
				gameObject.transform.RotateAround( m_KaitenGridObj.transform.localPosition, m_Direction, m_AngleZoukabun );
			}
		}
	}

	public void Kaiten( onKaitenComplete callback )
	{
		m_KaitenCallback = callback;

		PlaySound();

		// Resetting m_Angle lets each call turn a fresh full m_KaitenKakudo from the current pose.
		m_Angle = 0;
		m_OnTurn = true;
	}

	protected virtual void PlaySound()
	{
		GameObject.FindWithTag("AudioMixerController").SendMessage( "PlayButtonTapSound" );
	}
}
