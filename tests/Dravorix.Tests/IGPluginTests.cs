using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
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
			var bytes = new byte[size];
			bytes[0] = (byte)opcode;
			bytes[1] = (byte)size;
			foreach (var (at, value) in fields)
			{
				byte[] field = value switch
				{
					byte b => new[] { b },
					ushort u => BitConverter.GetBytes(u),
					float f => BitConverter.GetBytes(f),
					_ => BitConverter.GetBytes((double)value),
				};
				field.CopyTo(bytes, at);
			}
			return bytes;
		}

		static int FreePort()
		{
			using var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
			return ((IPEndPoint)probe.Client.LocalEndPoint).Port;
		}

		[Fact]
		public void HostDrivesTheImageGenerator()
		{
			EngineRun.Run(() =>
			{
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

				View view = Manager.GetView(1, true);
				view.SetParentEntity(plane);
				Assert.Equal(11, Manager.GetView(1).GetParentEntityID());

				Region region = Manager.Meteo.GetRegion(5, true);
				region.SetShapeAsRectangle(new dvec2(4000.0, 2000.0));
				var cloud = (WeatherLayerCloud)region.CreateLayer(1, WeatherLayer.WEATHER_LAYER_TYPE.CLOUD);
				cloud.Elevation = 2500.0;
				cloud.SetCloudType(3);
				Assert.Equal((5L, 1, 2500.0, 3), (cloud.RegionID, region.NumLayers, cloud.Elevation, cloud.CloudType));

				using var host = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
				host.Client.ReceiveTimeout = 5000;
				int recv = FreePort(), send = ((IPEndPoint)host.Client.LocalEndPoint).Port;
				Assert.True(Connector.Init(3, "127.0.0.1", send, recv));
				var packets = new List<CigiHostPacket>();
				Connector.OnReceivePacketDelegate onPacket = packets.Add;
				Connector.OnReceivePacketDelegate onEntity = p =>
				{
					if (p is CigiEntityControl control)
						Manager.GetEntity(control.EntityID, true).SetGeoPosition(control.Position);
				};
				Connector.AddOnReceivePacketCallback(2, onEntity);
				foreach (int opcode in new[] { 2, 8, 16, 240 })
					Connector.AddOnReceivePacketCallback(opcode, onPacket);
				Assert.Equal(IntPtr.Zero, Connector.AddOnReceivePacketCallback(8, null));

				uint frame = Connector.HostFrame;
				var datagram = new List<byte>();
				datagram.AddRange(Packet(2, 48, (2, (ushort)11), (4, (byte)(1 | 1 << 3)), (6, (byte)200), (8, (ushort)101),
					(20, 90.0f), (24, 55.8), (32, 37.7), (40, 1500.0)));
				datagram.AddRange(Packet(8, 32, (2, (ushort)11), (4, (byte)3), (5, (byte)1), (8, 0.5f), (24, 10.0f)));
				datagram.AddRange(Packet(16, 32, (2, (ushort)1), (5, (byte)0b000111), (6, (ushort)11), (12, -5.0f), (16, 2.0f)));
				host.Send(datagram.ToArray(), datagram.Count, new IPEndPoint(IPAddress.Loopback, recv));
				host.Send(Packet(240, 8), 8, new IPEndPoint(IPAddress.Loopback, recv));
				Engine.Iterate();

				Assert.Equal(frame + 2, Connector.HostFrame);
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
				Assert.Equal((ig_frame + 2, recv, 56), (Connector.IGFrame, from.Port, sent.Length));
				Assert.Equal((108, 11, 1, 1.5, 45.0f, 250), ((int)sent[0], (int)BitConverter.ToUInt16(sent, 2), sent[5] & 7,
					BitConverter.ToDouble(sent, 8), BitConverter.ToSingle(sent, 36), (int)sent[48]));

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
				Assert.Null(region.CreateLayer(2, WeatherLayer.WEATHER_LAYER_TYPE.CLOUD));
				Assert.IsType<View>(Manager.GetView(2, true));
				Assert.Null(Manager.GetView(3));
				Assert.Null(Manager.Meteo.GetRegion(8));
				Entity missing = Manager.GetEntity(99);
				Assert.False(missing);
			});
		}
	}
}
