using System;
using System.Collections.Generic;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class NodeTests
	{
		class Lamp : NodeExtern
		{
			public Lamp() : base(7) { }
		}

		static void Near(dvec3 expected, dvec3 actual)
		{
			Assert.Equal(expected.x, actual.x, 5);
			Assert.Equal(expected.y, actual.y, 5);
			Assert.Equal(expected.z, actual.z, 5);
		}

		[Fact]
		public void BuildsAndQueriesTheScene()
		{
			EngineRun.Run(() =>
			{
				var root = new NodeDummy { Name = "scene root" };
				var reference = new NodeReference("parts/wheel.node");
				var box = new ObjectDummy { Name = "scene box" };
				root.AddChild(reference);
				root.AddChild(box);
				root.WorldPosition = new dvec3(10, 0, 0);
				root.SetWorldRotation(new quat(0, 0, 90));
				box.WorldPosition = new dvec3(10, 5, 0);
				box.SetWorldRotation(new quat(0, 0, 90));
				Near(new dvec3(5, 0, 0), box.Position);
				Assert.Equal(1, box.GetRotation().w, 5);

				Assert.True(World.GetNodeByName("scene box") == box && World.GetNodeByID(box.ID) == box);
				Assert.Null(World.GetNodeByName("no such node"));
				Assert.Null(root.FindNode("no such node"));
				Assert.IsType<ObjectDummy>(root.FindNode("scene box"));
				Assert.IsType<NodeReference>(root.GetChild(0));

				var copy = root.Clone();
				Assert.False(copy == root);
				Assert.Equal(2, copy.NumChildren);
				Assert.Equal("parts/wheel.node", ((NodeReference)copy.GetChild(0)).NodePath);
				Near(new dvec3(10, 5, 0), copy.GetChild(1).WorldPosition);
				var named = new List<Node>();
				World.GetNodesByName("scene box", named);
				Assert.Equal(2, named.Count);
				copy.DeleteLater();
				Assert.True(copy.IsDeleted);
				World.GetNodesByName("scene box", named);
				Assert.True(named.Count == 1 && named[0] == box);

				var entered = new List<Node>();
				var trigger = new WorldTrigger(new vec3(2, 2, 2)) { WorldPosition = new dvec3(0, 20, 0) };
				trigger.AddEnterCallback(n => entered.Add(n));
				var walker = new NodeDummy();
				walker.WorldPosition = new dvec3(0.5, 20, 0);
				Assert.True(entered.Count == 1 && entered[0] == walker && trigger.GetNode(0) == walker);

				var hit = new WorldIntersectionNormal();
				var found = World.GetIntersection(new dvec3(10, 5, -10), new dvec3(10, 5, 10), ~0, hit);
				Assert.True(found == box);
				Near(new dvec3(10, 5, 0), hit.Point);
				Assert.Equal(-1, hit.Normal.z, 5);
				Assert.Null(World.GetIntersection(new dvec3(0, 0, -10), new dvec3(0, 0, 10), ~0, hit));
				var onBox = new ObjectIntersectionNormal();
				Assert.True(box.GetIntersection(new dvec3(10, 0, 0), new dvec3(10, 10, 0), onBox, 0));
				Assert.Equal(-1, onBox.Normal.y, 5);
				Assert.False(box.GetIntersection(new dvec3(0, 0, -10), new dvec3(0, 0, 10), onBox, 0));

				var lamp = new Lamp();
				Node switched = null;
				IntPtr id = Node.AddCallback(Node.CALLBACK_INDEX.NODE_CHANGE_ENABLED, n => switched = n);
				lamp.Enabled = false;
				Assert.True(Node.RemoveCallback(Node.CALLBACK_INDEX.NODE_CHANGE_ENABLED, id));
				Assert.True(switched == lamp);
				Assert.Equal(7, ((NodeExtern)switched).GetClassID());
			});
		}

		[Fact]
		public void FactoryGivesEachKindItsClass()
		{
			EngineRun.Run(() =>
			{
				var parent = new NodeDummy();
				Node[] kinds = { new NodeDummy(), new NodeLayer("layer.node"), new NodeTrigger(), new NodeReference("a.node"),
					new NodeExtern(1), new WorldTrigger(vec3.ONE), new WorldSwitcher(), new WorldTransformPath("path"),
					new WorldTransformBone("bone"), new WorldExpression(), new WorldExtern(2), new ObjectDummy(), new ObjectExtern(3) };
				foreach (var kind in kinds)
					parent.AddChild(kind);
				for (int i = 0; i < kinds.Length; i++)
					Assert.Equal(kinds[i].GetType(), parent.GetChild(i).GetType());
				Assert.Null(parent.GetChild(kinds.Length));
			});
		}

		[Fact]
		public void ChildrenKeepLocalOrWorldTransformAsAdded()
		{
			EngineRun.Run(() =>
			{
				var parent = new NodeDummy { Position = new dvec3(1, 2, 3), Scale = new vec3(2, 2, 2) };
				parent.SetRotation(new quat(0, 0, 90));
				var local = new NodeDummy { Position = new dvec3(1, 0, 0) };
				var world = new NodeDummy { Position = new dvec3(1, 0, 0) };
				parent.AddChild(local);
				parent.AddWorldChild(world);
				Near(new dvec3(1, 4, 3), local.WorldPosition);
				Near(new dvec3(1, 0, 0), world.WorldPosition);
				Near(new dvec3(-1, 0, -1.5), world.Position);
				Assert.Equal(0.5, world.Scale.x, 5);

				parent.WorldPosition = dvec3.ZERO;
				Near(new dvec3(0, 2, 0), local.WorldPosition);
				parent.RemoveWorldChild(world);
				Assert.Null(world.Parent);
				Near(new dvec3(0, -2, -3), world.WorldPosition);

				parent.Enabled = false;
				Assert.False(local.Enabled);
				Assert.True(local.IsEnabledSelf());
			});
		}

		[Fact]
		public void EmptyGuidsCompareEqual()
		{
			var empty = new UGUID();
			Assert.True(empty == new AssetLink().GUID);
			Assert.True(empty.Equals((object)default(UGUID)));
			Assert.False(empty == UGUID.Generate("node"));
			Assert.True(UGUID.Generate("node") != empty);
		}
	}
}
