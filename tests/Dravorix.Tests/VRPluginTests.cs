/*
 * Checks the OpenVR, Oculus and Varjo wrappers by setting device state in the native library
 * through the vr_set_* entry points, keyed by plugin name, then reading it back through each
 * plugin's static API. OpenVR and Varjo get the same HMD and controller setup in one loop; Oculus
 * numbers its devices by its own DEVICE enum. Varjo markers are set as an array of MarkerObject
 * structs. The other tests check that struct's copy and how marker flags reach markers.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Dravorix;
using Dravorix.Plugins;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class VRPluginTests
	{
		// The headsets' side (stubs/DravorixWrapper/vr.c): what each headset reports, declared by the run.
		const string Lib = "DravorixWrapper_double_x64d";
		/// <summary>
		/// Sets device num of the named plugin: connected is 0 or 1, type a DEVICE value, and the
		/// transform is passed by reference. vr_set_buttons takes a mask of pressed buttons.
		/// </summary>
		[DllImport(Lib)] static extern void vr_set_device(string plugin, int num, int connected, int type, in mat4 transform);
		[DllImport(Lib)] static extern void vr_set_buttons(string plugin, int num, ulong pressed);
		[DllImport(Lib)] static extern void vr_set_axis(string plugin, int num, int axis, in vec2 value);
		[DllImport(Lib)] static extern void vr_set_markers(Varjo.MarkerObject[] markers, int num);

		/// <summary>
		/// A marker at (x, 2, 0.5) whose timestamp is 1000 + id, so a marker read back shows which
		/// one it is.
		/// </summary>
		static Varjo.MarkerObject Marker(int id, double x) => new Varjo.MarkerObject
		{
			transform = MathLib.Translate(new dvec3(x, 2.0, 0.5)), size = new dvec3(0.2, 0.2, 0.0),
			velocity = new dvec3(0.0, 0.1, 0.0), timestamp = 1000UL + (ulong)id, confidence = 0.9,
			pose_flags = Varjo.MARKER_POSE_FLAGS.TRACING_OK | Varjo.MARKER_POSE_FLAGS.HAS_POSITION, id = id,
		};

		/// <summary>
		/// Reads the translation column, where MathLib.Translate puts the offset.
		/// </summary>
		static (float, float, float) Position(mat4 m) => (m.m03, m.m13, m.m23);

		[Fact]
		public void HeadsetsReportViewportDevicesButtonsAxesAndMarkers()
		{
			EngineRun.Run(() =>
			{
				foreach (string vr in new[] { "OpenVR", "Varjo" })
				{
					// Device 0 is the HMD. Device 3 is a controller with A and STEAMVR_TRIGGER
					// pressed, shifted into bits by their BUTTON values, and axis 1 at (0, 0.75).
					vr_set_device(vr, 0, 1, (int)OpenVR.DEVICE.HMD, MathLib.Translate(new vec3(0.5f, -1.0f, 1.75f)));
					vr_set_device(vr, 3, 1, (int)OpenVR.DEVICE.CONTROLLER, MathLib.Translate(new vec3(0.25f, 0.5f, 1.25f)));
					vr_set_buttons(vr, 3, 1UL << (int)OpenVR.BUTTON.A | 1UL << (int)OpenVR.BUTTON.STEAMVR_TRIGGER);
					vr_set_axis(vr, 3, 1, new vec2(0.0f, 0.75f));
				}
				OpenVR.ViewportMode = OpenVR.VIEWPORT.MONO;
				Assert.Equal(OpenVR.VIEWPORT.MONO, OpenVR.ViewportMode);
				// Device 1 was never set, so it reads disconnected.
				Assert.True(OpenVR.IsDeviceConnected(0) && OpenVR.IsDeviceConnected(3) && !OpenVR.IsDeviceConnected(1));
				Assert.Equal(OpenVR.DEVICE.CONTROLLER, OpenVR.GetDeviceType(3));
				Assert.Equal((0.5f, -1.0f, 1.75f), Position(OpenVR.GetDeviceTransform(0)));
				// AXIS1 reads pressed from the mask that set A and STEAMVR_TRIGGER; GRIP was not
				// set.
				Assert.True(OpenVR.GetControllerButtonPressed(3, OpenVR.BUTTON.AXIS1));
				Assert.False(OpenVR.GetControllerButtonPressed(3, OpenVR.BUTTON.GRIP));
				Assert.Equal(0.75f, OpenVR.GetControllerAxis(3, 1).y);
				// A device number past MaxTrackedDeviceCount goes through unchecked: nothing is there.
				int max = OpenVR.MaxTrackedDeviceCount;
				Assert.False(OpenVR.IsDeviceConnected(max));
				// m33 is 0 rather than the 1 of a real transform, showing an all-zero matrix.
				Assert.Equal(0.0f, OpenVR.GetDeviceTransform(max).m33);

				// Oculus devices are numbered by Oculus.DEVICE, and the type argument is 0.
				vr_set_device("Oculus", (int)Oculus.DEVICE.HMD, 1, 0, MathLib.Translate(new vec3(0.0f, 0.0f, 1.5f)));
				vr_set_device("Oculus", (int)Oculus.DEVICE.CONTROLLER_LEFT, 1, 0, MathLib.Translate(new vec3(-0.25f, 0.25f, 1.0f)));
				// Oculus.BUTTON values are ORed into the mask as they are, without the shifting
				// used for OpenVR.
				vr_set_buttons("Oculus", (int)Oculus.DEVICE.CONTROLLER_LEFT, (ulong)(Oculus.BUTTON.X | Oculus.BUTTON.LTHUMB));
				vr_set_axis("Oculus", (int)Oculus.DEVICE.CONTROLLER_LEFT, (int)Oculus.AXIS.THUMBSTICK, new vec2(-0.5f, 0.25f));
				Oculus.ViewportMode = Oculus.VIEWPORT.STEREO_FINAL;
				Assert.Equal(Oculus.VIEWPORT.STEREO_FINAL, Oculus.ViewportMode);
				Assert.True(Oculus.IsDeviceConnected(Oculus.DEVICE.CONTROLLER_LEFT));
				// Only the left controller and HMD were set; the unlisted device number 3 also
				// reads disconnected.
				Assert.False(Oculus.IsDeviceConnected(Oculus.DEVICE.CONTROLLER_RIGHT) || Oculus.IsDeviceConnected((Oculus.DEVICE)3));
				Assert.Equal((-0.25f, 0.25f, 1.0f), Position(Oculus.GetDevicePose(Oculus.DEVICE.CONTROLLER_LEFT)));
				Assert.True(Oculus.GetControllerButtonPressed(Oculus.BUTTON.LTHUMB));
				Assert.False(Oculus.GetControllerButtonPressed(Oculus.BUTTON.A));
				Assert.Equal(-0.5f, Oculus.GetControllerAxis(Oculus.DEVICE.CONTROLLER_LEFT, Oculus.AXIS.THUMBSTICK).x);

				Varjo.ViewportMode = Varjo.VIEWPORT.STEREO;
				Assert.Equal(Varjo.VIEWPORT.STEREO, Varjo.ViewportMode);
				// Varjo reads the loop's device 3 pose, buttons and axis; -1 is not a device.
				Assert.True(Varjo.IsDeviceConnected(3) && !Varjo.IsDeviceConnected(-1));
				Assert.Equal((0.25f, 0.5f, 1.25f), Position(Varjo.GetDevicePose(3)));
				Assert.True(Varjo.GetControllerButtonPressed(3, Varjo.BUTTON.A));
				Assert.Equal(0.75f, Varjo.GetControllerAxis(3, 1).y);
				// Marker 11 at x 1.0 and marker 12 at x -1.5 are read back by index in the order
				// given.
				vr_set_markers(new[] { Marker(11, 1.0), Marker(12, -1.5) }, 2);
				Varjo.MarkerTrackingEnabled = true;
				var ids = new List<ulong> { 11, 12 };
				// SetMarkerFlags leaves the id list it is given unchanged.
				Varjo.SetMarkerFlags(Varjo.MARKER_FLAGS.DO_PREDICTION, ids);
				Assert.Equal(new ulong[] { 11, 12 }, ids);
				Assert.Equal(2, Varjo.MarkerObjectNum);
				Varjo.MarkerObject m = Varjo.GetMarkerObject(1);
				// Index 1 is marker 12, with timestamp 1000 + 12.
				Assert.Equal((12, 1012UL, 0.9), (m.id, m.timestamp, m.confidence));
				Assert.Equal((-1.5, 2.0, 0.5), (m.transform.m03, m.transform.m13, m.transform.m23));
				Assert.Equal(new dvec3(0.2, 0.2, 0.0), m.size);
				Assert.Equal(Varjo.MARKER_FLAGS.DO_PREDICTION, m.flags);
				// An index past the two markers reads a zeroed struct, id 0.
				Assert.Equal(0, Varjo.GetMarkerObject(2).id);
			});
		}

		/// <summary>
		/// Every field gets a distinct value and is read back through the copy constructor, so two
		/// fields sharing storage would read each other's values. m22 = 1.0 is part of the identity
		/// that MathLib.Translate leaves in the transform.
		/// </summary>
		[Fact]
		public void MarkerObjectFieldsDoNotOverlap()
		{
			Varjo.MarkerObject m = Marker(7, 3.0);
			m.angular_velocity = new dvec3(4.0, 5.0, 6.0);
			m.acceleration = new dvec3(7.0, 8.0, 9.0);
			m.flags = Varjo.MARKER_FLAGS.DO_PREDICTION;
			var c = new Varjo.MarkerObject(m);
			Assert.Equal((3.0, 2.0, 0.5, 1.0), (c.transform.m03, c.transform.m13, c.transform.m23, c.transform.m22));
			Assert.Equal((new dvec3(0.2, 0.2, 0.0), new dvec3(0.0, 0.1, 0.0)), (c.size, c.velocity));
			Assert.Equal((new dvec3(4.0, 5.0, 6.0), new dvec3(7.0, 8.0, 9.0)), (c.angular_velocity, c.acceleration));
			Assert.Equal((1007UL, 0.9, Varjo.MARKER_FLAGS.DO_PREDICTION, 7), (c.timestamp, c.confidence, c.flags, c.id));
			Assert.Equal(Varjo.MARKER_POSE_FLAGS.TRACING_OK | Varjo.MARKER_POSE_FLAGS.HAS_POSITION, c.pose_flags);
		}

		[Fact]
		public void MarkerFlagsGoToTheListedMarkersSeenAndTheListIsKept()
		{
			EngineRun.Run(() =>
			{
				vr_set_markers(new[] { Marker(5, 0.0) }, 1);
				// With tracking off, flags are asked for marker 99, never seen, and marker 5.
				Varjo.MarkerTrackingEnabled = false;
				var ids = new List<ulong> { 99, 5 };
				Varjo.SetMarkerFlags(Varjo.MARKER_FLAGS.DO_PREDICTION, ids);
				Assert.Equal(new ulong[] { 99, 5 }, ids);
				Varjo.MarkerTrackingEnabled = true;
				Assert.Equal((Varjo.MARKER_FLAGS)0, Varjo.GetMarkerObject(0).flags); // not seen while tracking was off
				// The same call with tracking on sets DO_PREDICTION on marker 5, at index 0; id 99
				// matches no marker.
				Varjo.SetMarkerFlags(Varjo.MARKER_FLAGS.DO_PREDICTION, ids);
				Assert.Equal(Varjo.MARKER_FLAGS.DO_PREDICTION, Varjo.GetMarkerObject(0).flags);
				// The single-id overload with flags 0 clears marker 5's flags.
				Varjo.SetMarkerFlags(0, 5UL);
				Assert.Equal((Varjo.MARKER_FLAGS)0, Varjo.GetMarkerObject(0).flags);
			});
		}
	}
}
