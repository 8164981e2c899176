/*
 * Writes landscape map files with LandscapeMapFileCreator, places them as layer maps under an
 * active ObjectLandscapeTerrain, and checks the heights, normals and intersections that
 * LandscapeFetch returns. It also exercises terrain detail masks, global terrain masks and tileset
 * files. Run calls the begin callbacks, then the create and progress callbacks per tile, then the
 * end callbacks. A layer then reads the finished file by its path. Fetches find ground only while
 * a terrain is active and an enabled layer with a readable map covers the point.
 */
using System;
using System.Collections.Generic;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class TerrainTests
	{
		/// <summary>
		/// Every layer is 40 by 20 world units with heights doubled, centred on x and y and raised
		/// by z, as the expected heights below work out.
		/// </summary>
		static LandscapeLayerMap Layer(string path, double x, double y, double z, int order = 0) =>
			new LandscapeLayerMap { Path = path, Size = new dvec2(40, 20), HeightScale = 2, Order = order, WorldPosition = new dvec3(x, y, z) };

		static float? Fetch(double x, double y)
		{
			var fetch = new LandscapeFetch();
			// A failed fetch gives null rather than the 0 height left in fetch.
			return fetch.FetchForce(new dvec2(x, y)) ? fetch.Height : null;
		}

		[Fact]
		public void TerrainIsBuiltFromAMapFileFetchedDetailedAndTiled()
		{
			EngineRun.Run(() =>
			{
				var terrain = new ObjectLandscapeTerrain();
				terrain.ActiveTerrain = true;
				Assert.True(terrain.ActiveTerrain);
				Assert.Equal(terrain, Landscape.GetActiveTerrain());

				// A 4 by 2 resolution split over a 2 by 1 grid gives two tiles of 2 by 2 texels
				// each.
				var creator = new LandscapeMapFileCreator { Resolution = new ivec2(4, 2), Grid = new ivec2(2, 1), Path = "maps/hills.lmap" };
				var tiles = new List<(int, int, ivec2)>();
				var progress = new List<float>();
				bool began = false, ended = false;
				// began is true only if begin runs before any tile is created.
				creator.AddBeginCallback(c => began = tiles.Count == 0);
				creator.AddCreateCallback((c, images, x, y) =>
				{
					tiles.Add((x, y, images.Resolution));
					for (int py = 0; py < 2; py++)
						for (int px = 0; px < 2; px++)
							images.Height.Set2D(px, py, new Image.Pixel(10.0f * x + px + 2 * py));
				});
				creator.AddProgressCallback(c => progress.Add(c.Progress));
				creator.AddEndCallback(c => ended = c == creator);
				Assert.Equal(IntPtr.Zero, creator.AddEndCallback(null));
				Assert.True(creator.Run());
				Assert.Equal(new[] { (0, 0, new ivec2(2, 2)), (1, 0, new ivec2(2, 2)) }, tiles);
				// There is one progress report per tile: 50 after the first of two tiles and 100
				// after the second.
				Assert.Equal(new[] { 50.0f, 100.0f }, progress);
				Assert.True(began && ended);

				var layer = Layer("maps/hills.lmap", 100, 50, 5);
				// Texel size is size over resolution: 40 / 4 and 20 / 2, both 10.
				Assert.Equal((new ivec2(4, 2), new dvec2(10, 10)), (layer.Resolution, layer.TexelSize));
				var fetch = new LandscapeFetch();
				Assert.True(fetch.FetchForce(new dvec2(115, 45)));
				// x 115 is 35 into the span from 80 to 120, which is texel 3, tile 1, px 1; y 45
				// is row 0. The stored 11 times HeightScale 2 is 22, and adding z 5 gives 27.
				Assert.Equal((27.0f, new dvec3(115, 45, 27)), (fetch.Height, fetch.Position));
				Assert.True(fetch.FetchForce(new dvec2(82, 58)));
				// x 82 and y 58 fall in tile 0 at px 0, py 1, where 2 is stored; 2 times 2 plus 5
				// is 9.
				Assert.Equal(9.0f, fetch.Height);
				// x 130 is past the layer's edge at 120, so nothing is found and Height reads 0.
				Assert.False(fetch.FetchForce(new dvec2(130, 50)));
				Assert.Equal(0.0f, fetch.Height);

				var grass = new ObjectGrass { Density = 0.25f, Name = "terrain_grass" };
				Assert.Equal(0.25f, Assert.IsType<ObjectGrass>(World.GetNodeByName("terrain_grass")).Density);

				var masks = new List<TerrainDetailMask>();
				terrain.GetDetailMasks(masks);
				Assert.Equal((20, 20, 3), (terrain.NumDetailMasks, masks.Count, masks[3].Index));
				var material = new Material();
				TerrainDetail rock = masks[3].AddDetail(), moss = masks[3].AddDetail();
				rock.Name = "rock";
				moss.Name = "moss";
				moss.Material = material;
				Assert.Equal((2, 1), (masks[3].NumDetails, masks[3].FindDetailIndex("moss")));
				Assert.Equal(moss, masks[3].GetDetail(1));
				Assert.Equal(material, masks[3].GetDetail(1).Material);
				Assert.Equal(masks[3], moss.DetailMask);
				masks[3].Name = "ground";
				Assert.Equal(("ground", 1), (masks[3].Name, masks[3].GetDetailIndex(moss)));

				string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".tileset");
				var file = new TilesetFile();
				Assert.Equal(1, file.CreateFile(path, 4));
				Assert.Equal(1, file.SetTile(2, 3, new byte[] { 1, 2, 3, 4 }));
				// Negative tile coordinates are accepted.
				Assert.Equal(1, file.SetTile(-1, 0, new byte[] { 9, 9, 9, 9 }));
				var data = new byte[4];
				// The coordinates are ordered: (2, 3) is present but (3, 2) is not.
				Assert.Equal((1, 1, 0), (file.HasTile(2, 3), file.GetTile(2, 3, data), file.HasTile(3, 2)));
				Assert.Equal(new byte[] { 1, 2, 3, 4 }, data);
				Assert.Equal((2, 1), (file.NumTiles, file.GetTilePos(1, out int tx, out int ty)));
				Assert.Equal((-1, 0), (tx, ty));
				Assert.Equal(1, file.Close());
				var again = new TilesetFile();
				Assert.Equal((1, 4, 2), (again.Load(path), again.GetTileSize(), again.NumTiles));
				Assert.Equal((1, 1, 0), (again.GetTile(-1, 0, data), again.RemoveTile(2, 3), again.HasTile(2, 3)));
				Assert.Equal(new byte[] { 9, 9, 9, 9 }, data);
				again.Close();
				// Reloaded after again is closed, file holds one tile, so the removal made through
				// again reached the file.
				Assert.Equal((1, 1), (file.Load(path), file.NumTiles));
				System.IO.File.Delete(path);
				grass.DeleteForce();
				terrain.DeleteForce();
			});
		}

		[Fact]
		public void FetchUsesTheActiveTerrainAndTheEnabledLayerOfLowestOrder()
		{
			EngineRun.Run(() =>
			{
				Assert.True(new LandscapeMapFileCreator { Resolution = new ivec2(1, 1), Grid = new ivec2(1, 1), Path = "rules/a.lmap" }.Run());
				var first = new ObjectLandscapeTerrain { ActiveTerrain = true };
				var second = new ObjectLandscapeTerrain { ActiveTerrain = true };
				// Activating second turns first off, so at most one terrain is active here.
				Assert.False(first.ActiveTerrain);
				second.ActiveTerrain = false;
				Assert.Null(Landscape.GetActiveTerrain());

				var low = Layer("rules/a.lmap", 1000, 0, 1, order: 2);
				Assert.Null(Fetch(1000, 0));
				first.ActiveTerrain = true;
				// The map was built with no create callback, so the expected 1 is the layer's z
				// alone.
				Assert.Equal(1.0f, Fetch(1000, 0));
				var high = Layer("rules/a.lmap", 1000, 0, 7, order: 0);
				Layer("rules/missing.lmap", 1000, 0, 50, order: -1);
				// high, with order 0, wins over low, with order 2. The order -1 layer reads a map
				// that was never created, and its z of 50 never shows.
				Assert.Equal(7.0f, Fetch(1000, 0));
				high.Enabled = false;
				Assert.Equal(1.0f, Fetch(1000, 0));
				// y 11 lies outside the layer's span from -10 to 10.
				Assert.Null(Fetch(1000, 11));
				first.DeleteForce();
				second.DeleteForce();
				Assert.Null(Landscape.GetActiveTerrain());
				Assert.Null(Fetch(1000, 0));
			});
		}

		[Fact]
		public void FetchGivesTheSlopesNormalAndIntersectionsFindTheGround()
		{
			EngineRun.Run(() =>
			{
				// A ramp: 4 texels 2 wide along x, 0, 1, 2, 3 high, from x 1996 to 2004.
				var creator = new LandscapeMapFileCreator { Resolution = new ivec2(4, 1), Grid = new ivec2(1, 1), Path = "rules/ramp.lmap" };
				creator.AddCreateCallback((c, images, x, y) =>
				{
					for (int px = 0; px < 4; px++)
						images.Height.Set2D(px, 0, new Image.Pixel((float)px));
				});
				Assert.True(creator.Run());
				var terrain = new ObjectLandscapeTerrain { ActiveTerrain = true };
				new LandscapeLayerMap { Path = "rules/ramp.lmap", Size = new dvec2(8, 2), WorldPosition = new dvec3(2000, 0, 0) };
				var fetch = new LandscapeFetch();
				Assert.True(fetch.FetchForce(new dvec2(1999, 0)));
				Assert.Equal(vec3.ZERO, fetch.Normal); // not asked for
				fetch.UsesNormal = true;
				// At x 1999 the ramp rises 1 for every 2 along x, and normalising (-1, 0, 2) gives
				// the expected -1/√5 and 2/√5.
				Assert.True(fetch.FetchForce(new dvec2(1999, 0)));
				// Up 1 every 2 along x: the normal leans back against the slope.
				Assert.Equal(-1 / Math.Sqrt(5), fetch.Normal.x, 5);
				Assert.Equal(2 / Math.Sqrt(5), fetch.Normal.z, 5);

				// x 2001 lies in texel 2, which is 2 high, so the vertical segment meets the
				// ground at z 2.
				Assert.True(fetch.IntersectionForce(new dvec3(2001, 0, 10), new dvec3(2001, 0, -10)));
				Assert.True(fetch.IsIntersection && fetch.Height == 2);
				Assert.Equal(2, fetch.Position.z, 6);
				// Along x at height 1.5: into the side of the texel 2 high.
				Assert.True(fetch.IntersectionForce(new dvec3(1990, 0, 1.5), new dvec3(2010, 0, 1.5)));
				// Texel 2 starts at x 2000, so the segment at height 1.5 hits its side there.
				Assert.Equal((2000, 1.5, 2.0f), (Math.Round(fetch.Position.x, 6), fetch.Position.z, fetch.Height));
				// At 3.5 the segment runs above the highest texel, which is 3 high, so nothing is
				// hit.
				Assert.False(fetch.IntersectionForce(new dvec3(1990, 0, 3.5), new dvec3(2010, 0, 3.5)));
				Assert.False(fetch.IsIntersection);
				terrain.DeleteForce();
			});
		}

		[Fact]
		public void RemovedOrNullCallbacksAndMissingDetailsGiveNothing()
		{
			EngineRun.Run(() =>
			{
				var creator = new LandscapeMapFileCreator { Resolution = new ivec2(2, 2), Grid = new ivec2(1, 1), Path = "rules/b.lmap" };
				int calls = 0;
				IntPtr id = creator.AddCreateCallback((c, images, x, y) => calls++);
				Assert.Equal(IntPtr.Zero, creator.AddCreateCallback(null));
				Assert.True(creator.RemoveCreateCallback(id));
				Assert.False(creator.RemoveCreateCallback(id));
				Assert.True(creator.Run());
				Assert.Equal(0, calls);
				creator.AddBeginCallback(c => calls++);
				creator.AddCreateCallback((c, images, x, y) => calls++);
				creator.AddEndCallback(c => calls++);
				creator.ClearBeginCallbacks();
				creator.ClearCreateCallbacks();
				Assert.True(creator.Run());
				Assert.Equal(1, calls); // the end callback only

				var masks = new List<TerrainDetailMask> { null };
				var terrain = new ObjectLandscapeTerrain();
				// GetDetailMasks replaces the list's contents, so the null put in first is gone.
				terrain.GetDetailMasks(masks);
				terrain.DeleteForce();
				Assert.Equal(20, masks.Count);
				TerrainDetail detail = masks[0].AddDetail();
				// Only one detail exists, so index 1 gives null.
				Assert.Null(masks[0].GetDetail(1));
				Assert.Equal(-1, masks[0].FindDetailIndex("none"));
				// A detail of mask 0 has no index in mask 1.
				Assert.Equal(-1, masks[1].GetDetailIndex(detail));
				detail.Material = new Material();
				detail.Material = null;
				Assert.Null(detail.Material);

				var tiles = new TilesetFile();
				Assert.Equal(0, tiles.Load(System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".tileset")));
				// After a failed Load the file is not opened, its tile size is 0 and SetTile
				// returns 0.
				Assert.Equal((0, 0, 0), (tiles.IsOpened(), tiles.GetTileSize(), tiles.SetTile(0, 0, new byte[] { 1 })));
			});
		}

		[Fact]
		public void DetailsMoveBetweenMasksAndGlobalMasksAndDetailsAreListed()
		{
			EngineRun.Run(() =>
			{
				var terrain = new ObjectLandscapeTerrain();
				var masks = new List<TerrainDetailMask>();
				terrain.GetDetailMasks(masks);
				TerrainDetail grass = masks[0].AddDetail();
				// Setting DetailMask moves the detail: mask 0 loses it and mask 1 gains it at
				// index 0.
				grass.DetailMask = masks[1];
				Assert.Equal((0, 1), (masks[0].NumDetails, masks[1].NumDetails));
				Assert.True(grass.DetailMask == masks[1] && masks[1].GetDetail(0) == grass);
				masks[0].SwapRenderOrder(masks[1]);
				terrain.GetDetailMasksSortRender(masks);
				// After the swap, the render-sorted list starts with mask 1, then mask 0, then
				// mask 2.
				Assert.Equal((1, 0, 2), (masks[0].Index, masks[1].Index, masks[2].Index));
				terrain.DeleteForce();

				var global = new ObjectTerrainGlobal();
				global.AddMask("sand");
				global.AddMask("rock");
				global.SwapMask(0, 1);
				// The swap orders the masks rock, sand, and removing index 0 leaves sand alone.
				global.RemoveMask(0);
				int pebbles = global.AddDetail("pebbles");
				// The clone gets index 1, which makes two details.
				Assert.Equal(1, global.CloneDetail(pebbles));
				Assert.Equal((1, "sand", 2), (global.NumMasks, global.GetMaskName(0), global.NumDetails));
				global.DeleteForce();
			});
		}
	}
}
