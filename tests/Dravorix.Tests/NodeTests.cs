/*
 * Exercises the engine's scene graph inside EngineRun.Run: node trees, transforms between local
 * and world space, lookup by name and ID, cloning, triggers and callbacks, saving and loading
 * worlds, ray and bound queries against mesh surfaces, materials and GUID text. The Extern
 * subclasses and the Crate and Near helpers are shared by several tests. Every test belongs to the
 * "Engine" collection, so xUnit does not run them in parallel. Names, node counts and files under
 * Engine.DataPath are global to World, and tests pick names that do not clash.
 */
using System;
using System.Collections.Generic;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class NodeTests
	{
		/// <summary>
		/// A node kind with class ID 7, used to show that a global callback hands back the managed
		/// Lamp instance it fired for.
		/// </summary>
		class Lamp : NodeExtern
		{
			public Lamp() : base(7) { }
		}

		// A user's node and object kinds, with state of their own.
		class Beacon : NodeExtern
		{
			/// <summary>
			/// Managed-only state that the engine never sees: the test expects GetChild to return
			/// this very instance, so the value survives.
			/// </summary>
			public string Signal = "sos";
			public Beacon() : base(31) { }
		}

		/// <summary>
		/// Object and world kinds with their own class IDs, expected to come back from ID lookup
		/// and child index as the same instances.
		/// </summary>
		class Rock : ObjectExtern
		{
			public Rock() : base(32) { }
		}

		class Zone : WorldExtern
		{
			public Zone() : base(33) { }
		}

		/// <summary>
		/// One box surface named "box" of size 2, so the crate spans ±1 about its origin on each
		/// axis. For example, a ray along z through its centre enters at z = -1, and a crate at z
		/// 10 is met at z 9.
		/// </summary>
		static ObjectMeshStatic Crate(string name)
		{
			var mesh = new Mesh();
			mesh.AddBoxSurface("box", new vec3(2, 2, 2));
			mesh.CreateBounds();
			return new ObjectMeshStatic(mesh) { Name = name };
		}

		/// <summary>
		/// Compares each axis to five decimal places, because rotated transforms carry
		/// floating-point rounding.
		/// </summary>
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
				// Root is moved and turned before the box gets its world transform, so the box's
				// local values are worked out against that frame.
				root.WorldPosition = new dvec3(10, 0, 0);
				root.SetWorldRotation(new quat(0, 0, 90));
				box.WorldPosition = new dvec3(10, 5, 0);
				box.SetWorldRotation(new quat(0, 0, 90));
				// World offset (0, 5, 0) from the root, undone by the root's 90-degree turn about
				// z, gives local (5, 0, 0).
				Near(new dvec3(5, 0, 0), box.Position);
				// The box's world rotation equals its parent's, so its local rotation is identity
				// and w is 1.
				Assert.Equal(1, box.GetRotation().w, 5);

				Assert.True(World.GetNodeByName("scene box") == box && World.GetNodeByID(box.ID) == box);
				Assert.Null(World.GetNodeByName("no such node"));
				Assert.Null(root.FindNode("no such node"));
				Assert.IsType<ObjectDummy>(root.FindNode("scene box"));
				Assert.IsType<NodeReference>(root.GetChild(0));

				// The copy has its own children: the reference keeps its path, and the box keeps
				// world (10, 5, 0) because the root copy has the root's transform.
				var copy = root.Clone();
				Assert.False(copy == root);
				Assert.Equal(2, copy.NumChildren);
				Assert.Equal("parts/wheel.node", ((NodeReference)copy.GetChild(0)).NodePath);
				Near(new dvec3(10, 5, 0), copy.GetChild(1).WorldPosition);
				var named = new List<Node>();
				World.GetNodesByName("scene box", named);
				// Two matches: the original box and its copy share the name.
				Assert.Equal(2, named.Count);
				copy.DeleteLater();
				// DeleteLater marks the copy deleted at once, and name lookup stops finding it
				// without a frame.
				Assert.True(copy.IsDeleted);
				World.GetNodesByName("scene box", named);
				Assert.True(named.Count == 1 && named[0] == box);

				var entered = new List<Node>();
				var trigger = new WorldTrigger(new vec3(2, 2, 2)) { WorldPosition = new dvec3(0, 20, 0) };
				trigger.AddEnterCallback(n => entered.Add(n));
				var walker = new NodeDummy();
				// Moving into the trigger's 2x2x2 volume (x 0.5 is within half-size 1) fires the
				// enter callback straight away, with no Engine.Iterate.
				walker.WorldPosition = new dvec3(0.5, 20, 0);
				Assert.True(entered.Count == 1 && entered[0] == walker && trigger.GetNode(0) == walker);

				var hit = new WorldIntersectionNormal();
				// A mask of ~0 sets every bit, so any object can be hit. The test expects the
				// box's origin as the point and a normal facing back toward the ray start.
				var found = World.GetIntersection(new dvec3(10, 5, -10), new dvec3(10, 5, 10), ~0, hit);
				Assert.True(found == box);
				Near(new dvec3(10, 5, 0), hit.Point);
				Assert.Equal(-1, hit.Normal.z, 5);
				// The ray passes through the world origin, and no object lies there.
				Assert.Null(World.GetIntersection(new dvec3(0, 0, -10), new dvec3(0, 0, 10), ~0, hit));
				var onBox = new ObjectIntersectionNormal();
				// Object-level query on surface 0, with a ray along y from the object's bottom;
				// the normal points back toward the start, -y.
				Assert.True(box.GetIntersection(new dvec3(10, 0, 0), new dvec3(10, 10, 0), onBox, 0));
				Assert.Equal(-1, onBox.Normal.y, 5);
				Assert.False(box.GetIntersection(new dvec3(0, 0, -10), new dvec3(0, 0, 10), onBox, 0));

				var lamp = new Lamp();
				Node switched = null;
				// A global callback for every node, identified by the returned pointer. Removing
				// it before checking shows that removal leaves the call already made in place.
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
				// Parent at (1, 2, 3), scale 2, turned 90 degrees about z: local (1, 0, 0) scales
				// to (2, 0, 0), turns to (0, 2, 0) and moves to (1, 4, 3).
				var parent = new NodeDummy { Position = new dvec3(1, 2, 3), Scale = new vec3(2, 2, 2) };
				parent.SetRotation(new quat(0, 0, 90));
				var local = new NodeDummy { Position = new dvec3(1, 0, 0) };
				var world = new NodeDummy { Position = new dvec3(1, 0, 0) };
				parent.AddChild(local);
				// AddWorldChild keeps world (1, 0, 0) and derives the local: minus (1, 2, 3) is
				// (0, -2, -3), turned back is (-2, 0, -3), halved is (-1, 0, -1.5). Scale becomes
				// 1/2.
				parent.AddWorldChild(world);
				Near(new dvec3(1, 4, 3), local.WorldPosition);
				Near(new dvec3(1, 0, 0), world.WorldPosition);
				Near(new dvec3(-1, 0, -1.5), world.Position);
				Assert.Equal(0.5, world.Scale.x, 5);

				parent.WorldPosition = dvec3.ZERO;
				Near(new dvec3(0, 2, 0), local.WorldPosition);
				// Moving the parent to zero carried the world child to (0, -2, -3).
				// RemoveWorldChild keeps that world position rather than reusing the local one.
				parent.RemoveWorldChild(world);
				Assert.Null(world.Parent);
				Near(new dvec3(0, -2, -3), world.WorldPosition);

				parent.Enabled = false;
				// Disabling the parent disables the child in effect, while its own flag stays set.
				Assert.False(local.Enabled);
				Assert.True(local.IsEnabledSelf());
			});
		}

		[Fact]
		public void UserExternKindsComeBackAsThemselves()
		{
			EngineRun.Run(() =>
			{
				var beacon = new Beacon { Name = "beacon" };
				var rock = new Rock();
				var zone = new Zone();
				var parent = new NodeDummy();
				parent.AddChild(beacon);
				parent.AddChild(rock);
				parent.AddChild(zone);
				// Assert.Same shows that lookups return the same managed instance, not a new
				// wrapper.
				Assert.Same(beacon, World.GetNodeByName("beacon"));
				Assert.Equal("sos", Assert.IsType<Beacon>(parent.GetChild(0)).Signal);
				Assert.Same(rock, World.GetNodeByID(rock.ID));
				Assert.Same(zone, parent.GetChild(2));
			});
		}

		[Fact]
		public void SavedWorldLoadsBackWithTheSameNodes()
		{
			EngineRun.Run(() =>
			{
				string path = System.IO.Path.Combine(Engine.DataPath, "hall.world");
				var hall = new NodeDummy { Name = "saved hall", Position = new dvec3(1, 2, 3) };
				var lamp = new LightOmni(new vec4(1, 0.5f, 0.25f, 1), 10, "saved lamp") { Enabled = false };
				var door = new NodeExtern(5) { Name = "front door" };
				hall.AddChild(lamp);
				hall.AddChild(door);
				lamp.WorldPosition = new dvec3(0, 0, 4);
				var nodes = new List<Node>();
				// The node count is taken before saving; loading must rebuild a scene of the same
				// size.
				World.GetNodes(nodes);
				int count = nodes.Count;
				Assert.True(World.SaveWorld(path));
				// The door alone is written as a node file, loaded back near the end.
				Assert.True(World.SaveNode(path + ".node", door));

				Assert.True(World.LoadWorld(path));
				// LoadWorld replaces the current scene, so the nodes made here are deleted.
				Assert.True(hall.IsDeleted);
				World.GetNodes(nodes);
				Assert.Equal(count, nodes.Count);
				Node loaded = World.GetNodeByName("saved hall");
				Assert.True(World.IsNode("saved lamp") && World.IsNode(loaded.ID));
				var light = Assert.IsType<LightOmni>(loaded.GetChild(0));
				// Colour, attenuation and the disabled flag all survive the file.
				Assert.Equal((new vec4(1, 0.5f, 0.25f, 1), 10f, false), (light.Color, light.AttenuationDistance, light.IsEnabledSelf()));
				Near(new dvec3(0, 0, 4), light.WorldPosition);
				Assert.Equal(5, Assert.IsType<NodeExtern>(loaded.GetChild(1)).GetClassID());
				Assert.Equal("front door", loaded.GetChild(1).Name);
				// SaveWorld with no argument writes to World.Path, which is now the loaded file.
				// ReloadWorld then deletes the nodes loaded before it.
				World.SaveWorld();
				Assert.True(World.ReloadWorld());
				Assert.True(loaded.IsDeleted);
				Assert.Equal(path, World.Path);

				Node again = World.LoadNode(path + ".node");
				Assert.Equal(("front door", 5), (again.Name, ((NodeExtern)again).GetClassID()));
				System.IO.File.WriteAllText(path + ".bad", "node 0 4 1 NodeDummy orphan\n");
				// Both a malformed file and a missing one are refused, and the current world stays
				// loaded.
				Assert.False(World.LoadWorld(path + ".bad"));
				Assert.False(World.LoadWorld(path + ".missing"));
				Assert.True(World.IsNode("saved hall"));
				Assert.Null(World.LoadNode(path + ".missing"));
			});
		}

		[Fact]
		public void HierarchyQueriesFollowTheTree()
		{
			EngineRun.Run(() =>
			{
				// Top at x 10, turned 90 degrees about z, so local +x of its children points along
				// world +y.
				var top = new NodeDummy { Name = "top node", Position = new dvec3(10, 0, 0) };
				top.SetRotation(new quat(0, 0, 90));
				var middle = new NodeDummy { Name = "middle node" };
				var leaf = new ObjectDummy();
				var other = new NodeDummy();
				top.AddChild(middle);
				top.AddChild(other);
				middle.AddChild(leaf);
				Assert.True(leaf.RootNode == top && top.RootNode == top);
				Assert.True(top.IsChild(leaf) && top.IsChild(middle));
				Assert.False(middle.IsChild(top) || middle.IsChild(other));
				Assert.True(leaf.IsObject && !middle.IsObject && new LightOmni(new vec4(1, 1, 1, 1), 1).IsLight);
				// Ancestors count from the parent: 0 is middle and 1 is top. A name with no match
				// gives -1.
				Assert.Equal((2, "top node", 1, -1), (leaf.NumAncestors, leaf.GetAncestor(1).Name, leaf.FindAncestor("top node"), leaf.FindAncestor("leaf node")));
				top.SetChildIndex(other, 0);
				Assert.Equal((0, 1), (top.GetChildIndex(other), top.GetChildIndex(middle)));
				var all = new List<Node>();
				top.GetHierarchy(all);
				// Depth-first pre-order: each node before its children, children in index order
				// after SetChildIndex moved other first.
				Assert.Equal(new Node[] { top, other, middle, leaf }, all);

				// Translate moves along local axes: local x under top's turn is world y, giving
				// (10, 1, 0). WorldTranslate below moves along world x.
				middle.Translate(new dvec3(1, 0, 0));
				Near(new dvec3(10, 1, 0), middle.WorldPosition);
				middle.WorldTranslate(new dvec3(1, 0, 0));
				Near(new dvec3(11, 1, 0), middle.WorldPosition);
				// Local (2, 0, 0) turned by middle's inherited 90 degrees is (0, 2, 0), added to
				// (11, 1, 0).
				Near(new dvec3(11, 3, 0), middle.ToWorld(new vec3(2, 0, 0)));
				Assert.Equal(2, middle.ToLocal(new dvec3(11, 3, 0)).x, 5);
			});
		}

		[Fact]
		public void CloneKeepsWhatEachKindKeeps()
		{
			EngineRun.Run(() =>
			{
				var lamp = new LightOmni(new vec4(0, 1, 0, 1), 5, "clone lamp");
				var crate = Crate("crate");
				lamp.AddChild(crate);
				// Clone copies the light's settings and its mesh child, with surfaces.
				var copy = (LightOmni)lamp.Clone();
				Assert.Equal((new vec4(0, 1, 0, 1), 5f), (copy.Color, copy.AttenuationDistance));
				var crateCopy = Assert.IsType<ObjectMeshStatic>(copy.GetChild(0));
				Assert.Equal((1, "box"), (crateCopy.NumSurfaces, crateCopy.GetSurfaceName(0)));
				copy.Color = new vec4(1, 1, 1, 1);
				// Setting the copy's colour leaves the original's colour unchanged.
				Assert.Equal(new vec4(0, 1, 0, 1), lamp.Color);
			});
		}

		[Fact]
		public void EveryKindIsValidUntilDeleted()
		{
			EngineRun.Run(() =>
			{
				Node[] kinds = { new LightOmni(new vec4(1, 1, 1, 1), 1), Crate("valid crate"), new PlayerDummy(), new ObjectExtern(2) };
				foreach (var kind in kinds)
				{
					// Node converts to bool, true while alive and false once DeleteLater has run.
					Assert.True(kind);
					kind.DeleteLater();
					Assert.False(kind);
					Assert.True(kind.IsDeleted);
				}
			});
		}

		[Fact]
		public void RaysHitSurfacesAndQueriesFindBounds()
		{
			EngineRun.Run(() =>
			{
				var near = Crate("near crate");
				var far = Crate("far crate");
				// Placed at x 7300, away from the other tests' nodes.
				near.WorldPosition = new dvec3(7300, 0, 0);
				far.WorldPosition = new dvec3(7300, 0, 10);
				near.SetWorldRotation(new quat(0, 0, 45));
				var hit = new WorldIntersectionNormal();
				// Off the centre, through the box turned 45 degrees: in at y = 0.5 - sqrt(2), by the face turned to +x -y.
				var p0 = new dvec3(7300.5, -10, 0);
				Assert.True(World.GetIntersection(p0, new dvec3(7300.5, 10, 0), ~0, hit) == near);
				Assert.Equal(-(System.Math.Sqrt(2) - 0.5), hit.Point.y, 5);
				Assert.Equal(-System.Math.Sqrt(0.5), hit.Normal.y, 5);
				// A mask of 0 matches no object.
				Assert.Null(World.GetIntersection(p0, new dvec3(7300.5, 10, 0), 0, hit));
				// At x 7302 the ray passes beyond the turned crate's corner, at √2 ≈ 1.414, and
				// below the far crate.
				Assert.Null(World.GetIntersection(new dvec3(7302, -10, 0), new dvec3(7302, 10, 0), ~0, hit));
				// With near excluded, the ray along z meets far's bottom face: centre 10 minus 1.
				Assert.True(World.GetIntersection(new dvec3(7300, 0, -10), new dvec3(7300, 0, 20), ~0, new Node[] { near }, hit) == far);
				Assert.Equal(9, hit.Point.z, 5);

				var objects = new List<Object>();
				// The box spans z 10.5 to 12, which meets far (9 to 11) and misses near (-1 to 1).
				Assert.True(World.GetIntersection(new WorldBoundBox(new dvec3(7299, -1, 10.5), new dvec3(7301, 1, 12)), objects));
				Assert.True(objects.Count == 1 && objects[0] == far);
				var nodes = new List<Node>();
				// Both crate faces are 4 from z 5: near's top is at z 1 and far's bottom is at z
				// 9. So radius 4.2 finds both and 3.9 finds neither.
				Assert.True(World.GetIntersection(new WorldBoundSphere(new dvec3(7300, 0, 5), 4.2), nodes));
				Assert.True(nodes.Count == 2 && nodes.Contains(near) && nodes.Contains(far));
				Assert.False(World.GetIntersection(new WorldBoundSphere(new dvec3(7300, 0, 5), 3.9), Node.TYPE.OBJECT_MESH_STATIC, nodes));
			});
		}

		[Fact]
		public void RaysSkipSurfacesWhoseIntersectionIsOff()
		{
			EngineRun.Run(() =>
			{
				// Surface 0 is a box at z ±1; surface 1 holds two vertices spanning z 4 to 6,
				// above it on the same ray.
				var mesh = new Mesh();
				mesh.AddBoxSurface("low", new vec3(2, 2, 2));
				int high = mesh.AddSurface("high");
				mesh.AddVertex(new vec3(-1, -1, 4), high);
				mesh.AddVertex(new vec3(1, 1, 6), high);
				mesh.CreateBounds();
				var shelf = new ObjectMeshStatic(mesh) { WorldPosition = new dvec3(7400, 0, 0) };
				dvec3 p0 = new dvec3(7400, 0, -10), p1 = new dvec3(7400, 0, 20);
				var hit = new WorldIntersection();
				Assert.True(shelf.GetIntersection(0) && World.GetIntersection(p0, p1, ~0, hit) == shelf);
				// The ray from below meets surface 0's bottom first.
				Assert.Equal((0, -1.0), (hit.Surface, hit.Point.z));
				shelf.SetIntersection(false, 0);
				var surface = new int[1];
				// With surface 0 off, the object query skips it and reports surface 1 in the
				// array.
				Assert.True(shelf.GetIntersection(p0, p1, ~0, new ObjectIntersection(), surface));
				Assert.Equal(1, surface[0]);
				// with no surface left the object is not hit, though its origin is on the ray
				shelf.SetIntersection(false, 1);
				Assert.Null(World.GetIntersection(p0, p1, ~0, hit));
			});
		}

		[Fact]
		public void PatternsPickSurfacesAndABodyMovesToItsNewObject()
		{
			EngineRun.Run(() =>
			{
				var mesh = new Mesh();
				foreach (var name in new[] { "hull.mat", "sail.mat", "mast" })
					mesh.AddBoxSurface(name, vec3.ONE);
				var boat = new ObjectMeshStatic(mesh);
				Material wood = new Material(), cloth = new Material();
				boat.SetMaterial(wood, "");
				// An empty pattern set wood everywhere. This mask, a wildcard and a comma list,
				// covers "sail.mat" and "mast" but not "hull.mat".
				boat.SetMaterial(cloth, "MASK:s*.mat,mast");
				Assert.Equal((wood, cloth, cloth), (boat.GetMaterial(0), boat.GetMaterial(1), boat.GetMaterial(2)));
				boat.SetMaterialTexture("albedo", "textures/canvas.png", 1);
				// The texture set through surface 1 lands on the shared cloth Material object
				// itself.
				Assert.Equal("textures/canvas.png", cloth.GetTexturePath("albedo"));

				var body = new BodyRigid(boat);
				var raft = new ObjectDummy { Body = body };
				// Assigning the body to another object moves it off the boat.
				Assert.True(boat.Body == null && body.Object == raft);
				raft.Body = null;
				// Clearing the object's Body also clears the body's Object.
				Assert.Null(body.Object);
			});
		}

		[Fact]
		public void EmptyGuidsCompareEqual()
		{
			// A default UGUID is the empty one; an AssetLink starts with it.
			var empty = new UGUID();
			Assert.True(empty == new AssetLink().GUID);
			Assert.True(empty.Equals((object)default(UGUID)));
			Assert.False(empty == UGUID.Generate("node"));
			Assert.True(UGUID.Generate("node") != empty);
		}

		[Fact]
		public void GuidsReadBackFromTheirText()
		{
			UGUID made = UGUID.Generate();
			Assert.True(made.IsValid() && made != UGUID.Generate());
			// GetString text parses back into an equal GUID.
			Assert.Equal(made, new UGUID(made.GetString()));
			var guid = UGUID.Generate("node");
			guid.SetString("not forty hex digits");
			// Text that does not parse leaves the GUID empty rather than keeping its earlier
			// value.
			Assert.True(guid.IsEmpty() && !guid.IsValid());
		}
	}
}
