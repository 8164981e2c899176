/*
 * Exposes the physics simulation's global settings, statistics and queries to managed code as
 * static members backed by a native wrapper library. Every public property calls a private
 * InternalGet/InternalSet helper, which calls one extern entry point, so no value is cached on the
 * managed side and each read goes across the native boundary again. The public static methods at
 * the end do the same directly: they forward scene snapshots, settings and world files, state
 * streams, ray intersections and id lookups. Managed wrapper objects go in as handles, and native
 * pointers come back as managed wrappers through CreateUtils.
 */
using System;

namespace Dravorix
{
	/// <summary>
	/// Holds no instance state: every member is static, and the native library owns all the data,
	/// so values written here are seen by any other code that reads the same native settings.
	/// </summary>
	public class Physics
	{
		#region Internal
		#pragma warning disable CA2101
		#pragma warning disable SYSLIB1054
		/// <summary>
		/// All the entry points below bind to the same native library by name with the Cdecl
		/// calling convention, and each signature must match the native export exactly. A mismatch
		/// in parameter order or type shows up only at call time, as corrupted values or a crash.
		/// The disabled analyzer warnings cover string marshaling (CA2101) and the suggestion to
		/// move to LibraryImport (SYSLIB1054); they are restored after the last declaration.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setEnabled([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enable);
		/// <summary>
		/// Boolean results and arguments are marshaled as U1, a single byte, rather than the
		/// default four-byte Win32 BOOL. Changing or dropping the MarshalAs attribute would make
		/// the managed and native sizes disagree.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool Physics_isEnabled();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setStableFPS([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool stablefps);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool Physics_isStableFPS();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setDeterminism([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool determinism);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool Physics_isDeterminism();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setSyncEngineUpdateWithPhysics([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool physics);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool Physics_isSyncEngineUpdateWithPhysics();
		/// <summary>
		/// UPDATE_MODE crosses the boundary as its underlying int, so setting ASYNC_RENDERING sends
		/// 1, and a native result of 1 reads back as ASYNC_RENDERING.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setUpdateMode(Dravorix.Physics.UPDATE_MODE mode);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static Dravorix.Physics.UPDATE_MODE Physics_getUpdateMode();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setMissedFrameLifetime(float lifetime);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float Physics_getMissedFrameLifetime();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setBudget(float budget);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float Physics_getBudget();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setDistance(float distance);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float Physics_getDistance();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setNumIterations(int iterations);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int Physics_getNumIterations();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setIFps(float ifps);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float Physics_getIFps();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setScale(float scale);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float Physics_getScale();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setLinearDamping(float damping);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float Physics_getLinearDamping();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setAngularDamping(float damping);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float Physics_getAngularDamping();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setMaxAngularVelocity(float velocity);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float Physics_getMaxAngularVelocity();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setMaxLinearVelocity(float velocity);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float Physics_getMaxLinearVelocity();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setFrozenLinearVelocity(float velocity);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float Physics_getFrozenLinearVelocity();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setFrozenAngularVelocity(float velocity);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float Physics_getFrozenAngularVelocity();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setNumFrozenFrames(int frames);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int Physics_getNumFrozenFrames();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setPenetrationFactor(float factor);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float Physics_getPenetrationFactor();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setPenetrationTolerance(float tolerance);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float Physics_getPenetrationTolerance();
		/// <summary>
		/// The gravity vector is passed by readonly reference (in), so native code reads the
		/// caller's value without a managed copy being made for the call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setGravity(in Dravorix.vec3 gravity);
		/// <summary>
		/// Native code writes the result straight into the out argument instead of returning it,
		/// which lets a multi-component value come back without a return-by-value convention.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_getGravity(out Dravorix.vec3 ret);
		/// <summary>
		/// Strings in both directions go through the custom UTF8Marshaler nested in Wrapper, so
		/// text is encoded and decoded as UTF-8 rather than with the platform default.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string data);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string Physics_getData();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_setCurrentSubframeTime(float time);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float Physics_getCurrentSubframeTime();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int Physics_getFrame();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int Physics_getNumBodies();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int Physics_getNumContacts();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int Physics_getNumIslands();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int Physics_getNumJoints();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float Physics_getCollisionTime();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float Physics_getIntegrateTime();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float Physics_getResponseTime();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float Physics_getSimulationTime();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float Physics_getTotalTime();
		/// <summary>
		/// Scene ids are plain ints chosen natively; the wrapper keeps no table of which ids exist.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int Physics_saveScene();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int Physics_restoreScene(int id);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int Physics_removeScene(int id);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool Physics_loadSettings([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool clear);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool Physics_saveSettings([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int force);
		/// <summary>
		/// HandleRef pairs the native pointer with its managed wrapper, which keeps the wrapper
		/// from being collected, and so from possibly freeing the native object, until the call
		/// returns.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool Physics_loadWorld(System.Runtime.InteropServices.HandleRef xml);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool Physics_saveWorld(System.Runtime.InteropServices.HandleRef xml, int force);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool Physics_saveState(System.Runtime.InteropServices.HandleRef stream);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool Physics_restoreState(System.Runtime.InteropServices.HandleRef stream);
		/// <summary>
		/// Returns a raw native pointer to the hit node, which the public overloads turn into a
		/// managed wrapper. The HandleRef argument is the result object that native code fills in.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr Physics_getIntersection(in Dravorix.dvec3 p0, in Dravorix.dvec3 p1, int mask, System.Runtime.InteropServices.HandleRef intersection);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr Physics_getIntersection_1(in Dravorix.dvec3 p0, in Dravorix.dvec3 p1, int mask, System.Runtime.InteropServices.HandleRef intersection);
		/// <summary>
		/// Native code cannot read a managed array's length, so the excluded nodes travel as an
		/// IntPtr array plus an explicit count. The count must equal the array length, or native
		/// code reads too few or too many entries.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr Physics_getIntersection_2(in Dravorix.dvec3 p0, in Dravorix.dvec3 p1, int mask, System.IntPtr[] exclude, int exclude_length, System.Runtime.InteropServices.HandleRef intersection);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr Physics_getIntersection_3(in Dravorix.dvec3 p0, in Dravorix.dvec3 p1, int mask, System.IntPtr[] exclude, int exclude_length, System.Runtime.InteropServices.HandleRef intersection);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool Physics_isBody(int id);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr Physics_getBody(int id);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool Physics_isJoint(int id);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr Physics_getJoint(int id);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool Physics_isShape(int id);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr Physics_getShape(int id);
		/// <summary>
		/// Takes a single node handle, while addUpdateNodes below takes a handle array and count
		/// for the batch case.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_addUpdateNode(System.Runtime.InteropServices.HandleRef node);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void Physics_addUpdateNodes(System.IntPtr[] nodes, int nodes_length);
		#pragma warning restore SYSLIB1054
		#pragma warning restore CA2101

