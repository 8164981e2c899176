/*
 * Drives the physics layer through its wrappers: bodies on objects, shapes, joints, contacts,
 * physical triggers and ray queries, then stepping with Engine.Iterate under damping, velocity
 * limits, time scale, saved scenes, states and settings. Contacts, trigger entries and
 * intersections caused by moving a body or resizing a shape are asserted right away. Motion is
 * checked only after Engine.Iterate. Gravity, damping, limits and scale are static Physics
 * settings that carry over between tests in the Engine collection, and tests that change them set
 * several back at the end.
 */
using System;
using System.Collections.Generic;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class PhysicsTests
	{
		[Fact]
		public void CarWithWheelContactsAndTrigger()
		{
			EngineRun.Run(() =>
			{
				Physics.Gravity = new vec3(0, 0, -4.5f);
				Assert.Equal(-4.5f, Physics.Gravity.z);

				var car = new ObjectDummy { WorldPosition = new dvec3(200, 0, 0) };
				// Mass is set before shapes are added, and the shapes do not change it: it reads
				// 40 below.
				var body = new BodyRigid(car) { Mass = 40 };
				var box = new ShapeBox(body, new vec3(2, 1, 1));
				var ball = new ShapeSphere(body, 0.5f);
				Assert.Equal(40, Assert.IsType<BodyRigid>(car.Body).Mass);
				Assert.True(car.BodyRigid == body && ((Node)car).ObjectBodyRigid == body && box.Body == body);
				Assert.Equal(2, body.NumShapes);
				Assert.Equal(2, Assert.IsType<ShapeBox>(body.GetShape(0)).Size.x);
				Assert.Equal(0.5f, Assert.IsType<ShapeSphere>(body.GetShape(1)).Radius);
				Assert.Null(body.GetShape(2));
				// An impulse of (80, 0, -20) on mass 40 gives velocity (2, 0, -0.5); at the centre
				// it adds no turn.
				body.AddImpulse(new vec3(0, 0, 0), new vec3(80, 0, -20));
				Assert.Equal(2, body.LinearVelocity.x);
				Assert.Equal(-0.5f, body.LinearVelocity.z);

				var hub = new ObjectDummy { WorldPosition = new dvec3(200, 0, 5) };
				var wheelBody = new BodyRigid(hub) { Mass = 10 };
				var tyre = new ShapeSphere(wheelBody, 0.6f);
				// The anchor is given in world space; relative to the wheel body at z 5 it is z
				// -3, as Anchor1 shows.
				var hinge = new JointHinge(body, wheelBody, new dvec3(200, 0, 2), new vec3(0, 1, 0));
				Assert.Equal(2, hinge.WorldAnchor.z);
				Assert.Equal(-3, hinge.Anchor1.z);
				Assert.Equal(1, hinge.WorldAxis.y);
				Assert.True(Assert.IsType<JointHinge>(body.GetJoint(0)) == hinge && hinge.Body1 == wheelBody);
				var suspension = new JointSuspension(body, wheelBody) { LinearSpring = 30, LinearDamping = 2.5f };
				Assert.Equal(30, suspension.LinearSpring);
				Assert.Equal(2.5f, suspension.LinearDamping);
				var wheel = new JointWheel(body, wheelBody, new dvec3(201, 0, 2), new vec3(0, 0, 1), new vec3(0, 1, 0)) { WheelRadius = 0.6f, WheelMass = 15, TangentFriction = 1.8f };
				Assert.Equal(0.6f, wheel.WheelRadius);
				Assert.Equal(15, wheel.WheelMass);
				Assert.Equal(1.8f, wheel.TangentFriction);
				Assert.Equal(1, wheel.WorldAxis1.y);
				Assert.Equal(1, wheel.WorldAnchor.x - 200, 5);
				// The hinge, suspension and wheel joints all link wheelBody, giving 3 joints.
				Assert.Equal(3, wheelBody.NumJoints);

				// The mistake: a joint with a missing body goes to the engine as the empty body.
				var loose = new JointHinge(body, null);
				Assert.True(loose.Body0 == body && loose.Body1 == null);
				// The joint still counts on body, its first body.
				Assert.Equal(4, body.NumJoints);

				var glass = new ObjectDummy { WorldPosition = new dvec3(200, 30, 0) };
				var material = new Material();
				var fracture = new BodyFracture(glass) { Material = material };
				Assert.True(fracture.Material == material);
				Assert.IsType<BodyFracture>(glass.Body);

				var touches = new List<(Body, Shape, float)>();
				// The callback gets the body and a contact index, and reads the other body, its
				// shape and the depth through that index.
				body.AddContactEnterCallback((b, num) => touches.Add((b.GetContactBody1(num), b.GetContactShape1(num), b.GetContactDepth(num))));
				// The tyre sinks 0.2 into the top of the box (z 0.5), and stays clear of the ball.
				wheelBody.Position = new dvec3(200.9, 0, 0.9);
				var touch = Assert.Single(touches);
				Assert.True(touch.Item1 == wheelBody && touch.Item2 == tyre);
				Assert.Equal(0.2, touch.Item3, 5);

				var entered = new List<Body>();
				// A 4x4x4 box trigger at x 220; the wheel placed at (220, 0, 1) lies inside it,
				// and the enter callback fires on the move.
				var trigger = new PhysicalTrigger(Shape.TYPE.SHAPE_BOX, new vec3(4, 4, 4)) { WorldPosition = new dvec3(220, 0, 0) };
				trigger.AddEnterCallback(b => entered.Add(b));
				wheelBody.Position = new dvec3(220, 0, 1);
				Assert.True(entered.Count == 1 && entered[0] == wheelBody && trigger.GetBody(0) == wheelBody);

				var hit = new PhysicsIntersectionNormal();
				// The ray comes down on the tyre, radius 0.6 around z 1, so it hits at z 1.6 with
				// an upward normal. The result is the object the shape's body is on.
				Assert.True(Physics.GetIntersection(new dvec3(220, 0, 10), new dvec3(220, 0, -10), ~0, hit) == hub);
				Assert.Equal(1.6, hit.Point.z, 5);
				Assert.Equal(1, hit.Normal.z, 5);
				Assert.True(hit.Shape == tyre);
				Assert.Null(Physics.GetIntersection(new dvec3(240, 0, 10), new dvec3(240, 0, -10), ~0, hit));
			});
		}

		[Fact]
		public void BodiesFallMoveAndTurnEachFrame()
		{
			EngineRun.Run(() =>
			{
				Physics.Gravity = new vec3(0, 0, -6);
				ObjectDummy first = new ObjectDummy { WorldPosition = new dvec3(500, 5, 0) }, crate = new ObjectDummy { WorldPosition = new dvec3(500, 0, 5) };
				var body = new BodyRigid(first) { Mass = 2, LinearVelocity = new vec3(3, 0, 0) };
				// Reassigning Object moves the body from first to crate. Setting Position then
				// moves the crate, so both read the same point.
				body.Object = crate;
				body.Position = new dvec3(500, 0, 10);
				Assert.True(first.Body == null && crate.Body == body && body.Object == crate);
				Assert.True(crate.WorldPosition == new dvec3(500, 0, 10) && body.Position == crate.WorldPosition);
				new ShapeBox(body, new vec3(1, 1, 1));
				// At 1 from the centre along y, the impulse also turns the crate about z: 2 / (2 * (1 + 1) / 12).
				body.AddImpulse(new vec3(0, 1, 0), new vec3(-2, 0, 0));
				Assert.Equal(new vec3(2, 0, 0), body.LinearVelocity);
				Assert.Equal(6, body.AngularVelocity.z, 4);
				var ball = new JointBall(body, null, new dvec3(500, 0, 11));
				// Anchor0 is the world anchor relative to the body at z 10, so it is (0, 0, 1).
				Assert.Equal(new dvec3(0, 0, 1), ball.Anchor0);
				var start = new PhysicalTrigger(Shape.TYPE.SHAPE_BOX, new vec3(2, 2, 2)) { WorldPosition = new dvec3(500, 0, 10) };
				var left = new List<Body>();
				start.AddLeaveCallback(b => left.Add(b));

				Engine.Iterate();
				// Trigger membership is updated by a frame: after one frame the body is listed.
				Assert.Equal(1, start.NumBodies);
				for (int frame = 1; frame < 60; frame++)
					Engine.Iterate();
				// 60 frames of 1/60 s: 1 s at 2 along x, falling 6 * (1 + 2 + ... + 60) / 3600, turned 6 rad.
				Assert.Equal(502, crate.WorldPosition.x, 5);
				// The velocity is updated before the position each frame, so the fall sums 1 to 60
				// steps of 6/60, which is 3.05 in all.
				Assert.Equal(10 - 6.0 * 1830 / 3600, crate.WorldPosition.z, 4);
				Assert.Equal(-6, body.LinearVelocity.z, 4);
				Assert.Equal(Math.Cos(6), crate.GetWorldDirection(MathLib.AXIS.X).x, 4);
				// The ball joint's anchor moves and stays 1 above the body's centre.
				Assert.Equal(crate.WorldPosition.z + 1, ball.WorldAnchor.z, 4);
				// The fall of 3.05 takes the body out of the trigger's ±1 box, which fires the
				// leave callback once.
				Assert.True(start.NumBodies == 0 && Assert.Single(left) == body);
				Physics.Gravity = vec3.ZERO;
			});
		}

		[Fact]
		public void OnlyEnabledMovableRigidBodiesMoveWhilePhysicsIsEnabled()
		{
			EngineRun.Run(() =>
			{
				Physics.Gravity = new vec3(0, 0, -6);
				// Puts each body on a new dummy object in its own lane along y. Rigid bodies get
				// velocity 1 along x so that movement can be seen.
				Body Make(Body body, double y)
				{
					body.Object = new ObjectDummy { WorldPosition = new dvec3(520, y, 0) };
					if (body is BodyRigid rigid)
						rigid.LinearVelocity = new vec3(1, 0, 0);
					return body;
				}
				Body moving = Make(new BodyRigid(), 0), off = Make(new BodyRigid(), 5), fixedOne = Make(new BodyRigid(), 10), dummy = Make(new BodyDummy(), 15);
				off.Enabled = false;
				fixedOne.Immovable = true;
				Physics.Enabled = false;
				// With physics disabled a frame moves nothing.
				Engine.Iterate();
				Assert.Equal(520, moving.Position.x);
				Physics.Enabled = true;
				Engine.Iterate();
				Assert.Equal(520 + 1.0 / 60, moving.Position.x, 6);
				// A disabled body, an immovable one and a dummy body all stay put.
				Assert.Equal(new[] { 520.0, 520, 520 }, new[] { off.Position.x, fixedOne.Position.x, dummy.Position.x });
				// Without shapes a body has no inertia to turn with.
				((BodyRigid)moving).AddImpulse(new vec3(0, 1, 0), new vec3(1, 0, 0));
				Assert.Equal(vec3.ZERO, ((BodyRigid)moving).AngularVelocity);
				// A force waits for the next frame, which uses it once: 120 / 2 * 1/60.
				var pushed = (BodyRigid)Make(new BodyRigid { Mass = 2 }, 20);
				pushed.AddForce(new vec3(120, 0, 0));
				// AddForce does not change velocity until a frame; the velocity is still the 1 set
				// by Make.
				Assert.Equal(1, pushed.LinearVelocity.x);
				Engine.Iterate();
				Engine.Iterate();
				// Two frames raise it only by 1, so the force counts for one frame and is then
				// dropped.
				Assert.Equal(2, pushed.LinearVelocity.x, 5);
				Physics.Gravity = vec3.ZERO;
			});
		}

		[Fact]
		public void ShapesTouchAndAreHitByTheirOwnGeometry()
		{
			EngineRun.Run(() =>
			{
				// Each body is a BodyDummy on its own object, so shapes touch without anything
				// moving.
				Body At(double x, double y, double z) => new BodyDummy(new ObjectDummy { WorldPosition = new dvec3(x, y, z) });
				// A sphere of radius 1.5 at 2.2 from a 3x2x1 box: 0.3 deep, across the box's side.
				var box = At(600, 0, 0);
				new ShapeBox(box, new vec3(3, 2, 1));
				new ShapeSphere(At(600, 2.2, 0), 1.5f);
				Assert.Equal(1, box.NumContacts);
				// Box half-width 1 plus radius 1.5, minus distance 2.2, gives depth 0.3. The
				// normal is +y and the point is on the box face at y 1.
				Assert.Equal(0.3f, box.GetContactDepth(0), 5);
				Assert.Equal(1, box.GetContactNormal(0).y, 5);
				Assert.Equal(1, box.GetContactPoint(0).y, 5);
				Shape slab = box.GetShape(0);
				box.RemoveShape(slab);
				// Removing a shape drops its contacts and detaches it; setting its Body again
				// restores the contact at once.
				Assert.True(box.NumContacts == 0 && slab.Body == null);
				slab.Body = box;
				Assert.Equal(1, box.NumContacts);
				// A lying capsule along its side; a box on a cylinder; a box turned 45 degrees on its edge.
				var capsule = At(610, 0, 0);
				new ShapeCapsule(capsule, 0.5f, 4).Body.Object.SetWorldRotation(new quat(90, 0, 0));
				new ShapeSphere(At(610.8, 1.9, 0), 0.5f);
				var cylinder = At(620, 0, 0);
				new ShapeCylinder(cylinder, 1, 2);
				new ShapeBox(At(620.9, 0, 1.3), new vec3(1, 1, 1));
				var turned = At(630, 0, 0);
				new ShapeBox(turned, new vec3(1, 1, 1)).Body.Object.SetWorldRotation(new quat(0, 0, 45));
				new ShapeBox(At(631.2, 0, 0), new vec3(1, 1, 1));
				// Capsule: axis 0.8 away, 0.5 + 0.5 - 0.8. Cylinder: top at z 1, box bottom at 1.3
				// - 0.5. Turned box: edge at √0.5 ≈ 0.707, the other box's face at 1.2 - 0.5.
				Assert.Equal(new[] { 0.2f, 0.2f, (float)(Math.Sqrt(0.5) - 0.7) },
					new[] { capsule.GetContactDepth(0), cylinder.GetContactDepth(0), turned.GetContactDepth(0) }, new FloatNear());

				var crate = At(640, 0, 1);
				new ShapeBox(crate, new vec3(2, 2, 2));
				var hit = new PhysicsIntersectionNormal();
				Assert.True(Physics.GetIntersection(new dvec3(640, 0.5, 10), new dvec3(640, 0.5, -10), ~0, hit) == crate.Object);
				// The crate spans z 0 to 2, so the downward ray meets its top at z 2 with normal
				// +z.
				Assert.Equal((2.0, 1.0f), (Math.Round(hit.Point.z, 6), hit.Normal.z));
				// Past the corner, inside the box's bounding sphere: no hit; nor on the object excluded.
				Assert.Null(Physics.GetIntersection(new dvec3(641.2, 1.2, 10), new dvec3(641.2, 1.2, -10), ~0, hit));
				Assert.Null(Physics.GetIntersection(new dvec3(640, 0, 10), new dvec3(640, 0, -10), ~0, new Node[] { crate.Object }, hit));
			});
		}

		[Fact]
		public void NullCallbacksAreRefusedAndRemovedOnesNotCalled()
		{
			EngineRun.Run(() =>
			{
				var a = new BodyRigid(new ObjectDummy { WorldPosition = new dvec3(300, 0, 0) });
				var b = new BodyRigid(new ObjectDummy { WorldPosition = new dvec3(300, 0, 5) });
				new ShapeSphere(a, 1);
				new ShapeSphere(b, 1);
				int calls = 0;
				// A null callback is not stored and returns the zero pointer.
				Assert.Equal(IntPtr.Zero, a.AddContactEnterCallback(null));
				IntPtr id = a.AddContactEnterCallback((body, num) => calls++);
				Assert.True(a.RemoveContactEnterCallback(id));
				// A second removal of the same pointer returns false.
				Assert.False(a.RemoveContactEnterCallback(id));
				b.Position = new dvec3(300, 0, 1);
				// Moving b to z 1 overlaps the two unit spheres and makes a contact, but the
				// removed callback is not called.
				Assert.True(calls == 0 && a.NumContacts == 1);
				var trigger = new PhysicalTrigger(Shape.TYPE.SHAPE_SPHERE, new vec3(1, 0, 0));
				Assert.Equal(IntPtr.Zero, trigger.AddEnterCallback(null));
				IntPtr leave = trigger.AddLeaveCallback(body => calls++);
				Assert.True(trigger.RemoveLeaveCallback(leave));
				Assert.False(trigger.RemoveLeaveCallback(leave));
			});
		}

		[Fact]
		public void EveryKindComesBackAsItsOwnClass()
		{
			EngineRun.Run(() =>
			{
				// Each factory makes a body on a new object, and the object's Body must come back
				// as that same class.
				var bodies = new Func<Object, Body>[] { o => new BodyDummy(o), o => new BodyRigid(o), o => new BodyRagdoll(o),
					o => new BodyFracture(o), o => new BodyRope(o), o => new BodyCloth(o), o => new BodyWater(o), o => new BodyPath(o) };
				foreach (var make in bodies)
				{
					var obj = new ObjectDummy { WorldPosition = new dvec3(400, 0, 0) };
					Assert.IsType(make(obj).GetType(), obj.Body);
				}
				var body = new BodyDummy(new ObjectDummy { WorldPosition = new dvec3(400, 0, 0) });
				var joints = new Joint[] { new JointFixed(body, null), new JointBall(body, null), new JointHinge(body, null),
					new JointPrismatic(body, null), new JointCylindrical(body, null), new JointSuspension(body, null),
					new JointWheel(body, null), new JointParticles(body, null), new JointPath(body, null) };
				// Joints and shapes are listed in the order they were made, so index i matches the
				// i-th array entry.
				for (int i = 0; i < joints.Length; i++)
					Assert.IsType(joints[i].GetType(), body.GetJoint(i));
				var shapes = new Shape[] { new ShapeSphere(body, 1), new ShapeCapsule(body, 1, 2), new ShapeCylinder(body, 1, 2),
					new ShapeBox(body, new vec3(1, 1, 1)), new ShapeConvex(body, null, 0) };
				for (int i = 0; i < shapes.Length; i++)
					Assert.IsType(shapes[i].GetType(), body.GetShape(i));
			});
		}

		[Fact]
		public void FramesUseTheDampingLimitAndScaleSet()
		{
			EngineRun.Run(() =>
			{
				var body = new BodyRigid(new ObjectDummy { WorldPosition = new dvec3(700, 0, 0) }) { Mass = 1, LinearVelocity = new vec3(12, 0, 0) };
				int frame = Physics.Frame;
				Physics.LinearDamping = 6;
				Engine.Iterate();
				// A frame of 1/60 s takes 6/60 of the velocity away; then 3 at most, for 2/60 s.
				Assert.Equal(10.8f, body.LinearVelocity.x, 4);
				Physics.LinearDamping = 0;
				Physics.MaxLinearVelocity = 3;
				Physics.Scale = 2;
				Engine.Iterate();
				// The limit caps velocity at 3. Scale 2 doubles the step, so the body moves 3 ×
				// 2/60 in the second frame.
				Assert.Equal(3f, body.LinearVelocity.x, 4);
				Assert.Equal(700 + 10.8 / 60 + 3 * 2.0 / 60, body.Position.x, 4);
				// Physics.Frame counts frames, one per Engine.Iterate.
				Assert.Equal(2, Physics.Frame - frame);
				Physics.MaxLinearVelocity = float.PositiveInfinity;
				Physics.Scale = 1;
			});
		}

		[Fact]
		public void ScenesStatesAndSettingsComeBack()
		{
			EngineRun.Run(() =>
			{
				var body = new BodyRigid(new ObjectDummy { WorldPosition = new dvec3(720, 0, 0) }) { LinearVelocity = new vec3(6, 0, 0) };
				Assert.True(Physics.GetBody(body.ID) == body);
				int scene = Physics.SaveScene();
				var state = new Blob();
				Assert.True(Physics.SaveState(state));
				Engine.Iterate();
				body.LinearVelocity = vec3.ZERO;
				// RestoreScene returns 1 and puts back both the position moved by the frame and
				// the velocity set to zero.
				Assert.Equal(1, Physics.RestoreScene(scene));
				Assert.Equal((720.0, 6f), (body.Position.x, body.LinearVelocity.x));
				Engine.Iterate();
				// The blob is rewound to its start before RestoreState reads what SaveState wrote.
				state.SeekSet(0);
				Assert.True(Physics.RestoreState(state));
				Assert.Equal(720.0, body.Position.x);
				Assert.Equal(1, Physics.RemoveScene(scene));
				// Once removed, the scene cannot be restored, and 0 is returned.
				Assert.Equal(0, Physics.RestoreScene(scene));

				string path = System.IO.Path.GetTempFileName();
				Physics.AngularDamping = 0.5f;
				Assert.True(Physics.SaveSettings(path));
				Physics.AngularDamping = 0;
				Physics.IFps = 0.01f;
				// Loading restores the saved damping, and IFps goes back to the 1/60 it had when
				// the file was saved.
				Assert.True(Physics.LoadSettings(path, true));
				Assert.Equal((0.5f, 1f / 60), (Physics.AngularDamping, Physics.IFps));
				Physics.AngularDamping = 0;
			});
		}

		[Fact]
		public void ResizedShapesTouchAtOnceAndJointAxesTurnWithTheirBodies()
		{
			EngineRun.Run(() =>
			{
				var crate = new ObjectDummy { WorldPosition = new dvec3(740, 0, 0) };
				var body = new BodyDummy(crate);
				var ball = new ShapeSphere(body, 0.5f);
				var box = new ShapeBox(new BodyDummy(new ObjectDummy { WorldPosition = new dvec3(742, 0, 0) }), new vec3(1, 1, 1));
				Assert.Equal(0, body.NumContacts);
				ball.Radius = 1.75f;
				// Radius 1.75 plus box half-size 0.5, minus distance 2, gives depth 0.25; the
				// contact appears as soon as the radius changes.
				Assert.Equal(0.25f, body.GetContactDepth(0), 5);
				box.Size = new vec3(0.5f, 0.5f, 0.5f);
				// Half-size 0.25 plus 1.75 just reaches 2 with no overlap, and no contact is
				// reported.
				Assert.Equal(0, body.NumContacts);
				// The axis is kept in the body's axes: x, turned 90 degrees about z with it, is y.
				var hinge = new JointHinge(body, null, new dvec3(740, 0, 1), new vec3(1, 0, 0));
				crate.SetWorldRotation(new quat(0, 0, 90));
				Assert.Equal(new vec3(1, 0, 0), hinge.Axis0);
				Assert.Equal(1, hinge.WorldAxis.y, 5);
				hinge.WorldAxis = new vec3(0, 0, 2);
				// The world axis is normalized, and since the body's turn is about z, world z is
				// also the body's z.
				Assert.Equal(new vec3(0, 0, 1), hinge.Axis0);
			});
		}

		class FloatNear : IEqualityComparer<float>
		{
			/// <summary>
			/// Counts floats within 1e-4 as equal. The constant hash keeps near values in one
			/// bucket for hashed use.
			/// </summary>
			public bool Equals(float a, float b) => Math.Abs(a - b) < 1e-4f;
			public int GetHashCode(float f) => 0;
		}
	}
}
