/*
 * Checks the menu and intro scripts by running their timelines: each timed event is bracketed by
 * At calls just before and just after its moment, and the trigger tests send tagged colliders.
 * Fighter and target objects come from Named, so the scripts can find them by name.
 */
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	[Fact]
	public void an_entry_by_the_contact_tag_freezes_the_body()
	{
		// temasEdilenTag names the tag that counts as contact, so a Player entry must leave the
		// Rigidbody moving.
		var trigger = Add<RigidbodyTrigger>(c => c.temasEdilenTag = "Ground");
		var body = trigger.gameObject.AddComponent<Rigidbody>();
		Enter(trigger, "Player");
		Assert.False(body.isKinematic);
		Enter(trigger, "Ground");
		Assert.True(body.isKinematic);
	}

	[Fact]
	public void air_intro_sounds_logos_fighters_then_the_flight_at_17_s()
	{
		// Each fighter is expected to start its animation in turn: A1 on the first frame, A2 near
		// 3 s and A3 near 8 s, with Ses01 to Ses03 playing near 1.4, 4.7 and 10 s.
		var fighters = new[] { Named("F1"), Named("F2"), Named("F3") };
		var air = Add<AirLogo>(c =>
		{
			c.AnimasyonFighter01Name = "F1"; c.AnimasyonFighter02Name = "F2"; c.AnimasyonFighter03Name = "F3";
			c.AnimasyonNameFighter01 = "A1"; c.AnimasyonNameFighter02 = "A2"; c.AnimasyonNameFighter03 = "A3";
		});
		var old = Show(air.oldCamera, air.oldCanvas, air.oldMusic, air.Dust);
		var played = air.GetComponent<AudioSource>().played;
		PlayerLoop.Frame();
		Assert.True(fighters[0].IsPlaying("A1"));
		At(1.3f);
		Assert.Empty(played);
		At(1.5f);
		Assert.Equal(new[] { air.Ses01 }, played);
		At(2.9f);
		IsOff(air.logo);
		At(3.1f);
		IsOn(air.logo);
		Assert.True(fighters[1].IsPlaying("A2"));
		At(4.6f);
		Assert.Single(played);
		At(4.8f);
		Assert.Equal(air.Ses02, played[1]);
		At(7.9f);
		IsOff(air.mission);
		At(8.1f);
		IsOn(air.mission);
		Assert.True(fighters[2].IsPlaying("A3"));
		At(9.9f);
		Assert.Equal(2, played.Count);
		At(10.1f);
		Assert.Equal(air.Ses03, played[2]);
		At(11.9f);
		IsOff(air.SoundBas);
		At(12.1f);
		IsOn(air.SoundBas);
		At(16.9f);
		IsOff(air.FlightCamera);
		// Near 17 s the flight begins: the flight objects come on, and the intro's camera, canvas,
		// music, dust, logos and fighters go off.
		At(17.1f);
		IsOn(air.FlightCamera, air.Fighter, air.SpawnerE, air.SpawnerF, air.Canvas, air.Music);
		IsOff(old);
		IsOff(air.mission, air.logo, fighters[0].gameObject, fighters[1].gameObject, fighters[2].gameObject);
	}

	[Fact]
	public void menu_cinematic_at_Zaman_then_siren_logo_and_menu()
	{
		var city = Named("City");
		var cinematic = Add<AnimasyonCami>(c => { c.targetName = "City"; c.animasyonName = "Pan"; c.Zaman = 5; });
		var hidden = Show(cinematic.YokEt01, cinematic.YokEt02);
		At(4.9f);
		IsOn(hidden);
		IsOff(cinematic.NesneAktifa);
		At(5.1f);
		Assert.True(city.IsPlaying("Pan"));
		// The clip list belongs to the AudioSource that Add puts on the script's own object, so it
		// holds only this script's sounds.
		Assert.Equal(new[] { cinematic.Ses }, cinematic.GetComponent<AudioSource>().played);
		IsOff(hidden);
		IsOn(cinematic.NesneAktifa, cinematic.NesneAktifb, cinematic.NesneAktifc, cinematic.NesneAktifd);
		At(36.9f);
		IsOff(cinematic.MySiren);
		At(37.1f);
		IsOn(cinematic.MySiren);
		At(46.9f);
		IsOff(cinematic.myLogo);
		At(47.1f);
		IsOn(cinematic.myLogo, cinematic.LogoSes);
		At(54.9f);
		IsOff(cinematic.byLogo);
		At(55.1f);
		IsOff(cinematic.myLogo);
		IsOn(cinematic.byLogo, cinematic.MenuButton);
	}

	[Fact]
	public void timed_animation_plays_with_both_sounds_at_Zaman()
	{
		var door = Named("Door");
		var timed = Add<AnimasyonZaman>(c => { c.targetName = "Door"; c.animasyonName = "Open"; c.Zaman = 2; });
		var played = timed.GetComponent<AudioSource>().played;
		At(1.9f);
		IsOff(timed.AktifEt);
		Assert.Empty(played);
		At(2.1f);
		IsOn(timed.AktifEt);
		Assert.True(door.IsPlaying("Open"));
		// Order matters here: Sesb is expected to play before Ses.
		Assert.Equal(new[] { timed.Sesb, timed.Ses }, played);
	}

	[Fact]
	public void menu_sound_comes_on_at_start()
	{
		var sfx = Add<AktifMenuSfx>();
		PlayerLoop.Frame();
		IsOn(sfx.Nesne);
	}

	[Fact]
	public void spin_turns_every_frame_5_on_x_by_default()
	{
		var spin = Add<Spin>();
		// Spin defaults to 5 on x and 0 on the other axes. Two frames add the rates twice, giving
		// (10,0,0) and (0,4,6), so the turn is per frame and not scaled by deltaTime.
		var tilted = Add<Spin>(c => { c.spinx = 0; c.spiny = 2; c.spinz = 3; });
		PlayerLoop.Frame();
		PlayerLoop.Frame();
		Assert.Equal(new Vector3(10, 0, 0), spin.transform.eulerAngles);
		Assert.Equal(new Vector3(0, 4, 6), tilted.transform.eulerAngles);
	}

	[Fact]
	public void material_turns_blue_at_start()
	{
		var paint = Add<ChangeColor>();
		PlayerLoop.Frame();
		Assert.Equal(Color.blue, paint.Nesne.GetComponent<Renderer>().material.color);
	}

	[Fact]
	public void screen_never_sleeps()
	{
		// Screen's field is static and is not reset when a test starts, so the test sets it to the
		// system setting first.
		Screen.sleepTimeout = SleepTimeout.SystemSetting;
		Add<NeverSleep>();
		PlayerLoop.Frame();
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
	}
}
