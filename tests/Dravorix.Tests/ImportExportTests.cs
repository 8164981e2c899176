/*
 * Drives the scene-text importer and exporter end to end on a small scene written to a temporary
 * folder. The file is parsed into ImportScene nodes, meshes, lights and cameras. These are
 * converted to engine nodes, optionally through an ImportProcessor that writes mesh files, and
 * then exported and imported again for comparison. InTempDir gives each fact a fresh folder
 * holding room.sct, runs the fact inside the engine and deletes the folder afterwards. Other facts
 * cover import flags, items built in code, removal from a scene, and the failure answers: false,
 * null, or a non-null DoImport result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Dravorix;
using Xunit;
using IOFile = System.IO.File;
using IOPath = System.IO.Path;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class ImportExportTests
	{
		/// <summary>
		/// Each line is either a comment starting with '#' or a record. A node line gives a name, a
		/// parent ('-' for none) and x y z. A mesh line gives a node, a mesh name and surface
		/// names. A light line gives a node, a type and a colour, and a camera line gives a node
		/// and a field of view. Nodes are numbered in file order, so room, lamp, eye and table are
		/// 0 to 3.
		/// </summary>
		const string Scene = "# a room\nnode room - 0 0 0\nnode lamp room 1 2 3\nnode eye room 0 -4 1.5\nnode table room 2 0 0\n"
			+ "mesh table table_mesh top legs\nlight lamp omni 1 0.5 0.25\ncamera eye 70\n";

		// A user's processor: meshes it processes go to its folder.
		class MeshWriter : ImportProcessor
		{
			/// <summary>
			/// Creates the folder first and points OutputPath at it, and processed meshes are
			/// written there as &lt;mesh name&gt;.mesh.
			/// </summary>
			public MeshWriter(string dir) { Directory.CreateDirectory(dir); OutputPath = dir; }
		}

		static void InTempDir(Action<string, string> action)
		{
			string dir = IOPath.Combine(IOPath.GetTempPath(), $"import-{Guid.NewGuid()}");
			Directory.CreateDirectory(dir);
			string file = IOPath.Combine(dir, "room.sct");
			IOFile.WriteAllText(file, Scene);
			// The folder is deleted recursively even when the fact throws.
			try { EngineRun.Run(() => action(dir, file)); }
			finally { Directory.Delete(dir, true); }
		}

		[Fact]
		public void SceneIsImportedConvertedAndExportedBack()
		{
			InTempDir((dir, file) =>
			{
				// The extension is given here with its leading dot. Importer lookup ignores case,
				// as "SCT" on the next line shows.
				Assert.True(Import.IsSupportedExtension(".sct"));
				Assert.True(Import.ContainsImporter("Dravorix", "SceneText", "SCT"));
				Assert.Equal(1, Import.GetImporterPriority("Dravorix", "SceneText", "sct"));
				var importer = Import.CreateImporterByFileName(file);
				// A scale of 2 doubles every translation read from the file, so lamp's 1 2 3
				// becomes (2, 4, 6).
				importer.SetParameterDouble("scale", 2);
				Assert.Equal((true, 2.0), (importer.ContainsParameter("scale"), importer.GetParameterDouble("scale")));
				Assert.True(importer.Init(file));
				Assert.Equal(file, importer.GetSourceFilepath());

				var scene = importer.GetScene();
				Assert.Equal((4, 1, 1, 1), (scene.GetNumNodes(), scene.GetNumMeshes(), scene.GetNumLights(), scene.GetNumCameras()));
				ImportNode room = scene.GetNode(0), lamp = scene.GetNode(1), eye = scene.GetNode(2), table = scene.GetNode(3);
				Assert.Equal(("room", null, 3), (room.Name, room.Parent, room.GetNumChildren()));
				Assert.Equal(("lamp", room), (lamp.Name, lamp.Parent));
				Assert.Equal(new dvec3(2, 4, 6), lamp.Transform.Translate);
				// Lights and cameras point back at the node they belong to.
				Assert.Equal(lamp, Assert.IsType<ImportLight>(lamp.Light).Node);
				Assert.Equal(eye, Assert.IsType<ImportCamera>(eye.Camera).Node);
				// The mesh keeps its own name, table_mesh, and has one geometry, whose two surface
				// names become two surfaces on conversion.
				Assert.Equal(("table_mesh", 1), (table.Mesh.Name, table.Mesh.GetNumGeometries()));
				// new object[3] is three nulls: each node has only the items its file lines gave
				// it.
				Assert.Equal(new object[3], new object[] { lamp.Mesh, lamp.Camera, eye.Light });

				var processor = new MeshWriter(IOPath.Combine(dir, "processed"));
				// Converting sets processor.Importer and builds a NodeDummy for room whose
				// children follow file order: an omni light, a PlayerDummy and a static mesh.
				// Positions keep the scaled values, and the light colour gains alpha 1.
				Node root = importer.ConvertNode(processor, room);
				Assert.Equal(importer, processor.Importer);
				Assert.Equal(("room", 3), (Assert.IsType<NodeDummy>(root).Name, root.NumChildren));
				var light = Assert.IsType<LightOmni>(root.GetChild(0));
				Assert.Equal(("lamp", new vec4(1, 0.5f, 0.25f, 1), new dvec3(2, 4, 6)), (light.Name, light.Color, light.Position));
				Assert.Equal(("eye", 70f), (Assert.IsType<PlayerDummy>(root.GetChild(1)).Name, ((Player)root.GetChild(1)).Fov));
				var mesh = Assert.IsType<ObjectMeshStatic>(root.GetChild(2));
				Assert.Equal((2, "legs"), (mesh.NumSurfaces, mesh.GetSurfaceName(1)));
				// The processor wrote the converted mesh into its own folder, named after the
				// mesh.
				Assert.True(IOFile.Exists(IOPath.Combine(dir, "processed", "table_mesh.mesh")));

				// Import writes the meshes into the given folder, and the saved file reloads with
				// the same surfaces.
				Assert.True(importer.Import(IOPath.Combine(dir, "out")));
				var saved = new ObjectMeshCluster(IOPath.Combine(dir, "out", "table_mesh.mesh"));
				Assert.Equal((2, "top"), (saved.NumSurfaces, saved.GetSurfaceName(0)));

				var types = new List<string>();
				Export.GetExporterTypes(types);
				string type = Export.GetExporterTypeByExtension("sct");
				// Only one exporter type is registered, the one for sct.
				Assert.Equal(new[] { type }, types);
				var exporter = Export.CreateExporter(type);
				exporter.SetParameterInt("version", 3);
				Assert.Equal(3, exporter.GetParameterInt("version"));
				Assert.True(exporter.Init());
				string exported = IOPath.Combine(dir, "export", "room.sct");
				// The test never creates the export folder, yet the export succeeds and the file
				// is read back below.
				Assert.True(exporter.Export(root, exported));

				var again = Import.CreateImporterByFileName(exported);
				Assert.True(again.Init(exported));
				var back = again.GetScene();
				// This importer has no scale parameter, so it reads the exported positions as
				// written, and lamp is still at (2, 4, 6).
				Assert.Equal((4, 1, 1, 1), (back.GetNumNodes(), back.GetNumMeshes(), back.GetNumLights(), back.GetNumCameras()));
				Assert.Equal(("lamp", new dvec3(2, 4, 6)), (back.GetNode(1).Name, back.GetNode(1).Transform.Translate));
				// After the round trip the mesh carries its node's name, table, rather than
				// table_mesh.
				Assert.Equal("table", back.GetNode(3).Mesh.Name);

				Assert.False(Import.IsSupportedExtension("obj"));
				Assert.Null(Import.CreateImporterByFileName(IOPath.Combine(dir, "room.obj")));
			});
		}

		[Fact]
		public void ProcessMeshWritesTheMeshAsImportDoes()
		{
			InTempDir((dir, file) =>
			{
				var importer = Import.CreateImporterByFileName(file);
				Assert.True(importer.Init(file));
				ImportMesh table = importer.GetScene().GetNode(3).Mesh;
				var processor = new MeshWriter(IOPath.Combine(dir, "meshes"));
				var mesh = new Mesh();
				// ProcessMesh fills the given mesh and writes it to OutputPath, just as Import did
				// with table_mesh.mesh.
				Assert.True(processor.ProcessMesh(mesh, table));
				Assert.Equal((2, "legs"), (mesh.NumSurfaces, mesh.GetSurfaceName(1)));
				Assert.Equal(2, new ObjectMeshCluster(IOPath.Combine(dir, "meshes", "table_mesh.mesh")).NumSurfaces);
				var unsaved = new Mesh();
				// ImportMesh also accepts a null processor and still fills the mesh.
				Assert.True(importer.ImportMesh(null, unsaved, table));
				Assert.Equal(2, unsaved.NumSurfaces);
				// With no mesh to fill, ProcessMesh fails.
				Assert.False(processor.ProcessMesh(null, table));
			});
		}

		[Fact]
		public void ExportedNamesReadBackOrExportRefuses()
		{
			InTempDir((dir, file) =>
			{
				var root = new NodeDummy();
				var lamp = new LightOmni(new vec4(1, 1, 1, 1), 1, "desk lamp");
				var dash = new NodeDummy { Name = "-" };
				root.AddChild(lamp);
				root.AddChild(dash);
				string path = IOPath.Combine(dir, "names.sct");
				// The unnamed root is written with an empty name, and a name with a space
				// survives. A node named '-' still reads back as the root's child.
				Assert.True(Export.DoExport(root, path));
				var importer = Import.CreateImporterByFileName(path);
				Assert.True(importer.Init(path));
				var scene = importer.GetScene();
				Assert.Equal(("", "desk lamp", "-"), (scene.GetNode(0).Name, scene.GetNode(1).Name, scene.GetNode(2).Name));
				Assert.Equal(scene.GetNode(0), scene.GetNode(2).Parent);
				Assert.NotNull(scene.GetNode(1).Light);

				var twin = new NodeDummy { Name = "desk lamp" };
				root.AddChild(twin);
				// Export refuses two nodes with the same name.
				Assert.False(Export.DoExport(root, IOPath.Combine(dir, "twins.sct")));
				twin.Name = "lamp #2";
				// A name containing '#', which opens comment lines in this format, is refused too,
				// and no file is left behind.
				Assert.False(Export.DoExport(root, IOPath.Combine(dir, "hash.sct")));
				Assert.False(IOFile.Exists(IOPath.Combine(dir, "hash.sct")));
			});
		}

		[Fact]
		public void FlagsLeaveOutWhatIsNotAsked()
		{
			InTempDir((dir, file) =>
			{
				var importer = Import.CreateImporterByFileName(file);
				// Lights are left out of the flags. The lamp node is still read, with its unscaled
				// position, but carries no light and converts to a plain NodeDummy.
				Assert.True(importer.Init(file, Importer.IMPORT_MESHES | Importer.IMPORT_CAMERAS));
				var scene = importer.GetScene();
				Assert.Equal(Importer.IMPORT_MESHES | Importer.IMPORT_CAMERAS, importer.GetFlags());
				Assert.Equal((4, 1, 0, 1), (scene.GetNumNodes(), scene.GetNumMeshes(), scene.GetNumLights(), scene.GetNumCameras()));
				Assert.Null(scene.GetNode(1).Light);
				Assert.Equal(new dvec3(1, 2, 3), scene.GetNode(1).Transform.Translate);
				// A null processor is accepted here too.
				Node root = importer.ConvertNode(null, scene.GetNode(0));
				Assert.IsType<NodeDummy>(root.GetChild(0));
				Assert.IsType<PlayerDummy>(root.GetChild(1));
			});
		}

		[Fact]
		public void ItemsMadeInCodeConvertAndSceneItemsCanBeRemoved()
		{
			InTempDir((dir, file) =>
			{
				var hall = new ImportNode { Name = "hall" };
				// ImportNode trees can be built by hand. AddChild sets Parent, and a default
				// Importer converts the tree without Init, turning the light into a LightOmni at
				// the node's translation.
				var bulb = new ImportNode { Name = "bulb", Transform = MathLib.Translate(new dvec3(1, 2, 3)) };
				hall.AddChild(bulb);
				bulb.Light = new ImportLight { Node = bulb };
				Assert.Equal((hall, bulb), (bulb.Parent, bulb.Light.Node));
				Node root = new Importer().ConvertNode(null, hall);
				var light = Assert.IsType<LightOmni>(root.GetChild(0));
				Assert.Equal(("bulb", new dvec3(1, 2, 3)), (light.Name, light.Position));
				// Clearing Parent removes the node from its former parent's children.
				bulb.Parent = null;
				Assert.Equal(0, hall.GetNumChildren());

				var importer = Import.CreateImporterByFileName(file);
				Assert.True(importer.Init(file));
				var scene = importer.GetScene();
				ImportNode room = scene.GetNode(0), table = scene.GetNode(3);
				ImportMesh copy = new ImportMesh(), moved = new ImportMesh();
				copy.CopyGeometriesFrom(table.Mesh);
				// Copying leaves the source's geometries in place, while moving empties the
				// source, giving (1, 0, 1).
				moved.MoveGeometriesFrom(copy);
				Assert.Equal((1, 0, 1), (table.Mesh.GetNumGeometries(), copy.GetNumGeometries(), moved.GetNumGeometries()));
				// a mesh leaves the node it was on; a node takes its subtree with it
				scene.RemoveMesh(table.Mesh);
				Assert.Equal((0, null), (scene.GetNumMeshes(), table.Mesh));
				// A second RemoveNode of the same node returns false.
				Assert.True(scene.RemoveNode(room));
				Assert.False(scene.RemoveNode(room));
				Assert.Equal(0, scene.GetNumNodes());

				// DoImport returns null on success. Naming an importer that is not registered,
				// ObjText, gives a non-null answer.
				Assert.Null(Import.DoImport("Dravorix", file, IOPath.Combine(dir, "out")));
				Assert.NotNull(Import.DoImport("Dravorix", "ObjText", file, IOPath.Combine(dir, "out")));
			});
		}

		[Fact]
		public void MistakesGiveTheCodesAnswer()
		{
			InTempDir((dir, file) =>
			{
				var importer = Import.CreateImporterByFileName(file);
				// A failed Init leaves no scene, and Import then fails too.
				Assert.False(importer.Init(IOPath.Combine(dir, "missing.sct")));
				Assert.False(importer.Import(dir));
				Assert.Null(importer.GetScene());
				string bad = IOPath.Combine(dir, "bad.sct");
				// The light names node b, which no node line declares, so Init rejects the whole
				// file.
				IOFile.WriteAllText(bad, "node a - 0 0 0\nlight b omni 1 1 1\n");
				Assert.False(importer.Init(bad));
				Assert.Null(importer.GetScene());

				// The two-argument DoImport picks the importer from the file name, and null again
				// means the meshes were written.
				Assert.Null(Import.DoImport(file, IOPath.Combine(dir, "done")));
				Assert.True(IOFile.Exists(IOPath.Combine(dir, "done", "table_mesh.mesh")));
				// An unsupported extension and a bad file both give non-null answers.
				Assert.NotNull(Import.DoImport(IOPath.Combine(dir, "room.obj"), dir));
				Assert.NotNull(Import.DoImport(bad, dir));

				// No exporter is registered for obj, so these lookups give null and DoExport to a
				// .obj path fails. The upper-case .SCT extension is accepted.
				Assert.Null(Export.GetExporterTypeByExtension("obj"));
				Assert.Null(Export.CreateExporter("ObjExporter"));
				var node = new NodeDummy();
				Assert.False(Export.DoExport(node, IOPath.Combine(dir, "room.obj")));
				Assert.True(Export.DoExport(node, IOPath.Combine(dir, "room2.SCT")));
				// Exporting a null node fails.
				Assert.False(Export.CreateExporter(Export.GetExporterTypeByExtension("sct")).Export(null, IOPath.Combine(dir, "none.sct")));
			});
		}
	}
}