		/// <summary>
		/// Each setting uses the same pattern: an internal setter and getter each make exactly one
		/// native call, and a public property joins them. Validation, clamping and defaults
		/// therefore come only from native code.
		/// </summary>
		internal static void InternalSetEnabled(bool enable)
		{
			Physics_setEnabled(enable);
		}

		internal static bool InternalIsEnabled()
		{
			var ret = Physics_isEnabled();
			return ret;
		}

		/// <summary>
		/// The getter makes a fresh native call on every access, so reading Enabled in a tight loop
		/// pays the interop cost each time; copy it to a local if it is read repeatedly.
		/// </summary>
		public static bool Enabled
		{
			get { return InternalIsEnabled(); }
			set { InternalSetEnabled(value); }
		}

		internal static void InternalSetStableFPS(bool stablefps)
		{
			Physics_setStableFPS(stablefps);
		}

		internal static bool InternalIsStableFPS()
		{
			var ret = Physics_isStableFPS();
			return ret;
		}

		/// <summary>
		/// Like every bool setting here, StableFPS goes through a one-byte U1 marshal in both
		/// directions.
		/// </summary>
		public static bool StableFPS
		{
			get { return InternalIsStableFPS(); }
			set { InternalSetStableFPS(value); }
		}

		internal static void InternalSetDeterminism(bool determinism)
		{
			Physics_setDeterminism(determinism);
		}

