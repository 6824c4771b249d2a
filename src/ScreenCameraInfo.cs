/*
 * Stores a camera position, rotation and FOV, plus a separate camera919FOV. The three-argument
 * constructor leaves camera919FOV at 0 and the empty one leaves every field at its default.
 */
using UnityEngine;

public class ScreenCameraInfo
{
	public Vector3			cameraPos;			// カメラ座標
	public Vector3			cameraRotate;		// カメラ回転
	public float			cameraFOV;			// カメラFOV
	public float			camera919FOV;		// 919専用FOV

	public ScreenCameraInfo (Vector3 _cameraPos, Vector3 _cameraRotate, float _cameraFOV, float _camera919FOV)
	{
		cameraPos = _cameraPos;
		cameraRotate = _cameraRotate;
		cameraFOV = _cameraFOV;
		camera919FOV = _camera919FOV;
	}
	public ScreenCameraInfo (Vector3 _cameraPos, Vector3 _cameraRotate, float _cameraFOV)
	{
		cameraPos = _cameraPos;
		cameraRotate = _cameraRotate;
		cameraFOV = _cameraFOV;
    }

    public ScreenCameraInfo()
    {
    }
}
