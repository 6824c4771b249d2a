/*
 * Uses only the shared behaviour inherited from HowToPlayPage.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;

public class HowToPlayPage5 : HowToPlayPage {

}
