/*
 * Drives the IG plugin's wrappers inside the engine: the Manager's entities, views and weather
 * regions, the CIGI Connector exchanging UDP datagrams with a local UdpClient acting as host, and
 * how wrappers follow native types and null pointers. The socket tests start the Connector with
 * the host's port as the send port and a free port to receive on, then register callbacks per
 * opcode. They send datagrams built by Packet and call Engine.Iterate once, so received packets
 * reach their callbacks and queued IG packets leave together in one datagram. Other tests reset
 * the private loaded and self fields by reflection, so that the next call acts as a program's
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using Dravorix;
using Dravorix.Plugins.IG;
using Dravorix.Plugins.IG.CIGI;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class IGPluginTests
	{
		// A CIGI packet as a host lays it out: opcode, size, then the fields at their offsets.
		static byte[] Packet(int opcode, int size, params (int at, object value)[] fields)
		{
			// Every byte not written by a field stays zero. The size must fit in one byte, and a
			// field that runs past the end makes CopyTo throw.
			var bytes = new byte[size];
			bytes[0] = (byte)opcode;
			bytes[1] = (byte)size;
			foreach (var (at, value) in fields)
			{
				// Each field is encoded by its runtime type in BitConverter's machine byte order,
				// and strings are written as ASCII with no terminator. Any other value must be a
				// boxed double, because unboxing a boxed int as double throws.
				byte[] field = value switch
				{
					byte b => new[] { b },
					ushort u => BitConverter.GetBytes(u),
					uint u => BitConverter.GetBytes(u),
					string t => System.Text.Encoding.ASCII.GetBytes(t),
					float f => BitConverter.GetBytes(f),
					_ => BitConverter.GetBytes((double)value),
				};
				field.CopyTo(bytes, at);
			}
			return bytes;
		}

		static int FreePort()
		{
			// Port 0 lets the system pick a free port, which is released again when the probe is
			// disposed.
			using var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
			return ((IPEndPoint)probe.Client.LocalEndPoint).Port;
		}

		[Fact]
		public void HostDrivesTheImageGenerator()
		{
			EngineRun.Run(() =>
			{
				// With true, GetEntity creates the entity; without it, a missing id gives null, as
				// for id 13 below.
				Entity plane = Manager.GetEntity(11, true);
				plane.Type = 101;
				plane.SetGeoPosition(new dvec3(55.75, 37.62, 1200.0));
				Entity car = Manager.GetEntity(12, true);
				car.Type = 202;
				car.SetGeoPosition(new dvec3(55.70, 37.60, 150.0));
				plane.GetArticulatedPart(3, true).Position = new vec3(1.0f, 0.0f, 0.5f);
				Assert.True(Manager.GetEntity(11) == plane && Manager.GetEntity(12));
				Assert.Equal(202, Manager.GetEntity(12).Type);
				Assert.Equal(150.0, Manager.GetEntity(12).GetGeoPosition().z);
				Assert.Equal(0.5f, Manager.GetEntity(11).GetArticulatedPart(3).Position.z);
				Assert.Null(Manager.GetEntity(13));

				// Attaching the view to the plane makes the view report 11 as its parent's id.
				View view = Manager.GetView(1, true);
				view.SetParentEntity(plane);
				Assert.Equal(11, Manager.GetView(1).GetParentEntityID());

				// The region is created by id, and the CLOUD type comes back as a
				// WeatherLayerCloud.
				Region region = Manager.Meteo.GetRegion(5, true);
				region.SetShapeAsRectangle(new dvec2(4000.0, 2000.0));
				var cloud = (WeatherLayerCloud)region.CreateLayer(1, WeatherLayer.WEATHER_LAYER_TYPE.CLOUD);
				cloud.Elevation = 2500.0;
				cloud.SetCloudType(3);
				Assert.Equal((5L, 1, 2500.0, 3), (cloud.RegionID, region.NumLayers, cloud.Elevation, cloud.CloudType));

				using var host = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
				// A five-second timeout makes Receive throw instead of blocking if nothing is
				// sent.
				host.Client.ReceiveTimeout = 5000;
				// recv is where the Connector listens; send is the host socket's port, where the
				// IG writes.
				int recv = FreePort(), send = ((IPEndPoint)host.Client.LocalEndPoint).Port;
				Assert.True(Connector.Init(3, "127.0.0.1", send, recv));
				var packets = new List<CigiHostPacket>();
				Connector.OnReceivePacketDelegate onPacket = packets.Add;
				// Applies each entity control to its entity, so the plane's geo position follows
				// the packet, as checked further down.
				Connector.OnReceivePacketDelegate onEntity = p =>
				{
					if (p is CigiEntityControl control)
						Manager.GetEntity(control.EntityID, true).SetGeoPosition(control.Position);
				};
				// Opcode 2 gets two callbacks, and both run for the same packet.
				Connector.AddOnReceivePacketCallback(2, onEntity);
				foreach (int opcode in new[] { 2, 8, 16, 240 })
					Connector.AddOnReceivePacketCallback(opcode, onPacket);
				// A null callback is not registered and yields IntPtr.Zero.
				Assert.Equal(IntPtr.Zero, Connector.AddOnReceivePacketCallback(8, null));

				// An IG Control carrying host frame 4242 at offset 8. Opcode 1 has no callback in
				// this test, yet HostFrame is still taken from it.
				var datagram = new List<byte>(Packet(1, 24, (2, (byte)3), (8, 4242u)));
				// Byte 4 carries entity state 1 in its low bits and the collision flag at bit 3,
				// followed by alpha, the entity type, the float z rotation at 20 and position
				// doubles at 24, 32 and 40.
				datagram.AddRange(Packet(2, 48, (2, (ushort)11), (4, (byte)(1 | 1 << 3)), (6, (byte)200), (8, (ushort)101),
					(20, 90.0f), (24, 55.8), (32, 37.7), (40, 1500.0)));
				datagram.AddRange(Packet(8, 32, (2, (ushort)11), (4, (byte)3), (5, (byte)1), (8, 0.5f), (24, 10.0f)));
				// The flag byte 0b000111 comes back with OffsetEnabled.z set and RotationEnabled.x
				// clear, and the offsets sit at 12 and 16.
				datagram.AddRange(Packet(16, 32, (2, (ushort)1), (5, (byte)0b000111), (6, (ushort)11), (12, -5.0f), (16, 2.0f)));
				host.Send(datagram.ToArray(), datagram.Count, new IPEndPoint(IPAddress.Loopback, recv));
				// An 8-byte packet of opcode 240 is sent in its own datagram, and both datagrams
				// arrive before the single Iterate.
				host.Send(Packet(240, 8), 8, new IPEndPoint(IPAddress.Loopback, recv));
				Engine.Iterate();

				Assert.Equal(4242u, Connector.HostFrame);
				// The four packets are the entity, rate and view controls plus opcode 240, in
				// arrival order; the IG Control has no callback.
				Assert.Equal(4, packets.Count);
				var entity = Assert.IsType<CigiEntityControl>(packets[0]);
				Assert.Equal((11, 1, 1, 200, 101, 90.0f, 1500.0), (entity.EntityID, entity.EntityState, entity.Collision, entity.Alpha,
					entity.EntityType, entity.Rotation.z, entity.Position.z));
				Assert.Equal(37.7, plane.GetGeoPosition().y);
				var rate = Assert.IsType<CigiRateControl>(packets[1]);
				Assert.Equal((11, 3, 1, 0, 0.5f, 10.0f), (rate.EntityID, rate.PartID, rate.ToPart, rate.Local, rate.Linear.x, rate.Angular.y));
				var control = Assert.IsType<CigiViewControl>(packets[2]);
				Assert.Equal((1, 11, 1, 0, -5.0f, 2.0f), (control.ViewID, control.EntityID, control.OffsetEnabled.z,
					control.RotationEnabled.x, control.Offset.y, control.Offset.z));
				// Opcode 240 has no class of its own, so it arrives as the base CigiHostPacket.
				Assert.Equal(typeof(CigiHostPacket), packets[3].GetType());
				Assert.Equal(240, packets[3].Type);

				uint ig_frame = Connector.IGFrame;
				var response = Assert.IsType<CigiPositionResponse>(Connector.CreateIGPacket(108));
				response.SetObjectID(11);
				response.SetObjectClass(1);
				response.SetPosition(new dvec3(1.5, -2.0, 3.0));
				response.SetRotation(new vec3(0.0f, 45.0f, 180.0f));
				CigiIGPacket unknown = Connector.CreateIGPacket(250);
				Assert.Equal((typeof(CigiIGPacket), 250), (unknown.GetType(), unknown.Type));
				Connector.AddIGPacket(response);
				Connector.AddIGPacket(unknown);
				Engine.Iterate();
				IPEndPoint from = null;
				byte[] sent = host.Receive(ref from);
				// Sending bumps IGFrame by one and goes out from the receive port. The 56 bytes
				// are the 48-byte position response followed by the 8-byte unknown packet, whose
				// opcode therefore sits at byte 48.
				Assert.Equal((ig_frame + 1, recv, 56), (Connector.IGFrame, from.Port, sent.Length));
				// The object id is at 2, the class is in the low three bits of byte 5, position x
				// is at 8 and rotation y is at 36.
				Assert.Equal((108, 11, 1, 1.5, 45.0f, 250), ((int)sent[0], (int)BitConverter.ToUInt16(sent, 2), sent[5] & 7,
					BitConverter.ToDouble(sent, 8), BitConverter.ToSingle(sent, 36), (int)sent[48]));

				// Callbacks are cleared before Shutdown; afterwards IsInitialized reads false.
				Connector.ClearOnReceivePacketCallbacks();
				Assert.True(Connector.Shutdown());
				Assert.False(Connector.IsInitialized);
			});
		}

		[Fact]
		public void WrappersFollowTheNativeTypeAndNullPointers()
		{
			EngineRun.Run(() =>
			{
				Region region = Manager.Meteo.GetRegion(7, true);
				Assert.IsType<WeatherLayerPrecipitation>(region.CreateLayer(1, WeatherLayer.WEATHER_LAYER_TYPE.PRECIPITATION));
				Assert.Equal(typeof(WeatherLayer), region.CreateLayer(2, WeatherLayer.WEATHER_LAYER_TYPE.BASE).GetType());
				// Layer id 2 already exists, so creating it again with another type gives null.
				Assert.Null(region.CreateLayer(2, WeatherLayer.WEATHER_LAYER_TYPE.CLOUD));
				Assert.IsType<View>(Manager.GetView(2, true));
				Assert.Null(Manager.GetView(3));
				Assert.Null(Manager.Meteo.GetRegion(8));
				Entity missing = Manager.GetEntity(99);
				// GetEntity gives null for a missing id, and Entity's bool conversion reads that
				// null as false.
				Assert.False(missing);
			});
		}

		// The IG Control a host sends first in each frame, and packets of other classes, read at
		// their CIGI 3.3 offsets (a circle past the packet's count reads 0); the IG answers with
		// packets of its own classes, each one made by CreateIGPacket.
		[Fact]
		public void IGControlAndThePacketClassesComeAndGoInTheirCigiLayout()
		{
			EngineRun.Run(() =>
			{
				using var host = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
				host.Client.ReceiveTimeout = 5000;
				int recv = FreePort();
				// The host socket's own port is the IG's send port.
				Assert.True(Connector.Init(3, "127.0.0.1", ((IPEndPoint)host.Client.LocalEndPoint).Port, recv));
				int connects = 0;
				var packets = new List<CigiHostPacket>();
				Connector.OnConnectDelegate onConnect = () => connects++;
				Connector.OnReceivePacketDelegate onPacket = packets.Add;
				Connector.AddOnConnectCallback(onConnect);
				foreach (int opcode in new[] { 1, 9, 12, 30, 31 })
					Connector.AddOnReceivePacketCallback(opcode, onPacket);
				// Byte 3, 0xFE, reads as database −2 through a signed byte. Byte 4 holds IG mode 2
				// with the time-valid flag at bit 2, and host frame 77 and IG frame 76 sit at 8
				// and 16.
				var datagram = new List<byte>(Packet(1, 24, (2, (byte)3), (3, (byte)0xFE), (4, (byte)(2 | 1 << 2)), (8, 77u), (16, 76u)));
				// The flag byte comes back as sun and moon on, stars off and time valid; a date
				// word sits at 8 and the star intensity at 12.
				datagram.AddRange(Packet(9, 16, (2, (byte)18), (3, (byte)30), (4, (byte)0b10110), (8, 6152024u), (12, 0.5f)));
				// Byte 6 packs weather enabled with cloud type 3 in its high nibble, and byte 7
				// packs scope 2 with severity 4 shifted by two.
				datagram.AddRange(Packet(12, 56, (2, (ushort)5), (4, (byte)2), (6, (byte)(1 | 3 << 4)), (7, (byte)(2 | 4 << 2)), (24, 3000.0f), (32, 150.0f)));
				// The zero bytes after "Hi" end the text.
				datagram.AddRange(Packet(30, 24, (2, (ushort)4), (8, 12.0f), (16, "Hi")));
				// Circles start at 16, in 24-byte blocks, so a 64-byte packet holds two of them.
				// The 90 at offset 60 is circle 1's end angle, and circle 2 reads as 0.
				datagram.AddRange(Packet(31, 64, (2, (ushort)9), (16, 1.5f), (20, -2.0f), (24, 10.0f), (60, 90.0f)));
				host.Send(datagram.ToArray(), datagram.Count, new IPEndPoint(IPAddress.Loopback, recv));
				Engine.Iterate();

				// One IG Control fires the connect callback once; opcode 1 is registered here, so
				// it counts among the five packets.
				Assert.Equal((1, 77u, 5), (connects, Connector.HostFrame, packets.Count));
				var control = Assert.IsType<CigiIGControl>(packets[0]);
				Assert.Equal(("CigiIGControl", -2, 2, 1, 77u, 76u), (control.TypeName, control.Database, control.IGMode, control.TimeValid, control.HostFrame, control.IGFrame));
				var sky = Assert.IsType<CigiCelestialControl>(packets[1]);
				Assert.Equal((18, 30, 1, 1, 0, 1, 6152024u, 0.5f), (sky.Hour, sky.Minute, sky.SunEnabled, sky.MoonEnabled, sky.StarsEnabled, sky.TimeValid, sky.Date, sky.StarsIntensity));
				var weather = Assert.IsType<CigiWeatherControl>(packets[2]);
				Assert.Equal((5, 2, 1, 3, 2, 4, 3000.0f, 150.0f), (weather.RegionID, weather.LayerID, weather.WeatherEnabled, weather.CloudType, weather.Scope, weather.Severity, weather.Elevation, weather.TransitionThicknessTop));
				var text = Assert.IsType<CigiSymbolTextDef>(packets[3]);
				Assert.Equal((4, 12.0f, "Hi"), (text.SymbolID, text.FontSize, text.Text));
				var circles = Assert.IsType<CigiSymbolCircleDef>(packets[4]);
				Assert.Equal((2, 1.5f, -2.0f, 10.0f, 90.0f, 0.0f), (circles.NumCircles, circles.GetCenter(0).x, circles.GetCenter(0).y, circles.GetOuterRadius(0), circles.GetEndAngle(1), circles.GetEndAngle(2)));

				// Each opcode from 101 to 117 gives its own class rather than the base
				// CigiIGPacket.
				Assert.All(Enumerable.Range(101, 17), opcode => Assert.NotEqual(typeof(CigiIGPacket), Connector.CreateIGPacket(opcode).GetType()));
				uint frame = Connector.IGFrame;
				var start = Assert.IsType<CigiStartOfFrame>(Connector.CreateIGPacket(101));
				start.SetIGFrame(frame + 1);
				start.SetDatabase(-2);
				var hat = Assert.IsType<CigiHatHotResponse>(Connector.CreateIGPacket(102));
				hat.SetHatHotID(7);
				hat.SetResponseValid(1);
				hat.SetHeight(123.5);
				var message = Assert.IsType<CigiIGMessage>(Connector.CreateIGPacket(117));
				message.SetMessageText("ready");
				foreach (CigiIGPacket packet in new CigiIGPacket[] { start, hat, message })
					Connector.AddIGPacket(packet);
				Engine.Iterate();
				IPEndPoint from = null;
				byte[] sent = host.Receive(ref from);
				// 56 bytes are the 24-byte start of frame, then a 16-byte HAT/HOT response at 24
				// and a 16-byte message at 40.
				Assert.Equal((frame + 1, 56), (Connector.IGFrame, sent.Length));
				// Host frame 77 is echoed at 16 even though it was never set on this packet; it is
				// the last host frame received.
				Assert.Equal((101, 3, -2, frame + 1, 77u), ((int)sent[0], (int)sent[2], (int)(sbyte)sent[3], BitConverter.ToUInt32(sent, 8), BitConverter.ToUInt32(sent, 16)));
				// The HAT/HOT id is at 26, the valid flag is bit 0 of byte 28 and the height is a
				// double at 32.
				Assert.Equal((102, 7, 1, 123.5), ((int)sent[24], (int)BitConverter.ToUInt16(sent, 26), sent[28] & 1, BitConverter.ToDouble(sent, 32)));
				// The message text begins at offset 44.
				Assert.Equal((117, 16, "ready"), ((int)sent[40], (int)sent[41], Encoding.ASCII.GetString(sent, 44, 5)));
				Assert.True(Connector.Shutdown());
			});
		}

		// Views, regions and layers removed are gone (their ids free again); removing what is not
		// there says so.
		[Fact]
		public void RemovedViewsRegionsAndLayersAreGone()
		{
			EngineRun.Run(() =>
			{
				Meteo meteo = Manager.Meteo;
				var removed = new List<long>();
				Meteo.OnRemoveRegionDelegate onRemove = r => removed.Add(r.ID);
				// The returned id is what RemoveOnRemoveRegionCallback takes later.
				IntPtr id = meteo.AddOnRemoveRegionCallback(onRemove);
				Region region = meteo.GetRegion(21, true);
				region.CreateLayer(1, WeatherLayer.WEATHER_LAYER_TYPE.CLOUD);
				region.CreateLayer(2, WeatherLayer.WEATHER_LAYER_TYPE.PRECIPITATION);
				Assert.True(region.RemoveLayer(1));
				Assert.False(region.RemoveLayer(1));
				Assert.Equal(1, region.NumLayers);
				// Once removed, layer id 1 can be created again.
				Assert.NotNull(region.CreateLayer(1, WeatherLayer.WEATHER_LAYER_TYPE.CLOUD));

				int regions = meteo.NumRegions;
				Assert.True(meteo.RemoveRegion(21));
				Assert.False(meteo.RemoveRegion(21));
				// The region count drops by one, and the callback heard exactly one removal, that
				// of region 21.
				Assert.Equal((regions - 1, 21L), (meteo.NumRegions, Assert.Single(removed)));
				Assert.Null(meteo.GetRegion(21));
				Assert.True(meteo.RemoveOnRemoveRegionCallback(id));

				Manager.GetView(31, true);
				Assert.True(Manager.RemoveView(31));
				// The removed view no longer exists, and removing it a second time returns false.
				Assert.False(Manager.IsViewExist(31) || Manager.RemoveView(31));
			});
		}

		// A view keeps the definition set; one of a field of view is as wide as high.
		[Fact]
		public void ViewDefinitionsOfPlanesAndAngles()
		{
			EngineRun.Run(() =>
			{
				View view = Manager.GetView(32, true);
				// The six-value form takes near, far, then the left, right, top and bottom angles
				// in degrees.
				view.SetDefinition(0.5f, 900.0f, -40.0f, 30.0f, 20.0f, -25.0f);
				Assert.Equal((0.5f, 900.0f, -40.0f, 30.0f, 20.0f, -25.0f), (view.GetNear(), view.GetFar(), view.GetLeftDeg(), view.GetRightDeg(), view.GetTopDeg(), view.GetBottomDeg()));
				// The three-value form with 60 degrees gives ±30 on both axes.
				view.SetDefinition(1.0f, 500.0f, 60.0f);
				Assert.Equal((1.0f, 500.0f, -30.0f, 30.0f, 30.0f, -30.0f), (view.GetNear(), view.GetFar(), view.GetLeftDeg(), view.GetRightDeg(), view.GetTopDeg(), view.GetBottomDeg()));
			});
		}

		// A view fetched twice is two wrappers of one view: equal, and one key of a set.
		[Fact]
		public void AViewFetchedTwiceIsOneKey()
		{
			EngineRun.Run(() =>
			{
				View view = Manager.GetView(33, true);
				Assert.Equal(view, Manager.GetView(33));
				// Equality and hashing agree, so both wrappers make a single set entry.
				Assert.Single(new HashSet<View> { view, Manager.GetView(33) });
			});
		}

		// A program whose first CIGI call removes or clears callbacks: the connector is fetched
		// first, as for every other call.
		[Fact]
		public void RemovingOrClearingCallbacksFirstFetchesTheConnector()
		{
			// Resetting loaded and self makes the next Connector call act as a program's first.
			// This test runs outside EngineRun.
			static void Unload()
			{
				typeof(Connector).GetField("loaded", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
				typeof(Connector).GetField("self", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, IntPtr.Zero);
			}
			Unload();
			// An unknown id removes nothing, so the call returns false.
			Assert.False(Connector.RemoveOnReceivePacketCallback(new IntPtr(-1)));
			Unload();
			Connector.ClearOnReceivePacketCallbacks();
			Unload();
			Assert.False(Connector.RemoveOnConnectCallback(new IntPtr(-1)));
			Unload();
			Connector.ClearOnConnectCallbacks();
			Assert.False(Connector.IsInitialized);
		}

		// An intersection query gives every object the segment crosses, nearest first, each with
		// its own point and normal.
		[Fact]
		public void IntersectionGivesEveryObjectCrossed()
		{
			EngineRun.Run(() =>
			{
				var mesh = new Mesh();
				// The box is 2 units on each side, so with its mesh at z = 0 its bottom face is at
				// z = −1.
				mesh.AddBoxSurface("box", new vec3(2, 2, 2));
				mesh.CreateBounds();
				var near = new ObjectMeshStatic(mesh) { WorldPosition = new dvec3(8400, 0, 0) };
				var far = new ObjectMeshStatic(mesh) { WorldPosition = new dvec3(8400, 0, 10) };
				var hits = new List<Manager.IGIntersection>();
				// The segment runs along z from −10 to 20 through both boxes, and the mask ~0 sets
				// every bit.
				Assert.True(Manager.GetIntersection(new dvec3(8400, 0, -10), new dvec3(8400, 0, 20), ~0, hits));
				// Hits come nearest first: the near box at z = −1 and the far one at 10 − 1 = 9,
				// both on their bottom faces with normal z = −1.
				Assert.Equal(new[] { (near.ID, 0, -1.0, -1f), (far.ID, 0, 9.0, -1f) }, hits.Select(h => (h.object_id, h.surface, h.point.z, h.normal.z)));
			});
		}

		// A program whose first IG call adds an OnCreateView callback: the manager is fetched
		// first, so the callback hears of each view made.
		[Fact]
		public void OnCreateViewCallbackAsTheFirstIGCallHearsOfViews()
		{
			EngineRun.Run(() =>
			{
				// Resets the Manager so that adding the callback is the first IG call.
				typeof(Manager).GetField("loaded", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
				typeof(Manager).GetField("self", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, IntPtr.Zero);
				var made = new List<int>();
				IntPtr id = Manager.AddOnCreateViewCallback(view => made.Add(view.ID));
				Manager.GetView(41, true);
				Manager.RemoveOnCreateViewCallback(id);
				Manager.GetView(42, true);
				// Only view 41 is heard, because the callback was removed before view 42 was made.
				Assert.Equal(new[] { 41 }, made);
			});
		}
	}
}