		internal static bool InternalIsDeterminism()
		{
			var ret = Physics_isDeterminism();
			return ret;
		}

		/// <summary>
		/// Determinism is stored natively; writing it and then reading it back returns whatever the
		/// native side holds, not a managed copy of the written value.
		/// </summary>
		public static bool Determinism
		{
			get { return InternalIsDeterminism(); }
			set { InternalSetDeterminism(value); }
		}

		internal static void InternalSetSyncEngineUpdateWithPhysics(bool physics)
		{
			Physics_setSyncEngineUpdateWithPhysics(physics);
		}

		internal static bool InternalIsSyncEngineUpdateWithPhysics()
		{
			var ret = Physics_isSyncEngineUpdateWithPhysics();
			return ret;
		}

		/// <summary>
		/// The setter's argument is named physics in the extern declaration, but it carries only
		/// the true or false of this flag.
		/// </summary>
		public static bool SyncEngineUpdateWithPhysics
		{
			get { return InternalIsSyncEngineUpdateWithPhysics(); }
			set { InternalSetSyncEngineUpdateWithPhysics(value); }
		}

		/// <summary>
		/// The explicit numbers pin each member to the int that crosses the native boundary, so
		/// reordering or renumbering members changes what native code receives. A native result of
		/// 2 would still convert to UPDATE_MODE but match neither name, so switch statements over
		/// UpdateMode need a default branch.
		/// </summary>
		public enum UPDATE_MODE
		{
			BEFORE_RENDERING = 0,
			ASYNC_RENDERING = 1,
		};

		internal static void InternalSetUpdateMode(UPDATE_MODE mode)
		{
			Physics_setUpdateMode(mode);
		}

		internal static UPDATE_MODE InternalGetUpdateMode()
		{
			var ret = Physics_getUpdateMode();
			return ret;
		}

		/// <summary>
		/// The mode passes through unchanged; no managed check limits it to the two defined
		/// members, so a cast such as (UPDATE_MODE)5 reaches native code as 5.
		/// </summary>
		public static UPDATE_MODE UpdateMode
		{
			get { return InternalGetUpdateMode(); }
			set { InternalSetUpdateMode(value); }
		}

		internal static void InternalSetMissedFrameLifetime(float lifetime)
		{
			Physics_setMissedFrameLifetime(lifetime);
		}

		internal static float InternalGetMissedFrameLifetime()
		{
			var ret = Physics_getMissedFrameLifetime();
			return ret;
		}

		/// <summary>
		/// The float is forwarded as is; the managed side accepts negative, zero or NaN values and
		/// leaves any range rules to native code.
		/// </summary>
		public static float MissedFrameLifetime
		{
			get { return InternalGetMissedFrameLifetime(); }
			set { InternalSetMissedFrameLifetime(value); }
		}

		internal static void InternalSetBudget(float budget)
		{
			Physics_setBudget(budget);
		}

		internal static float InternalGetBudget()
		{
			var ret = Physics_getBudget();
			return ret;
		}

		/// <summary>
		/// Budget is a plain float pass-through with no managed range check.
		/// </summary>
		public static float Budget
		{
			get { return InternalGetBudget(); }
			set { InternalSetBudget(value); }
		}

		internal static void InternalSetDistance(float distance)
		{
			Physics_setDistance(distance);
		}

		internal static float InternalGetDistance()
		{
			var ret = Physics_getDistance();
			return ret;
		}

