/*
 * Stores tank input flags set by UI callbacks. Each move or fire method sets its flag and
 * dont_lock to 1, and its dont counterpart sets both to 0. The camera methods swap which camera
 * object is active.
 */
using UnityEngine;

public class TankController : MonoBehaviour {

	public GameObject CameraDefault;
	public GameObject CameraBack;

	public int move_frontX;
	public int move_backX;
	public int move_leftX;
	public int move_rightX;
	public int move_stopX;
	public int move_fireX;
	public int dont_lock;

	/// <summary>
	/// 1 means the back camera is active and 2 the default one. 0 comes from changeCameraZ, which
	/// leaves the cameras unchanged.
	/// </summary>
	public int camera_change;

	public void moveFrontTankX(){
		move_frontX = 1;
		dont_lock = 1;
	}
	public void moveBackTankX(){
		move_backX = 1;
		dont_lock = 1;
	}
	public void moveLeftTankX(){
		move_leftX = 1;
		dont_lock = 1;
	}
	public void moveRightTankX(){
		move_rightX = 1;
		dont_lock = 1;
	}
	public void moveStopTankX(){
		move_stopX = 1;
		dont_lock = 1;
	}
	public void moveFireX(){
		move_fireX = 1;
		dont_lock = 1;
	}
	public void changeCameraX(){
		camera_change = 1;
		CameraBack.SetActive (true);
		CameraDefault.SetActive (false);
	}
	public void changeCameraY(){
		camera_change = 2;
		CameraBack.SetActive (false);
		CameraDefault.SetActive (true);
	}

	// Stop Movement
	public void dontmoveFrontTankX(){
		// dont_lock is shared, so releasing any control clears it while another may still be held.
		// Press front, then left, then release left, and dont_lock is 0 while move_frontX is still
		// 1.
		move_frontX = 0;
		dont_lock = 0;
	}
	public void dontmoveBackTankX(){
		move_backX = 0;
		dont_lock = 0;
	}
	public void dontmoveLeftTankX(){
		move_leftX = 0;
		dont_lock = 0;
	}
	public void dontmoveRightTankX(){
		move_rightX = 0;
		dont_lock = 0;
	}
	public void dontmoveStopTankX(){
		move_stopX = 0;
		dont_lock = 0;
	}
	public void dontmoveFireX(){
		move_fireX = 0;
		dont_lock = 0;
	}
	public void changeCameraZ(){
		camera_change = 0;
	}
	// Use this for initialization
	void Start () {
		camera_change = 2;
		CameraBack.SetActive (false);
		CameraDefault.SetActive (true);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
