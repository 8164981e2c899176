/*
 * Exercises the FMOD plugin wrappers: Studio banks, events, buses and VCAs, the Core's sounds,
 * channels and DSP chains, listeners shared by Core and Studio, wrapper equality, and error
 * reporting. Each test writes throwaway files with TempFile and loads them through FMOD.Studio or
 * FMOD.Core inside EngineRun.Run. Bank files list the paths they hold; sound files hold only
 * "RIFF". Wrappers convert to bool, and every failure here shows up as a wrapper that is false.
 * FMOD.HasErrors reports the last failure code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Dravorix;
using Dravorix.Plugins.FMOD;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class FMODPluginTests
	{
		// A bank file for the stand-in: one event, bus or VCA path a line.
		static string TempFile(string name, params string[] lines)
		{
			// The GUID keeps each call's file distinct. The given name stays at the end, which the
			// non-ASCII test checks with EndsWith.
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "fmod-" + Guid.NewGuid().ToString("N") + "-" + name);
			System.IO.File.WriteAllLines(path, lines);
			return path;
		}

		[Fact]
		public void PlaysStudioEventsAndCoreSounds()
		{
			EngineRun.Run(() =>
			{
				string path = TempFile("Master.bank", "event:/Ambience/Wind", "event:/Weapons/Shot", "bus:/SFX", "bus:/Music", "vca:/Master");
				Bank bank = FMOD.Studio.LoadBank(path);
				Assert.True(bank && bank.IsLoaded);
				// The five lines give two events, two buses and one VCA, and GetPath returns the
				// path the bank was loaded from.
				Assert.Equal((path, 2, 2, 1), (bank.GetPath(), bank.GetEventDescriptionCount(), bank.GetBusCount(), bank.GetVCACount()));

				EventInstance shot = FMOD.Studio.GetEvent("event:/Weapons/Shot");
				shot.SetParameter("Distance", 12.5f);
				shot.SetParameter("Surface", 2.0f);
				// Parameters belong to the instance: a second GetEvent for the same path starts
				// with Distance at 0.
				Assert.Equal((12.5f, 2.0f, 0.0f), (shot.GetParameter("Distance"), shot.GetParameter("Surface"), FMOD.Studio.GetEvent("event:/Weapons/Shot").GetParameter("Distance")));
				Assert.False(shot.IsPlaying);
				// IsPlaying turns true with Play and false again with Stop.
				shot.Play();
				Assert.True(shot.IsPlaying);
				Assert.Equal("event:/Weapons/Shot", shot.GetDescriptionPath());
				shot.Stop();
				Assert.False(shot.IsPlaying);

				Bus music = bank.GetBus(1);
				music.Volume = 0.4f;
				VCA master = bank.GetVCA(0);
				master.Volume = 0.7f;
				// Volumes set through one wrapper read back through a fresh GetBus or GetVCA; the
				// untouched bus stays at 1.
				Assert.Equal(("bus:/Music", 0.4f, 1.0f, "vca:/Master", 0.7f), (music.GetPath(), bank.GetBus(1).Volume, bank.GetBus(0).Volume, master.GetPath(), bank.GetVCA(0).Volume));

				EventInstance missing = FMOD.Studio.GetEvent("event:/Weapons/Laser");
				// An unknown event path gives a wrapper that is false and whose pointer is null.
				Assert.False(missing);
				Assert.True(missing.IsNullPtr);

				FMODCore core = FMOD.Core;
				core.InitCore(32, FMODEnums.INIT_FLAGS.NORMAL);
				var sound = core.CreateSound(TempFile("engine.wav", "RIFF"), FMODEnums.FMOD_MODE._3D | FMODEnums.FMOD_MODE.LOOP_NORMAL);
				// Passing true starts the channel paused: it counts as playing and as paused until
				// Paused is cleared.
				Channel channel = core.PlaySound(sound, null, true);
				Assert.True(channel && channel.IsPlaying && channel.Paused);
				channel.Volume = 0.6f;
				channel.Paused = false;
				Assert.Equal((0.6f, false), (channel.Volume, channel.Paused));
				DSP echo = channel.AddDSP(0, DSPType.TYPE.ECHO);
				DSP lowpass = channel.AddDSP(0, DSPType.TYPE.LOWPASS);
				// AddDSP at index 0 puts the new DSP at the head of the chain, so lowpass takes 0
				// and pushes echo to 1.
				Assert.True(echo && channel.GetDSP(0) == lowpass && channel.GetDSP(1) == echo);
				channel.Stop();
				Assert.False(channel.IsPlaying);
			});
		}

		[Fact]
		public void WhatCannotBeLoadedIsANullWrapper()
		{
			EngineRun.Run(() =>
			{
				string none = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "fmod-no-such");
				// Each case here gives a wrapper that converts to false: a missing bank or sound,
				// a null sound, a bus index on a bank with no buses, and a null Channel reference.
				Bank bank = FMOD.Studio.LoadBank(none + ".bank");
				Assert.False(bank);
				Assert.True(bank.IsNullPtr);
				Assert.False(FMOD.Core.CreateSound(none + ".wav", FMODEnums.FMOD_MODE.DEFAULT));
				Assert.False(FMOD.Core.PlaySound(null, null, false));
				Assert.False(FMOD.Studio.LoadBank(TempFile("Empty.bank")).GetBus(0));
				Assert.False((Channel)null);
			});
		}

		[Fact]
		public void WrappersCompareByNativePointer()
		{
			EngineRun.Run(() =>
			{
				Bank bank = FMOD.Studio.LoadBank(TempFile("Sfx.bank", "bus:/SFX", "bus:/UI"));
				// Loading a path again gives a wrapper equal to the first. Wrappers over the same
				// bus are equal; those over different buses are not.
				Assert.True(bank == FMOD.Studio.LoadBank(bank.GetPath()) && bank.GetBus(0) == bank.GetBus(0) && bank.GetBus(0) != bank.GetBus(1));
				// A non-null wrapper is unequal to null, and two null references compare equal.
				Assert.False(bank.GetBus(0) == null || null != (Bus)null);
				// Equal wrappers hash alike, so the set keeps one.
				Assert.Single(new HashSet<Bus> { bank.GetBus(1), bank.GetBus(1) });
				Assert.Equal(FMOD.Core, FMOD.Core);

				Channel channel = FMOD.Core.PlaySound(FMOD.Core.CreateSound(TempFile("hit.wav", "RIFF"), FMODEnums.FMOD_MODE.DEFAULT), null, false);
				DSP dsp = channel.AddDSP(0, DSPType.TYPE.FADER);
				// Equals(object) holds for a DSP over the same pointer and fails for a wrapper of
				// another type; the set of two keeps one.
				Assert.True(dsp.Equals((object)channel.GetDSP(0)) && !dsp.Equals((object)channel));
				Assert.Single(new HashSet<object> { channel.GetDSP(0), dsp });
			});
		}

		[Fact]
		public void NamesAndPathsKeepNonAsciiCharacters()
		{
			EngineRun.Run(() =>
			{
				// Non-ASCII characters survive in bank file names, event and bus paths, and
				// parameter names.
				Bank bank = FMOD.Studio.LoadBank(TempFile("Música.bank", "event:/Música/Überfall", "bus:/Ñandú"));
				EventInstance theme = FMOD.Studio.GetEvent("event:/Música/Überfall");
				theme.SetParameter("Stärke", 0.25f);
				Assert.Equal(("event:/Música/Überfall", 0.25f, "bus:/Ñandú"), (theme.GetDescriptionPath(), theme.GetParameter("Stärke"), bank.GetBus(0).GetPath()));
				Assert.EndsWith("Música.bank", bank.GetPath());
			});
		}

		// The Studio of src/FMOD.cs finds events, buses and VCAs by path and by number across the
		// loaded banks; unloading a bank leaves what it held invalid, and what failed is reported.
		[Fact]
		public void StudioFindsCountsAndUnloadsWhatTheBanksHold()
		{
			EngineRun.Run(() =>
			{
				FMODStudio studio = FMOD.Studio;
				Assert.True(FMOD.IsLoaded && studio);
				// Counts are taken first and checked relative to that, so whatever banks are
				// already loaded do not matter.
				int banks = studio.GetBankCount(), buses = studio.GetBusCount();
				Bank sfx = studio.LoadBank(TempFile("Sfx.bank", "event:/Sfx/Door", "bus:/Sfx", "vca:/Sfx"));
				Bank music = studio.LoadBank(TempFile("Music.bank", "event:/Score/Theme", "event:/Score/Menu", "bus:/Score"));
				// The second bank loaded sits at index banks + 1, and its bus is the last of the
				// buses.
				Assert.Equal((banks + 2, buses + 2, music), (studio.GetBankCount(), studio.GetBusCount(), studio.GetBank(banks + 1)));
				Assert.Equal(("event:/Score/Menu", "bus:/Score", "vca:/Sfx"), (music.GetEventDescription(1).GetPath(), studio.GetBus(buses + 1).GetPath(), studio.GetVCA("vca:/Sfx").GetPath()));
				Assert.Equal(sfx.GetEventDescription(0), studio.GetEventDescription("event:/Sfx/Door"));

				Bus bus = studio.GetBus("bus:/Score");
				bus.Paused = true;
				bus.Muted = true;
				EventInstance theme = studio.GetEvent("event:/Score/Theme");
				theme.Play();
				theme.Paused = true;
				// Pause and mute set on the bus show through the bank's wrapper, and a paused
				// event still counts as playing.
				Assert.Equal((true, true, true, true), (music.GetBus(0).Paused, music.GetBus(0).Muted, theme.Paused, theme.IsPlaying));

				// After unloading, the bank and everything taken from it are invalid, their flags
				// read false, and the bank and bus counts drop by one each.
				Assert.True(studio.UnloadBank(music.GetPath()));
				Assert.Equal((false, false, false, false, false), (music.IsLoaded, bus.IsValid, bus.Paused, theme.IsValid, theme.IsPlaying));
				Assert.Equal((banks + 1, buses + 1), (studio.GetBankCount(), studio.GetBusCount()));
				Assert.False(studio.GetBus("bus:/Score"));
				// The failed bus lookup left ERR_EVENT_NOTFOUND, and the failed second unload then
				// reports ERR_STUDIO_NOT_LOADED. After that is read, with nothing new failing,
				// HasErrors returns false.
				Assert.True(FMOD.HasErrors(out int error));
				Assert.Equal((int)FMODEnums.ERROR_TYPE.ERR_EVENT_NOTFOUND, error);
				Assert.False(studio.UnloadBank(music.GetPath()));
				Assert.True(FMOD.HasErrors(out error));
				Assert.Equal((int)FMODEnums.ERROR_TYPE.ERR_STUDIO_NOT_LOADED, error);
				Assert.False(FMOD.HasErrors(out error));
			});
		}

		/// <summary>
		/// Turns a vector into a tuple so Assert.Equal compares its components.
		/// </summary>
		static (double, double, double) Xyz(dvec3 v) => (v.x, v.y, v.z);

		// The Core and the Studio share their listeners; a channel's DSP chain loses what is
		// removed from it, and a released DSP takes no parameter.
		[Fact]
		public void ListenersAreSharedAndDSPsLeaveTheirChain()
		{
			EngineRun.Run(() =>
			{
				FMOD.Core.SetListener3DAttributes(1, new dvec3(1, 2, 3), new dvec3(0, 0, 1), new dvec3(0, 1, 0), new dvec3(4, 0, 0));
				// Attributes set on listener 1 through the Core read back through the Studio in
				// the same order: position, up, forward, velocity.
				FMOD.Studio.GetListener3DAttributes(1, out dvec3 position, out dvec3 up, out dvec3 forward, out dvec3 velocity);
				Assert.Equal(((1.0, 2.0, 3.0), (0.0, 0.0, 1.0), (0.0, 1.0, 0.0), (4.0, 0.0, 0.0)), (Xyz(position), Xyz(up), Xyz(forward), Xyz(velocity)));
				// The Studio's transform and velocity set listener 0, which the Core then reads. A
				// pure translation gives position 5, 6, 7 with up along +y and forward along -z.
				FMOD.Studio.SetListenerTransform(MathLib.Translate(new dvec3(5, 6, 7)));
				FMOD.Studio.SetListenerVelocity(new dvec3(0, 2, 0));
				FMOD.Core.GetListener3DAttributes(0, out position, out up, out forward, out velocity);
				Assert.Equal(((5.0, 6.0, 7.0), (0.0, 1.0, 0.0), (0.0, 0.0, -1.0), (0.0, 2.0, 0.0)), (Xyz(position), Xyz(up), Xyz(forward), Xyz(velocity)));
				// Listener 8 was never set and reads as zeros.
				FMOD.Core.GetListener3DAttributes(8, out position, out _, out _, out _);
				Assert.Equal((0.0, 0.0, 0.0), Xyz(position));

				// Clears any pending error, so the checks below see only their own.
				FMOD.HasErrors(out _);
				Channel channel = FMOD.Core.PlaySound(FMOD.Core.CreateSound(TempFile("hum.wav", "RIFF"), FMODEnums.FMOD_MODE.DEFAULT), null, false);
				channel.AddDSP(0, DSPType.TYPE.ECHO);
				DSP fader = channel.AddDSP(1, DSPType.TYPE.FADER), pitch = channel.AddDSP(2, DSPType.TYPE.PITCHSHIFT);
				// Removing index 0 drops echo and shifts the chain. Releasing fader from its
				// channel then leaves pitch alone at index 0 and index 1 empty.
				channel.RemoveDSP(0);
				fader.ReleaseFromChannel();
				pitch.SetParameterFloat(0, 1.5f);
				Assert.True(channel.GetDSP(0) == pitch && !channel.GetDSP(1) && !FMOD.HasErrors(out _));
				pitch.Release();
				// A released DSP refuses parameters with ERR_INVALID_HANDLE and is gone from the
				// chain.
				pitch.SetParameterFloat(0, 2.0f);
				Assert.True(FMOD.HasErrors(out int error) && !channel.GetDSP(0));
				Assert.Equal((int)FMODEnums.ERROR_TYPE.ERR_INVALID_HANDLE, error);
				// Removing from an empty chain reports ERR_INVALID_PARAM.
				channel.RemoveDSP(0);
				Assert.True(FMOD.HasErrors(out error));
				Assert.Equal((int)FMODEnums.ERROR_TYPE.ERR_INVALID_PARAM, error);
			});
		}
	}
}