		/// <summary>
		/// Distance is a plain float pass-through; any unit or limit is defined natively.
		/// </summary>
		public static float Distance
		{
			get { return InternalGetDistance(); }
			set { InternalSetDistance(value); }
		}

		internal static void InternalSetNumIterations(int iterations)
		{
			Physics_setNumIterations(iterations);
		}

		internal static int InternalGetNumIterations()
		{
			var ret = Physics_getNumIterations();
			return ret;
		}

		/// <summary>
		/// NumIterations is passed as an int without bounds checking, so 0 or a negative count
		/// reaches native code unchanged.
		/// </summary>
		public static int NumIterations
		{
			get { return InternalGetNumIterations(); }
			set { InternalSetNumIterations(value); }
		}

		internal static void InternalSetIFps(float ifps)
		{
			Physics_setIFps(ifps);
		}

		internal static float InternalGetIFps()
		{
			var ret = Physics_getIFps();
			return ret;
		}

		/// <summary>
		/// IFps uses the same pass-through pattern: the value set is sent unchanged and the value
		/// read comes straight from native code.
		/// </summary>
		public static float IFps
		{
			get { return InternalGetIFps(); }
			set { InternalSetIFps(value); }
		}

		internal static void InternalSetScale(float scale)
		{
			Physics_setScale(scale);
		}

		internal static float InternalGetScale()
		{
			var ret = Physics_getScale();
			return ret;
		}

		/// <summary>
		/// Scale is forwarded unchanged; the managed side keeps no copy of it.
		/// </summary>
		public static float Scale
		{
			get { return InternalGetScale(); }
			set { InternalSetScale(value); }
		}

		internal static void InternalSetLinearDamping(float damping)
		{
			Physics_setLinearDamping(damping);
		}

		internal static float InternalGetLinearDamping()
		{
			var ret = Physics_getLinearDamping();
			return ret;
		}

		/// <summary>
		/// The linear and angular damping properties are independent floats, and setting one never
		/// touches the other.
		/// </summary>
		public static float LinearDamping
		{
			get { return InternalGetLinearDamping(); }
			set { InternalSetLinearDamping(value); }
		}

		internal static void InternalSetAngularDamping(float damping)
		{
			Physics_setAngularDamping(damping);
		}

		internal static float InternalGetAngularDamping()
		{
			var ret = Physics_getAngularDamping();
			return ret;
		}

		public static float AngularDamping
		{
			get { return InternalGetAngularDamping(); }
			set { InternalSetAngularDamping(value); }
		}

		internal static void InternalSetMaxAngularVelocity(float velocity)
		{
			Physics_setMaxAngularVelocity(velocity);
		}

		internal static float InternalGetMaxAngularVelocity()
		{
			var ret = Physics_getMaxAngularVelocity();
			return ret;
		}

		/// <summary>
		/// The maximum angular and linear velocity limits are separate native values, each
		/// forwarded unchanged.
		/// </summary>
		public static float MaxAngularVelocity
		{
			get { return InternalGetMaxAngularVelocity(); }
			set { InternalSetMaxAngularVelocity(value); }
		}

		internal static void InternalSetMaxLinearVelocity(float velocity)
		{
			Physics_setMaxLinearVelocity(velocity);
		}

		internal static float InternalGetMaxLinearVelocity()
		{
			var ret = Physics_getMaxLinearVelocity();
			return ret;
		}

		public static float MaxLinearVelocity
		{
			get { return InternalGetMaxLinearVelocity(); }
			set { InternalSetMaxLinearVelocity(value); }
		}

		internal static void InternalSetFrozenLinearVelocity(float velocity)
		{
			Physics_setFrozenLinearVelocity(velocity);
		}

		internal static float InternalGetFrozenLinearVelocity()
		{
			var ret = Physics_getFrozenLinearVelocity();
			return ret;
		}

