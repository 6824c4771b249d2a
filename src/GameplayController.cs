/*
 * Starts a play session and controls the background music. GameStart is private, so it is reached
 * from this class or through Unity's SendMessage; it resets the wall panel, turns selected or
 * zoomed items back into obtained ones, saves item state, clears the frame image and starts the
 * music.
 */
using UnityEngine;
using GameData;

using DG.Tweening;

public class GameplayController : MonoBehaviour
{
    //BGM
    public AudioSource m_AudioSource;
    private bool m_OnSpotSound;
    private float m_Timer;

    // Update is called once per frame
    void Update()
    {
    }

    private void GameStart()
    {
        // 壁のオブジェクトを初期化する
        GameObject.FindWithTag("PanelWall").SendMessage("GameStartInitProc");

        //アイテム初期化
        for (int i = 0; i < ApplicationController.itemInfo.Length; i++)
        {
            // Only SELECT_ITEM and ZOOM_ITEM entries become GET_ITEM; NO_ITEM, PUT_ITEM and
            // DELETE_ITEM entries are left as they are.
            if (ApplicationController.itemInfo[i] == Const.ItemInfo.SELECT_ITEM || ApplicationController.itemInfo[i] == Const.ItemInfo.ZOOM_ITEM)
            {
                ApplicationController.itemInfo[i] = Const.ItemInfo.GET_ITEM;
            }
        }
        ApplicationController.SaveItemInfoProc();

        //ゾーンBGオブジェクト消す
        GameObject.FindWithTag("ItemController").SendMessage("ClearFrameImage");

        PlayMusic();
    }


    private void PlayMusic()
    {
        // Skipped while the source is already playing, so a second GameStart doesn't restart the
        // track.
        if (!m_AudioSource.isPlaying)
        {
            m_AudioSource.Play();
        }
    }
    /// <summary>
    /// Clears m_OnSpotSound only when music was actually playing.
    /// </summary>
    private void StopMusic()
    {
        if (m_AudioSource.isPlaying)
        {
            m_AudioSource.Stop();
            m_OnSpotSound = false;
        }
    }

    void StartSpotSound()
    {
        m_Timer = 90;
        m_OnSpotSound = true;
    }
    void StopSpotSound()
    {
        m_OnSpotSound = false;
    }
}
