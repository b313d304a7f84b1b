using UnityEngine;
using Xunit;

public class DriveTests : SceneTest
{
	[Fact]
	public void countdown_falls_by_each_frame_and_stops_red_at_zero()
	{
		// After 1 s, which is 64 frames of 1/64 s, the time reads exactly 159, since these steps
		// add up without rounding; 159 = 2 × 60 + 39 gives the "02" and "39" in the label.
		var timer = Add<TimerDrive>(t => t.time = 160);
		At(1);
		Assert.Equal(159, timer.time);
		Assert.Equal("02 : 39 : 000", timer.timerLabel.text);
		Assert.NotEqual(Color.red, timer.timerLabel.color);
		// By 161 s the 160 s have run out, and the time is expected to hold at 0 rather than go
		// below it, with the label turned red.
		At(161);
		Assert.Equal(0, timer.time);
		Assert.Equal(Color.red, timer.timerLabel.color);
	}

	[Fact]
	public void zones_switch_scene_objects_on_a_player_entry_only()
	{
		var aktifEt = Add<AktifEt>(c => c.PlayerTag = "Player");
		var tren = Add<AktifTren>(c => c.PlayerTag = "Player");
		var boom = Add<BoomAktif>(c => c.PlayerTag = "Player");
		var stop = Add<BusStop>(c => c.PlayerTag = "Player");
		var bus = Add<BusAktif>(c => c.PlayerTag = "Player");
		var ruins = Add<AktifEtRuins>(c => c.PlayerTag = "Player");
		var others = Add<DestroyOthers>(c => c.PlayerTag = "Player");
		var others02 = Add<DestroyOthers02>(c => c.PlayerTag = "Player");
		var timer = Add<DestroyOthersTimer>(c => c.PlayerTag = "Player");
		// The nine zones are checked together: the objects passed to Show are expected to go off,
		// and the rest to come on or be destroyed, only on a Player entry.
		var zones = new MonoBehaviour[] { aktifEt, tren, boom, stop, bus, ruins, others, others02, timer };
		var shown = Show(stop.Nesne, bus.oldSound, ruins.Nesnea, ruins.Nesneb);
		foreach (var zone in zones) Enter(zone, "Car");
		// Destroys are carried out at the end of a frame, so this frame lets any Destroy from the
		// entries take effect before the checks.
		PlayerLoop.Frame();
		IsOn(shown);
		IsOff(aktifEt.Nesne, tren.Nesne01, boom.Nesne, bus.Bus, ruins.CameraAc, others.Bus);
		// An object converts to false once destroyed, so this checks that the Car entry destroyed
		// none of these.
		Assert.True(others.Obje03 && others02.Obje01 && timer.Obje01);
		foreach (var zone in zones) Enter(zone, "Player");
		PlayerLoop.Frame();
		IsOff(shown);
		IsOn(aktifEt.Nesne, tren.Nesne01, tren.Nesne02, boom.Nesne, ruins.CameraAc,
			bus.Bus, bus.Police01, bus.Police02, bus.Police03, bus.Police04, bus.newSound,
			others.Bus, others.Police01, others.Police02, others.Police03);
		Gone(others.Obje03, others.Obje04, others.Obje06, others.Obje07, others.Obje08, others.Obje09, others.Obje10,
			others02.Obje01, others02.Obje02,
			timer.Obje01, timer.Obje02, timer.Obje03, timer.Obje04, timer.Obje05, timer.Obje06);
	}

	[Fact]
	public void player_entry_plays_the_animation_on_the_named_object()
	{
		var gate = Named("Gate");
		// The zone finds its target by name, so the active object made by Named is the one whose
		// Animation must play.
		var zone = Add<AnimasyonTrigger>(c => { c.PlayerTag = "Player"; c.targetName = "Gate"; c.animasyonName = "Open"; });
		Enter(zone, "Car");
		Assert.False(gate.IsPlaying("Open"));
		Enter(zone, "Player");
		Assert.True(gate.IsPlaying("Open"));
	}

	[Fact]
	public void pickup_adds_the_bonus_of_its_band_once_then_hides_after_2_s()
	{
		var countdown = Add<TimerDrive>(t => t.time = 30);
		var board = Named("Board");
		TimerEkle pickup = null;
		// The bands are set as max 15, default 10 and min 5: 4 s left gives +15, 12 s gives +5 and
		// 7 s gives +10, so fewer seconds left earn a larger bonus.
		foreach (var (left, bonus) in new[] { (4f, 15f), (12f, 5f), (7f, 10f) })
		{
			pickup = Add<TimerEkle>(c =>
			{
				c.PlayerTag = "Player"; c.targetName = "Board"; c.animasyonShow = "Show"; c.animasyonHide = "Hide";
				c.zamanMax = 15; c.zamanDefault = 10; c.zamanMin = 5;
			});
			countdown.time = left;
			// The countdown ticks during this frame, so before is read after it and the bonus is
			// compared against that value.
			PlayerLoop.Frame();
			var before = countdown.time;
			Enter(pickup, "Car");
			Enter(pickup, "Player");
			// A second Player entry must add nothing, since the sum is expected to grow by the
			// bonus only once.
			Enter(pickup, "Player");
			Assert.Equal(before + bonus, countdown.time);
			Assert.Equal("+" + bonus, pickup.timerLabel.text);
		}
		// Only the last pickup's clips are checked: FadeIn and TimeFx play on entry, then FadeOut
		// plays between 1.9 and 2.1 s later, when the board plays Hide.
		var played = pickup.GetComponent<AudioSource>().played;
		Assert.Equal(new[] { pickup.FadeIn, pickup.TimeFx }, played);
		Assert.True(board.IsPlaying("Show"));
		At(Time.time + 1.9f);
		Assert.Equal(2, played.Count);
		At(Time.time + 0.2f);
		Assert.Equal(pickup.FadeOut, played[2]);
		Assert.True(board.IsPlaying("Hide"));
	}

