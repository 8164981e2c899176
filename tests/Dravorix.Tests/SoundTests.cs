/*
 * Runs sound objects inside the engine through EngineRun.Run and checks that sources, ambient
 * sources, reverb zones and the global sound settings read back what was set on them. It also
 * checks that nodes reached through a parent or child come back as their own class, and how an
 * ambient source converts to bool before and after deletion. The Engine collection keeps these
 * tests from running in parallel with the other engine tests in it.
 */
using System;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class SoundTests
	{
		[Fact]
		public void SourcesAmbientReverbAndVolumeKeepWhatIsSet()
		{
			EngineRun.Run(() =>
			{
				// The second argument makes a streamed source: Stream reads true here and false
				// for steps, which is built without it.
				var engine = new SoundSource("sounds/engine.ogg", 1);
				var steps = new SoundSource("sounds/steps.wav");
				engine.Loop = 1;
				engine.Gain = 0.75f;
				engine.Pitch = 1.5f;
				steps.Gain = -0.5f; // no check in the code: a negative gain goes through as given
				engine.Play();
				Assert.Equal(("sounds/engine.ogg", true, 1, 0.75f, 1.5f, true, false),
					(engine.SampleName, engine.Stream, engine.Loop, engine.Gain, engine.Pitch, engine.IsPlaying, engine.IsStopped));
				Assert.Equal(("sounds/steps.wav", false, 0, -0.5f, false), (steps.SampleName, steps.Stream, steps.Loop, steps.Gain, steps.IsPlaying));
				engine.Stop();
				Assert.True(engine.IsStopped && !engine.IsPlaying);

				// An ambient source starts stopped, and its negative gain and pitch are stored as
				// given.
				var wind = new AmbientSource("ambient/wind.ogg") { Gain = -1.0f, Loop = 1, Pitch = -1.0f };
				Assert.True(wind.IsStopped);
				wind.Play();
				Assert.Equal(("ambient/wind.ogg", -1.0f, 1, -1.0f, true, false), (wind.SampleName, wind.Gain, wind.Loop, wind.Pitch, wind.IsPlaying, wind.IsStopped));
				wind.Stop();
				Assert.True(wind.IsStopped && !wind.IsPlaying);

				var hall = new SoundReverb(new vec3(12, 8, 4)) { Density = 0.6f, DecayTime = 2.5f, Gain = 0.3f, Diffusion = 0.8f };
				var cave = new SoundReverb(new vec3(3, 3, 2)) { Density = 0.9f };
				Assert.Equal((new vec3(12, 8, 4), 0.6f, 2.5f, 0.3f, 0.8f), (hall.Size, hall.Density, hall.DecayTime, hall.Gain, hall.Diffusion));
				// Properties left out of the initializer keep their defaults, so cave's DecayTime
				// reads 0.
				Assert.Equal((new vec3(3, 3, 2), 0.9f, 0.0f), (cave.Size, cave.Density, cave.DecayTime));

				Sound.Volume = 0.4f;
				Sound.Scale = 2.0f;
				Sound.Enabled = true;
				Sound.Doppler = 1.5f;
				Assert.Equal((0.4f, 2.0f, true, 1.5f), (Sound.Volume, Sound.Scale, Sound.Enabled, Sound.Doppler));
			});
		}

		[Fact]
		public void SoundNodesComeBackThroughTheFactoryAsTheirOwnClass()
		{
			EngineRun.Run(() =>
			{
				var hall = new SoundReverb(new vec3(12, 8, 4));
				var source = new SoundSource("sounds/voice.ogg");
				source.Parent = hall;
				// The parent comes back typed as SoundReverb rather than as a plain node, so the
				// cast succeeds and Size is readable.
				var parent = source.Parent as SoundReverb;
				Assert.True(parent == hall && parent.Size == new vec3(12, 8, 4));
				var child = hall.GetChild(0) as SoundSource;
				Assert.True(child == source && child.SampleName == "sounds/voice.ogg");
			});
		}

		[Fact]
		public void AmbientSourceNullAndDeletedAreFalseAndItsFinalizerRuns()
		{
			EngineRun.Run(() =>
			{
				var rain = new AmbientSource("ambient/rain.ogg");
				AmbientSource none = null;
				Assert.True(rain != none && none == null && !rain.Equals(none));
				Assert.False((bool)none);
				Assert.True((bool)rain);
				rain.DeleteForce();
				Assert.True(rain.IsDeleted);
				Assert.False((bool)rain);
				// MakeGarbage leaves an AmbientSource with no reference in this lambda, so the
				// collection and the wait for finalizers run its finalizer while the engine is
				// still up.
				MakeGarbage();
				GC.Collect();
				GC.WaitForPendingFinalizers();
			});
		}

		static void MakeGarbage() { new AmbientSource("ambient/birds.ogg"); }
	}
}
