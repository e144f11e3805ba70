/*
 * Drives CondtionWorkModel by calling DetectConditionWorking directly instead of waiting for
 * ticks. Small thresholds in seconds make each call easy to trace, and each test disposes its
 * model to stop the timer.
 */
namespace EyeSaver10.Tests
{
	using Xunit;

	public class CondtionWorkModelTests
	{
		// 3秒ごとの検知、6秒でカエル表示、9秒で歩く、6秒の休憩で回復。
		private static CondtionWorkModel NewModel()
		{
			// The timer ticks only while a dispatcher loop runs, and none runs here, so only the
			// direct calls change the score.
			CondtionWorkModel model = new CondtionWorkModel(3);
			model.ConditionWorkMax = 6;
			model.ConditionWorkLimit = 9;
			model.ConditionWorkRest = 6;
			return model;
		}

		[Fact]
		public void WorkedSpansShowTheFrogAtTheMaxAndWalkItAtTheLimit()
		{
			CondtionWorkModel model = NewModel();
			int changed = 0;
			model.KaeruConditionChanged += (sender, e) => changed++;

			model.DetectConditionWorking(true);
			Assert.False(model.ShowKaeru);
			model.DetectConditionWorking(true);
			Assert.True(model.ShowKaeru);
			Assert.False(model.MoveKaeru);
			model.DetectConditionWorking(true);
			model.DetectConditionWorking(true);
			Assert.True(model.MoveKaeru);
			// Four worked spans would reach 12 seconds, but the cap holds the score at 9, which is
			// 100 percent; the change event still fires all four times.
			Assert.Equal(100, model.ConditionWorkPercent);
			Assert.Equal(4, changed);
			model.Dispose();
		}

		[Fact]
		public void RestedSpansClearTheConditionAndResetTheClicksOnce()
		{
			CondtionWorkModel model = NewModel();
			int reset = 0;
			model.KaeruCulickReset += (sender, e) => reset++;
			for (int i = 0; i < 3; i++)
			{
				model.DetectConditionWorking(true);
			}

			model.DetectConditionWorking(false);
			// One idle span removes 9 × 3 ÷ 6 = 4.5 seconds, half the limit; the score is still
			// above zero, so no reset has fired yet.
			Assert.Equal(50, model.ConditionWorkPercent);
			Assert.Equal(0, reset);
			model.DetectConditionWorking(false);
			model.DetectConditionWorking(false);
			// The second idle span reaches zero and the third stays there, yet the reset fires
			// only once.
			Assert.Equal(0, model.ConditionWorkPercent);
			Assert.False(model.ShowKaeru);
			Assert.Equal(1, reset);
			model.Dispose();
		}

		[Fact]
		public void ClickReducesTheConditionAndResetClearsIt()
		{
			CondtionWorkModel model = NewModel();
			for (int i = 0; i < 3; i++)
			{
				model.DetectConditionWorking(true);
			}

			model.ReduceConditionWorking();
			// The default factor takes 9 seconds to 80 percent, which is above the show threshold
			// of 6 and below the limit of 9.
			Assert.Equal(80, model.ConditionWorkPercent, 3);
			Assert.True(model.ShowKaeru);
			Assert.False(model.MoveKaeru);

			int changed = 0;
			int reset = 0;
			model.KaeruConditionChanged += (sender, e) => changed++;
			model.KaeruCulickReset += (sender, e) => reset++;
			// The handlers are attached only after the click, so these counts show that resetting
			// a raised score fires each event exactly once.
			model.ResetConditionWorking();
			Assert.Equal(0, model.ConditionWorkPercent);
			Assert.False(model.ShowKaeru);
			Assert.Equal(1, changed);
			Assert.Equal(1, reset);
			model.Dispose();
		}
	}
}