	[Fact]
	public void reset_zone_fails_the_drive_on_a_player_entry()
	{
		var reset = Add<DriveReset>(c => c.PlayerTag = "Player");
		var shown = Show(reset.oldMusic01, reset.oldMusic02, reset.oldMusic03, reset.Timer, reset.Button01, reset.Button02,
			reset.Button03, reset.Button04, reset.Button05, reset.Button06, reset.Button07);
		Enter(reset, "Car");
		PlayerLoop.Frame();
		IsOn(shown);
		IsOff(reset.Failed);
		Enter(reset, "Player");
		PlayerLoop.Frame();
		IsOff(shown);
		IsOn(reset.Failed);
		Gone(reset.Car01, reset.Car02, reset.Car03);
		Assert.False(reset.myBrake.enabled);
	}

	[Fact]
	public void capsule_saves_and_completes_the_drive_on_a_player_entry()
	{
		// Unlike the reset test, no frame runs between entry and checks, so the capsule must act
		// within the Player entry itself, including setting save05 and ReklamShow to 1.
		var capsule = Add<DriveCapsule>(c => c.PlayerTag = "Player");
		var shown = Show(capsule.Timer, capsule.MusicOld, capsule.myCapsule, capsule.oldCamera, capsule.SceneObjects,
			capsule.Button01, capsule.Button02, capsule.Button03, capsule.Button04, capsule.Button06, capsule.Button07, capsule.Button08);
		Enter(capsule, "Car");
		IsOn(shown);
		Assert.Equal(0, PlayerPrefs.GetInt("save05"));
		Enter(capsule, "Player");
		IsOff(shown);
		IsOn(capsule.newCamera, capsule.Complete, capsule.newMusic);
		Assert.False(capsule.myBrake.enabled);
		Assert.Equal(1, PlayerPrefs.GetInt("save05"));
		Assert.Equal(1, PlayerPrefs.GetInt("ReklamShow"));
	}

	[Fact]
	public void intro_shows_logo_and_mission_then_the_controls_at_9_s()
	{
		var intro = Add<DriveLogo>();
		// Each pair of At calls brackets an expected moment by 0.1 s on either side, since frames
		// land only every 1/64 s.
		At(0.9f);
		IsOff(intro.logo);
		At(1.1f);
		IsOn(intro.logo);
		IsOff(intro.mission);
		At(2.1f);
		IsOn(intro.mission);
		At(8.9f);
		IsOff(intro.Button01);
		At(9.1f);
		IsOff(intro.logo, intro.mission);
		IsOn(intro.Button01, intro.Button02, intro.Button03, intro.Button04, intro.Button05, intro.Button06, intro.Menu, intro.Reset);
	}

	[Fact]
	public void touch_hint_hides_after_Zaman_and_at_once_when_seen_before()
	{
		var hint = Add<BolumTouch>(c => c.Zaman = 3);
		var shown = Show(hint.Nesne01, hint.Nesne02);
		At(2.9f);
		IsOn(shown);
		At(3.1f);
		IsOff(shown);
		Assert.Equal(1, PlayerPrefs.GetInt("touch"));

		// touch is now 1, and prefs are cleared only when a test starts, so this second hint must
		// switch its objects off on its first frame.
		var again = Add<BolumTouch>(c => c.Zaman = 3);
		shown = Show(again.Nesne01, again.Nesne02);
		PlayerLoop.Frame();
		IsOff(shown);
	}

	[Fact]
	public void boom_train_fails_the_drive_when_its_object_starts()
	{
		// BoomTren acts when its object starts, so a single frame after Add has switched the
		// object on is expected to fail the drive.
		var boom = Add<BoomTren>();
		var shown = Show(boom.Timer, boom.Music01, boom.Music02, boom.Button01, boom.Button02, boom.Button03,
			boom.Button04, boom.Button05, boom.Button07, boom.Button08);
		PlayerLoop.Frame();
		IsOff(shown);
		IsOn(boom.Failed, boom.Button06);
		Gone(boom.Car01, boom.Car02, boom.Car03);
		Assert.False(boom.myBrake.enabled);
	}
}
