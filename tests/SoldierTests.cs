using UnityEngine;
using Xunit;

public class SoldierTests : SceneTest
{
	[Fact]
	public void J12_isTrigger_follows_the_controller_every_frame()
	{
		var controller = new GameObject("Switch").AddComponent<ColliderController>();
		var shape = Add<Collider>(c => c.FindObject = "Switch").gameObject.AddComponent<UnityEngine.Collider>();
		controller.Trigger = true;
		PlayerLoop.Frame();
		Assert.True(shape.isTrigger);
		controller.Trigger = false;
		PlayerLoop.Frame();
		Assert.False(shape.isTrigger);
	}

	[Fact]
	public void J9_van_ambush_and_the_van_scene_start()
	{
		var ambush = Add<AktifEtSoldier>(c => c.PlayerTag = "Player");
		Enter(ambush, "Car");
		PlayerLoop.Frame();
		Assert.True(ambush.VanAktif);
		Enter(ambush, "Player");
		PlayerLoop.Frame();
		Gone(ambush.VanAktif);
		Assert.Equal(new[] { ambush.Skid }, ambush.GetComponent<AudioSource>().played);
		At(2.9f);
		IsOff(ambush.Soldier02, ambush.Soldier03);
		At(3.2f);
		IsOn(ambush.Soldier02, ambush.Soldier03);

		var van = Add<SoldierVan>(c => c.FlagCapsule.SetActive(true));
		PlayerLoop.Frame();
		IsOn(van.Van, van.VanCube);
		IsOff(van.FlagCapsule);
		Gone(van.Heli);
	}

	[Fact]
	public void J11_player_captures_the_flag_in_5_s_and_an_exit_holds_the_meter()
	{
		var capture = Add<CaptureController>();
		var zone = Add<FlagCapture>(c => c.FindObject = "CaptureController");
		var flag = capture.Bayrak.GetComponent<Renderer>().material;
		PlayerLoop.Frame();
		Enter(zone, "Car");
		Assert.False(capture.blueTeam);
		Enter(zone, "Player");
		Assert.Equal(1, PlayerPrefs.GetInt("sesAzalt"));
		At(2);
		Assert.Equal(Color.white, flag.color);
		Exit(zone, "Player");
		Assert.Equal(0, PlayerPrefs.GetInt("sesAzalt"));
		At(10);
		IsOff(capture.nextFlag);
		// The meter held its 2 s, so 3 s more fill it.
		Enter(zone, "Player");
		At(12.9f);
		IsOff(capture.nextFlag);
		At(13.1f);
		Assert.Equal(Color.blue, flag.color);
		IsOn(capture.myendSound, capture.nextFlag, capture.GoOther);
		At(16.9f);
		IsOn(capture.GoOther);
		At(17.2f);
		IsOff(capture.GoOther);
	}

	[Fact]
	public void J13_capsule_ends_the_soldier_mission_on_a_player_entry()
	{
		var capsule = Add<SoldierCapsule>(c => { c.PlayerTag = "Player"; c.AnimasyonName = "Fly"; });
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
	public void J15_a_player_entry_quits()
	{
		var cube = Add<SoldierCubeMenu>();
		Enter(cube, "Car");
		Assert.DoesNotContain(PlayerLoop.Lines, l => l.EndsWith("application quits"));
		Enter(cube, "Player");
		Assert.Contains(PlayerLoop.Lines, l => l.EndsWith("application quits"));
	}
}
