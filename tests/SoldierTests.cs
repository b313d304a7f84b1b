/*
 * Scene tests for the soldier mission's scripts. Each test builds its own components with Add and
 * drives frames, trigger entries and the clock. It then checks objects with IsOn, IsOff and Gone
 * at times that fall just before and just after an expected moment, such as 2.9 and 3.2 around a
 * three second delay.
 */
using UnityEngine;
using Xunit;

public class SoldierTests : SceneTest
{
	[Fact]
	public void isTrigger_follows_the_controller_every_frame()
	{
		var controller = new GameObject("Switch").AddComponent<ColliderController>();
		// The script finds its controller by the name in FindObject, so the controller object must
		// be named "Switch". The engine Collider goes on the same object so that its isTrigger can
		// be read.
		var shape = Add<Collider>(c => c.FindObject = "Switch").gameObject.AddComponent<UnityEngine.Collider>();
		controller.Trigger = true;
		// A frame runs after each change, because the test checks that the value is copied on
		// every update.
		PlayerLoop.Frame();
		Assert.True(shape.isTrigger);
		controller.Trigger = false;
		PlayerLoop.Frame();
		Assert.False(shape.isTrigger);
	}

	[Fact]
	public void van_ambush_and_the_van_scene_start()
	{
		var ambush = Add<AktifEtSoldier>(c => c.PlayerTag = "Player");
		// A car entry is expected to set VanAktif.
		Enter(ambush, "Car");
		PlayerLoop.Frame();
		Assert.True(ambush.VanAktif);
		Enter(ambush, "Player");
		PlayerLoop.Frame();
		Gone(ambush.VanAktif);
		// The skid clip must be the only sound played.
		Assert.Equal(new[] { ambush.Skid }, ambush.GetComponent<AudioSource>().played);
		// The 2.9 and 3.2 checks bracket a three second delay before the two soldiers appear.
		At(2.9f);
		IsOff(ambush.Soldier02, ambush.Soldier03);
		At(3.2f);
		IsOn(ambush.Soldier02, ambush.Soldier03);

		// FlagCapsule is turned on before the first frame, so the later check shows that the van
		// scene switches it off.
		var van = Add<SoldierVan>(c => c.FlagCapsule.SetActive(true));
		PlayerLoop.Frame();
		IsOn(van.Van, van.VanCube);
		IsOff(van.FlagCapsule);
		Gone(van.Heli);
	}

	[Fact]
	public void player_captures_the_flag_in_5_s_and_an_exit_holds_the_meter()
	{
		var capture = Add<CaptureController>();
		var zone = Add<FlagCapture>(c => c.FindObject = "CaptureController");
		var flag = capture.Bayrak.GetComponent<Renderer>().material;
		PlayerLoop.Frame();
		// A car entry must leave blueTeam false. Only the player's entry counts: it sets the
		// sesAzalt pref to 1, and its exit resets it to 0.
		Enter(zone, "Car");
		Assert.False(capture.blueTeam);
		Enter(zone, "Player");
		Assert.Equal(1, PlayerPrefs.GetInt("sesAzalt"));
		At(2);
		Assert.Equal(Color.white, flag.color);
		IsOn(capture.mySound);
		Exit(zone, "Player");
		Assert.Equal(0, PlayerPrefs.GetInt("sesAzalt"));
		// Between 2 and 10 the player is outside, so neither nextFlag nor the sound may come on.
		At(10);
		IsOff(capture.nextFlag, capture.mySound);
		// The meter held its 2 s, so 3 s more fill it.
		Enter(zone, "Player");
		// Re-entry happens at 10 with 2 s already held, so the capture completes at 13, bracketed
		// by 12.9 and 13.1.
		At(12.9f);
		IsOff(capture.nextFlag);
		At(13.1f);
		Assert.Equal(Color.blue, flag.color);
		IsOn(capture.myendSound, capture.nextFlag, capture.GoOther);
		// GoOther stays on for about four seconds after the capture and is off by 17.2.
		At(16.9f);
		IsOn(capture.GoOther);
		At(17.2f);
		IsOff(capture.GoOther);
	}

