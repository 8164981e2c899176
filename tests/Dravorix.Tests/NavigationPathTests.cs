/*
 * Checks route finding, spline graphs, keyframed paths and 2D curves against numbers worked out
 * from their inputs, with each test running inside EngineRun.Run. Sectors and obstacles stay in
 * the world as nodes, so each routing scene sits at its own y or x offset, and PathRoute searches
 * among all of them. Splines are built both as an index-based SplineGraph and as WorldSplineGraph
 * nodes, whose segments hold their point objects. Gap measures clearance along a finished route,
 * and FloatNear compares float arrays within 1e-4.
 */
using System.Collections.Generic;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class NavigationPathTests
	{
		/// <summary>
		/// A GUID name per call means the tests never share a path file.
		/// </summary>
		static string TempFile() => System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid() + ".path");

		[Fact]
		public void RouteSplinesPathsAndCurvesComeFromTheirInput()
		{
			// The file is deleted after Run returns, once both the transform path and the body
			// path have read it.
			string file = TempFile();
			EngineRun.Run(() =>
			{
				// The sector spans x 0..20, y -5..5 and z -2..2, which holds both route ends.
				var sector = new NavigationSector(new vec3(20, 10, 4)) { WorldPosition = new dvec3(10, 0, 0) };
				var box = new ObstacleBox(new vec3(2, 4, 2)) { WorldPosition = new dvec3(10, 0, 0) };
				Assert.Equal(new[] { new vec3(20, 10, 4), new vec3(2, 4, 2) }, new[] { sector.Size, box.Size });
				// The box grown by the radius 0.5 spans x 8.5..11.5, y -2.5..2.5: the way goes over it.
				var route = new PathRoute(0.5f);
				route.Create2D(new dvec3(2, 1, 0), new dvec3(18, 1, 0));
				Assert.True(route.IsReady && route.IsReached);
				Assert.Equal(new[] { new dvec3(2, 1, 0), new dvec3(8.5, 2.5, 0), new dvec3(11.5, 2.5, 0), new dvec3(18, 1, 0) },
					new[] { route.GetPoint(0), route.GetPoint(1), route.GetPoint(2), route.GetPoint(3) });
				Assert.Equal(4, route.NumPoints);
				// The legs measure sqrt(6.5²+1.5²) ≈ 6.6708, then 3 across the top, then 6.6708
				// again, for 16.3417 in all.
				Assert.Equal(16.3417f, route.Distance, 3);

				var graph = new SplineGraph();
				int a = graph.AddPoint(new dvec3(0, 0, 0)), b = graph.AddPoint(new dvec3(10, 0, 0)), c = graph.AddPoint(new dvec3(10, 10, 0));
				// The tangents act as offsets for the cubic Bezier's inner controls. For s1 these
				// are b+(3,0,0) = (13,0,0) and c-(0,3,0) = (10,7,0).
				int s0 = graph.AddSegment(a, new vec3(3, 0, 0), vec3.UP, b, new vec3(3, 0, 0), vec3.UP);
				int s1 = graph.AddSegment(b, new vec3(3, 0, 0), vec3.UP, c, new vec3(0, 3, 0), vec3.UP);
				Assert.Equal(new[] { 3, 0, 1 }, new[] { graph.NumPoints, s0, s1 });
				// At 0.5 the weights 1,3,3,1 over 8 give x = (10+39+30+10)/8 = 11.125 and y =
				// (0+0+21+10)/8 = 3.875. For s0, the controls 0,3,7,10 on x give 5.
				Assert.Equal(new[] { new dvec3(10, 0, 0), new dvec3(11.125, 3.875, 0), new dvec3(10, 10, 0), new dvec3(5, 0, 0) },
					new[] { graph.CalcSegmentPoint(s1, 0), graph.CalcSegmentPoint(s1, 0.5f), graph.CalcSegmentPoint(s1, 1), graph.CalcSegmentPoint(s0, 0.5f) });
				Assert.Equal(new[] { new dvec3(0, 0, 0), new dvec3(10, 0, 0), new dvec3(10, 0, 0), new dvec3(10, 10, 0) },
					new[] { graph.GetSegmentStartPoint(s0), graph.GetSegmentEndPoint(s0), graph.GetSegmentStartPoint(s1), graph.GetSegmentEndPoint(s1) });
				Assert.Equal(new[] { b, c }, new[] { graph.GetSegmentStartPointIndex(s1), graph.GetSegmentEndPointIndex(s1) });
				Assert.Equal(-1, graph.GetSegmentStartPointIndex(2)); // out of range
				// A point on a missing segment reads as the zero vector.
				Assert.Equal(dvec3.ZERO, graph.CalcSegmentPoint(2, 0.5f));

				var world = new WorldSplineGraph();
				var added = new List<object>();
				// Point callbacks receive the point, and segment callbacks receive the graph and
				// the segment, so the log puts the world before each segment.
				world.AddPointAddedCallback((g, p) => added.Add(p));
				world.AddSegmentAddedCallback((g, s) => added.AddRange(new object[] { g, s }));
				SplinePoint p0 = world.CreateSplinePoint(new dvec3(0, 0, 0)), p1 = world.CreateSplinePoint(new dvec3(10, 0, 0)), p2 = world.CreateSplinePoint(new dvec3(10, 10, 0));
				SplineSegment w0 = world.CreateSplineSegment(p0, new vec3(3, 0, 0), vec3.UP, p1, new vec3(3, 0, 0), vec3.UP);
				SplineSegment w1 = world.CreateSplineSegment(p1, new vec3(3, 0, 0), vec3.UP, p2, new vec3(0, 3, 0), vec3.UP);
				var segments = new List<SplineSegment>();
				world.GetSplineSegments(segments);
				Assert.Equal(new[] { w0, w1 }, segments);
				Assert.Equal(new object[] { p0, p1, p2, world, w0, world, w1 }, added);
				// Segments hold the point objects themselves, so w0 ends and w1 starts at p1.
				Assert.Equal(new[] { p0, p1, p1, p2 }, new[] { w0.StartPoint, w0.EndPoint, w1.StartPoint, w1.EndPoint });
				Assert.Equal(new dvec3(10, 10, 0), w1.EndPoint.Position);
				// The same controls as s1 in the index graph give the same midpoint.
				Assert.Equal(new dvec3(11.125, 3.875, 0), w1.CalcPoint(0.5f));

				var path = new Path();
				// Frames fall at times 0, 2 and 5 s; each frame is added first and then given its
				// position and time.
				foreach (var (time, position) in new[] { (0f, new dvec3(0, 0, 0)), (2f, new dvec3(4, 0, 0)), (5f, new dvec3(4, 6, 0)) })
				{
					int frame = path.AddFrame();
					path.SetFramePosition(frame, position);
					path.SetFrameTime(frame, time);
				}
				path.SetFrameRotation(2, new quat(0, 0, 90));
				Assert.Equal(3, path.NumFrames);
				Assert.Equal(new[] { 0f, 2, 5 }, new[] { path.GetFrameTime(0), path.GetFrameTime(1), path.GetFrameTime(2) });
				Assert.Equal(new dvec3(4, 6, 0), path.GetFramePosition(2));
				// Positions blend linearly between the frames around the time. t=1 is halfway from
				// (0,0,0) to (4,0,0), and t=3.5 is halfway from (4,0,0) to (4,6,0).
				Assert.Equal(new[] { new dvec3(2, 0, 0), new dvec3(4, 3, 0) }, new[] { path.GetPosition(1), path.GetPosition(3.5f) });
				Assert.True(path.Save(file));
				// Both the transform path node and the body path read the saved frames back,
				// rotation included.
				Path walked = new WorldTransformPath(file).Path;
				var body = new BodyPath(new ObjectDummy());
				body.SetPathName(file);
				Assert.Equal(file, body.PathName);
				Assert.Equal(new[] { 3, 3 }, new[] { walked.NumFrames, body.Path.NumFrames });
				Assert.Equal(new dvec3(4, 0, 0), walked.GetFramePosition(1));
				Assert.Equal(new quat(0, 0, 90), walked.GetFrameRotation(2));
				Assert.Equal(new dvec3(4, 3, 0), body.Path.GetPosition(3.5f));

				var curve = new Curve2d();
				curve.AddKey(new vec2(4, 3));
				curve.AddKey(new vec2(0, 1));
				// Keys added out of order are kept sorted by x, so the curve runs from (0,1) to
				// (4,3) with slope 0.5. x=1 gives 1.5 and x=3 gives 2.5, while x outside 0..4
				// holds the end values 1 and 3.
				Assert.Equal(new[] { 1, 1.5f, 2.5f, 3 }, new[] { curve.Evaluate(-1), curve.Evaluate(1), curve.Evaluate(3), curve.Evaluate(6) });
			});
			System.IO.File.Delete(file);
		}

		// The least distance from the route's legs (200 steps each) to the segment c0-c1.
		static double Gap(PathRoute route, dvec3 c0, dvec3 c1)
		{
			double gap = double.MaxValue;
			dvec3 axis = c1 - c0;
			for (int i = 1; i < route.NumPoints; i++)
				for (int k = 0; k <= 200; k++)
				{
					// k/200 walks each leg from its start to its end in 201 samples, both ends
					// included.
					dvec3 p = route.GetPoint(i - 1) + (route.GetPoint(i) - route.GetPoint(i - 1)) * (k / 200.0);
					double along = (p - c0).x * axis.x + (p - c0).y * axis.y + (p - c0).z * axis.z;
					// Each sample is projected onto c0-c1 and clamped to its ends. When c0 equals
					// c1 the axis has zero length and t stays 0, so the gap becomes the distance
					// to that single point, as for the sphere.
					double t = axis.Length2 > 0 ? System.Math.Clamp(along / axis.Length2, 0, 1) : 0;
					gap = System.Math.Min(gap, (p - (c0 + axis * t)).Length);
				}
			return gap;
		}

		[Fact]
		public void RoutesKeepClearOfSpheresAndCapsulesAndGoOverObstaclesIn3D()
		{
			EngineRun.Run(() =>
			{
				// Away from the other tests' nodes, which stay in the world.
				var rock = new dvec3(10, 200, 0);
				// The nodes are not kept in variables; only their presence in the world matters to
				// the route.
				new NavigationSector(new vec3(20, 10, 10)) { WorldPosition = rock };
				new ObstacleSphere(2) { WorldPosition = rock };
				var route = new PathRoute(0.5f);
				route.Create2D(new dvec3(2, 200, 0), new dvec3(18, 200, 0));
				// The route must stay at least the sphere radius plus the route radius, 2 + 0.5,
				// from the centre, with 1e-6 allowed for rounding.
				Assert.True(route.IsReached && Gap(route, rock, rock) >= 2.5 - 1e-6);
				Assert.InRange(route.Distance, 16, 17); // the way round a box as wide would be 17.08
				route.Radius = 1;
				route.Create3D(new dvec3(2, 200, -3), new dvec3(18, 200, 3));
				// With a route radius of 1 the clearance grows to 2 + 1 = 3, and the 3D route
				// keeps the given start and end heights.
				Assert.True(route.IsReached && Gap(route, rock, rock) >= 3 - 1e-6);
				Assert.Equal((-3.0, 3.0), (route.GetPoint(0).z, route.GetPoint(route.NumPoints - 1).z));

				// A capsule lying across the way along y, 4 long: round its end.
				new NavigationSector(new vec3(20, 20, 10)) { WorldPosition = new dvec3(10, 230, 0) };
				var log = new ObstacleCapsule(1, 4) { WorldPosition = new dvec3(10, 230, 0) };
				log.SetWorldRotation(new quat(90, 0, 0));
				route.Radius = 0.5f;
				route.Create2D(new dvec3(2, 230, 0), new dvec3(18, 230, 0));
				// Gap measures from the capsule's axis, y 228..232, and requires its radius 1 plus
				// the route's 0.5.
				Assert.True(route.IsReached && Gap(route, new dvec3(10, 228, 0), new dvec3(10, 232, 0)) >= 1.5 - 1e-6);

				// A low box: round it on the ground, over it in space.
				new NavigationSector(new vec3(20, 10, 10)) { WorldPosition = new dvec3(10, 260, 0) };
				new ObstacleBox(new vec3(2, 2, 1)) { WorldPosition = new dvec3(10, 260, 0) };
				// The box is 1 high, spanning z -0.5..0.5, and the route runs at z=2. In 2D the
				// height is ignored and the route bends round the box with 4 points; in 3D it
				// passes over with just its two ends.
				route.Create2D(new dvec3(2, 260, 2), new dvec3(18, 260, 2));
				Assert.Equal(4, route.NumPoints);
				route.Create3D(new dvec3(2, 260, 2), new dvec3(18, 260, 2));
				Assert.Equal(2, route.NumPoints);

				// A navigation mesh serves routes over its mesh's bounds, like a sector.
				var mesh = new Mesh();
				mesh.AddBoxSurface("floor", new vec3(20, 10, 0));
				// The 20×10 floor placed at x=10 covers x 0..20, so an end at x=25 falls outside
				// it and is not reached.
				var floor = new NavigationMesh { WorldPosition = new dvec3(10, 290, 0) };
				Assert.Equal(1, floor.SetMesh(mesh));
				route.Create2D(new dvec3(2, 290, 0), new dvec3(18, 290, 0));
				Assert.True(route.IsReached);
				route.Create2D(new dvec3(2, 290, 0), new dvec3(25, 290, 0));
				Assert.False(route.IsReached);
			});
		}

		[Fact]
		public void MovedSplinePointsMoveTheirSegmentsAndRemovedKeysAreGone()
		{
			EngineRun.Run(() =>
			{
				var world = new WorldSplineGraph();
				SplinePoint a = world.CreateSplinePoint(dvec3.ZERO), b = world.CreateSplinePoint(new dvec3(10, 0, 0)), c = world.CreateSplinePoint(new dvec3(10, 10, 0));
				SplineSegment ab = world.CreateSplineSegment(a, new vec3(3, 0, 0), vec3.UP, b, new vec3(3, 0, 0), vec3.UP);
				SplineSegment bc = world.CreateSplineSegment(b, new vec3(0, 3, 0), vec3.UP, c, new vec3(0, 3, 0), vec3.UP);
				// Tangents along the chord keep each segment straight, so both measure their
				// 10-unit chords.
				Assert.Equal(new[] { 10f, 10f }, new[] { ab.Length, bc.Length }, new FloatNear());
				b.Position = new dvec3(10, 0, 5);
				Assert.Equal(new[] { new dvec3(10, 0, 5), new dvec3(10, 0, 5) }, new[] { ab.CalcPoint(1), bc.CalcPoint(0) });
				// Bent now: longer than the chord, shorter than the Bezier's control polygon.
				Assert.InRange(ab.Length, System.Math.Sqrt(125), 6 + System.Math.Sqrt(41));
				world.RemoveSplinePoint(b); // with both segments, which use it
				Assert.Equal((2, 0), (world.NumSplinePoints, world.NumSplineSegments));

				var graph = new SplineGraph();
				graph.AddPoint(dvec3.ZERO);
				graph.AddPoint(new dvec3(10, 0, 0));
				graph.AddPoint(new dvec3(10, 10, 0));
				graph.AddSegment(0, new vec3(3, 0, 0), vec3.UP, 1, new vec3(3, 0, 0), vec3.UP);
				graph.AddSegment(1, new vec3(0, 3, 0), vec3.UP, 2, new vec3(0, 3, 0), vec3.UP);
				// Removing point 0 drops the segment that used it and renumbers the rest. The old
				// segment 1-2 becomes 0-1 and keeps its (0,3,0) start tangent.
				graph.RemovePoint(0);
				Assert.Equal((2, 1, 0, 1), (graph.NumPoints, graph.NumSegments, graph.GetSegmentStartPointIndex(0), graph.GetSegmentEndPointIndex(0)));
				Assert.Equal(new vec3(0, 3, 0), graph.GetSegmentStartTangent(0));
				graph.SetPoint(1, new dvec3(10, 20, 0));
				Assert.Equal(20, graph.GetLength(0), 3);

				var curve = new Curve2d();
				curve.AddKey(new vec2(0, 0));
				curve.AddKey(new vec2(1, 2));
				curve.AddKey(new vec2(2, 0));
				curve.RemoveKey(1);
				curve.RemoveKey(5); // the mistake: no such key, nothing is removed
				// Without the middle key the curve is the line from (0,0) to (2,0), which reads 0
				// at x=1. The copy constructor keeps both keys.
				Assert.Equal((2, 0f), (curve.NumKeys, curve.Evaluate(1)));
				Assert.Equal(new vec2(2, 0), new Curve2d(curve).GetKeyPoint(1));
			});
		}

		[Fact]
		public void WeldedSplinePointsJoinTheirSegmentsAndTheListIsKept()
		{
			EngineRun.Run(() =>
			{
				var world = new WorldSplineGraph();
				SplinePoint a = world.CreateSplinePoint(dvec3.ZERO), b = world.CreateSplinePoint(new dvec3(10, 0, 0));
				SplinePoint c = world.CreateSplinePoint(new dvec3(10, 0, 0)), d = world.CreateSplinePoint(new dvec3(10, 10, 0));
				SplineSegment ab = world.CreateSplineSegment(a, new vec3(3, 0, 0), vec3.UP, b, new vec3(3, 0, 0), vec3.UP);
				SplineSegment cd = world.CreateSplineSegment(c, new vec3(0, 3, 0), vec3.UP, d, new vec3(0, 3, 0), vec3.UP);
				var points = new List<SplinePoint> { b, c };
				// Welding the coincident b and c keeps b, moves cd's start onto it and removes c,
				// leaving 3 points. The caller's list is left as it was.
				world.WeldSplinePoints(points);
				Assert.Equal(3, world.NumSplinePoints);
				Assert.Equal(new[] { b, b }, new[] { ab.EndPoint, cd.StartPoint });
				Assert.Equal(new[] { b, c }, points);
			});
		}

		[Fact]
		public void RouteIsNotReachedOutsideTheSectorsAndPassesDisabledObstacles()
		{
			EngineRun.Run(() =>
			{
				// Away from the other tests' nodes, which stay in the world.
				new NavigationSector(new vec3(10, 10, 4)) { WorldPosition = new dvec3(0, 100, 0) };
				var box = new ObstacleBox(new vec3(2, 2, 2)) { WorldPosition = new dvec3(0, 100, 0) };
				var route = new PathRoute(0.5f);
				route.Create2D(new dvec3(-4, 100, 0), new dvec3(7, 100, 0)); // the end lies outside the sector
				// A route that can't be reached still reports ready, holds no points and reads the
				// zero vector at index 0.
				Assert.True(route.IsReady);
				Assert.False(route.IsReached);
				Assert.Equal(0, route.NumPoints);
				Assert.Equal(dvec3.ZERO, route.GetPoint(0));
				// A disabled obstacle is ignored, so the route is the straight line between the
				// two ends.
				box.Enabled = false;
				route.Create2D(new dvec3(-4, 100, 0), new dvec3(4, 100, 0));
				Assert.True(route.IsReached);
				Assert.Equal(new[] { new dvec3(-4, 100, 0), new dvec3(4, 100, 0) }, new[] { route.GetPoint(0), route.GetPoint(1) });
			});
		}

		[Fact]
		public void SplineNodesComeBackAsTheirClassesAndCallbacksCanBeRemoved()
		{
			EngineRun.Run(() =>
			{
				var root = new NodeDummy();
				var world = new WorldSplineGraph();
				root.AddChild(new NavigationSector(vec3.ONE));
				root.AddChild(new ObstacleBox(vec3.ONE));
				root.AddChild(world);
				// Children come back as their own classes, not as a plain node.
				Assert.IsType<NavigationSector>(root.GetChild(0));
				Assert.IsType<ObstacleBox>(root.GetChild(1));
				Assert.IsType<WorldSplineGraph>(root.GetChild(2));

				int calls = 0;
				// A null callback is not registered and yields a zero id.
				Assert.Equal(System.IntPtr.Zero, world.AddSegmentAddedCallback(null));
				System.IntPtr id = world.AddSegmentAddedCallback((g, s) => calls++);
				SplinePoint p0 = world.CreateSplinePoint(dvec3.ZERO), p1 = world.CreateSplinePoint(dvec3.ONE);
				Assert.Equal(world, p0.Parent);
				// An id can be removed once, and the second removal reports false. The segment
				// created afterwards raises no call.
				Assert.True(world.RemoveSegmentAddedCallback(id));
				Assert.False(world.RemoveSegmentAddedCallback(id));
				world.CreateSplineSegment(p0, vec3.ONE, vec3.UP, p1, vec3.ONE, vec3.UP);
				Assert.Equal(new[] { 0, 1 }, new[] { calls, world.NumSplineSegments });

				var graph = new SplineGraph();
				graph.AddPoint(dvec3.ZERO);
				Assert.Equal(-1, graph.AddSegment(0, vec3.ONE, vec3.UP, 1, vec3.ONE, vec3.UP)); // point 1 is missing
				Assert.Equal(0, graph.NumSegments);
			});
		}

		[Fact]
		public void PathsClampOrLoopAndCurvesRepeatByTheirModes()
		{
			EngineRun.Run(() =>
			{
				// The first frame stays at the origin and time 0. The second sits at (0,0,8) at
				// t=4.
				var path = new Path();
				path.AddFrame();
				int last = path.AddFrame();
				path.SetFramePosition(last, new dvec3(0, 0, 8));
				path.SetFrameTime(last, 4);
				// Past the last time the position clamps to (0,0,8). With looping, t=5 wraps to 1,
				// a quarter of the way along, giving (0,0,2).
				Assert.Equal(new[] { new dvec3(0, 0, 8), new dvec3(0, 0, 2) }, new[] { path.GetPosition(5), path.GetPosition(5, true) });
				Assert.False(path.Load(TempFile())); // no such file: the frames stay
				Assert.Equal(2, path.NumFrames);
				// A transform path given a missing file starts with no frames.
				Assert.Equal(0, new WorldTransformPath(TempFile()).Path.NumFrames);

				var curve = new Curve2d();
				// The controls (0,0), (0,1), (2,2), (2,2) match this, with the second key's
				// tangents at zero. At u=0.5, x = (0+0+6+2)/8 = 1 and y = (0+3+6+2)/8 = 1.375.
				curve.AddKey(new vec2(0, 0), vec2.ZERO, new vec2(0, 1));
				curve.AddKey(new vec2(2, 2));
				Assert.Equal(1.375f, curve.Evaluate(1), 4); // pulled up by the first key's right tangent
				curve.RepeatModeEnd = Curve2d.REPEAT_MODE.LOOP;
				curve.RepeatModeStart = Curve2d.REPEAT_MODE.PING_PONG;
				Assert.Equal(Curve2d.REPEAT_MODE.LOOP, curve.RepeatModeEnd);
				// With the keys spanning 0..2, LOOP takes x=5 to 1. PING_PONG before the start
				// mirrors -1 to 1 and -2 to 2.
				Assert.Equal(new[] { 1.375f, 1.375f, 2 }, new[] { curve.Evaluate(5), curve.Evaluate(-1), curve.Evaluate(-2) }, new FloatNear());
			});
		}

		[Fact]
		public void PathsTurnAndScaleBetweenFramesAndNavigationMeshesComeFromFiles()
		{
			EngineRun.Run(() =>
			{
				// Setting NumFrames makes two frames at once; frame 0 keeps its defaults, and only
				// frame 1 gets a time, turn and scale.
				var path = new Path { NumFrames = 2 };
				path.SetFrameTime(1, 2);
				path.SetFrameRotation(1, new quat(0, 0, 90));
				path.SetFrameScale(1, new vec3(3, 3, 3));
				quat half = new quat(0, 0, 45), got = path.GetRotation(1, false);
				// At t=1, halfway to frame 1, the rotation is half of 90° about z. Only z and w
				// are compared.
				Assert.Equal(new[] { half.z, half.w }, new[] { got.z, got.w }, new FloatNear());
				// Half way: half the turn and scale, and the turn's rate over the 2 s.
				Assert.Equal(2f, path.GetScale(1, false).x, 4);
				// 90° over 2 s is (π/2)/2 = π/4 rad/s about z.
				Assert.Equal(System.Math.PI / 4, path.GetAngularVelocity(1, false).z, 4);
				// Lowering NumFrames shrinks the path to one frame.
				path.NumFrames = 1;
				Assert.Equal(1, path.NumFrames);

				var mesh = new Mesh();
				mesh.AddBoxSurface("floor", new vec3(10, 10, 1));
				string file = TempFile();
				Assert.Equal(1, mesh.Save(file));
				// Built from the file, the navigation mesh holds the box's 24 vertices. Around
				// x=900 its 10-wide floor reaches x 895..905, so x=903 is reached and x=907 is
				// not.
				var floor = new NavigationMesh(file) { WorldPosition = new dvec3(900, 0, 0) };
				var copy = new Mesh();
				Assert.Equal((1, 24), (floor.GetMesh(copy), copy.GetNumVertex(0)));
				var route = new PathRoute(0.5f);
				route.Create2D(new dvec3(897, 0, 0), new dvec3(903, 0, 0));
				Assert.True(route.IsReached);
				route.Create2D(new dvec3(897, 0, 0), new dvec3(907, 0, 0));
				Assert.False(route.IsReached);
			});
		}

		/// <summary>
		/// Floats count as equal within 1e-4. The hash is constant, so every pair is decided by
		/// Equals.
		/// </summary>
		class FloatNear : IEqualityComparer<float>
		{
			public bool Equals(float a, float b) => System.Math.Abs(a - b) < 1e-4f;
			public int GetHashCode(float f) => 0;
		}
	}
}
