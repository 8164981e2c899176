/*
 * Exercises meshes, mesh objects, materials, textures, texture ramps and mesh clusters through the
 * engine's managed API, with each test running its body inside EngineRun.Run. Most tests start
 * from BoxAndQuad, a two-surface fixture. They check counts, bounds and values read back from the
 * mesh directly, through static, dynamic and cluster objects, through saved files and through a
 * saved world. Material tests follow values from parent to child, and from a mesh object's surface
 * to the material it holds. The later tests feed out-of-range indices, bad files and null
 * arguments, and check that the earlier state remains.
 */
using System;
using System.Collections.Generic;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	/// <summary>
	/// Tests in the same xUnit collection never run in parallel, so joining the "Engine" collection
	/// keeps these tests from running alongside the others that use the engine.
	/// </summary>
	[Collection("Engine")]
	public class MeshMaterialTests
	{
		/// <summary>
		/// The last corner sits at z=5 while the others lie at z=1, so the quad's bounds are
		/// (0,0,1)-(3,2,5) rather than flat. QuadIndices splits the quad into the triangles 0-1-2
		/// and 0-2-3.
		/// </summary>
		static readonly vec3[] Quad = { new vec3(0, 0, 1), new vec3(3, 0, 1), new vec3(3, 2, 1), new vec3(0, 2, 5) };
		static readonly int[] QuadIndices = { 0, 1, 2, 0, 2, 3 };

		/// <summary>
		/// Surface 0 is a box of size 2,4,6 centred on the origin, so its bounds are
		/// (-1,-2,-3)-(1,2,3); surface 1 is the quad. The asserts inside make every caller fail
		/// here first if building the fixture itself goes wrong.
		/// </summary>
		static Mesh BoxAndQuad()
		{
			var mesh = new Mesh();
			Assert.Equal(0, mesh.AddBoxSurface("box", new vec3(2, 4, 6)));
			int quad = mesh.AddSurface("quad");
			mesh.AddVertex(Quad, quad);
			mesh.AddIndices(QuadIndices, quad);
			Assert.Equal(1, mesh.CreateBounds());
			return mesh;
		}

		/// <summary>
		/// Builds a pure translation matrix, used to place cluster meshes and to compare the
		/// transforms copied back out.
		/// </summary>
		static dmat4 At(double x, double y, double z) => MathLib.Translate(x, y, z);

		[Fact]
		public void MeshesMaterialsTexturesAndClustersKeepWhatIsSet()
		{
			EngineRun.Run(() =>
			{
				var mesh = BoxAndQuad();
				Assert.Equal(2, mesh.NumSurfaces);
				Assert.Equal(("box", "quad"), (mesh.GetSurfaceName(0), mesh.GetSurfaceName(1)));
				// The box has 24 vertices (6 faces of 4 corners), while the quad keeps its 4
				// corners and 6 indices.
				Assert.Equal((24, 4, 6), (mesh.GetNumVertex(0), mesh.GetNumVertex(1), mesh.GetNumIndices(1)));
				Assert.Equal(new vec3(3, 2, 1), mesh.GetVertex(2, 1));
				Assert.Equal(new BoundBox(new vec3(-1, -2, -3), new vec3(1, 2, 3)), mesh.GetBoundBox(0));
				Assert.Equal(new BoundBox(new vec3(0, 0, 1), new vec3(3, 2, 5)), mesh.GetBoundBox(1));
				// The mesh's bounds are the union of both surfaces: the minimum (-1,-2,-3) comes
				// from the box and the maximum (3,2,5) from the quad.
				Assert.Equal(new BoundBox(new vec3(-1, -2, -3), new vec3(3, 2, 5)), mesh.BoundBox);

				var dynamic = new ObjectMeshDynamic();
				dynamic.AddSurface("quad");
				// Each dynamic vertex takes a quad position and an opaque white colour.
				dynamic.AddVertexArray(Array.ConvertAll(Quad, v => new ObjectMeshDynamic.Vertex { xyz = v, color = new vec4(1, 1, 1, 1) }));
				dynamic.AddIndicesArray(QuadIndices);
				Assert.True(dynamic.UpdateBounds());
				Assert.Equal((4, 6, 1, "quad"), (dynamic.NumVertex, dynamic.NumIndices, dynamic.NumSurfaces, dynamic.GetSurfaceName(0)));
				// With a single surface, that surface's range covers all 6 indices, from 0 to 6.
				Assert.Equal((0, 6), (dynamic.GetSurfaceBegin(0), dynamic.GetSurfaceEnd(0)));
				Assert.Equal(new vec3(0, 2, 5), dynamic.GetVertex(3));
				// Built from the same corners, the dynamic surface's bounds match the mesh's quad
				// surface.
				Assert.Equal(mesh.GetBoundBox(1), dynamic.GetBoundBox(0));

				var stat = new ObjectMeshStatic(mesh);
				// The static object keeps the mesh's surface order, so "quad" is found at index 1
				// and surface 0 is the 24-vertex box.
				Assert.Equal((2, 1, 24), (stat.NumSurfaces, stat.FindSurface("quad"), stat.GetNumVertex(0)));
				Assert.Equal(mesh.GetBoundBox(0), stat.GetBoundBox(0));

				var parent = new Material();
				var child = new Material();
				Assert.True(child.SetParent(parent));
				Assert.Equal(parent, child.Parent);
				Assert.True(child.IsParent(parent));
				parent.SetParameterFloat4("albedo_color", new vec4(1, 0.5f, 0.25f, 1));
				// Set on the parent only, the value is read through the child until the child sets
				// its own.
				Assert.Equal(new vec4(1, 0.5f, 0.25f, 1), child.GetParameterFloat4("albedo_color"));
				child.SetParameterFloat4("albedo_color", new vec4(0, 1, 0, 1));
				child.SetTexturePath("albedo", "textures/rock_d.png");
				// The child's override and texture path stay on the child. The parent keeps its
				// colour and reports an empty path for a texture it never set.
				Assert.Equal(new vec4(1, 0.5f, 0.25f, 1), parent.GetParameterFloat4("albedo_color"));
				Assert.Equal(("textures/rock_d.png", ""), (child.GetTexturePath("albedo"), parent.GetTexturePath("albedo")));

				stat.SetMaterial(child, stat.FindSurface("quad"));
				Assert.Equal(child, stat.GetMaterial(1));
				// Materials are held per surface: surface 0 was given none and reads null. The
				// object-level getters read the child's own values.
				Assert.Null(stat.GetMaterial(0));
				Assert.Equal(new vec4(0, 1, 0, 1), stat.GetMaterialParameterFloat4("albedo_color", 1));
				Assert.Equal("textures/rock_d.png", stat.GetMaterialTexture("albedo", 1));

				var texture = new Texture();
				Assert.True(texture.Create2D(64, 32, Texture.FORMAT_RGBA8, Texture.FORMAT_MIPMAPS | Texture.SAMPLER_FILTER_POINT));
				// Each mip level halves both sides, so level 2 of a 64×32 texture is 16×8. The
				// combined flag argument comes back split into format flags and sampler flags.
				Assert.Equal((64, 32, 16, 8), (texture.GetWidth(), texture.GetHeight(), texture.GetWidth(2), texture.GetHeight(2)));
				Assert.Equal((Texture.TEXTURE_2D, Texture.FORMAT_RGBA8, true), (texture.Type, texture.Format, texture.Is2DType));
				Assert.Equal((Texture.FORMAT_MIPMAPS, Texture.SAMPLER_FILTER_POINT), (texture.FormatFlags, texture.SamplerFlags));

				// The GUID keeps parallel runs and leftovers from colliding. The cluster reads the
				// file while it is constructed, so the file can be deleted right after.
				string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), $"mesh-{Guid.NewGuid()}.mesh");
				Assert.Equal(1, mesh.Save(file));
				var cluster = new ObjectMeshCluster(file);
				System.IO.File.Delete(file);
				Assert.Equal((2, "quad"), (cluster.NumSurfaces, cluster.GetSurfaceName(1)));
				cluster.WorldTransform = At(10, 0, 0);
				// The transforms passed in are world transforms. Against the cluster at x=10, mesh
				// 1 at (12,5,0) is stored locally as (2,5,0).
				cluster.CreateMeshes(new[] { At(11, 0, 0), At(12, 5, 0), At(40, 0, 0) });
				Assert.Equal(3, cluster.NumMeshes);
				var local = cluster.GetMeshTransform(1);
				Assert.Equal(new vec3(2, 5, 0), new vec3(local.m03, local.m13, local.m23));
				var copied = new List<dmat4>();
				// The box spans x 0..20 and y -1..6, so the meshes at x=11 and x=12 are copied out
				// and the one at x=40 is not. The list keeps their order.
				Assert.True(cluster.GetClusterWorldTransforms(new WorldBoundBox(new dvec3(0, -1, -1), new dvec3(20, 6, 1)), copied));
				Assert.Equal(new[] { At(11, 0, 0), At(12, 5, 0) }, copied);

				// Missing names and out-of-range surfaces read as -1, null or 0 without throwing.
				// Setting a material on surface 5 of a two-surface object is dropped.
				int missing = stat.FindSurface("glass");
				Assert.Equal(-1, missing);
				Assert.Null(stat.GetSurfaceName(missing));
				Assert.Null(mesh.GetSurfaceName(2));
				Assert.Equal(0, mesh.GetNumVertex(2));
				stat.SetMaterial(child, 5);
				Assert.Null(stat.GetMaterial(5));
			});
		}

		/// <summary>
		/// Adding a GUID to the name keeps concurrent or leftover temp files apart.
		/// </summary>
		static string TempFile(string name) => System.IO.Path.Combine(System.IO.Path.GetTempPath(), $"{name}-{Guid.NewGuid()}.mesh");

		[Fact]
		public void MeshBuiltVertexByVertexGoesThroughAFileIntoObjects()
		{
			EngineRun.Run(() =>
			{
				// Builds the same quad one vertex and one index at a time, so the single-item
				// adders are checked against the array results.
				var mesh = new Mesh();
				int quad = mesh.AddSurface("quad");
				foreach (vec3 v in Quad)
					mesh.AddVertex(v, quad);
				foreach (int i in QuadIndices)
					mesh.AddIndex(i, quad);
				mesh.CreateBounds(quad);
				// With only the quad present, the sphere centres on the box centre (1.5,1,3) and
				// reaches its corners: the radius is sqrt(1.5²+1²+2²), from the half-extents 1.5,
				// 1 and 2.
				Assert.Equal(new BoundSphere(new vec3(1.5f, 1, 3), MathF.Sqrt(1.5f * 1.5f + 1 + 2 * 2)), mesh.BoundSphere);
				int box = mesh.AddBoxSurface("box", new vec3(2, 4, 4));
				// A box of 2,4,4 has half-extents 1,2,2, so its sphere around the origin has
				// radius sqrt(1+4+4) = 3.
				Assert.Equal(new BoundBox(new vec3(-1, -2, -2), new vec3(1, 2, 2)), mesh.GetBoundBox(box));
				Assert.Equal(new BoundSphere(vec3.ZERO, 3), mesh.GetBoundSphere(box));

				string file = TempFile("mesh");
				Assert.Equal(1, mesh.Save(file));
				var loaded = new Mesh(file);
				var stat = new ObjectMeshStatic(file);
				System.IO.File.Delete(file);
				// Index 5 of the quad is 3, the last entry of QuadIndices, and the box still has
				// 24 vertices after the round trip through the file.
				Assert.Equal((2, 3, 24), (loaded.NumSurfaces, loaded.GetIndex(5, quad), loaded.GetNumVertex(box)));
				// A static object loaded from a path reports that path as its mesh name.
				Assert.Equal((file, new vec3(3, 2, 1)), (stat.MeshName, stat.GetVertex(2, quad)));
				var copy = new Mesh();
				Assert.True(stat.GetMesh(copy));
				// The box carries 36 indices, 12 triangles of 3.
				Assert.Equal((2, "box", 36), (copy.NumSurfaces, copy.GetSurfaceName(box), copy.GetNumIndices(box)));
				var laidOut = new ObjectMeshDynamic();
				// SetMesh lays both surfaces into one vertex and index sequence. That gives 4 + 24
				// = 28 vertices, and the box's range starts after the quad's 6 indices. The box's
				// first index reads 4, past the quad's four vertices.
				Assert.Equal(1, laidOut.SetMesh(loaded));
				Assert.Equal((28, 6, 4), (laidOut.NumVertex, laidOut.GetSurfaceBegin(box), laidOut.GetIndex(6)));

				var dynamic = new ObjectMeshDynamic();
				dynamic.AddSurface("quad");
				foreach (vec3 v in Quad)
					dynamic.AddVertex(v);
				foreach (int i in QuadIndices)
					dynamic.AddIndex(i);
				Assert.Equal((4, 6, 3), (dynamic.NumVertex, dynamic.GetSurfaceEnd(0), dynamic.GetIndex(5)));
				// Index 5 is 3, so looking up the vertex it names returns the fourth corner
				// (0,2,5).
				Assert.Equal(new vec3(0, 2, 5), dynamic.GetVertex(dynamic.GetIndex(5)));

				var cluster = new ObjectMeshCluster("");
				// A cluster made from an empty path starts with no meshes. AddMeshTransform
				// returns the new mesh's index, so the first call yields 0 and the second yields
				// 1. Only mesh 0 is moved to x=4; mesh 1 keeps a zero translation.
				cluster.SetMeshTransform(cluster.AddMeshTransform(), MathLib.Translate(new vec3(4, 0, 0)));
				Assert.Equal(1, cluster.AddMeshTransform());
				Assert.Equal(2, cluster.NumMeshes);
				Assert.Equal((4f, 0f), (cluster.GetMeshTransform(0).m03, cluster.GetMeshTransform(1).m03));
			});
		}

		[Fact]
		public void MeshObjectsKeepTheirOwnSurfacesThroughClonesAndWorldFiles()
		{
			EngineRun.Run(() =>
			{
				var mesh = BoxAndQuad();
				// Gives the quad 4 first-channel texture coordinates, so one of them can be
				// followed through the static object and the saved world.
				mesh.SetNumTexCoords0(4, 1);
				mesh.SetTexCoord0(2, new vec2(1, 0.5f), 1);
				var stat = new ObjectMeshStatic(mesh) { Name = "rock" };
				var granite = new Material();
				stat.SetMaterial(granite, 1);
				// The quad's coordinate indices number 6, the same as its vertex indices.
				Assert.Equal((4, new vec2(1, 0.5f), 6), (stat.GetNumTexCoords0(1), stat.GetTexCoord0(2, 1), stat.GetNumCIndices(1)));
				var dynamic = new ObjectMeshDynamic(mesh) { Name = "wall" };
				var back = new Mesh();
				// The dynamic object hands its surfaces back as a two-surface mesh with the quad's
				// corners in place.
				Assert.Equal(1, dynamic.GetMesh(back));
				Assert.Equal((2, 4, new vec3(3, 2, 1)), (back.NumSurfaces, back.GetNumVertex(1), back.GetVertex(2, 1)));

				var clone = (ObjectMeshStatic)stat.Clone();
				// The clone owns its vertex data: moving its vertex 2 leaves the original at
				// (3,2,1).
				clone.SetVertex(2, new vec3(7, 7, 7), 1);
				Assert.Equal((new vec3(3, 2, 1), new vec3(7, 7, 7)), (stat.GetVertex(2, 1), clone.GetVertex(2, 1)));

				string file = TempFile("world");
				// The world goes through the file and is loaded again. The rock found by name
				// afterwards is a different object, yet it carries the original surfaces,
				// coordinates, bounds and the same material.
				Assert.True(World.SaveWorld(file));
				Assert.True(World.LoadWorld(file));
				System.IO.File.Delete(file);
				var rock = (ObjectMeshStatic)World.GetNodeByName("rock");
				var wall = (ObjectMeshDynamic)World.GetNodeByName("wall");
				Assert.NotEqual(stat, rock);
				Assert.Equal((2, new vec2(1, 0.5f), mesh.GetBoundBox(0), granite), (rock.NumSurfaces, rock.GetTexCoord0(2, 1), rock.GetBoundBox(0), rock.GetMaterial(1)));
				// The wall lays the box out first: 24 + 4 = 28 vertices, the quad starting at
				// index 36, and 36 + 6 = 42 indices in all.
				Assert.Equal((28, 36, 42), (wall.NumVertex, wall.GetSurfaceBegin(1), wall.NumIndices));
			});
		}

		[Fact]
		public void BoundsSetOnAMeshStandUntilCreateBounds()
		{
			EngineRun.Run(() =>
			{
				var mesh = BoxAndQuad();
				var box = new BoundBox(new vec3(-9, -9, -9), new vec3(9, 9, 9));
				// Bounds set by hand come back as set, even where they disagree with the vertices,
				// until CreateBounds recomputes them.
				mesh.SetBoundBox(box);
				mesh.SetBoundSphere(new BoundSphere(new vec3(1, 1, 1), 4), 1);
				// Growing the quad to 6 vertices keeps the first 4 and adds two at the origin.
				mesh.SetNumVertex(6, 1);
				Assert.Equal((box, new BoundSphere(new vec3(1, 1, 1), 4)), (mesh.BoundBox, mesh.GetBoundSphere(1)));
				Assert.Equal((new vec3(0, 2, 5), vec3.ZERO), (mesh.GetVertex(3, 1), mesh.GetVertex(5, 1)));
				Assert.Equal(1, mesh.CreateBounds());
				Assert.Equal(new BoundBox(new vec3(-1, -2, -3), new vec3(3, 2, 5)), mesh.BoundBox);
				// The two origin vertices pull the quad's z range down to 0..5. Its sphere
				// therefore centres at (1.5,1,2.5), with the half-diagonal as radius. The mesh's
				// box stays (-1,-2,-3)-(3,2,5), because the origin lies inside the box surface.
				Assert.Equal(new BoundSphere(new vec3(1.5f, 1, 2.5f), MathF.Sqrt(1.5f * 1.5f + 1 + 2.5f * 2.5f)), mesh.GetBoundSphere(1));
			});
		}

		[Fact]
		public void MaterialsNumberTheirTexturesAndAreFoundByGUID()
		{
			EngineRun.Run(() =>
			{
				var basic = new Material();
				var rock = new Material();
				Assert.True(rock.SetParent(basic));
				basic.SetParameterInt("layers", 2);
				rock.SetParameterFloat("roughness", 0.5f);
				// Inherited parameters come first. The parent's "layers" is index 0, an int, and
				// the child's own "roughness" is index 1, a float.
				Assert.Equal((true, false, true), (rock.IsParameterInt(0), rock.IsParameterFloat(0), rock.IsParameterFloat(1)));
				basic.SetTexturePath("albedo", "a.png");
				rock.SetTexturePath("normal", "n.png");
				// Textures are numbered the same way: the parent's "albedo" is 0 and the child's
				// "normal" is 1, two in all.
				Assert.Equal((2, 1, "normal"), (rock.NumTextures, rock.FindTexture("normal"), rock.GetTextureName(1)));
				rock.SetTexturePath(0, "b.png");
				// Setting texture 0 by index on the child overrides the inherited path for the
				// child only.
				Assert.Equal(("b.png", "a.png"), (rock.GetTexturePath("albedo"), basic.GetTexturePath(0)));
				Assert.True(rock.IsParent(basic.GUID));
				// The parent check runs one way only: the child names the parent, not the reverse.
				Assert.False(basic.IsParent(rock.GUID));

				var stat = new ObjectMeshStatic(BoxAndQuad());
				// A "MASK:" name picks surfaces by pattern, and "qu*" matches "quad" (surface 1)
				// but not "box".
				stat.SetMaterial(rock, "MASK:qu*");
				stat.SetMaterialGUID(basic.GUID, 0);
				Assert.Equal((basic, rock, rock.GUID), (stat.GetMaterial(0), stat.GetMaterial(1), stat.GetMaterialGUID(1)));
				// A GUID that names no material leaves surface 1's material as it was.
				stat.SetMaterialGUID(UGUID.Generate("no such material"), 1);
				stat.SetMaterialTexture("albedo", "c.png", 1);
				// Setting a texture through the object writes into the material it holds, so
				// rock's albedo path becomes c.png.
				Assert.Equal((rock, "c.png"), (stat.GetMaterial(1), rock.GetTexturePath("albedo")));
			});
		}

		[Fact]
		public void TextureRampKeepsItsCurvesThroughSavesAndCopies()
		{
			EngineRun.Run(() =>
			{
				// Two channels at resolution 64 give a 64×1 texture in RG8.
				var ramp = new TextureRamp(2, 64, Texture.SAMPLER_FILTER_LINEAR);
				int changes = 0;
				// The callback counts changes: one for SetDefaultCurve, then one more for Copy.
				ramp.AddChangedCallback(() => changes++);
				var fade = new Curve2d();
				fade.AddKey(new vec2(0, 1));
				fade.AddKey(new vec2(1, 0));
				ramp.SetDefaultCurve(1, fade);
				Assert.Equal((true, true, 1), (ramp.IsDefault(1), ramp.IsDefaultAll(), changes));
				Assert.Equal((64, 1, Texture.FORMAT_RG8), (ramp.Texture.GetWidth(), ramp.Texture.GetHeight(), ramp.Texture.Format));

				var xml = new Xml("ramp");
				ramp.Save(xml);
				var loaded = new TextureRamp();
				loaded.Load(xml);
				Assert.Equal((2, 64, true), (loaded.NumChannels, loaded.Resolution, loaded.IsDefault(1)));
				var other = new TextureRamp(1, 8, 0);
				other.SetDefaultCurve(0, fade);
				ramp.Copy(other);
				// Copy takes the other ramp's channel count and resolution as well as its curve.
				// With one channel left, channel 1 no longer reads as default.
				Assert.Equal((1, 8, 2), (ramp.NumChannels, ramp.Texture.GetWidth(), changes));
				Assert.False(ramp.IsDefault(1));
				xml.Data = "not a ramp";
				// Loading data that is not a ramp leaves the ramp with what it had, 2 channels.
				loaded.Load(xml);
				Assert.Equal(2, loaded.NumChannels);

				var texture = new Texture();
				Assert.True(texture.Create2D(4, 4, Texture.FORMAT_RGBA8, Texture.FORMAT_MIPMAPS));
				texture.SamplerFlags = Texture.SAMPLER_FILTER_POINT | Texture.FORMAT_INTEGER;
				// SamplerFlags keeps only sampler bits: the format bit in the assigned value is
				// dropped, and the format flags are left untouched.
				Assert.Equal((Texture.SAMPLER_FILTER_POINT, Texture.FORMAT_MIPMAPS), (texture.SamplerFlags, texture.FormatFlags));
			});
		}

		[Fact]
		public void MaterialParametersOfEachKindFollowTheParents()
		{
			EngineRun.Run(() =>
			{
				var basic = new Material();
				var rock = new Material();
				Assert.True(rock.SetParent(basic));
				// With one level of parenting, basic counts one child and is rock's base material.
				Assert.Equal((1, basic), (basic.NumChildren, rock.BaseMaterial));
				basic.SetParameterFloat("roughness", 0.5f);
				basic.SetParameterInt4("mask", new ivec4(1, 2, 3, 4));
				rock.SetParameterFloat3("tint", new vec3(0.2f, 0.3f, 0.4f));
				rock.SetParameterFloat("roughness", 0.9f);
				Assert.Equal((0.9f, 0.5f), (rock.GetParameterFloat("roughness"), basic.GetParameterFloat("roughness")));
				Assert.Equal(new ivec4(1, 2, 3, 4), rock.GetParameterInt4("mask"));
				// Rock's parameters are the two it inherits, roughness and mask, followed by its
				// own tint at index 2. Basic has no tint.
				Assert.Equal((3, 2, -1), (rock.NumParameters, rock.FindParameter("tint"), basic.FindParameter("tint")));
				int mask = rock.FindParameter("mask");
				Assert.Equal("mask", rock.GetParameterName(mask));
				rock.SetParameterInt4(mask, new ivec4(5, 6, 7, 8));
				// Writing by index overrides mask on the child only.
				Assert.Equal((new ivec4(5, 6, 7, 8), new ivec4(1, 2, 3, 4)), (rock.GetParameterInt4(mask), basic.GetParameterInt4(mask)));

				var stat = new ObjectMeshStatic(BoxAndQuad());
				stat.SetMaterial(rock, 1);
				stat.SetMaterialParameterFloat("roughness", 0.1f, 1);
				// Set and read through surface 1, roughness comes back as 0.1, while tint still
				// comes from rock.
				Assert.Equal(0.1f, stat.GetMaterialParameterFloat("roughness", 1));
				Assert.Equal(new vec3(0.2f, 0.3f, 0.4f), stat.GetMaterialParameterFloat3("tint", 1));
			});
		}

		[Fact]
		public void TextureTakesTheImagesSizeAndFormat()
		{
			EngineRun.Run(() =>
			{
				var image = new Image();
				Assert.True(image.Create2D(16, 8, Image.FORMAT_RGB8));
				var texture = new Texture();
				Assert.True(texture.Create(image));
				// A texture created from an image takes the image's size and format, and has only
				// the base level until CreateMipmaps runs.
				Assert.Equal((16, 8, Texture.FORMAT_RGB8, 1), (texture.GetWidth(), texture.GetHeight(), texture.Format, texture.NumMipmaps));
				Assert.True(texture.CreateMipmaps());
				// 16×8 halves down to 1 wide: 16, 8, 4, 2, 1 gives 5 levels, and level 3 is 2
				// wide.
				Assert.Equal((5, 2), (texture.NumMipmaps, texture.GetWidth(3)));
				Assert.True(image.Create2D(64, 2, Image.FORMAT_R32F));
				Assert.True(texture.Create(image, Texture.FORMAT_MIPMAPS));
				// 64×2 needs 7 levels to reach a width of 1. The height stops at 1 from level 1
				// on, so level 6 is 1 high.
				Assert.Equal((Texture.FORMAT_R32F, 7, 1), (texture.Format, texture.NumMipmaps, texture.GetHeight(6)));
			});
		}

		[Fact]
		public void WhatAMeshDoesNotHaveReadsAsNothingAndChangesNothing()
		{
			EngineRun.Run(() =>
			{
				string file = TempFile("bad-mesh");
				System.IO.File.WriteAllText(file, "not a mesh");
				var mesh = BoxAndQuad();
				// A failed load returns 0 and leaves the mesh's surfaces in place, while a mesh or
				// object built from the bad file comes out empty.
				Assert.Equal(0, mesh.Load(file));
				Assert.Equal(0, new Mesh(file).NumSurfaces);
				Assert.Equal(0, new ObjectMeshStatic(file).NumSurfaces);
				System.IO.File.Delete(file);
				Assert.Equal(2, mesh.NumSurfaces);
				// Index 6 lies past the quad's 6 indices, so the write is dropped. The count stays
				// 6, and reads past the end or on a missing surface give 0.
				mesh.SetIndex(6, 9, 1);
				Assert.Equal((0, 0, 6), (mesh.GetIndex(6, 1), mesh.GetIndex(0, 5), mesh.GetNumIndices(1)));
				// The bounds of a missing surface read as a zero sphere at the origin.
				Assert.Equal(new BoundSphere(vec3.ZERO, 0), mesh.GetBoundSphere(5));

				var material = new Material();
				// With no parameters, writing index 0 changes nothing.
				material.SetParameterFloat(0, 1);
				Assert.Equal((0, -1), (material.NumParameters, material.FindParameter("roughness")));
				Assert.Null(material.GetParameterName(0));
				var texture = new Texture();
				Assert.False(texture.Create(new Image()));
				Assert.False(texture.CreateMipmaps());
				Assert.True(texture.Create2D(4, 4, Texture.FORMAT_R8));
				texture.Clear();
				// Clear releases the texture, which is no longer valid and reports a width of 0.
				Assert.Equal((false, 0), (texture.IsValid(), texture.GetWidth()));
			});
		}

		[Fact]
		public void NullArgumentsGoAsTheEmptyObject()
		{
			EngineRun.Run(() =>
			{
				// A null mesh yields an object with no surfaces.
				Assert.Equal(0, new ObjectMeshStatic((Mesh)null).NumSurfaces);
				var parent = new Material();
				var child = new Material();
				parent.SetParameterFloat4("albedo_color", new vec4(1, 2, 3, 4));
				Assert.True(child.SetParent(parent));
				// Making the parent a child of its own child is refused.
				Assert.False(parent.SetParent(child));
				// Passing null detaches the child. The child then has no parent but still reads
				// the colour it had through it.
				Assert.True(child.SetParent(null));
				Assert.Null(child.Parent);
				Assert.Equal(new vec4(1, 2, 3, 4), child.GetParameterFloat4("albedo_color"));
			});
		}

		[Fact]
		public void NullArraysThrowBeforeTheNativeCall()
		{
			EngineRun.Run(() =>
			{
				var mesh = BoxAndQuad();
				// Null arrays throw before anything is added: the counts stay 4 and 6, and the
				// cluster keeps 0 meshes.
				Assert.Throws<NullReferenceException>(() => mesh.AddVertex((vec3[])null, 1));
				Assert.Throws<NullReferenceException>(() => mesh.AddIndices(null, 1));
				Assert.Equal((4, 6), (mesh.GetNumVertex(1), mesh.GetNumIndices(1)));
				var cluster = new ObjectMeshCluster("");
				Assert.Throws<NullReferenceException>(() => cluster.CreateMeshes(null));
				Assert.Equal(0, cluster.NumMeshes);
			});
		}

		[Fact]
		public void CopiedOutTransformsReplaceTheCollection()
		{
			EngineRun.Run(() =>
			{
				var cluster = new ObjectMeshCluster("");
				cluster.CreateMeshes(new[] { At(1, 0, 0), At(2, 0, 0) });
				var copied = new List<dmat4> { At(9, 9, 9) };
				// The box x 1.5..3 holds only the mesh at x=2. The list's earlier entry is
				// discarded, not appended to.
				Assert.True(cluster.GetClusterWorldTransforms(new WorldBoundBox(new dvec3(1.5, -1, -1), new dvec3(3, 1, 1)), copied));
				Assert.Equal(new[] { At(2, 0, 0) }, copied);
				// When no mesh falls in the box, the call returns false and still leaves the list
				// empty.
				Assert.False(cluster.GetClusterWorldTransforms(new WorldBoundBox(new dvec3(5, 5, 5), new dvec3(6, 6, 6)), copied));
				Assert.Empty(copied);
			});
		}
	}
}
