/*
 * Turns raw native handles into managed wrapper objects of the right concrete class. Each family
 * has a getType import that reports the native kind and a factory that switches on it to build the
 * matching subclass around the same pointer. The families include nodes, intersections, shapes,
 * joints, bodies, input and window events, controls, widgets and streams. A zero pointer returns
 * null before any native call is made. For every family but nodes, an unrecognised kind yields a
 * wrapper of the family's base class; for nodes the handle is instead passed to Node_dtor and a
 * fatal error is logged.
 */
using System;
using System.Runtime.InteropServices;
namespace Dravorix
{
	/// <summary>
	/// Holds no managed state, so each factory's result depends only on the pointer passed in and
	/// what the native library reports for it.
	/// </summary>
	static class CreateUtils
	{
		/// <summary>
		/// Every import binds to the same native library by name and uses cdecl, which must match
		/// how the native exports are declared. The library is loaded on the first call, so a
		/// missing or misnamed library shows up as DllNotFoundException only when a factory first
		/// runs.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Node.TYPE Node_getType(IntPtr ptr);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Node_dtor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern ObjectIntersection.TYPE ObjectIntersection_getType(IntPtr ptr);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectIntersection_dtor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern TerrainGlobalLod.TYPE TerrainGlobalLod_getType(IntPtr ptr);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void TerrainGlobalLod_dtor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern ParticleModifier.TYPE ParticleModifier_getType(IntPtr ptr);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ParticleModifier_dtor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern PhysicsIntersection.TYPE PhysicsIntersection_getType(IntPtr ptr);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicsIntersection_dtor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Shape.TYPE Shape_getType(IntPtr ptr);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_dtor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Joint.TYPE Joint_getType(IntPtr ptr);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Joint_dtor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Body.TYPE Body_getType(IntPtr ptr);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Body_dtor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern InputEvent.TYPE InputEvent_getType(IntPtr ptr);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void InputEvent_dtor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Controls.TYPE Controls_getType(IntPtr ptr);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Controls_dtor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern WindowEvent.TYPE WindowEvent_getType(IntPtr ptr);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WindowEvent_dtor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Widget.TYPE Widget_getType(IntPtr ptr);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Widget_dtor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern WorldIntersection.TYPE WorldIntersection_getType(IntPtr ptr);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldIntersection_dtor(IntPtr self);