		/// <summary>
		/// The frozen linear and angular velocity thresholds, like NumFrozenFrames below, are
		/// separate native settings; this wrapper never links them or makes one depend on another.
		/// </summary>
		public static float FrozenLinearVelocity
		{
			get { return InternalGetFrozenLinearVelocity(); }
			set { InternalSetFrozenLinearVelocity(value); }
		}

		internal static void InternalSetFrozenAngularVelocity(float velocity)
		{
			Physics_setFrozenAngularVelocity(velocity);
		}

		internal static float InternalGetFrozenAngularVelocity()
		{
			var ret = Physics_getFrozenAngularVelocity();
			return ret;
		}

		public static float FrozenAngularVelocity
		{
			get { return InternalGetFrozenAngularVelocity(); }
			set { InternalSetFrozenAngularVelocity(value); }
		}

		internal static void InternalSetNumFrozenFrames(int frames)
		{
			Physics_setNumFrozenFrames(frames);
		}

		internal static int InternalGetNumFrozenFrames()
		{
			var ret = Physics_getNumFrozenFrames();
			return ret;
		}

		/// <summary>
		/// NumFrozenFrames is sent as a raw int, so a negative count is not rejected here.
		/// </summary>
		public static int NumFrozenFrames
		{
			get { return InternalGetNumFrozenFrames(); }
			set { InternalSetNumFrozenFrames(value); }
		}

		internal static void InternalSetPenetrationFactor(float factor)
		{
			Physics_setPenetrationFactor(factor);
		}

		internal static float InternalGetPenetrationFactor()
		{
			var ret = Physics_getPenetrationFactor();
			return ret;
		}

		/// <summary>
		/// PenetrationFactor and PenetrationTolerance are independent floats passed straight
		/// through.
		/// </summary>
		public static float PenetrationFactor
		{
			get { return InternalGetPenetrationFactor(); }
			set { InternalSetPenetrationFactor(value); }
		}

		internal static void InternalSetPenetrationTolerance(float tolerance)
		{
			Physics_setPenetrationTolerance(tolerance);
		}

		internal static float InternalGetPenetrationTolerance()
		{
			var ret = Physics_getPenetrationTolerance();
			return ret;
		}

		public static float PenetrationTolerance
		{
			get { return InternalGetPenetrationTolerance(); }
			set { InternalSetPenetrationTolerance(value); }
		}

		/// <summary>
		/// Forwards the caller's reference with in, so the vector is not duplicated on the managed
		/// side before the native call.
		/// </summary>
		internal static void InternalSetGravity(in Dravorix.vec3 gravity)
		{
			Physics_setGravity(in gravity);
		}

		/// <summary>
		/// ret is only declared here because the out parameter guarantees native code assigns it
		/// before the method returns it.
		/// </summary>
		internal static Dravorix.vec3 InternalGetGravity()
		{
			Dravorix.vec3 ret;
			Physics_getGravity(out ret);
			return ret;
		}

		/// <summary>
		/// Each read returns a new value filled by native code, so changing the result does not
		/// alter native gravity; assign a whole vector to Gravity to change it.
		/// </summary>
		public static Dravorix.vec3 Gravity
		{
			get { return InternalGetGravity(); }
			set { InternalSetGravity(in value); }
		}

		internal static void InternalSetData(string data)
		{
			Physics_setData(data);
		}

		internal static string InternalGetData()
		{
			var ret = Physics_getData();
			return ret;
		}

		/// <summary>
		/// Strings cross in both directions through the UTF-8 custom marshaler, so non-ASCII
		/// characters survive the round trip. Each read marshals the native text into a managed
		/// string again.
		/// </summary>
		public static string Data
		{
			get { return InternalGetData(); }
			set { InternalSetData(value); }
		}

		internal static void InternalSetCurrentSubframeTime(float time)
		{
			Physics_setCurrentSubframeTime(time);
		}

