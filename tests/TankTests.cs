/*
 * Scene tests for the tank mission's scripts. They cover the swap from the soldier rig to the
 * tank, flag capture by the player and by a car, the intro timeline, the controller's button
 * handlers, the mission timer with its extra time, respawn, and enemy waves. Timed steps are read
 * just before and just after each expected moment. PlayerPrefs keys carry state between the
 * scripts and the assertions.
 */
using UnityEngine;
using Xunit;

public class TankTests : SceneTest
{
	[Fact]
	public void a_player_entry_swaps_the_soldier_rig_for_the_tank()
	{
		var tank = Add<TankAktif>();
		var rig = Show(tank.rfps_player, tank.rfps_canvas, tank.rfps_effects, tank.rfps_camera, tank.rfps_weapon,
			tank.rfps_visible, tank.rfps_npcm);
		// A car entry must leave the rig on; only the player tag swaps it for the tank.
		Enter(tank, "Car");
		IsOn(rig);
		Enter(tank, "Player");
		IsOff(rig);
		IsOn(tank.controller, tank.player, tank.enemy1, tank.enemy2, tank.enemy3, tank.enemy4, tank.enemy5);
	}

	[Fact]
	public void player_turns_the_flag_blue_a_car_red_and_an_exit_stops_the_meter()
	{
		var capture = Add<TankCaptureController>();
		var zone = Add<TankFlag>(c => c.FindObject = "TankCaptureController");
		PlayerLoop.Frame();
		// While the player is inside, the white flag and the sound show; after 5 s the flag turns
		// blue and nextFlag comes on.
		Enter(zone, "Player");
		At(1);
		IsOn(capture.WhiteFlag, capture.mySound);
		IsOff(capture.BlueFlag, capture.RedFlag);
		At(5.2f);
		IsOn(capture.BlueFlag, capture.nextFlag);
		IsOff(capture.WhiteFlag);
		// nextFlag is switched off by hand, to check that the controller does not turn it back on.
		capture.nextFlag.SetActive(false);
		At(5.5f);
		IsOff(capture.nextFlag);
		// The car takes 3 s of the 5 it needs, leaves, and the meter waits for its return.
		Enter(zone, "Car");
		At(8.5f);
		Exit(zone, "Car");
		// By 12 the car has been gone 3.5 s. The flag is white again with the sound off, not red.
		At(12);
		IsOn(capture.WhiteFlag);
		IsOff(capture.RedFlag, capture.BlueFlag, capture.mySound);
		// Re-entry at 12 supplies the last 2 s, so red shows by 14.2: 3 s plus 2 s makes the 5 s
		// needed.
		Enter(zone, "Car");
		At(14.2f);
		IsOn(capture.RedFlag, capture.EnemyCaptured);
		IsOff(capture.WhiteFlag, capture.BlueFlag);
		Assert.Equal(Color.red, capture.Bayrak.GetComponent<Renderer>().material.color);
	}

	[Fact]
	public void tank_intro_logos_then_the_battle_at_14_s()
	{
		var intro = Named("Intro");
		var tank = Add<AnimasyonTank>(c => { c.targetName = "Intro"; c.animasyonName = "Roll"; });
		PlayerLoop.Frame();
		Assert.True(intro.IsPlaying("Roll"));
		IsOn(tank.logoFlag);
		IsOff(tank.logoWarTank);
		At(1.1f);
		IsOn(tank.logoWarTank);
		At(2.9f);
		IsOn(tank.logoFlag, tank.logoWarTank);
		At(3.1f);
		IsOff(tank.logoFlag, tank.logoWarTank);
		At(13.9f);
		IsOff(tank.PlayerTank);
		At(14.1f);
		IsOn(tank.PlayerTank, tank.GameController, tank.Enemy01, tank.Enemy02, tank.Enemy03, tank.Enemy04, tank.Enemy05);
	}

	[Fact]
	public void controls_set_and_clear_their_flags_and_switch_cameras()
	{
		var tank = Add<TankController>();
		PlayerLoop.Frame();
		IsOn(tank.CameraDefault);
		IsOff(tank.CameraBack);
		// Each button pair must set its own flag and dont_lock to 1 on press, and both back to 0
		// on release. The pairs are checked one at a time.
		foreach (var (press, release, flag) in new (System.Action, System.Action, System.Func<int>)[] {
			(tank.moveFrontTankX, tank.dontmoveFrontTankX, () => tank.move_frontX),
			(tank.moveBackTankX, tank.dontmoveBackTankX, () => tank.move_backX),
			(tank.moveLeftTankX, tank.dontmoveLeftTankX, () => tank.move_leftX),
			(tank.moveRightTankX, tank.dontmoveRightTankX, () => tank.move_rightX),
			(tank.moveStopTankX, tank.dontmoveStopTankX, () => tank.move_stopX),
			(tank.moveFireX, tank.dontmoveFireX, () => tank.move_fireX) })
		{
			press();
			Assert.Equal((1, 1), (flag(), tank.dont_lock));
			release();
			Assert.Equal((0, 0), (flag(), tank.dont_lock));
		}
		// camera_change steps through 1, 2 and 0 over the X, Y and Z calls. X shows the back
		// camera and Y the default one.
		tank.changeCameraX();
		Assert.Equal(1, tank.camera_change);
		IsOn(tank.CameraBack);
		IsOff(tank.CameraDefault);
		tank.changeCameraY();
		Assert.Equal(2, tank.camera_change);
		IsOn(tank.CameraDefault);
		IsOff(tank.CameraBack);
		tank.changeCameraZ();
		Assert.Equal(0, tank.camera_change);
	}