		/// <summary>
		/// The stream family follows the same getType and dtor pairing as the families above;
		/// GetStreamFromPtr at the end of the class relies on this getType.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Stream.TYPE Stream_getType(IntPtr ptr);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Stream_dtor(IntPtr self);
		/// <summary>
		/// Maps a native node handle to the wrapper subclass for its reported kind. For example, a
		/// handle reporting LIGHT_OMNI comes back as new LightOmni(ptr) wrapping the same pointer.
		/// Callers get null for a zero handle, and also for an unknown kind if Log.Fatal returns.
		/// </summary>
		public static Node GetNodeFromPtr(IntPtr ptr)
		{
			// Checked before Node_getType so that a zero handle is never passed to native code.
			if (ptr == IntPtr.Zero)
				return null;
			// The kind is asked of the native side on every call, so wrapping the same handle
			// twice yields two distinct managed objects (except a NodeExtern, WorldExtern or
			// ObjectExtern made in C#, which comes back as that object). Identity comparisons between wrappers
			// must not be relied on.
			Node.TYPE type = CreateUtils.Node_getType(ptr);
			// C# rejects two case labels with equal constant values, so any kind added here must
			// not equal a label already listed, including the *_BEGIN ones. Because every label is
			// a distinct constant, the order of the cases has no effect.
			switch (type)
			{
				// Like the other *_BEGIN labels below, OBJECT_BEGIN selects one concrete wrapper,
				// here ObjectDummy. Changing that enum member's value therefore changes which
				// native kind becomes an ObjectDummy.
				case Node.TYPE.OBJECT_BEGIN: return new ObjectDummy(ptr);
				case Node.TYPE.OBJECT_DYNAMIC: return new ObjectDynamic(ptr);
				case Node.TYPE.OBJECT_MESH_STATIC: return new ObjectMeshStatic(ptr);
				case Node.TYPE.OBJECT_MESH_SKINNED: return new ObjectMeshSkinned(ptr);
				case Node.TYPE.OBJECT_MESH_DYNAMIC: return new ObjectMeshDynamic(ptr);
				case Node.TYPE.OBJECT_MESH_CLUSTER: return new ObjectMeshCluster(ptr);
				case Node.TYPE.OBJECT_MESH_CLUTTER: return new ObjectMeshClutter(ptr);
				case Node.TYPE.OBJECT_MESH_SPLINE_CLUSTER: return new ObjectMeshSplineCluster(ptr);
				case Node.TYPE.OBJECT_SKY: return new ObjectSky(ptr);
				case Node.TYPE.OBJECT_GRASS: return new ObjectGrass(ptr);
				case Node.TYPE.OBJECT_LANDSCAPE_TERRAIN: return new ObjectLandscapeTerrain(ptr);
				case Node.TYPE.LANDSCAPE_LAYER_BEGIN: return new LandscapeLayerMap(ptr);
				case Node.TYPE.OBJECT_TERRAIN_GLOBAL: return new ObjectTerrainGlobal(ptr);
				case Node.TYPE.OBJECT_PARTICLES: return new ObjectParticles(ptr);
				case Node.TYPE.OBJECT_BILLBOARDS: return new ObjectBillboards(ptr);
				case Node.TYPE.OBJECT_VOLUME_BOX: return new ObjectVolumeBox(ptr);
				case Node.TYPE.OBJECT_VOLUME_SPHERE: return new ObjectVolumeSphere(ptr);
				case Node.TYPE.OBJECT_VOLUME_OMNI: return new ObjectVolumeOmni(ptr);
				case Node.TYPE.OBJECT_VOLUME_PROJ: return new ObjectVolumeProj(ptr);
				case Node.TYPE.OBJECT_GUI: return new ObjectGui(ptr);
				case Node.TYPE.OBJECT_GUI_MESH: return new ObjectGuiMesh(ptr);
				case Node.TYPE.OBJECT_WATER_MESH: return new ObjectWaterMesh(ptr);
				case Node.TYPE.OBJECT_TEXT: return new ObjectText(ptr);
				case Node.TYPE.OBJECT_WATER_GLOBAL: return new ObjectWaterGlobal(ptr);
				case Node.TYPE.OBJECT_CLOUD_LAYER: return new ObjectCloudLayer(ptr);
				// Unlike its neighbours, this case returns whatever ObjectExtern.get yields,
				// unchanged, instead of constructing a wrapper.
				case Node.TYPE.OBJECT_EXTERN: return ObjectExtern.get(ptr);
				case Node.TYPE.FIELD_ANIMATION: return new FieldAnimation(ptr);
				case Node.TYPE.FIELD_HEIGHT: return new FieldHeight(ptr);
				case Node.TYPE.FIELD_WEATHER: return new FieldWeather(ptr);
				case Node.TYPE.FIELD_SHORELINE: return new FieldShoreline(ptr);
				case Node.TYPE.FIELD_BEGIN: return new FieldSpacer(ptr);
				case Node.TYPE.GEODETIC_BEGIN: return new GeodeticPivot(ptr);
				case Node.TYPE.PLAYER_BEGIN: return new PlayerDummy(ptr);
				case Node.TYPE.PLAYER_ACTOR: return new PlayerActor(ptr);
				case Node.TYPE.PLAYER_PERSECUTOR: return new PlayerPersecutor(ptr);
				case Node.TYPE.PLAYER_SPECTATOR: return new PlayerSpectator(ptr);
				case Node.TYPE.SOUND_BEGIN: return new SoundSource(ptr);
				case Node.TYPE.SOUND_REVERB: return new SoundReverb(ptr);
				case Node.TYPE.NAVIGATION_MESH: return new NavigationMesh(ptr);
				case Node.TYPE.NAVIGATION_BEGIN: return new NavigationSector(ptr);
				case Node.TYPE.OBSTACLE_BEGIN: return new ObstacleBox(ptr);
				case Node.TYPE.OBSTACLE_CAPSULE: return new ObstacleCapsule(ptr);
				case Node.TYPE.OBSTACLE_SPHERE: return new ObstacleSphere(ptr);
				case Node.TYPE.DECAL_MESH: return new DecalMesh(ptr);
				case Node.TYPE.DECAL_ORTHO: return new DecalOrtho(ptr);
				case Node.TYPE.DECAL_BEGIN: return new DecalProj(ptr);
				case Node.TYPE.PHYSICAL_FORCE: return new PhysicalForce(ptr);
				case Node.TYPE.PHYSICAL_TRIGGER: return new PhysicalTrigger(ptr);
				case Node.TYPE.PHYSICAL_WATER: return new PhysicalWater(ptr);
				case Node.TYPE.PHYSICAL_BEGIN: return new PhysicalWind(ptr);
				case Node.TYPE.PHYSICAL_NOISE: return new PhysicalNoise(ptr);
				// Follows the same lookup route as the object and node extern cases rather than
				// calling a constructor.
				case Node.TYPE.WORLD_EXTERN: return WorldExtern.get(ptr);
				case Node.TYPE.NODE_BEGIN: return new NodeDummy(ptr);
				case Node.TYPE.NODE_LAYER: return new NodeLayer(ptr);
				case Node.TYPE.NODE_REFERENCE: return new NodeReference(ptr);
				case Node.TYPE.NODE_TRIGGER: return new NodeTrigger(ptr);
				case Node.TYPE.NODE_EXTERN: return NodeExtern.get(ptr);
				case Node.TYPE.WORLD_TRIGGER: return new WorldTrigger(ptr);
				case Node.TYPE.WORLD_CLUTTER: return new WorldClutter(ptr);
				case Node.TYPE.WORLD_OCCLUDER: return new WorldOccluder(ptr);
				case Node.TYPE.WORLD_OCCLUDER_MESH: return new WorldOccluderMesh(ptr);
				case Node.TYPE.WORLD_TRANSFORM_PATH: return new WorldTransformPath(ptr);
				case Node.TYPE.WORLD_TRANSFORM_BONE: return new WorldTransformBone(ptr);
				case Node.TYPE.WORLD_EXPRESSION: return new WorldExpression(ptr);
				case Node.TYPE.WORLD_SWITCHER: return new WorldSwitcher(ptr);
				case Node.TYPE.WORLD_BEGIN: return new WorldSplineGraph(ptr);
				case Node.TYPE.LIGHT_BEGIN: return new LightVoxelProbe(ptr);
				case Node.TYPE.LIGHT_ENVIRONMENT_PROBE: return new LightEnvironmentProbe(ptr);
				case Node.TYPE.LIGHT_PLANAR_PROBE: return new LightPlanarProbe(ptr);
				case Node.TYPE.LIGHT_OMNI: return new LightOmni(ptr);
				case Node.TYPE.LIGHT_PROJ: return new LightProj(ptr);
				case Node.TYPE.LIGHT_WORLD: return new LightWorld(ptr);
			}
			// Reached only when no case matched. The handle goes to Node_dtor before logging, so
			// after a null result from this path the caller must not use or release that pointer
			// again.
			CreateUtils.Node_dtor(ptr);
			// The enum's ToString gives the number for a value with no named member, so an
			// unmapped value such as 9999 logs as "unknown node type: 9999".
			Log.Fatal("Dravorix.CreateUtils.GetNodeFromPtr(): unknown node type: " + type.ToString() + "\n");
			// Only reached if Log.Fatal returns; callers then see null, the same result as for a
			// zero handle.
			return null;
		}
		/// <summary>
		/// Uses the same pattern as GetNodeFromPtr, but an unlisted kind becomes a plain
		/// ObjectIntersection instead of being released and logged.
		/// </summary>
		public static ObjectIntersection GetObjectIntersectionFromPtr(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
				return null;
			// The handle has already been checked for zero, so every pointer passed here is
			// non-null.
			ObjectIntersection.TYPE type = CreateUtils.ObjectIntersection_getType(ptr);
			switch (type)
			{
				case ObjectIntersection.TYPE.OBJECT_INTERSECTION: return new ObjectIntersection(ptr);
				case ObjectIntersection.TYPE.OBJECT_INTERSECTION_NORMAL: return new ObjectIntersectionNormal(ptr);
				case ObjectIntersection.TYPE.OBJECT_INTERSECTION_TEX_COORD: return new ObjectIntersectionTexCoord(ptr);
			}
			// Fallback for unlisted kinds. The handle is wrapped rather than released, and only
			// base-class members are reachable through the result.
			return new ObjectIntersection(ptr);
		}
		/// <summary>
		/// TERRAIN_GLOBAL_LOD and any unlisted value both produce the base TerrainGlobalLod, so
		/// only TERRAIN_GLOBAL_LOD_HEIGHT reaches the derived class.
		/// </summary>
		public static TerrainGlobalLod GetTerrainGlobalLodFromPtr(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
				return null;
			TerrainGlobalLod.TYPE type = CreateUtils.TerrainGlobalLod_getType(ptr);
			switch (type)
			{
				case TerrainGlobalLod.TYPE.TERRAIN_GLOBAL_LOD: return new TerrainGlobalLod(ptr);
				case TerrainGlobalLod.TYPE.TERRAIN_GLOBAL_LOD_HEIGHT: return new TerrainGlobalLodHeight(ptr);
			}
			return new TerrainGlobalLod(ptr);
		}
		/// <summary>
		/// Unlike the other families, no case names a base kind, so a plain ParticleModifier is
		/// built only through the fallback after the switch.
		/// </summary>
		public static ParticleModifier GetParticleModifierFromPtr(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
				return null;
			ParticleModifier.TYPE type = CreateUtils.ParticleModifier_getType(ptr);
			switch (type)
			{
				// Scalar and vector are the only two kinds mapped to subclasses; any other
				// reported value gets the base wrapper.
				case ParticleModifier.TYPE.PARTICLE_MODIFIER_SCALAR: return new ParticleModifierScalar(ptr);
				case ParticleModifier.TYPE.PARTICLE_MODIFIER_VECTOR: return new ParticleModifierVector(ptr);
			}
			return new ParticleModifier(ptr);
		}
		/// <summary>
		/// PHYSICS_INTERSECTION and unlisted values both give the base class; only
		/// PHYSICS_INTERSECTION_NORMAL yields PhysicsIntersectionNormal.
		/// </summary>
		public static PhysicsIntersection GetPhysicsIntersectionFromPtr(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
				return null;
			PhysicsIntersection.TYPE type = CreateUtils.PhysicsIntersection_getType(ptr);
			switch (type)
			{
				case PhysicsIntersection.TYPE.PHYSICS_INTERSECTION: return new PhysicsIntersection(ptr);
				case PhysicsIntersection.TYPE.PHYSICS_INTERSECTION_NORMAL: return new PhysicsIntersectionNormal(ptr);
			}
			return new PhysicsIntersection(ptr);
		}
		/// <summary>
		/// Five shape kinds map to subclasses. Any other reported kind gets a base Shape around the
		/// same handle, so a caller casting the result to a specific shape class should test its
		/// type first.
		/// </summary>
		public static Shape GetShapeFromPtr(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
				return null;
			Shape.TYPE type = CreateUtils.Shape_getType(ptr);
			switch (type)
			{
				case Shape.TYPE.SHAPE_SPHERE: return new ShapeSphere(ptr);
				case Shape.TYPE.SHAPE_CAPSULE: return new ShapeCapsule(ptr);
				case Shape.TYPE.SHAPE_CYLINDER: return new ShapeCylinder(ptr);
				case Shape.TYPE.SHAPE_BOX: return new ShapeBox(ptr);
				case Shape.TYPE.SHAPE_CONVEX: return new ShapeConvex(ptr);
			}
			return new Shape(ptr);
		}
		/// <summary>
		/// A handle reporting JOINT_HINGE returns new JointHinge(ptr). One reporting a kind missing
		/// from this list returns new Joint(ptr). A zero handle returns null without calling
		/// Joint_getType.
		/// </summary>
		public static Joint GetJointFromPtr(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
				return null;
			Joint.TYPE type = CreateUtils.Joint_getType(ptr);
			switch (type)
			{
				case Joint.TYPE.JOINT_FIXED: return new JointFixed(ptr);
				case Joint.TYPE.JOINT_BALL: return new JointBall(ptr);
				case Joint.TYPE.JOINT_CYLINDRICAL: return new JointCylindrical(ptr);
				case Joint.TYPE.JOINT_HINGE: return new JointHinge(ptr);
				case Joint.TYPE.JOINT_PARTICLES: return new JointParticles(ptr);
				case Joint.TYPE.JOINT_PATH: return new JointPath(ptr);
				case Joint.TYPE.JOINT_PRISMATIC: return new JointPrismatic(ptr);
				case Joint.TYPE.JOINT_SUSPENSION: return new JointSuspension(ptr);
				case Joint.TYPE.JOINT_WHEEL: return new JointWheel(ptr);
			}
			return new Joint(ptr);
		}
		/// <summary>
		/// Eight body kinds map to subclasses; a handle reporting anything else, including a value
		/// added natively later, is wrapped as a base Body.
		/// </summary>
		public static Body GetBodyFromPtr(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
				return null;
			Body.TYPE type = CreateUtils.Body_getType(ptr);
			switch (type)
			{
				case Body.TYPE.BODY_DUMMY: return new BodyDummy(ptr);
				case Body.TYPE.BODY_RIGID: return new BodyRigid(ptr);
				case Body.TYPE.BODY_FRACTURE: return new BodyFracture(ptr);
				case Body.TYPE.BODY_PATH: return new BodyPath(ptr);
				case Body.TYPE.BODY_RAGDOLL: return new BodyRagdoll(ptr);
				case Body.TYPE.BODY_WATER: return new BodyWater(ptr);
				case Body.TYPE.BODY_CLOTH: return new BodyCloth(ptr);
				case Body.TYPE.BODY_ROPE: return new BodyRope(ptr);
			}
			// The fallback keeps the handle usable through base Body members rather than failing
			// as the node factory does.
			return new Body(ptr);
		}
		/// <summary>
		/// INPUT_EVENT and unlisted kinds both give a plain InputEvent, while the fourteen other
		/// listed kinds each map to their own subclass. For example, INPUT_EVENT_KEYBOARD yields
		/// InputEventKeyboard.
		/// </summary>
		public static InputEvent GetInputEventFromPtr(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
				return null;
			InputEvent.TYPE type = CreateUtils.InputEvent_getType(ptr);
			switch (type)
			{
				case InputEvent.TYPE.INPUT_EVENT: return new InputEvent(ptr);
				case InputEvent.TYPE.INPUT_EVENT_MOUSE_BUTTON: return new InputEventMouseButton(ptr);
				case InputEvent.TYPE.INPUT_EVENT_MOUSE_WHEEL: return new InputEventMouseWheel(ptr);
				case InputEvent.TYPE.INPUT_EVENT_MOUSE_MOTION: return new InputEventMouseMotion(ptr);
				case InputEvent.TYPE.INPUT_EVENT_KEYBOARD: return new InputEventKeyboard(ptr);
				case InputEvent.TYPE.INPUT_EVENT_TEXT: return new InputEventText(ptr);
				case InputEvent.TYPE.INPUT_EVENT_TOUCH: return new InputEventTouch(ptr);
				case InputEvent.TYPE.INPUT_EVENT_JOY_DEVICE: return new InputEventJoyDevice(ptr);
				case InputEvent.TYPE.INPUT_EVENT_JOY_BUTTON: return new InputEventJoyButton(ptr);
				case InputEvent.TYPE.INPUT_EVENT_JOY_AXIS_MOTION: return new InputEventJoyAxisMotion(ptr);
				case InputEvent.TYPE.INPUT_EVENT_JOY_POV_MOTION: return new InputEventJoyPovMotion(ptr);
				case InputEvent.TYPE.INPUT_EVENT_PAD_DEVICE: return new InputEventPadDevice(ptr);
				case InputEvent.TYPE.INPUT_EVENT_PAD_BUTTON: return new InputEventPadButton(ptr);
				case InputEvent.TYPE.INPUT_EVENT_PAD_AXIS_MOTION: return new InputEventPadAxisMotion(ptr);
				case InputEvent.TYPE.INPUT_EVENT_SYSTEM: return new InputEventSystem(ptr);
			}
			return new InputEvent(ptr);
		}
		/// <summary>
		/// Three controls kinds map to subclasses; any other kind falls back to the base Controls
		/// wrapper.
		/// </summary>
		public static Controls GetControlsFromPtr(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
				return null;
			Controls.TYPE type = CreateUtils.Controls_getType(ptr);
			switch (type)
			{
				case Controls.TYPE.CONTROLS_DUMMY: return new ControlsDummy(ptr);
				case Controls.TYPE.CONTROLS_JOYSTICK: return new ControlsJoystick(ptr);
				case Controls.TYPE.CONTROLS_GAMEPAD: return new ControlsGamepad(ptr);
			}
			return new Controls(ptr);
		}
		/// <summary>
		/// WINDOW_EVENT and unlisted kinds share the base-class result; only the generic and drop
		/// kinds reach subclasses.
		/// </summary>
		public static WindowEvent GetWindowEventFromPtr(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
				return null;
			WindowEvent.TYPE type = CreateUtils.WindowEvent_getType(ptr);
			switch (type)
			{
				case WindowEvent.TYPE.WINDOW_EVENT: return new WindowEvent(ptr);
				case WindowEvent.TYPE.WINDOW_EVENT_GENERIC: return new WindowEventGeneric(ptr);
				case WindowEvent.TYPE.WINDOW_EVENT_DROP: return new WindowEventDrop(ptr);
			}
			return new WindowEvent(ptr);
		}
		/// <summary>
		/// This is the longest switch in the class, but lookup cost does not depend on position
		/// because each label is a distinct constant. New widget kinds can therefore go anywhere in
		/// the list.
		/// </summary>
		public static Widget GetWidgetFromPtr(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
				return null;
			Widget.TYPE type = CreateUtils.Widget_getType(ptr);
			switch (type)
			{
				case Widget.TYPE.WIDGET_VBOX: return new WidgetVBox(ptr);
				case Widget.TYPE.WIDGET_HBOX: return new WidgetHBox(ptr);
				case Widget.TYPE.WIDGET_GRID_BOX: return new WidgetGridBox(ptr);
				case Widget.TYPE.WIDGET_VPANED: return new WidgetVPaned(ptr);
				case Widget.TYPE.WIDGET_HPANED: return new WidgetHPaned(ptr);
				case Widget.TYPE.WIDGET_GROUP_BOX: return new WidgetGroupBox(ptr);
				case Widget.TYPE.WIDGET_TAB_BOX: return new WidgetTabBox(ptr);
				case Widget.TYPE.WIDGET_SCROLL: return new WidgetScroll(ptr);
				case Widget.TYPE.WIDGET_SCROLL_BOX: return new WidgetScrollBox(ptr);
				case Widget.TYPE.WIDGET_LABEL: return new WidgetLabel(ptr);
				case Widget.TYPE.WIDGET_SPRITE: return new WidgetSprite(ptr);
				case Widget.TYPE.WIDGET_SPRITE_VIDEO: return new WidgetSpriteVideo(ptr);
				case Widget.TYPE.WIDGET_SPRITE_SHADER: return new WidgetSpriteShader(ptr);
				case Widget.TYPE.WIDGET_SPRITE_VIEWPORT: return new WidgetSpriteViewport(ptr);
				case Widget.TYPE.WIDGET_SPRITE_NODE: return new WidgetSpriteNode(ptr);
				case Widget.TYPE.WIDGET_CANVAS: return new WidgetCanvas(ptr);
				case Widget.TYPE.WIDGET_ICON: return new WidgetIcon(ptr);
				case Widget.TYPE.WIDGET_BUTTON: return new WidgetButton(ptr);
				case Widget.TYPE.WIDGET_CHECK_BOX: return new WidgetCheckBox(ptr);
				case Widget.TYPE.WIDGET_COMBO_BOX: return new WidgetComboBox(ptr);
				case Widget.TYPE.WIDGET_MENU_BOX: return new WidgetMenuBox(ptr);
				case Widget.TYPE.WIDGET_MENU_BAR: return new WidgetMenuBar(ptr);
				case Widget.TYPE.WIDGET_LIST_BOX: return new WidgetListBox(ptr);
				case Widget.TYPE.WIDGET_TREE_BOX: return new WidgetTreeBox(ptr);
				case Widget.TYPE.WIDGET_SPACER: return new WidgetSpacer(ptr);
				case Widget.TYPE.WIDGET_SLIDER: return new WidgetSlider(ptr);
				case Widget.TYPE.WIDGET_SPIN_BOX: return new WidgetSpinBox(ptr);
				case Widget.TYPE.WIDGET_SPIN_BOX_DOUBLE: return new WidgetSpinBoxDouble(ptr);
				case Widget.TYPE.WIDGET_EDIT_LINE: return new WidgetEditLine(ptr);
				case Widget.TYPE.WIDGET_EDIT_TEXT: return new WidgetEditText(ptr);
				case Widget.TYPE.WIDGET_WINDOW: return new WidgetWindow(ptr);
				case Widget.TYPE.WIDGET_DIALOG: return new WidgetDialog(ptr);
				case Widget.TYPE.WIDGET_DIALOG_MESSAGE: return new WidgetDialogMessage(ptr);
				case Widget.TYPE.WIDGET_DIALOG_FILE: return new WidgetDialogFile(ptr);
				case Widget.TYPE.WIDGET_DIALOG_COLOR: return new WidgetDialogColor(ptr);
				case Widget.TYPE.WIDGET_DIALOG_IMAGE: return new WidgetDialogImage(ptr);
				case Widget.TYPE.WIDGET_MANIPULATOR: return new WidgetManipulator(ptr);
				case Widget.TYPE.WIDGET_MANIPULATOR_TRANSLATOR: return new WidgetManipulatorTranslator(ptr);
				case Widget.TYPE.WIDGET_MANIPULATOR_ROTATOR: return new WidgetManipulatorRotator(ptr);
				case Widget.TYPE.WIDGET_MANIPULATOR_SCALER: return new WidgetManipulatorScaler(ptr);
				case Widget.TYPE.WIDGET_DRAG_AREA: return new WidgetDragArea(ptr);
				// WIDGET_EXTERN builds a fresh WidgetExtern with new, unlike the node-side extern
				// kinds, which return the result of a static get.
				case Widget.TYPE.WIDGET_EXTERN: return new WidgetExtern(ptr);
			}
			// Any widget kind not listed above, such as one added natively without a case here, is
			// wrapped as a base Widget.
			return new Widget(ptr);
		}
		/// <summary>
		/// Mirrors GetObjectIntersectionFromPtr: the base kind and unlisted values give
		/// WorldIntersection, while the normal and texture-coordinate kinds give their subclasses.
		/// </summary>
		public static WorldIntersection GetWorldIntersectionFromPtr(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
				return null;
			WorldIntersection.TYPE type = CreateUtils.WorldIntersection_getType(ptr);
			switch (type)
			{
				case WorldIntersection.TYPE.WORLD_INTERSECTION: return new WorldIntersection(ptr);
				case WorldIntersection.TYPE.WORLD_INTERSECTION_NORMAL: return new WorldIntersectionNormal(ptr);
				case WorldIntersection.TYPE.WORLD_INTERSECTION_TEX_COORD: return new WorldIntersectionTexCoord(ptr);
			}
			return new WorldIntersection(ptr);
		}
		/// <summary>
		/// Stream, File, Blob and Socket here are this namespace's wrappers; System.IO and
		/// System.Net.Sockets are not imported, so these names do not refer to the framework types.
		/// </summary>
		public static Stream GetStreamFromPtr(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
				return null;
			Stream.TYPE type = CreateUtils.Stream_getType(ptr);
			switch (type)
			{
				// Each of the three stream kinds maps to one subclass; for example, a handle
				// reporting SOCKET comes back as new Socket(ptr).
				case Stream.TYPE.FILE: return new File(ptr);
				case Stream.TYPE.BLOB: return new Blob(ptr);
				case Stream.TYPE.SOCKET: return new Socket(ptr);
			}
			// Unlisted stream kinds still get a usable base Stream wrapper around the handle.
			return new Stream(ptr);
		}
	}
}