		internal static float InternalGetCurrentSubframeTime()
		{
			var ret = Physics_getCurrentSubframeTime();
			return ret;
		}

		/// <summary>
		/// CurrentSubframeTime is both readable and writable, unlike the timing statistics further
		/// down, which have getters only.
		/// </summary>
		public static float CurrentSubframeTime
		{
			get { return InternalGetCurrentSubframeTime(); }
			set { InternalSetCurrentSubframeTime(value); }
		}

		internal static int InternalGetFrame()
		{
			var ret = Physics_getFrame();
			return ret;
		}

		/// <summary>
		/// Frame has no setter: native code advances the frame counter and managed code can only
		/// observe it.
		/// </summary>
		public static int Frame
		{
			get { return InternalGetFrame(); }
		}

		internal static int InternalGetNumBodies()
		{
			var ret = Physics_getNumBodies();
			return ret;
		}

		/// <summary>
		/// NumBodies, NumContacts, NumIslands and NumJoints are read-only counters that are queried
		/// again on every access, so two reads in the same method can differ if native code updates
		/// in between.
		/// </summary>
		public static int NumBodies
		{
			get { return InternalGetNumBodies(); }
		}

		internal static int InternalGetNumContacts()
		{
			var ret = Physics_getNumContacts();
			return ret;
		}

		public static int NumContacts
		{
			get { return InternalGetNumContacts(); }
		}

		internal static int InternalGetNumIslands()
		{
			var ret = Physics_getNumIslands();
			return ret;
		}

		public static int NumIslands
		{
			get { return InternalGetNumIslands(); }
		}

		internal static int InternalGetNumJoints()
		{
			var ret = Physics_getNumJoints();
			return ret;
		}

		public static int NumJoints
		{
			get { return InternalGetNumJoints(); }
		}

		internal static float InternalGetCollisionTime()
		{
			var ret = Physics_getCollisionTime();
			return ret;
		}

		/// <summary>
		/// The CollisionTime, IntegrateTime, ResponseTime, SimulationTime and TotalTime properties
		/// are read-only floats taken from native code at the moment of each read.
		/// </summary>
		public static float CollisionTime
		{
			get { return InternalGetCollisionTime(); }
		}

		internal static float InternalGetIntegrateTime()
		{
			var ret = Physics_getIntegrateTime();
			return ret;
		}

		public static float IntegrateTime
		{
			get { return InternalGetIntegrateTime(); }
		}

		internal static float InternalGetResponseTime()
		{
			var ret = Physics_getResponseTime();
			return ret;
		}

		public static float ResponseTime
		{
			get { return InternalGetResponseTime(); }
		}

		internal static float InternalGetSimulationTime()
		{
			var ret = Physics_getSimulationTime();
			return ret;
		}

		public static float SimulationTime
		{
			get { return InternalGetSimulationTime(); }
		}

		internal static float InternalGetTotalTime()
		{
			var ret = Physics_getTotalTime();
			return ret;
		}

		public static float TotalTime
		{
			get { return InternalGetTotalTime(); }
		}
		#endregion // Internal

		/// <summary>
		/// Returns the int the native side assigns to the saved scene; keep it to pass to
		/// RestoreScene or RemoveScene later.
		/// </summary>
		public static int SaveScene()
		{
			var ret = Physics_saveScene();
			return ret;
		}

		/// <summary>
		/// Passes the id and returns the native int result unchanged; the wrapper does not check
		/// that the id came from SaveScene.
		/// </summary>
		public static int RestoreScene(int id)
		{
			var ret = Physics_restoreScene(id);
			return ret;
		}

		/// <summary>
		/// The native int result is returned unchanged. Ids that were already removed are not
		/// caught here, because no managed record of saved scenes exists.
		/// </summary>
		public static int RemoveScene(int id)
		{
			var ret = Physics_removeScene(id);
			return ret;
		}

