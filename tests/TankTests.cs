using UnityEngine;
using Xunit;

public class TankTests : SceneTest
{
	[Fact]
	public void J19_a_player_entry_swaps_the_soldier_rig_for_the_tank()
	{
		var tank = Add<TankAktif>();
		var rig = Show(tank.rfps_player, tank.rfps_canvas, tank.rfps_effects, tank.rfps_camera, tank.rfps_weapon,
			tank.rfps_visible, tank.rfps_npcm);
		Enter(tank, "Car");
		IsOn(rig);
		Enter(tank, "Player");
		IsOff(rig);
		IsOn(tank.controller, tank.player, tank.enemy1, tank.enemy2, tank.enemy3, tank.enemy4, tank.enemy5);
	}

	[Fact]
	public void J21_player_turns_the_flag_blue_a_car_red_and_an_exit_stops_the_meter()
	{
		var capture = Add<TankCaptureController>();
		var zone = Add<TankFlag>(c => c.FindObject = "TankCaptureController");
		PlayerLoop.Frame();
		Enter(zone, "Player");
		At(1);
		IsOn(capture.WhiteFlag);
		IsOff(capture.BlueFlag, capture.RedFlag);
		At(5.2f);
		IsOn(capture.BlueFlag, capture.nextFlag);
		IsOff(capture.WhiteFlag);
		capture.nextFlag.SetActive(false);
		At(5.5f);
		IsOff(capture.nextFlag);
		// The car takes 3 s of the 5 it needs, leaves, and the meter waits for its return.
		Enter(zone, "Car");
		At(8.5f);
		Exit(zone, "Car");
		At(12);
		IsOn(capture.WhiteFlag);
		IsOff(capture.RedFlag, capture.BlueFlag);
		Enter(zone, "Car");
		At(14.2f);
		IsOn(capture.RedFlag, capture.EnemyCaptured);
		IsOff(capture.WhiteFlag, capture.BlueFlag);
		Assert.Equal(Color.red, capture.Bayrak.GetComponent<Renderer>().material.color);
	}
}
