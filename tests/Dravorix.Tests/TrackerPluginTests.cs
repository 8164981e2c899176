/*
 * Drives the tracker and suit plugins by setting what a device reports through the native
 * library's setter entry points, then reading it back through each plugin's managed API and
 * asserting the decoded values. Both hand APIs are fed from one flat float layout built by Hand.
 * ARTTracker gets real UDP frames on a free loopback port, and a loopback TCP listener answers its
 * start and stop commands. Suits are connected by name and serial, then found by scanning the suit
 * manager's slots. Most tests run inside EngineRun.Run; three call the plugins directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using Dravorix;
using Dravorix.Plugins;
using Dravorix.Plugins.TeslaSuit;
using Xunit;

namespace Dravorix.Tests
{
	/// <summary>
	/// xUnit runs the test classes of one collection one after another, so these tests never
	/// overlap with the other classes marked "Engine".
	/// </summary>
	[Collection("Engine")]
	public class TrackerPluginTests
	{
		// The devices' side of the stand-in: what the trackers see and the servers give.
		const string Lib = "DravorixWrapper_double_x64d";
		/// <summary>
		/// Sets num hands. ids_types holds one (id, type) pair per hand, and values holds the
		/// hands' floats back to back, 100 per hand as Hand lays them out: 20 hand and arm values,
		/// then 16 per finger.
		/// </summary>
		[DllImport(Lib)] static extern void leapmotion_set_hands(int num, int[] ids_types, float[] values);
		/// <summary>
		/// Returns a handle to a new device with this serial. ultraleap_set_hand takes that handle
		/// and feeds the left hand for type 0 and the right hand for type 1, as the LeftHand and
		/// RightHand asserts show.
		/// </summary>
		[DllImport(Lib)] static extern IntPtr ultraleap_connect_device(string serial);
		[DllImport(Lib)] static extern void ultraleap_set_hand(IntPtr device, int type, float[] values);
		/// <summary>
		/// The name must be the one later given to VrpnClient's Create calls. vrpn_set_tracker
		/// takes 23 doubles per sensor, as the tracker test sizes its arrays.
		/// </summary>
		[DllImport(Lib)] static extern void vrpn_set_analog(string name, int num, double[] channels);
		[DllImport(Lib)] static extern void vrpn_set_buttons(string name, int num, int[] states);
		[DllImport(Lib)] static extern void vrpn_set_tracker(string name, int num, double[] sensors);
		/// <summary>
		/// Returns the new suit's id, which GetID and GetInfo().id report back.
		/// teslasuit_feed_current pushes num values on one channel to that suit's current-feedback
		/// handlers.
		/// </summary>
		[DllImport(Lib)] static extern ulong teslasuit_connect(string name, string serial);
		[DllImport(Lib)] static extern void teslasuit_feed_current(ulong id, short channel, float[] values, uint num);

		// A hand at x, palm down, pointing to -z; its fingers straight, 20 apart, of bones 25 long.
		static float[] Hand(float x)
		{
			// Header: palm width 80, palm position (x, 200, 0), palm velocity (0, 0, 10), normal
			// (0, -1, 0), direction (0, 0, -1), arm width 60, elbow (x, 180, 260) and a second arm
			// point (x, 195, 40).
			var v = new List<float> { 80, x, 200, 0, 0, 0, 10, 0, -1, 0, 0, 0, -1, 60, x, 180, 260, x, 195, 40 };
			for (int f = 0; f < 5; f++)
			{
				// Each finger block starts with its bone width, 18 minus the finger number, so the
				// index finger (1) has width 17.
				v.Add(18 - f);
				// Five joints 25 apart along -z, from z 30 down to -70, give four bones; bone k
				// runs from joint k to joint k + 1. Fingers sit 20 apart in x, with the thumb at x
				// - 40 and the index at x - 20.
				for (int j = 0; j < 5; j++)
					v.AddRange(new float[] { x - 40 + 20 * f, 200, 30 - 25 * j });
			}
			return v.ToArray();
		}

		/// <summary>
		/// Turns vectors into tuples so a whole position compares in one Assert.Equal.
		/// </summary>
		static (float, float, float) Xyz(vec3 v) => (v.x, v.y, v.z);
		static (double, double, double) Xyz(dvec3 v) => (v.x, v.y, v.z);

		[Fact]
		public void HandsTrackerVrpnDevicesAndSuitsReportWhatTheDevicesGive()
		{
			EngineRun.Run(() =>
			{
				// Hand 3 is type 0 and hand 8 is type 1. The result is keyed by hand id, not by
				// the order the hands were given.
				leapmotion_set_hands(2, new[] { 3, 0, 8, 1 }, Hand(-50).Concat(Hand(50)).ToArray());
				Dictionary<int, LeapMotion.Hand> hands = LeapMotion.GetHands();
				Assert.Equal(new[] { 3, 8 }, hands.Keys.OrderBy(k => k));
				LeapMotion.Hand right = hands[8];
				Assert.Equal((1, 80f, (50f, 200f, 0f)), (right.type, right.palm_width, Xyz(right.palm_position)));
				// The arm center (50, 187.5, 150) is the midpoint of the elbow (50, 180, 260) and
				// the second arm point (50, 195, 40).
				Assert.Equal(((50f, 180f, 260f), (50f, 187.5f, 150f), 60f), (Xyz(right.arm.elbow_position), Xyz(right.arm.center), right.arm.width));
				// Fingers are keyed by a combined number: here the index finger (type 1) of hand 8
				// is 81.
				LeapMotion.Finger index = right.fingers[81];
				// The tip is finger 1's last joint, x = 50 - 40 + 20 = 30, z = -70. Length 75
				// equals three 25-long bones, from z 5 down to -70.
				Assert.Equal((5, 1, 75f, 1, (30f, 200f, -70f)), (right.fingers.Count, index.type, index.length, index.is_extended, Xyz(index.tip_position)));
				LeapMotion.Bone bone = index.bones[(int)LeapMotion.Bone.TYPE.INTERMEDIATE];
				// INTERMEDIATE is bone 2, spanning joints 2 and 3 at z -20 and -45. So it is 25
				// long, points along (0, 0, -1), and carries the finger's width 17.
				Assert.Equal((2, 25f, 17f, (30f, 200f, -20f), (30f, 200f, -45f), (0f, 0f, -1f)),
					(bone.type, bone.length, bone.width, Xyz(bone.prev_joint), Xyz(bone.next_joint), Xyz(bone.direction)));
				// An absent hand id is not in the dictionary, and reading it through the indexer
				// throws, so callers check first.
				Assert.False(hands.ContainsKey(5));
				Assert.Throws<KeyNotFoundException>(() => hands[5]);

				// The same Hand(50) floats feed the other hand API. Devices are read by index, and
				// the one just connected is the last, NumDevices - 1.
				IntPtr leap = ultraleap_connect_device("LP-0042");
				ultraleap_set_hand(leap, 1, Hand(50));
				UltraleapDevice device = Ultraleap.GetDevice(Ultraleap.NumDevices - 1);
				Assert.Equal(("LP-0042", false, true), (device.Serial, device.LeftHand.IsVisible, device.RightHand.IsVisible));
				UltraleapFinger finger = device.RightHand.FingerIndex;
				// Length comes back as the double 75.0, from the same joints.
				Assert.Equal((UltraleapFinger.TYPE.INDEX, 75.0, true), (finger.Type, finger.Length, finger.IsExtended));
				// The finger links back to its own hand; == tells the right hand from the left.
				Assert.True(finger.Hand == device.RightHand && finger.Hand != device.LeftHand);
				Assert.Equal((30.0, 200.0, -70.0), Xyz(finger.BoneDistal.JointEndPosition));
				Assert.Equal(((50.0, 180.0, 260.0), UltraleapHand.TYPE.RIGHT), (Xyz(device.RightHand.Arm.PositionElbow), device.RightHand.Arm.Hand.Type));
				// One past the last device index yields null instead of throwing.
				Assert.Null(Ultraleap.GetDevice(Ultraleap.NumDevices));

				// The listener takes the tracker's commands. The task accepts two connections,
				// appends the one read of up to 64 bytes from each, and answers each with "dtrack2
				// ok\0".
				var controller = new TcpListener(IPAddress.Loopback, 50105);
				controller.Start();
				Task<string> commands = Task.Run(() =>
				{
					string got = "";
					for (int i = 0; i < 2; i++)
					{
						using TcpClient client = controller.AcceptTcpClient();
						var buffer = new byte[64];
						got += Encoding.ASCII.GetString(buffer, 0, client.GetStream().Read(buffer));
						client.GetStream().Write(Encoding.ASCII.GetBytes("dtrack2 ok\0"));
					}
					return got;
				});
				// Binding port 0 lets the system pick a free UDP port. The socket is closed so
				// ARTTracker.Init can bind that port itself.
				var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
				int port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
				probe.Close();
				Assert.Equal(1, ARTTracker.Init("127.0.0.1", port));
				Assert.True(ARTTracker.Start());
				// One ASCII frame with lines ending in \r\n: frame 12, timestamp 3.5, 3 calibrated
				// bodies, and body 2 with quality 0.98, location, three angles and nine rotation
				// values. Then one flystick: id 0, quality 1, 3 buttons, 2 joystick values,
				// position, rotation, button mask 5 and joystick values 0.5 and -0.25.
				byte[] frame = Encoding.ASCII.GetBytes("fr 12\r\nts 3.5\r\n6dcal 3\r\n6d 1 [2 0.98][105.5 -20 300 0 0 90][0 1 0 -1 0 0 0 0 1]\r\n" +
					"6df2 1 1 [0 1.000 3 2][10 20 30][1 0 0 0 1 0 0 0 1][5 0.5 -0.25]\r\n");
				using (var tracker = new UdpClient())
					tracker.Send(frame, frame.Length, "127.0.0.1", port);
				Assert.True(ARTTracker.Receive());
				// NumBody is the calibrated count 3 from the "6dcal" line, not the single body on
				// the "6d" line. Body 0 is absent from the frame, so its quality reads -1.
				Assert.Equal((12, 3.5, 3, 2, 0.98, -1.0), (ARTTracker.FrameCounter, ARTTracker.TimeStamp, ARTTracker.NumBody,
					ARTTracker.GetBodyID(2), ARTTracker.GetBodyQuality(2), ARTTracker.GetBodyQuality(0)));
				Assert.Equal((105.5, -20.0, 300.0), Xyz(ARTTracker.GetBodyLocation(2)));
				// The nine rotation values fill the matrix column by column: the second value, 1,
				// lands in m10 and the fourth, -1, in m01.
				Assert.Equal((1.0, -1.0), (ARTTracker.GetBodyRotation(2).m10, ARTTracker.GetBodyRotation(2).m01));
				// Button mask 5 is binary 101, so buttons 0 and 2 read 1 and button 1 reads 0.
				// Joystick value 1 is the second one, -0.25.
				Assert.Equal((1, 1, 0, 1, -0.25), (ARTTracker.NumFlyStick, ARTTracker.GetFlyStickButton(0, 0),
					ARTTracker.GetFlyStickButton(0, 1), ARTTracker.GetFlyStickButton(0, 2), ARTTracker.GetFlyStickJoyStick(0, 1)));
				Assert.True(ARTTracker.Stop());
				// Start and Stop each sent one NUL-terminated command over its own connection, in
				// that order.
				Assert.Equal("dtrack2 tracking start\0dtrack2 tracking stop\0", commands.Result);
				controller.Stop();

				// Values are set under the same device name the clients then open. The clients
				// hold them only after Update.
				vrpn_set_analog("Stick0@127.0.0.1", 3, new[] { 0.5, -1.0, 0.25 });
				vrpn_set_buttons("Stick0@127.0.0.1", 2, new[] { 1, 0 });
				VrpnAnalogDevice analog = VrpnClient.CreateAnalogDevice("Stick0@127.0.0.1");
				VrpnButtonDevice buttons = VrpnClient.CreateButtonDevice("Stick0@127.0.0.1");
				analog.Update();
				buttons.Update();
				// HasChanges is true after the first Update brings values and false after a second
				// Update finds nothing new. Channel 1 is the second value, -1.0.
				Assert.Equal((true, 3, -1.0), (analog.HasChanges(), analog.NumChannels, analog.GetChannel(1)));
				analog.Update();
				Assert.False(analog.HasChanges());
				// Button 2 is past NumButtons (2) and reads -1.
				Assert.Equal((2, 1, 0, -1), (buttons.NumButtons, buttons.GetButtonState(0), buttons.GetButtonState(1), buttons.GetButtonState(2)));
				VrpnClient.DeleteAnalogDevice(analog);
				VrpnClient.DeleteButtonDevice(buttons);

				teslasuit_connect("Jacket", "TS-001");
				teslasuit_connect("Trousers", "TS-002");
				SuitManager manager = TeslaSuitGeneral.GetSuitManager();
				// All MAX_SUITS slots are scanned, and empty ones are dropped through Suit's
				// conversion to bool. This leaves the two suits in connection order.
				List<Suit> suits = Enumerable.Range(0, (int)SuitManager.SUIT_NUM.MAX_SUITS)
					.Select(n => manager.GetSuit((SuitManager.SUIT_NUM)n)).Where(s => s).ToList();
				Assert.Equal(new[] { "TS-001", "TS-002" }, suits.Select(s => s.GetSerial()));
				string path = System.IO.Path.GetTempFileName();
				System.IO.File.WriteAllText(path, "pulse");
				// The asset is loaded from a temporary file holding "pulse", which is deleted at
				// once. The returned id still plays afterwards, while loading the deleted path
				// again gives 0.
				ulong asset = TeslaSuitGeneral.LoadAsset(path, false, false, 0);
				System.IO.File.Delete(path);
				Assert.Equal((uint)Suit.TSP_R_CODE.TSP_SUCCESS, suits[0].PlayAsset(asset));
				// Playing is per suit: only suits[0] reports the asset as playing.
				Assert.Equal((true, false), (suits[0].IsPlayingAsset(asset), suits[1].IsPlayingAsset(asset)));
				// asset + 100 was never returned by LoadAsset, so PlayAsset refuses it with
				// TSP_FAIL_ARG.
				Assert.Equal((uint)Suit.TSP_R_CODE.TSP_FAIL_ARG, suits[1].PlayAsset(asset + 100));
				Assert.Equal(0UL, TeslaSuitGeneral.LoadAsset(path, false, false, 0));
			});
		}

		/// <summary>
		/// Runs outside EngineRun.Run. GetHands hands back one dictionary that it clears and
		/// refills on every call.
		/// </summary>
		[Fact]
		public void RepeatedHandIdStopsTheDecodeAndEachFrameRefillsTheSameDictionary()
		{
			leapmotion_set_hands(1, new[] { 4, 0 }, Hand(0));
			Dictionary<int, LeapMotion.Hand> first = LeapMotion.GetHands();
			leapmotion_set_hands(2, new[] { 6, 1, 6, 0 }, Hand(0).Concat(Hand(90)).ToArray());
			// The refill first puts hand 6 (type 1) in the cleared dictionary. The second hand 6
			// is a duplicate key, and Dictionary.Add throws ArgumentException, stopping the
			// decode.
			Assert.Throws<ArgumentException>(() => LeapMotion.GetHands());
			Assert.Equal(1, first[6].type);
			Assert.Single(first);
			leapmotion_set_hands(0, new int[0], new float[0]);
			// Zero hands still return the same instance, now emptied, so a caller holding an
			// earlier result sees it change.
			Assert.Same(first, LeapMotion.GetHands());
			Assert.Empty(first);
		}

		[Fact]
		public void SuitMarshalerHandsTheNativeSuitBothWays()
		{
			// A native pointer is wrapped in a Suit whose pointer goes back out unchanged. Any
			// object that is not a Suit marshals to IntPtr.Zero, and IntPtr.Zero becomes a Suit
			// that converts to false.
			var marshaler = Suit.Marshaler.GetInstance(null);
			var suit = (Suit)marshaler.MarshalNativeToManaged(new IntPtr(0x5a10));
			Assert.Equal(new IntPtr(0x5a10), marshaler.MarshalManagedToNative(suit));
			Assert.Equal(IntPtr.Zero, marshaler.MarshalManagedToNative("not a suit"));
			Assert.False((Suit)marshaler.MarshalNativeToManaged(IntPtr.Zero));
		}

		// A VRPN tracker device takes its server's sensors on update, until deleted; a sensor
		// past them reads zeros.
		[Fact]
		public void VrpnTrackerDeviceTakesItsServersSensors()
		{
			EngineRun.Run(() =>
			{
				// One sensor of 23 doubles: position (1, 2, 3), then rotation (0, 0, 0.6, 0.8)
				// read with w = 0.8, then velocity (0.5, 0, 0). Index 14 is the value
				// GetSensorVelocityIFps returns.
				var sensor = new double[23];
				new double[] { 1, 2, 3, 0, 0, 0.6, 0.8, 0.5, 0, 0 }.CopyTo(sensor, 0);
				sensor[14] = 0.01;
				vrpn_set_tracker("Head@127.0.0.1", 1, sensor);
				VrpnTrackerDevice head = VrpnClient.CreateTrackerDevice("Head@127.0.0.1");
				// NumSensors stays 0 until Update copies the server's sensors.
				Assert.Equal(0, head.NumSensors);
				head.Update();
				Assert.Equal((1, (1.0, 2.0, 3.0), 0.8f, (0.5, 0.0, 0.0), 0.01), (head.NumSensors, Xyz(head.GetSensorPosition(0)),
					head.GetSensorRotation(0).w, Xyz(head.GetSensorVelocity(0)), head.GetSensorVelocityIFps(0)));
				Assert.Equal((0.0, 0.0, 0.0), Xyz(head.GetSensorPosition(1)));
				VrpnClient.DeleteTrackerDevice(head);
				// After DeleteTrackerDevice the device no longer takes updates: the server now has
				// 2 sensors, yet Update leaves NumSensors at 1.
				vrpn_set_tracker("Head@127.0.0.1", 2, new double[46]);
				head.Update();
				Assert.Equal(1, head.NumSensors);
			});
		}

		// A suit's info is what the service says of it; an asset's info follows what the suit was
		// asked (a paused asset is not playing), and an asset never loaded is refused.
		[Fact]
		public void SuitAndAssetInfoFollowTheSuit()
		{
			EngineRun.Run(() =>
			{
				ulong id = teslasuit_connect("Vest", "TS-900");
				SuitManager manager = TeslaSuitGeneral.GetSuitManager();
				Suit suit = Enumerable.Range(0, (int)SuitManager.SUIT_NUM.MAX_SUITS).Select(n => manager.GetSuit((SuitManager.SUIT_NUM)n)).First(s => s && s.GetSerial() == "TS-900");
				Suit.suit_info info = suit.GetInfo();
				// The info reports the id teslasuit_connect returned, with the name and serial
				// given.
				Assert.Equal((id, "Vest", "TS-900", ""), (info.id, info.name, info.serialNumber, info.SSID));

				string path = System.IO.Path.GetTempFileName();
				// GetTempFileName creates an empty file. It is loaded as a static asset (the
				// second argument true), then deleted before use.
				ulong asset = TeslaSuitGeneral.LoadAsset(path, true, false, 0);
				System.IO.File.Delete(path);
				suit.PlayAsset(asset);
				suit.LoopedAsset(asset, true);
				// Looped and paused together: the info keeps looped true but reports is_playing
				// false.
				suit.PausedAsset(asset, true);
				Suit.asset_info playing = suit.GetAssetInfo(asset);
				Assert.Equal((asset, true, true, false), (playing.asset_id, playing.is_static, playing.looped, playing.is_playing));
				// PausedAssets(false) resumes all of the suit's assets, so this one plays again
				// without being named.
				suit.PausedAssets(false);
				Assert.True(suit.GetAssetInfo(asset).is_playing);
				Assert.Equal((uint)Suit.TSP_R_CODE.TSP_SUCCESS, suit.StopAssets());
				Assert.False(suit.IsPlayingAsset(asset));
				// Ids never loaded are refused by setters with TSP_FAIL_ARG, and GetAssetInfo
				// returns an info whose asset_id is 0.
				Assert.Equal((uint)Suit.TSP_R_CODE.TSP_FAIL_ARG, suit.LoopedAsset(asset + 100, true));
				Assert.Equal(0UL, suit.GetAssetInfo(asset + 100).asset_id);
			});
		}

		// An Ultraleap hand's pinch follows its thumb and index tips (none past a palm width),
		// its grab the angle of its fingers' distal bones to the hand's direction.
		[Fact]
		public void UltraleapPinchAndGrabFollowTheFingers()
		{
			EngineRun.Run(() =>
			{
				float[] fist = Hand(0);
				// The fist has palm width 10. For fingers 1 to 4, offset 20 + 16 f starts the
				// finger's block, + 12 is its fourth joint's z and + 15 its tip's z. Putting the
				// tip 25 toward +z turns each distal bone back against the hand direction (0, 0,
				// -1).
				fist[0] = 10;
				for (int f = 1; f < 5; f++)
					fist[20 + 16 * f + 15] = fist[20 + 16 * f + 12] + 25;
				IntPtr leap = ultraleap_connect_device("LP-0043");
				// Type 1 feeds the right hand and type 0 the left, so the open hand is RightHand
				// and the fist is LeftHand.
				ultraleap_set_hand(leap, 1, Hand(50));
				ultraleap_set_hand(leap, 0, fist);
				UltraleapDevice device = Ultraleap.GetDevice(Ultraleap.NumDevices - 1);
				UltraleapHand open = device.RightHand, closed = device.LeftHand;
				// The open hand's thumb and index tips sit at x 10 and x 30 with the same y and z,
				// so pinch distance is 20. Strength 0.75 matches 1 - 20 / 80 for palm width 80.
				// Straight distal bones give grab angle and grab strength 0.
				Assert.Equal((20.0f, 0.75f, 0.0f, 0.0f), (open.PinchDistance, open.PinchStrength, open.GrabAngle, open.GrabStrength));
				Assert.Equal(((50.0, 200.0, 0.0), (0.0, 0.0, 10.0)), (Xyz(open.PalmStabilizedPosition), Xyz(open.PalmVelocity)));
				// The fist's tips, (-40, 200, -70) and (-20, 200, -20), are about 54 apart, past
				// its palm width 10, so pinch strength is 0. Its reversed distal bones give grab
				// angle π and grab strength 1.
				Assert.Equal((0.0f, 1.0f), (closed.PinchStrength, closed.GrabStrength));
				// The float angle is compared to π to 5 decimal places.
				Assert.Equal(Math.PI, closed.GrabAngle, 5);
			});
		}

		// Single markers come from the frame's "3d" line, in its order; one past them reads id -1.
		[Fact]
		public void ARTTrackerReadsTheFramesSingleMarkers()
		{
			EngineRun.Run(() =>
			{
				var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
				int port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
				probe.Close();
				Assert.Equal(1, ARTTracker.Init("127.0.0.1", port));
				// Marker id 7 (quality 0.9) at (1, 2, 3) comes first and id 12 (quality 0.5) at
				// (4, 5, 6) second. Index 1 selects the second marker in line order, not id 1.
				byte[] frame = Encoding.ASCII.GetBytes("fr 13\r\n3d 2 [7 0.9][1 2 3] [12 0.5][4 5 6]\r\n");
				using (var tracker = new UdpClient())
					tracker.Send(frame, frame.Length, "127.0.0.1", port);
				Assert.True(ARTTracker.Receive());
				Assert.Equal((2, 12, 0.5, (4.0, 5.0, 6.0)), (ARTTracker.NumMarker, ARTTracker.GetMarkID(1), ARTTracker.GetMarkQuality(1), Xyz(ARTTracker.GetMarkLocation(1))));
				Assert.Equal((-1, -1.0), (ARTTracker.GetMarkID(2), ARTTracker.GetMarkQuality(2)));
			});
		}

		// Measurement tools, hands and humans come from the frame's "6dmt2", "gl" and "6dj" lines, by id.
		[Fact]
		public void ARTTrackerReadsToolsHandsAndHumans()
		{
			EngineRun.Run(() =>
			{
				var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
				int port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
				probe.Close();
				Assert.Equal(1, ARTTracker.Init("127.0.0.1", port));
				// The identity rotation, inserted wherever the frame needs nine rotation values.
				const string I = "[1 0 0 0 1 0 0 0 1]";
				// "6dmt2" has 2 calibrated tools and reports tool 1: quality 0.9, 3 buttons, tip
				// radius 0.005, button mask 5 and covariance diag(1, 2, 3). "gl" has hand 0, left
				// flag 1, with 2 fingers, each a location, a rotation and six values. "6dj" has
				// human 0 with 2 joints.
				byte[] frame = Encoding.ASCII.GetBytes("fr 14\r\n6dmt2 2 1 [1 0.9 3 0.005][1 2 3]" + I + "[5][1 0 0 0 2 0 0 0 3]\r\n" +
					"gl 1 [0 1.0 1 2][7 8 9]" + I + " [10 11 12]" + I + "[8 30 20 25 15 20] [13 14 15]" + I + "[9 31 21 26 16 22]\r\n" +
					"6dj 1 1 [0 2] [0 0.8][1 2 3 10 20 30]" + I + " [1 0.6][4 5 6 40 50 60]" + I + "\r\n");
				using (var tracker = new UdpClient())
					tracker.Send(frame, frame.Length, "127.0.0.1", port);
				Assert.True(ARTTracker.Receive());
				// NumMeaTool is the calibrated count 2. Tool 0 is absent from the frame, so its
				// quality is -1. m11 is the covariance's middle diagonal value, 2.
				Assert.Equal((2, -1.0, 0.9, 0.005, 2.0), (ARTTracker.NumMeaTool, ARTTracker.GetMeaToolQuality(0), ARTTracker.GetMeaToolQuality(1),
					ARTTracker.GetMeaToolTipRadius(1), ARTTracker.GetMeaToolCovariance(1).m11));
				// Button mask 5 gives buttons 0 and 2 set and button 1 clear.
				Assert.Equal((1, 0, 1), (ARTTracker.GetMeaToolButton(1, 0), ARTTracker.GetMeaToolButton(1, 1), ARTTracker.GetMeaToolButton(1, 2)));
				Assert.Equal((1, 1, 2, (13.0, 14.0, 15.0), 9.0), (ARTTracker.NumHand, ARTTracker.GetHandLeft(0), ARTTracker.GetHandNumFinger(0),
					Xyz(ARTTracker.GetHandFingerLocation(0, 1)), ARTTracker.GetHandFingerTipRadius(0, 1)));
				// A finger's six values interleave: tip radius 9, then lengths 31, 26, 22 at the
				// odd places and angles 21, 16 at the even ones. So the phalanx lengths are (31,
				// 26, 22) and the angles' y is 16.
				Assert.Equal(((31.0, 26.0, 22.0), 16.0), (Xyz(ARTTracker.GetHandFingerLengthPhalanx(0, 1)), ARTTracker.GetHandFingerAnglePhalanx(0, 1).y));
				Assert.Equal((2, 1, 0.6, (4.0, 5.0, 6.0), (40.0, 50.0, 60.0)), (ARTTracker.GetHumanNumJoints(0), ARTTracker.GetHumanJointID(0, 1),
					ARTTracker.GetHumanJointQuality(0, 1), Xyz(ARTTracker.GetHumanJointLocation(0, 1)), Xyz(ARTTracker.GetHumanJointAngle(0, 1))));
				// Joint 2 is past the human's 2 joints and reads id -1.
				Assert.Equal(-1, ARTTracker.GetHumanJointID(0, 2));
			});
		}

		// The manager hears of each suit connected; a suit's streams start and stop once, and its
		// hit map takes hits on the shapes cached on it only.
		[Fact]
		public void SuitsAreHeardOfAndKeepTheirStreamsAndHitMap()
		{
			EngineRun.Run(() =>
			{
				SuitManager manager = TeslaSuitGeneral.GetSuitManager();
				var connected = new List<ulong>();
				// The CONNECTED callback records the id of each suit connected while it is
				// registered. It is cleared right after, so later connects do not add to the list.
				manager.AddCallback(SuitManager.CALLBACK_INDEX.CONNECTED, (SuitManager.Callback0Delegate)(id => connected.Add(id)));
				ulong id = teslasuit_connect("Gloves", "TS-950");
				Assert.Equal(new[] { id }, connected);
				manager.ClearCallbacks(SuitManager.CALLBACK_INDEX.CONNECTED);
				Suit suit = Enumerable.Range(0, (int)SuitManager.SUIT_NUM.MAX_SUITS).Select(n => manager.GetSuit((SuitManager.SUIT_NUM)n)).First(s => s && s.GetID() == id);
				// Four calls in order. A second MocapStart is refused with TSP_FAIL_STARTED, and
				// stopping an ECG stream that was never started gives TSP_FAIL_NOT_STARTED.
				var codes = new[] { suit.MocapStart(), suit.MocapStart(), suit.MocapStop(), suit.BiometryStopEcg() };
				Assert.Equal(new[] { Suit.TSP_R_CODE.TSP_SUCCESS, Suit.TSP_R_CODE.TSP_FAIL_STARTED, Suit.TSP_R_CODE.TSP_SUCCESS, Suit.TSP_R_CODE.TSP_FAIL_NOT_STARTED },
					codes.Select(c => (Suit.TSP_R_CODE)c));
				ulong map = suit.GetSourceMapID();
				// CachePoint returns the id of a shape cached on the suit's source map, and hits
				// name their shape by that id.
				ulong point = suit.CachePoint(map, new vec2(0.5f, 0.5f));
				Suit.cache_hit Hit(ulong shape) => new Suit.cache_hit { shape_id = (uint)shape, hit = new Suit.hit_info { points = new vec2[24] } };
				Assert.Equal((uint)Suit.TSP_R_CODE.TSP_SUCCESS, suit.HapticCacheHit(map, new[] { Hit(point) }));
				// point + 1 names no cached shape, so the hit is refused.
				Assert.Equal((uint)Suit.TSP_R_CODE.TSP_FAIL_ARG, suit.HapticCacheHit(map, new[] { Hit(point + 1) }));
				Assert.Equal((uint)Suit.TSP_R_CODE.TSP_SUCCESS, suit.RemoveHitMap(map));
				// Once the map is removed, even the cached shape's hit is refused.
				Assert.Equal((uint)Suit.TSP_R_CODE.TSP_FAIL_ARG, suit.HapticCacheHit(map, new[] { Hit(point) }));
				// CodeToString gives the code's enum member name.
				Assert.Equal("TSP_FAIL_ARG", TeslaSuitGeneral.CodeToString((uint)Suit.TSP_R_CODE.TSP_FAIL_ARG));
			});
		}

		// A suit's current feedback reaches its handler with every value of the channel, and with
		// a suit that finds the one the program holds.
		[Fact]
		public void SuitCurrentFeedbackBringsEveryValueWithItsSuit()
		{
			EngineRun.Run(() =>
			{
				ulong id = teslasuit_connect("Belt", "TS-960");
				SuitManager manager = TeslaSuitGeneral.GetSuitManager();
				Suit suit = Enumerable.Range(0, (int)SuitManager.SUIT_NUM.MAX_SUITS).Select(n => manager.GetSuit((SuitManager.SUIT_NUM)n)).First(s => s && s.GetID() == id);
				var heard = new Dictionary<Suit, float[]>();
				// Results are keyed by the Suit the handler receives. The lookup with the
				// program's own suit below succeeds only if the two are equal as dictionary keys.
				suit.AddCallback(Suit.CALLBACK_INDEX.CURRENT_FEEDBACK_UPDATE, (Suit.Callback6Delegate)((s, channel, values, num) => heard[s] = values));
				suit.SubCurrentFeedback();
				// Three values on channel 2 arrive as one array, with num 3.
				teslasuit_feed_current(id, 2, new[] { 0.5f, 1.5f, 2.5f }, 3);
				Assert.Equal(new[] { 0.5f, 1.5f, 2.5f }, heard[suit]);
			});
		}

		// A program whose first TeslaSuit call adds a master multiplier callback: the plugin is
		// fetched first, so the callback hears the update; removing or clearing as the first call
		// fetch it too.
		[Fact]
		public void CallbacksAsTheFirstTeslaSuitCallReachThePlugin()
		{
			// Resets TeslaSuitGeneral's private static loaded flag and self pointer through
			// reflection, so the next call has to fetch the plugin again. If either field is
			// renamed, GetField returns null and SetValue throws NullReferenceException.
			static void Unload()
			{
				typeof(TeslaSuitGeneral).GetField("loaded", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
				typeof(TeslaSuitGeneral).GetField("self", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, IntPtr.Zero);
			}
			const TeslaSuitGeneral.CALLBACK_INDEX Update = TeslaSuitGeneral.CALLBACK_INDEX.MASTER_MULTIPLIER_UPDATE;
			var heard = new List<float>();
			TeslaSuitGeneral.CallbackDelegate hear = (frequency, amplitude, pulse_width, temperature) => heard.Add(frequency);
			Unload();
			// AddCallback is the first call after the reset. The update at frequency 40 is heard
			// only if the callback reached the plugin fetched by that call.
			IntPtr id = TeslaSuitGeneral.AddCallback(Update, hear);
			TeslaSuitGeneral.SubMasterMultiplierUpdate();
			TeslaSuitGeneral.UpdateMasterMul(new TeslaSuitGeneral.MasterMulConf { frequency = 40 });
			Assert.Equal(new[] { 40f }, heard);
			Unload();
			// RemoveCallback, as the first call after a reset, still finds the id added earlier.
			Assert.True(TeslaSuitGeneral.RemoveCallback(Update, id));
			TeslaSuitGeneral.AddCallback(Update, hear);
			Unload();
			// ClearCallbacks, as the first call after a reset, removes the callback added again
			// before it, so the update at frequency 50 adds nothing.
			TeslaSuitGeneral.ClearCallbacks(Update);
			TeslaSuitGeneral.UpdateMasterMul(new TeslaSuitGeneral.MasterMulConf { frequency = 50 });
			Assert.Single(heard);
		}
	}
}
