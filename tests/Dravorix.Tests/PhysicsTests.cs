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
				var body = new BodyRigid(car) { Mass = 40 };
				var box = new ShapeBox(body, new vec3(2, 1, 1));
				var ball = new ShapeSphere(body, 0.5f);
				Assert.Equal(40, Assert.IsType<BodyRigid>(car.Body).Mass);
				Assert.True(car.BodyRigid == body && ((Node)car).ObjectBodyRigid == body && box.Body == body);
				Assert.Equal(2, body.NumShapes);
				Assert.Equal(2, Assert.IsType<ShapeBox>(body.GetShape(0)).Size.x);
				Assert.Equal(0.5f, Assert.IsType<ShapeSphere>(body.GetShape(1)).Radius);
				Assert.Null(body.GetShape(2));
				body.AddImpulse(new vec3(0, 0, 0), new vec3(80, 0, -20));
				Assert.Equal(2, body.LinearVelocity.x);
				Assert.Equal(-0.5f, body.LinearVelocity.z);

				var hub = new ObjectDummy { WorldPosition = new dvec3(200, 0, 5) };
				var wheelBody = new BodyRigid(hub) { Mass = 10 };
				var tyre = new ShapeSphere(wheelBody, 0.6f);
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
				Assert.Equal(3, wheelBody.NumJoints);

				// The mistake: a joint with a missing body goes to the engine as the empty body.
				var loose = new JointHinge(body, null);
				Assert.True(loose.Body0 == body && loose.Body1 == null);
				Assert.Equal(4, body.NumJoints);

				var glass = new ObjectDummy { WorldPosition = new dvec3(200, 30, 0) };
				var material = new Material();
				var fracture = new BodyFracture(glass) { Material = material };
				Assert.True(fracture.Material == material);
				Assert.IsType<BodyFracture>(glass.Body);

				var touches = new List<(Body, Shape, float)>();
				body.AddContactEnterCallback((b, num) => touches.Add((b.GetContactBody1(num), b.GetContactShape1(num), b.GetContactDepth(num))));
				wheelBody.Position = new dvec3(200, 0, 1.5);
				var touch = Assert.Single(touches);
				Assert.True(touch.Item1 == wheelBody && touch.Item2 == tyre);
				Assert.Equal(Math.Sqrt(1.5) + 0.6 - 1.5, touch.Item3, 5);

				var entered = new List<Body>();
				var trigger = new PhysicalTrigger(Shape.TYPE.SHAPE_BOX, new vec3(4, 4, 4)) { WorldPosition = new dvec3(220, 0, 0) };
				trigger.AddEnterCallback(b => entered.Add(b));
				wheelBody.Position = new dvec3(220, 0, 1);
				Assert.True(entered.Count == 1 && entered[0] == wheelBody && trigger.GetBody(0) == wheelBody);

				var hit = new PhysicsIntersectionNormal();
				Assert.True(Physics.GetIntersection(new dvec3(220, 0, 10), new dvec3(220, 0, -10), ~0, hit) == hub);
				Assert.Equal(1.6, hit.Point.z, 5);
				Assert.Equal(1, hit.Normal.z, 5);
				Assert.True(hit.Shape == tyre);
				Assert.Null(Physics.GetIntersection(new dvec3(240, 0, 10), new dvec3(240, 0, -10), ~0, hit));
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
				Assert.Equal(IntPtr.Zero, a.AddContactEnterCallback(null));
				IntPtr id = a.AddContactEnterCallback((body, num) => calls++);
				Assert.True(a.RemoveContactEnterCallback(id));
				Assert.False(a.RemoveContactEnterCallback(id));
				b.Position = new dvec3(300, 0, 1);
				Assert.True(calls == 0 && a.NumContacts == 1);
				Assert.Equal(IntPtr.Zero, new PhysicalTrigger(Shape.TYPE.SHAPE_SPHERE, new vec3(1, 0, 0)).AddEnterCallback(null));
			});
		}

		[Fact]
		public void EveryKindComesBackAsItsOwnClass()
		{
			EngineRun.Run(() =>
			{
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
				for (int i = 0; i < joints.Length; i++)
					Assert.IsType(joints[i].GetType(), body.GetJoint(i));
				var shapes = new Shape[] { new ShapeSphere(body, 1), new ShapeCapsule(body, 1, 2), new ShapeCylinder(body, 1, 2),
					new ShapeBox(body, new vec3(1, 1, 1)), new ShapeConvex(body, null, 0) };
				for (int i = 0; i < shapes.Length; i++)
					Assert.IsType(shapes[i].GetType(), body.GetShape(i));
			});
		}
	}
}
