/*
 * Tests CurvyComponent's delta time and the Curvy value types' clamping, validation floors and
 * near-equality. Each test starts from SceneTest's fresh engine state.
 */
using System.Threading;
using FluffyUnderware.Curvy;
using UnityEngine;
using Xunit;

public class CurvyTests : SceneTest {
	[Fact]
	public void DeltaTimeIsTheFrameWhilePlayingAndTheEditorIntervalOtherwise() {
		GameObject go = new GameObject("Curvy");
		CurvyComponent curvy = go.AddComponent<CurvyComponent>();
		Time.deltaTime = 0.25f;
		Assert.Equal(0.25f, curvy.DeltaTime);

		// With playing off, the two EditorUpdate calls about 100 ms apart should set the delta
		// time to that interval. The wide upper bound allows for scheduling delay.
		Application.isPlaying = false;
		Send(go, "EditorUpdate");
		Thread.Sleep(100);
		Send(go, "EditorUpdate");
		Assert.InRange(curvy.DeltaTime, 0.09f, 5f);
		// If the test fails before this line, the next test's SceneTest constructor resets the
		// flag anyway.
		Application.isPlaying = true;
	}

	[Fact]
	public void RangeOutOfOrderValidatesToEmpty() {
		// From 0.8 is above To 0.3; the test expects To to stay 0.8 and the length to be 0.
		CurvyRange r = CurvyRange.Relative(0.8f, 0.3f);
		Assert.Equal(0.8f, r.To);
		Assert.Equal(0, r.Length);
	}

	[Fact]
	public void VectorsClampToTheirRangeAndDirectionToOne() {
		// Position 12 is clamped to the maximum 10, and direction 5 becomes 1. A relative position
		// of 1.5 clamps to 1, and direction 0 becomes -1.
		CurvyVector absolute = new CurvyVector(12, 5, 10);
		Assert.Equal(10, absolute.Position);
		Assert.Equal(1, absolute.Direction);
		CurvyVector relative = new CurvyVector(1.5f, 0);
		Assert.Equal(1, relative.Position);
		Assert.Equal(-1, relative.Direction);
		relative.Position = -2;
		Assert.Equal(0, relative.Position);
	}

	[Fact]
	public void RangesClampToOneOrToMaxDistance() {
		// An absolute range of -1..30 validated against 10 becomes 0..10, while a non-linear range
		// of 1.5..3 becomes 1..1.
		CurvyRange absolute = new CurvyRange(CurvyRange.RangeMode.Absolute, -1, 30);
		absolute.Validate(10);
		Assert.Equal(0, absolute.From);
		Assert.Equal(10, absolute.To);
		Assert.Equal(6, CurvyRange.Absolute(2, 8).Length);
		CurvyRange nonLinear = new CurvyRange(CurvyRange.RangeMode.NonLinear, 1.5f, 3);
		nonLinear.Validate(10);
		Assert.Equal(1, nonLinear.From);
		Assert.Equal(1, nonLinear.To);
	}

	[Fact]
	public void DistributionValidateRaisesValuesToTheirFloors() {
		// Zero and negative inputs rise to floors of 0.0001 for Step and 0.001 for MinDistance and
		// Angle; Distance(2) keeps its Step and reads MinDistance 5.
		CurvyDistribution d = CurvyDistribution.Adaptive(0, -1);
		d.Validate();
		Assert.Equal(0.0001f, d.Step);
		Assert.Equal(0.001f, d.MinDistance);
		Assert.Equal(0.001f, d.Angle);
		CurvyDistribution kept = CurvyDistribution.Distance(2);
		kept.Validate();
		Assert.Equal(2, kept.Step);
		Assert.Equal(5, kept.MinDistance);
	}

	[Fact]
	public void EqualityCountsNearlyEqualValuesAsEqual() {
		// A difference of about one part in ten million is expected to compare equal, a mode
		// change or null is not, and 1 against 1.01 is not.
		Assert.True(CurvyRange.Relative(0.2f, 0.5f).Equals(CurvyRange.Relative(0.2f, 0.5000001f)));
		Assert.False(CurvyRange.Relative(0.2f, 0.5f).Equals(CurvyRange.NonLinear(0.2f, 0.5f)));
		Assert.False(CurvyRange.Relative(0.2f, 0.5f).Equals((object)null));
		Assert.True(CurvyDistribution.Distance(1).Equals(CurvyDistribution.Distance(1.0000001f)));
		Assert.False(CurvyDistribution.Distance(1).Equals(CurvyDistribution.Distance(1.01f)));
	}
}
