/*
 * Winds down a rain effect once the screen starts, then drops a key and moves on. Start takes the
 * emission modules of the first EFFRainStorm object and of its splash child, then sets the stop
 * flag. Update cuts both rates once a second until rain reaches zero. That starts a two-second
 * delay, after which RoomController is asked to drop the key, and its callback sends screen 271 to
 * PanelWall.
 */
using UnityEngine;
using System.Collections;

public class Screen273 : MonoBehaviour 
{
    ParticleSystem.EmissionModule	m_RainEmission;
    ParticleSystem.EmissionModule	m_SplashEmission;

    bool    m_OnStopRain = false;               //雨停止中？
    float   m_Timer;                            //タイマー
    int     m_RainValue = 1000;                 //rateOverTime値
    int     m_SplashValue = 400;                //rateOverTime値


    // Use this for initialization
    void    Start() {
        GameObject[]        gos = GameObject.FindGameObjectsWithTag("EFFRainStorm");
        for (int i = 0; i < gos.Length; i++) {
            m_RainEmission = gos[i].GetComponent<ParticleSystem>().emission;
            m_SplashEmission = gos[i].transform.Find("CFXM4 Drop Splash").GetComponent<ParticleSystem>().emission;
            break;
        }
        m_OnStopRain = true;
    }

    // Update is called once per frame
    void Update () {
        if (m_OnStopRain) {
            m_Timer += Time.deltaTime;
            if (m_Timer >= 1f) {
                // Rain goes 1000, 750, 500, 250, 0, so it stops on the fourth tick; splash falls
                // 400, 300, 200, 100, 0 alongside it.
                m_RainValue -= 250;
                if (m_RainValue < 0) m_RainValue = 0;

                m_SplashValue -= 100;
                if (m_SplashValue < 0) m_SplashValue = 0;

                m_RainEmission.rateOverTime = new ParticleSystem.MinMaxCurve(m_RainValue);
                m_SplashEmission.rateOverTime = new ParticleSystem.MinMaxCurve(m_SplashValue);

                m_Timer = 0;

                // Clearing the flag here keeps the key drop from starting more than once.
                if (m_RainValue <= 0) {
                    m_OnStopRain = false;
                    m_RainEmission.rateOverTime = new ParticleSystem.MinMaxCurve(0);
                    StartCoroutine(DelayDropKey());
                }
            }
        }    
    }

    //カギドロップアニメ
    IEnumerator DelayDropKey() {
        yield return new WaitForSeconds(2f);

        RoomController  rc = GameObject.FindWithTag("RoomController").GetComponent<RoomController>();
        rc.DropHeyaKey(new RoomController.onDropHeyaKeyComplete(DropHeyaKeyCallback));
    }

    void        DropHeyaKeyCallback() {
        GameObject.FindWithTag("PanelWall").SendMessage("OnScreenButton", 271);
    }
    
}