		/// <summary>
		/// clear defaults to false and is marshaled as a one-byte bool. The file name travels as
		/// UTF-8, and the bool result is the native success flag.
		/// </summary>
		public static bool LoadSettings(string name, bool clear = false)
		{
			var ret = Physics_loadSettings(name, clear);
			return ret;
		}

		/// <summary>
		/// force is an int, not a bool, and defaults to 0. It is sent as given, so values other
		/// than 0 and 1 reach native code unchanged.
		/// </summary>
		public static bool SaveSettings(string name, int force = 0)
		{
			var ret = Physics_saveSettings(name, force);
			return ret;
		}

		/// <summary>
		/// Xml.GetSelf converts the managed Xml wrapper into the HandleRef the extern expects,
		/// which keeps the wrapper alive for the length of the call.
		/// </summary>
		public static bool LoadWorld(Xml xml)
		{
			var ret = Physics_loadWorld(Xml.GetSelf(xml));
			return ret;
		}

		/// <summary>
		/// Same handle conversion as LoadWorld; force is an int sent as given, 0 when omitted.
		/// </summary>
		public static bool SaveWorld(Xml xml, int force = 0)
		{
			var ret = Physics_saveWorld(Xml.GetSelf(xml), force);
			return ret;
		}

		/// <summary>
		/// The stream goes across as a HandleRef from Stream.GetSelf. The bool result is the native
		/// success flag and is not turned into an exception.
		/// </summary>
		public static bool SaveState(Stream stream)
		{
			var ret = Physics_saveState(Stream.GetSelf(stream));
			return ret;
		}

		/// <summary>
		/// Restores state from the same kind of stream handle that SaveState writes to. As with
		/// SaveState, failure comes back only as false.
		/// </summary>
		public static bool RestoreState(Stream stream)
		{
			var ret = Physics_restoreState(Stream.GetSelf(stream));
			return ret;
		}

		/// <summary>
		/// Casts a ray from p0 to p1 against objects matching mask, and native code fills
		/// intersection with the hit details. The returned pointer becomes a managed node through
		/// CreateUtils.GetNodeFromPtr.
		/// </summary>
		public static Dravorix.Object GetIntersection(in Dravorix.dvec3 p0, in Dravorix.dvec3 p1, int mask, PhysicsIntersection intersection)
		{
			var ret = Dravorix.CreateUtils.GetNodeFromPtr(Physics_getIntersection(in p0, in p1, mask, PhysicsIntersection.GetSelf(intersection)));
			// The "as" cast yields null instead of throwing when the hit node is not a
			// Dravorix.Object. Callers must therefore treat null as "no usable hit" whether or not
			// the ray struck anything.
			return ret as Dravorix.Object;
		}

		/// <summary>
		/// Chooses the _1 entry point for the PhysicsIntersectionNormal result type, but converts
		/// the argument with PhysicsIntersection.GetSelf; the result is cast with as, the same as
		/// in the first overload.
		/// </summary>
		public static Dravorix.Object GetIntersection(in Dravorix.dvec3 p0, in Dravorix.dvec3 p1, int mask, PhysicsIntersectionNormal intersection)
		{
			var ret = Dravorix.CreateUtils.GetNodeFromPtr(Physics_getIntersection_1(in p0, in p1, mask, PhysicsIntersection.GetSelf(intersection)));
			return ret as Dravorix.Object;
		}

		/// <summary>
		/// The exclude array is turned into raw handles before the call. For example, two nodes
		/// become an IntPtr[2], and exclude.Length passes 2 as the count. A null exclude array
		/// throws ArgumentNullException from Enumerable.Select before any native call. An empty
		/// array sends a zero-length array and a count of 0.
		/// </summary>
		public static Dravorix.Object GetIntersection(in Dravorix.dvec3 p0, in Dravorix.dvec3 p1, int mask, Dravorix.Node[] exclude, PhysicsIntersection intersection)
		{
			// Arguments are evaluated left to right, so the handle array is built first, then
			// exclude.Length is read, then the intersection handle is taken. Only the IntPtr
			// values reach native code; the HandleRef wrappers of the excluded nodes are not kept
			// in the call.
			var ret = Dravorix.CreateUtils.GetNodeFromPtr(Physics_getIntersection_2(in p0, in p1, mask, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select<Node, System.IntPtr>(exclude, x => Node.GetSelf(x).Handle)), exclude.Length, PhysicsIntersection.GetSelf(intersection)));
			return ret as Dravorix.Object;
		}