	[Fact]
	public void capsule_ends_the_soldier_mission_on_a_player_entry()
	{
		var capsule = Add<SoldierCapsule>(c => { c.PlayerTag = "Player"; c.AnimasyonName = "Fly"; });
		// Show returns these objects as one group, so IsOff can later check that the player's
		// entry hides all of them.
		var shown = Show(capsule.RFPSMainCamera, capsule.RFPSVisible, capsule.RFPSEffects, capsule.RFPSWeapons,
			capsule.RFPSCanvas, capsule.RFPSPlayer, capsule.oldMusic, capsule.goHeli);
		var renderer = capsule.myCapsule.GetComponent<Renderer>();
		Enter(capsule, "Car");
		Assert.True(renderer.enabled);
		Enter(capsule, "Player");
		Assert.False(renderer.enabled);
		Assert.Equal(1, PlayerPrefs.GetInt("save02"));
		Assert.Equal(1, PlayerPrefs.GetInt("ReklamShow"));
		IsOff(shown);
		IsOn(capsule.newMusic, capsule.galaxy, capsule.CameraStart);
		// Complete appears after 3 s and the fighter after 8 s, each checked just before and just
		// after.
		At(2.9f);
		IsOff(capsule.Complete);
		At(3.1f);
		IsOn(capsule.Complete);
		Assert.True(capsule.AnimasyonTarget.GetComponent<Animation>().IsPlaying("Fly"));
		At(7.9f);
		IsOff(capsule.myFighter);
		At(8.1f);
		IsOn(capsule.myFighter);
	}

	[Fact]
	public void a_player_entry_quits()
	{
		var cube = Add<SoldierCubeMenu>();
		Enter(cube, "Car");
		// The quit is detected from PlayerLoop's log lines, so a car entry must add no line ending
		// in "application quits".
		Assert.DoesNotContain(PlayerLoop.lines, l => l.EndsWith("application quits"));
		Enter(cube, "Player");
		Assert.Contains(PlayerLoop.lines, l => l.EndsWith("application quits"));
	}

	[Fact]
	public void friends_for_4_s_ready_for_11_s_then_the_enemy_wave()
	{
		var attack = Add<SoldiersAttack>();
		// The enemy wave at 15 s is the 4 s friends phase plus the 11 s ready phase.
		At(3.9f);
		IsOn(attack.FriendsText);
		IsOff(attack.ReadyText);
		At(4.1f);
		IsOff(attack.FriendsText);
		IsOn(attack.ReadyText);
		At(14.9f);
		IsOff(attack.EnemyWave);
		At(15.1f);
		IsOff(attack.ReadyText);
		IsOn(attack.EnemyWave);
	}

	[Fact]
	public void death_fails_the_mission_and_removes_the_player()
	{
		var death = Add<SoldierDeath>();
		var shown = Show(death.oldMusic01, death.oldMusic02, death.oldMusic03, death.Canvas, death.Lights, death.Other);
		PlayerLoop.Frame();
		IsOn(shown);
		IsOff(death.Failed);
		death.DeathSoldier = true;
		// Two frames pass after DeathSoldier is set, so the outcome may take one extra frame to
		// appear.
		PlayerLoop.Frame();
		PlayerLoop.Frame();
		IsOff(shown);
		IsOn(death.Failed);
		Gone(death.Player, death.VisibleBody, death.Weapons);
	}

	[Fact]
	public void heli_ruins_bomb_cameras_then_the_soldiers()
	{
		var heli = Named("Heli");
		// With Zaman at 3, the bomb is checked between 2.4 and 2.6, and the switch to Crash with
		// myCamera_1 is checked between 2.6 and 3.1.
		var ruins = Add<AnimasyonHeliRuins>(c => { c.targetName = "Heli"; c.animasyonName = "Crash"; c.animasyon2Name = "Fly"; c.Zaman = 3; });
		var shown = Show(ruins.myCamera_false, ruins.myCamera_1_false, ruins.son_canvas, ruins.son_camera);
		PlayerLoop.Frame();
		Assert.True(heli.IsPlaying("Fly"));
		At(2.4f);
		IsOff(ruins.BombaPrefab);
		At(2.6f);
		IsOn(ruins.BombaPrefab);
		IsOff(ruins.myCamera_1);
		At(3.1f);
		IsOn(ruins.myCamera_1);
		IsOff(ruins.myCamera_false);
		Assert.True(heli.IsPlaying("Crash"));
		At(7.4f);
		IsOff(ruins.myCamera_2);
		At(7.6f);
		IsOn(ruins.myCamera_2, ruins.Fire);
		IsOff(ruins.myCamera_1_false);
		// The player rig and soldiers return only around 15.5 s, which is when the ending canvas
		// and camera go off.
		At(15.4f);
		IsOff(ruins.rfps_player);
		At(15.6f);
		IsOn(ruins.rfps_player, ruins.rfps_canvas, ruins.rfps_soldier01, ruins.rfps_soldier02, ruins.rfps_soldier03,
			ruins.rfps_soldier04, ruins.rfps_soldier05, ruins.rfps_soldier06, ruins.rfps_soldier07, ruins.crysis);
		IsOff(ruins.son_canvas, ruins.son_camera);
	}
}