	[Fact]
	public void time_out_completes_with_blue_holding_and_fails_without_after_one_extra_45_s()
	{
		// The two controllers are told apart by object name, and only one has blueTeam set. The
		// same timeout should therefore complete one timer and fail the other.
		Add<TankCaptureController>(c => { c.gameObject.name = "Held"; c.blueTeam = true; });
		Add<TankCaptureController>(c => c.gameObject.name = "Lost");
		var win = Add<TimerTank>(c => { c.FindObject = "Held"; c.time = 10; });
		var loss = Add<TimerTank>(c => { c.FindObject = "Lost"; c.time = 10; });
		var shown = Show(win.oldMusic, win.TankCanvas, win.Player, loss.oldMusic, loss.TankCanvas, loss.Player);
		At(1);
		// One second after starting from 10, the label shows 09.
		Assert.Equal("00 : 09 : 000", win.timerLabel.text);
		// Setting ExtraTime at 1 s makes the timer add 45 s by 2 s: 8 left plus 45 gives 53, which
		// moves the timeout to 55 s.
		PlayerPrefs.SetInt("ExtraTime", 1);
		At(2);
		Assert.Equal(53, win.time);
		IsOn(win.TimeEkleText);
		// TimeEkleText stays up for about three seconds and is off by 5.1.
		At(4.9f);
		IsOn(win.TimeEkleText);
		At(5.1f);
		IsOff(win.TimeEkleText);
		At(54.9f);
		IsOff(win.Complete, loss.Failed);
		At(55.1f);
		IsOn(win.Complete, win.failedCamera, loss.Failed, loss.failedCamera);
		IsOff(win.Failed, loss.Complete, win.oldMusic, win.TankCanvas, loss.oldMusic, loss.TankCanvas);
		Gone(win.Player, loss.Player);
		Assert.Equal(1, PlayerPrefs.GetInt("save04"));
		Assert.Equal(1, PlayerPrefs.GetInt("ReklamShow"));
		// Complete is switched off by hand, and the next frame must not turn it back on.
		win.Complete.SetActive(false);
		PlayerLoop.Frame();
		IsOff(win.Complete);
	}

	[Fact]
	public void respawn_button_until_hit_then_the_last_chance_once()
	{
		// Both prefs start at 1, so the first frame can be seen resetting them to 0.
		PlayerPrefs.SetInt("tankvalue", 1);
		PlayerPrefs.SetInt("ExtraTime", 1);
		Add<TankRespawnDefault>();
		var respawn = Add<TankRespawnController>();
		PlayerLoop.Frame();
		Assert.Equal((0, 0), (PlayerPrefs.GetInt("tankvalue"), PlayerPrefs.GetInt("ExtraTime")));
		IsOn(respawn.RespawnButton);
		IsOff(respawn.lastChance);
		PlayerLoop.lines.Clear();
		// tankvalue is set again after the log is cleared. Within a second, the respawn button
		// should give way to lastChance and ExtraTime should go back to 1.
		PlayerPrefs.SetInt("tankvalue", 1);
		At(1);
		IsOff(respawn.RespawnButton);
		IsOn(respawn.lastChance);
		Assert.Equal(1, PlayerPrefs.GetInt("ExtraTime"));
		// lastChance shows for about three seconds and then stays off. The log must hold exactly
		// one ExtraTime = 1 write.
		At(3.9f);
		IsOn(respawn.lastChance);
		At(4.2f);
		IsOff(respawn.lastChance);
		At(10);
		IsOff(respawn.lastChance);
		Assert.Single(PlayerLoop.lines, l => l.EndsWith("pref ExtraTime = 1"));
	}

	[Fact]
	public void waves_replace_the_old_enemies_on_their_times()
	{
		// MusicOld is turned on first, so its switch-off at 10 s can be observed.
		var wave = Add<EnemyTankWave>(c => c.MusicOld.SetActive(true));
		PlayerLoop.Frame();
		Gone(wave.oldEnemy01, wave.oldEnemy02, wave.oldEnemy03, wave.oldEnemy04, wave.oldEnemy05);
		IsOn(wave.FriendsText);
		At(9.9f);
		IsOff(wave.Mission, wave.Timer, wave.Enemy03);
		At(10.1f);
		IsOn(wave.MusicNew, wave.Mission, wave.Timer, wave.Enemy03);
		IsOff(wave.MusicOld, wave.FriendsText);
		At(13.9f);
		IsOn(wave.Mission);
		At(14.1f);
		IsOff(wave.Mission);
		// Enemy02 arrives at 50 s, long after Enemy03 at 10 s.
		At(49.9f);
		IsOff(wave.Enemy02);
		At(50.1f);
		IsOn(wave.Enemy02);
	}
}