		/// <summary>
		/// Combines the exclusion list of the previous overload with the PhysicsIntersectionNormal
		/// result of the _1 overload, calling the _3 entry point; the array and count are built the
		/// same way.
		/// </summary>
		public static Dravorix.Object GetIntersection(in Dravorix.dvec3 p0, in Dravorix.dvec3 p1, int mask, Dravorix.Node[] exclude, PhysicsIntersectionNormal intersection)
		{
			var ret = Dravorix.CreateUtils.GetNodeFromPtr(Physics_getIntersection_3(in p0, in p1, mask, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select<Node, System.IntPtr>(exclude, x => Node.GetSelf(x).Handle)), exclude.Length, PhysicsIntersection.GetSelf(intersection)));
			return ret as Dravorix.Object;
		}

		/// <summary>
		/// Reports whether native code recognises id as a body; check this before calling GetBody
		/// when the id's origin is uncertain.
		/// </summary>
		public static bool IsBody(int id)
		{
			var ret = Physics_isBody(id);
			return ret;
		}

		/// <summary>
		/// The raw native pointer is wrapped by CreateUtils.GetBodyFromPtr; this method adds no
		/// check of its own on the id.
		/// </summary>
		public static Dravorix.Body GetBody(int id)
		{
			var ret = Dravorix.CreateUtils.GetBodyFromPtr(Physics_getBody(id));
			return ret;
		}

		/// <summary>
		/// Same role for joints as IsBody has for bodies, answered entirely by native code.
		/// </summary>
		public static bool IsJoint(int id)
		{
			var ret = Physics_isJoint(id);
			return ret;
		}

		/// <summary>
		/// Wraps the native joint pointer through CreateUtils.GetJointFromPtr with no managed
		/// validation of id.
		/// </summary>
		public static Dravorix.Joint GetJoint(int id)
		{
			var ret = Dravorix.CreateUtils.GetJointFromPtr(Physics_getJoint(id));
			return ret;
		}

		/// <summary>
		/// Native code decides whether id names a shape; the wrapper only forwards the id.
		/// </summary>
		public static bool IsShape(int id)
		{
			var ret = Physics_isShape(id);
			return ret;
		}

		/// <summary>
		/// Converts the native shape pointer with CreateUtils.GetShapeFromPtr; IsShape is the
		/// matching existence check.
		/// </summary>
		public static Dravorix.Shape GetShape(int id)
		{
			var ret = Dravorix.CreateUtils.GetShapeFromPtr(Physics_getShape(id));
			return ret;
		}

		/// <summary>
		/// Node.GetSelf supplies the HandleRef, so the managed node stays reachable until the
		/// native call returns.
		/// </summary>
		public static void AddUpdateNode(Dravorix.Node node)
		{
			Physics_addUpdateNode(Node.GetSelf(node));
		}

		/// <summary>
		/// Batch form of AddUpdateNode: one native call for the whole array instead of one call per
		/// node.
		/// </summary>
		public static void AddUpdateNodes(Dravorix.Node[] nodes)
		{
			// Each node is mapped to its raw handle, so three nodes become an IntPtr[3] sent with
			// count 3. A null nodes array throws ArgumentNullException from Enumerable.Select
			// before any native call, and an empty array sends a count of 0.
			Physics_addUpdateNodes(System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select<Node, System.IntPtr>(nodes, x => Node.GetSelf(x).Handle)), nodes.Length);
		}
	}
}
