using System;
using System.Collections.Generic;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class MeshMaterialTests
	{
		static readonly vec3[] Quad = { new vec3(0, 0, 1), new vec3(3, 0, 1), new vec3(3, 2, 1), new vec3(0, 2, 5) };
		static readonly int[] QuadIndices = { 0, 1, 2, 0, 2, 3 };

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

		static dmat4 At(double x, double y, double z) => MathLib.Translate(x, y, z);

		[Fact]
		public void MeshMaterialJob()
		{
			EngineRun.Run(() =>
			{
				var mesh = BoxAndQuad();
				Assert.Equal(2, mesh.NumSurfaces);
				Assert.Equal(("box", "quad"), (mesh.GetSurfaceName(0), mesh.GetSurfaceName(1)));
				Assert.Equal((24, 4, 6), (mesh.GetNumVertex(0), mesh.GetNumVertex(1), mesh.GetNumIndices(1)));
				Assert.Equal(new vec3(3, 2, 1), mesh.GetVertex(2, 1));
				Assert.Equal(new BoundBox(new vec3(-1, -2, -3), new vec3(1, 2, 3)), mesh.GetBoundBox(0));
				Assert.Equal(new BoundBox(new vec3(0, 0, 1), new vec3(3, 2, 5)), mesh.GetBoundBox(1));
				Assert.Equal(new BoundBox(new vec3(-1, -2, -3), new vec3(3, 2, 5)), mesh.BoundBox);

				var dynamic = new ObjectMeshDynamic();
				dynamic.AddSurface("quad");
				dynamic.AddVertexArray(Array.ConvertAll(Quad, v => new ObjectMeshDynamic.Vertex { xyz = v, color = new vec4(1, 1, 1, 1) }));
				dynamic.AddIndicesArray(QuadIndices);
				Assert.True(dynamic.UpdateBounds());
				Assert.Equal((4, 6, 1, "quad"), (dynamic.NumVertex, dynamic.NumIndices, dynamic.NumSurfaces, dynamic.GetSurfaceName(0)));
				Assert.Equal((0, 6), (dynamic.GetSurfaceBegin(0), dynamic.GetSurfaceEnd(0)));
				Assert.Equal(new vec3(0, 2, 5), dynamic.GetVertex(3));
				Assert.Equal(mesh.GetBoundBox(1), dynamic.GetBoundBox(0));

				var stat = new ObjectMeshStatic(mesh);
				Assert.Equal((2, 1, 24), (stat.NumSurfaces, stat.FindSurface("quad"), stat.GetNumVertex(0)));
				Assert.Equal(mesh.GetBoundBox(0), stat.GetBoundBox(0));

				var parent = new Material();
				var child = new Material();
				Assert.True(child.SetParent(parent));
				Assert.Equal(parent, child.Parent);
				Assert.True(child.IsParent(parent));
				parent.SetParameterFloat4("albedo_color", new vec4(1, 0.5f, 0.25f, 1));
				Assert.Equal(new vec4(1, 0.5f, 0.25f, 1), child.GetParameterFloat4("albedo_color"));
				child.SetParameterFloat4("albedo_color", new vec4(0, 1, 0, 1));
				child.SetTexturePath("albedo", "textures/rock_d.png");
				Assert.Equal(new vec4(1, 0.5f, 0.25f, 1), parent.GetParameterFloat4("albedo_color"));
				Assert.Equal(("textures/rock_d.png", ""), (child.GetTexturePath("albedo"), parent.GetTexturePath("albedo")));

				stat.SetMaterial(child, stat.FindSurface("quad"));
				Assert.Equal(child, stat.GetMaterial(1));
				Assert.Null(stat.GetMaterial(0));
				Assert.Equal(new vec4(0, 1, 0, 1), stat.GetMaterialParameterFloat4("albedo_color", 1));
				Assert.Equal("textures/rock_d.png", stat.GetMaterialTexture("albedo", 1));

				var texture = new Texture();
				Assert.True(texture.Create2D(64, 32, Texture.FORMAT_RGBA8, Texture.FORMAT_MIPMAPS | Texture.SAMPLER_FILTER_POINT));
				Assert.Equal((64, 32, 16, 8), (texture.GetWidth(), texture.GetHeight(), texture.GetWidth(2), texture.GetHeight(2)));
				Assert.Equal((Texture.TEXTURE_2D, Texture.FORMAT_RGBA8, true), (texture.Type, texture.Format, texture.Is2DType));
				Assert.Equal((Texture.FORMAT_MIPMAPS, Texture.SAMPLER_FILTER_POINT), (texture.FormatFlags, texture.SamplerFlags));

				string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), $"j8-{Guid.NewGuid()}.mesh");
				Assert.Equal(1, mesh.Save(file));
				var cluster = new ObjectMeshCluster(file);
				System.IO.File.Delete(file);
				Assert.Equal((2, "quad"), (cluster.NumSurfaces, cluster.GetSurfaceName(1)));
				cluster.WorldTransform = At(10, 0, 0);
				cluster.CreateMeshes(new[] { At(11, 0, 0), At(12, 5, 0), At(40, 0, 0) });
				Assert.Equal(3, cluster.NumMeshes);
				var local = cluster.GetMeshTransform(1);
				Assert.Equal(new vec3(2, 5, 0), new vec3(local.m03, local.m13, local.m23));
				var copied = new List<dmat4>();
				Assert.True(cluster.GetClusterWorldTransforms(new WorldBoundBox(new dvec3(0, -1, -1), new dvec3(20, 6, 1)), copied));
				Assert.Equal(new[] { At(11, 0, 0), At(12, 5, 0) }, copied);

				int missing = stat.FindSurface("glass");
				Assert.Equal(-1, missing);
				Assert.Null(stat.GetSurfaceName(missing));
				Assert.Null(mesh.GetSurfaceName(2));
				Assert.Equal(0, mesh.GetNumVertex(2));
				stat.SetMaterial(child, 5);
				Assert.Null(stat.GetMaterial(5));
			});
		}

		[Fact]
		public void NullArgumentsGoAsTheEmptyObject()
		{
			EngineRun.Run(() =>
			{
				Assert.Equal(0, new ObjectMeshStatic((Mesh)null).NumSurfaces);
				var parent = new Material();
				var child = new Material();
				parent.SetParameterFloat4("albedo_color", new vec4(1, 2, 3, 4));
				Assert.True(child.SetParent(parent));
				Assert.False(parent.SetParent(child));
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
				Assert.True(cluster.GetClusterWorldTransforms(new WorldBoundBox(new dvec3(1.5, -1, -1), new dvec3(3, 1, 1)), copied));
				Assert.Equal(new[] { At(2, 0, 0) }, copied);
				Assert.False(cluster.GetClusterWorldTransforms(new WorldBoundBox(new dvec3(5, 5, 5), new dvec3(6, 6, 6)), copied));
				Assert.Empty(copied);
			});
		}
	}
}
