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
}
