using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	[Fact]
	public void J32_an_entry_by_the_contact_tag_freezes_the_body()
	{
		var trigger = Add<RigidbodyTrigger>(c => c.temasEdilenTag = "Ground");
		var body = trigger.gameObject.AddComponent<Rigidbody>();
		Enter(trigger, "Player");
		Assert.False(body.isKinematic);
		Enter(trigger, "Ground");
		Assert.True(body.isKinematic);
	}
}
