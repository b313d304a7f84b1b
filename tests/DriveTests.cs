using UnityEngine;
using Xunit;

public class DriveTests : SceneTest
{
	[Fact]
	public void J8_countdown_falls_by_each_frame_and_stops_red_at_zero()
	{
		var timer = Add<TimerDrive>(t => t.time = 70);
		At(1);
		Assert.Equal(69, timer.time);
		Assert.Equal("01 : 09 : 000", timer.timerLabel.text);
		Assert.NotEqual(Color.red, timer.timerLabel.color);
		At(71);
		Assert.Equal(0, timer.time);
		Assert.Equal(Color.red, timer.timerLabel.color);
	}
}
