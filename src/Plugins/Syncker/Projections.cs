using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.Syncker
{
	public partial class Projections
	{
		/// <summary>
		/// Pairs the native pointer with this wrapper. While a native call runs, the wrapper cannot
		/// be collected before the call returns. Every extern below takes this as its first
		/// argument.
		/// </summary>
		internal HandleRef self;

		/// <summary>
		/// UnmanagedType.U1 marshals the bool as one byte to match a native one-byte bool. Without
		/// it the default four-byte BOOL would be used, and the native side could read stray bits.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Syncker_Projections_setEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled);
		/// <summary>
		/// The return is marked U1 for the same reason. The native result is read as one byte, and
		/// any nonzero value maps to true.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool Syncker_Projections_isEnabled(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Syncker_Projections_setDefaultProjectionsEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool Syncker_Projections_isDefaultProjectionsEnabled(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Syncker_Projections_setConfiguratorEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool Syncker_Projections_isConfiguratorEnabled(HandleRef self);
		/// <summary>
		/// File names go through the wrapper's UTF8Marshaler, so non-ASCII paths reach the native
		/// side as UTF-8 rather than as the platform ANSI encoding.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Syncker_Projections_saveProjections(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string file_name, [MarshalAs(UnmanagedType.U1)] bool binary);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Syncker_Projections_loadProjections(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string file_name, [MarshalAs(UnmanagedType.U1)] bool binary);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Syncker_Projections_getNumDisplays(HandleRef self);
		/// <summary>
		/// The returned int is the native index of the new display. Every per-display call below
		/// addresses displays by that index.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Syncker_Projections_addDisplay(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Syncker_Projections_removeDisplay(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Syncker_Projections_setDisplayEnabled(HandleRef self, int num, [MarshalAs(UnmanagedType.U1)] bool enabled);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool Syncker_Projections_isDisplayEnabled(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Syncker_Projections_setDisplayName(HandleRef self, int num, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		/// <summary>
		/// The returned string is converted from UTF-8 by the same custom marshaler that encodes
		/// the name on the way in.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Syncker_Projections_getDisplayName(HandleRef self, int num);
		/// <summary>
		/// The "in" modifier passes the matrix by reference, so the full dmat4 is not copied onto
		/// the call stack.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Syncker_Projections_setDisplayTransform(HandleRef self, int num, in dmat4 transform);
		/// <summary>
		/// The native side writes the matrix through the "out" reference. The managed wrappers read
		/// it only after the call returns.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Syncker_Projections_getDisplayTransform(HandleRef self, int num, out dmat4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Syncker_Projections_getNumProjectors(HandleRef self);
		/// <summary>
		/// Projectors get their own index space, returned here and separate from display indices.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Syncker_Projections_addProjector(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Syncker_Projections_removeProjector(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Syncker_Projections_setProjectorEnabled(HandleRef self, int num, [MarshalAs(UnmanagedType.U1)] bool enabled);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool Syncker_Projections_isProjectorEnabled(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Syncker_Projections_setProjectorName(HandleRef self, int num, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Syncker_Projections_getProjectorName(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Syncker_Projections_setProjectorTransform(HandleRef self, int num, in dmat4 transform);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Syncker_Projections_getProjectorTransform(HandleRef self, int num, out dmat4 ret);
		/// <summary>
		/// Aspect ratio, field of view and offsets cross the boundary as 32-bit floats, not
		/// doubles, so values set here are rounded to float precision.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Syncker_Projections_setProjectorAspectRatio(HandleRef self, int num, float aspect);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Syncker_Projections_getProjectorAspectRatio(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Syncker_Projections_setProjectorVFOV(HandleRef self, int num, float vfov);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Syncker_Projections_getProjectorVFOV(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Syncker_Projections_setProjectorHorizontalOffset(HandleRef self, int num, float hoffset);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Syncker_Projections_getProjectorHorizontalOffset(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Syncker_Projections_setProjectorVerticalOffset(HandleRef self, int num, float voffset);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Syncker_Projections_getProjectorVerticalOffset(HandleRef self, int num);

		/// <summary>
		/// Wraps an existing native pointer. Nothing here allocates or frees native memory.
		/// </summary>
		internal Projections(IntPtr ptr)
		{
			// "this" is stored as the wrapper of the HandleRef, which keeps the object reachable
			// during calls that pass self.
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// Shared zero-handle HandleRef, used when a null wrapper must still be handed to native
		/// code.
		/// </summary>
		internal static HandleRef empty_self = new HandleRef();
		/// <summary>
		/// A null wrapper maps to empty_self, so callers can pass a possibly null Projections and
		/// the native side receives a zero pointer instead of a NullReferenceException being thrown
		/// here.
		/// </summary>
		internal static HandleRef GetSelf(Projections obj) { return (((object)obj) == null) ? empty_self : obj.self; }

		/// <summary>
		/// Returns the raw native pointer. It may be IntPtr.Zero.
		/// </summary>
		public virtual IntPtr GetPtr() { return self.Handle; }
		/// <summary>
		/// True only when the stored pointer is zero. The object itself can be non-null while this
		/// is true.
		/// </summary>
		public virtual bool IsNullPtr { get { return (self.Handle == IntPtr.Zero); } }
		public bool IsValidPtr { get { return (self.Handle != IntPtr.Zero); } }

		/// <summary>
		/// Equality compares native pointers, not wrapper objects. Two separate wrappers around the
		/// same pointer compare equal.
		/// </summary>
		public static bool operator ==(Projections left, Projections right)
		{
			// The casts to object avoid calling this operator recursively. Two nulls are equal,
			// and null never equals a non-null wrapper.
			if (((object)left) == null) { if (((object)right) == null) return true; else return false; }
			return left.Equals(right);
		}

		public static bool operator !=(Projections left, Projections right)
		{
			// Defined as the exact negation of ==, so both operators agree in every case, null
			// included.
			return !(left == right);
		}

		/// <summary>
		/// Lets a wrapper be tested directly in an if. It is false both for a null reference and
		/// when IsValidPtr is false.
		/// </summary>
		public static implicit operator bool(Projections obj)
		{
			return (((object)obj) != null && obj.IsValidPtr);
		}

		public bool Equals(Projections other)
		{
			// A null argument is never equal, even when this wrapper's own pointer is zero.
			if (((object)other) == null) return false;
			return self.Handle == other.self.Handle;
		}

		public override bool Equals(object obj)
		{
			// Any object that is not a Projections becomes null through "as", so the result is
			// false.
			return Equals(obj as Projections);
		}

		/// <summary>
		/// Hashes the native pointer, the same pointer that Equals compares.
		/// </summary>
		public override int GetHashCode()
		{
			return self.Handle.GetHashCode();
		}

		// Enables or disables the Surround and Projections plugin.<br>
		// <b>Arguments</b><ul>
		// <li>int enabled</li>
		// </ul>
		protected void InternalSetEnabled(bool enabled)
		{
			// Each setter forwards straight to the native side. No state is cached in the wrapper.
			Syncker_Projections_setEnabled(self, enabled);
		}

		protected bool InternalIsEnabled()
		{
			return Syncker_Projections_isEnabled(self);
		}

		/// Returns the flag indicating whether the Projections are enabled.
		public bool Enabled {
			// The getter queries the native side on every access, so it reflects changes made
			// outside this wrapper.
			get { return InternalIsEnabled(); }
			set { InternalSetEnabled(value); }
		}

		// Enables or disables the default projection configuration.
		// <br>
		// Enabling the default projections implies that no third-party external
		// application (like Projection Configurator) will be used to configure the
		// projections, whereas disabling it implies the opposite. Thus, the two options
		// are mutually exclusive.<br>
		// Note that when the Projections plugin is used without a third-party external
		// application, some additional initialization is required. See the Projections
		// clusterization class implementation for more details.<br>
		// <b>Arguments</b><ul>
		// <li>int enabled</li>
		// </ul>
		protected void InternalSetDefaultProjectionsEnabled(bool enabled)
		{
			Syncker_Projections_setDefaultProjectionsEnabled(self, enabled);
		}

		protected bool InternalIsDefaultProjectionsEnabled()
		{
			return Syncker_Projections_isDefaultProjectionsEnabled(self);
		}

		/// Returns the flag indicating whether the default projections are enabled.
		public bool DefaultProjectionsEnabled {
			// Reads the native flag on every access. Per the note above, this mode and the
			// configurator are mutually exclusive.
			get { return InternalIsDefaultProjectionsEnabled(); }
			set { InternalSetDefaultProjectionsEnabled(value); }
		}

		// Enables or disables the third-party external application configurator.
		// <br>
		// If the configurator application (like Projection Configurator) is used, the
		// default projections must be completely disabled to allow the configurator to be
		// set-up.<br>
		// <b>Arguments</b><ul>
		// <li>int enabled</li>
		// </ul>
		protected void InternalSetConfiguratorEnabled(bool enabled)
		{
			Syncker_Projections_setConfiguratorEnabled(self, enabled);
		}

		protected bool InternalIsConfiguratorEnabled()
		{
			return Syncker_Projections_isConfiguratorEnabled(self);
		}

		/// Returns the flag indicating whether the configurator is enabled.
		public bool ConfiguratorEnabled {
			// Like the other flags, the value is read live and not stored here.
			get { return InternalIsConfiguratorEnabled(); }
			set { InternalSetConfiguratorEnabled(value); }
		}

		// Saves the current projection configuration to a file.
		// <br>
		// This function does not make sense in the mode with the default projections
		// (Projections::isDefaultProjectionsEnabled() returns 1).
		// <br>
		// This function allows using the projections configuration not only for the
		// Projections plugin, but also for the Projection Configurator application, or
		// for other applications using the standard Dravorix projections configuration
		// format.
		// Next time you run the external configurator, or your application with the
		// projections plugin, you can use the file saved with this function to quickly
		// load the saved configuration.<br>
		// You can name the file with the .cfg extention, in this case, the file will
		// written using the v1.0 format. This format stores the basic configuration, but
		// can be used for compatibility reasons.
		// <br>
		// If the file name has the .cfg2 extension, the configuration will be written
		// using v2.0 format, and it will store all the properties of the Projections, so
		// it is recommended to use the files with the name .cfg2 extension.<br>
		// If neither .cfg nor .cfg2 extension is used as a file name extension, then file
		// name will start with '.cfg2' extension.<br>
		// The binary parameter specifies if the file should be saved as in plain text
		// (binary = 0), or it should be stored in a binary format (binary = 1). The
		// binary format makes the files smaller and faster to load. The plain text format
		// is useful, when you need to edit the files manually, or to check the
		// format.<br>
		// <b>Arguments</b><ul>
		// <li>string file_name</li>
		// <li>int binary = 0 (optional)</li>
		// </ul>
		public void SaveProjections(string file_name, bool binary = false)
		{
			// The binary argument defaults to false, which selects the plain text form.
			Syncker_Projections_saveProjections(self, file_name, binary);
		}

		// Loads the projections configuration from the file.
		// <br>
		// This function should be used only to set the projections configuration
		// manually. Normally the projection configuration should be loaded with the same
		// application, or the projection configurator, which was used to save it.<br>
		// In the case where the Projections plugin is used without any third-party
		// programs (configurators), you may need to set the projections properties once
		// manually, and then save and reuse that configuration later. To do that, set the
		// plugins to the default projections mode
		// (Projections::setDefaultProjectionsEnabled(1)), load all the needed
		// displays/projectors with their initial settings, and save the configuration for
		// later.
		// <br>
		// Next time you want to run the application without any configurators, you can
		// set the same defaultprojections mode, and after all the displays and projectors
		// were created, run the Projections::loadProjections() method to load the settings
		// previously saved by the Projections::saveProjections()
		// method.<br>
		// You can name the file with the cfg extention, in this case, the file will
		// written using the v1.0 format. This format stores the basic configuration, but
		// can be used for compatibility reasons.<br>
		// If the file name has the cfg2 extension, the configuration will be written
		// using v2.0 format, and it will store all the properties of the Projections, so
		// it is recommended to use the files with name .cfg2 extension.<br>
		// If neither .cfg nor .cfg2 extension is used as a file name extension, then file
		// name will start with .cfg2.<br>
		// <b>Arguments</b><ul>
		// <li>string file_name</li>
		// <li>int binary = 0 (optional)</li>
		// </ul>
		public void LoadProjections(string file_name, bool binary = false)
		{
			// The binary argument must match how the file was saved. The displays and projectors
			// should already exist, as described above.
			Syncker_Projections_loadProjections(self, file_name, binary);
		}

		protected int InternalGetNumDisplays()
		{
			// The count comes from the native side on every call, so it changes immediately after
			// an add or remove.
			return Syncker_Projections_getNumDisplays(self);
		}

		/// Returns number of displays.
		public int NumDisplays { get { return InternalGetNumDisplays(); } }

		// Returns index of added display
		/// Adds new display.
		// <b>Arguments</b><ul>
		// <li>string name</li>
		// </ul>
		// <b>Return value</b><br>
		// <ul>
		// <li>int</li>
		// </ul>
		public int AddDisplay(string name)
		{
			// Keep the returned index. Later calls for this display take it as num.
			return Syncker_Projections_addDisplay(self, name);
		}

		/// Removes the display.
		// <b>Arguments</b><ul>
		// <li>int num</li>
		// </ul>
		public void RemoveDisplay(int num)
		{
			// num is the index returned by AddDisplay. Other indices may refer to different
			// entries after a removal.
			Syncker_Projections_removeDisplay(self, num);
		}

		/// Sets the flag indicating whether the display is enabled.
		// <b>Arguments</b><ul>
		// <li>int num</li>
		// <li>int enabled</li>
		// </ul>
		public void SetDisplayEnabled(int num, bool enabled)
		{
			Syncker_Projections_setDisplayEnabled(self, num, enabled);
		}

		/// Returns the flag indicating whether the display is enabled.
		// <b>Arguments</b><ul>
		// <li>int num</li>
		// </ul>
		// <b>Return value</b><br>
		// <ul>
		// <li>int</li>
		// </ul>
		public bool IsDisplayEnabled(int num)
		{
			// Converted from a one-byte native bool by the U1 return marshaling.
			return Syncker_Projections_isDisplayEnabled(self, num);
		}

		/// Sets the display name.
		// <b>Arguments</b><ul>
		// <li>int num</li>
		// <li>string name</li>
		// </ul>
		public void SetDisplayName(int num, string name)
		{
			Syncker_Projections_setDisplayName(self, num, name);
		}

		/// Returns the display name.
		// <b>Arguments</b><ul>
		// <li>int num</li>
		// </ul>
		// <b>Return value</b><br>
		// <ul>
		// <li>std::string</li>
		// </ul>
		public string GetDisplayName(int num)
		{
			// A new managed string is produced from the native UTF-8 text on each call.
			return Syncker_Projections_getDisplayName(self, num);
		}

		/// Sets the display transformation.
		// <b>Arguments</b><ul>
		// <li>int num</li>
		// <li>Math::dmat4 transform</li>
		// </ul>
		public void SetDisplayTransform(int num, in dmat4 transform)
		{
			// The matrix is passed by reference to avoid copying it.
			Syncker_Projections_setDisplayTransform(self, num, transform);
		}

		/// Returns the display transformation.
		// <b>Arguments</b><ul>
		// <li>int num</li>
		// </ul>
		// <b>Return value</b><br>
		// <ul>
		// <li>Math::dmat4</li>
		// </ul>
		public dmat4 GetDisplayTransform(int num)
		{
			dmat4 tmpRet;
			// tmpRet is fully assigned by the native call before it is returned.
			Syncker_Projections_getDisplayTransform(self, num, out tmpRet);
			return tmpRet;
		}

		protected int InternalGetNumProjectors()
		{
			// Queried live, as with the display count.
			return Syncker_Projections_getNumProjectors(self);
		}

		/// Returns number of projectors.
		public int NumProjectors { get { return InternalGetNumProjectors(); } }

		// Returns index of added projector
		/// Adds new projector.
		// <b>Arguments</b><ul>
		// <li>string name</li>
		// </ul>
		// <b>Return value</b><br>
		// <ul>
		// <li>int</li>
		// </ul>
		public int AddProjector(string name)
		{
			// The returned index is the projector's num for every projector call below.
			return Syncker_Projections_addProjector(self, name);
		}

		/// Removes the Projector with the specified index.
		// <b>Arguments</b><ul>
		// <li>int num</li>
		// </ul>
		public void RemoveProjector(int num)
		{
			// num is a projector index, not a display index.
			Syncker_Projections_removeProjector(self, num);
		}

		/// Sets the flag indicating whether the projector is enabled.
		// <b>Arguments</b><ul>
		// <li>int num</li>
		// <li>int enabled</li>
		// </ul>
		public void SetProjectorEnabled(int num, bool enabled)
		{
			Syncker_Projections_setProjectorEnabled(self, num, enabled);
		}

		/// Returns the flag indicating whether the projector is enabled.
		// <b>Arguments</b><ul>
		// <li>int num</li>
		// </ul>
		// <b>Return value</b><br>
		// <ul>
		// <li>int</li>
		// </ul>
		public bool IsProjectorEnabled(int num)
		{
			return Syncker_Projections_isProjectorEnabled(self, num);
		}

		/// Sets the projector name.
		// <b>Arguments</b><ul>
		// <li>int num</li>
		// <li>string name</li>
		// </ul>
		public void SetProjectorName(int num, string name)
		{
			Syncker_Projections_setProjectorName(self, num, name);
		}

		/// Returns the projector name.
		// <b>Arguments</b><ul>
		// <li>int num</li>
		// </ul>
		// <b>Return value</b><br>
		// <ul>
		// <li>std::string</li>
		// </ul>
		public string GetProjectorName(int num)
		{
			return Syncker_Projections_getProjectorName(self, num);
		}

		/// Sets the projector transformation.
		// <b>Arguments</b><ul>
		// <li>int num</li>
		// <li>Math::dmat4 transform</li>
		// </ul>
		public void SetProjectorTransform(int num, in dmat4 transform)
		{
			Syncker_Projections_setProjectorTransform(self, num, transform);
		}

		/// Returns the projector transformation.
		// <b>Arguments</b><ul>
		// <li>int num</li>
		// </ul>
		// <b>Return value</b><br>
		// <ul>
		// <li>Math::dmat4</li>
		// </ul>
		public dmat4 GetProjectorTransform(int num)
		{
			dmat4 tmpRet;
			// The native side fills tmpRet through the out reference.
			Syncker_Projections_getProjectorTransform(self, num, out tmpRet);
			return tmpRet;
		}

		// Sets the aspect ratio for the projector.
		// <br>
		// This value is a ratio value between vertical and horizontal fov. In other words,
		// it is the width / height ratio of the screen or display, but not the frustum
		// horizontal / vertical fov ratio (this one can be non-equal because of the
		// roll). <br>
		// For example, it is 1.333 (4/3) for the projections generated for the displays
		// with the resolution of 1024x768, or 1.777 (16/9) if the screen is homogeneous
		// (has equal pixel ratio) and has the resolution of 1920x1080.
		// <br>
		// <br>
		// Arguments:
		// int num - the projector number.
		// float aspect - the aspect ratio of the projections.<br>
		// <b>Arguments</b><ul>
		// <li>int num</li>
		// <li>float aspect</li>
		// </ul>
		public void SetProjectorAspectRatio(int num, float aspect)
		{
			// For a 1920x1080 screen with square pixels, aspect = 1920 / 1080 ≈ 1.777. For
			// 1024x768, aspect = 1024 / 768 ≈ 1.333.
			Syncker_Projections_setProjectorAspectRatio(self, num, aspect);
		}

		/// Returns the aspect ratio of the projector.
		// <b>Arguments</b><ul>
		// <li>int num</li>
		// </ul>
		// <b>Return value</b><br>
		// <ul>
		// <li>float</li>
		// </ul>
		public float GetProjectorAspectRatio(int num)
		{
			return Syncker_Projections_getProjectorAspectRatio(self, num);
		}

		/// Sets the projector fov.
		// <b>Arguments</b><ul>
		// <li>int num</li>
		// <li>float vfov</li>
		// </ul>
		public void SetProjectorVFOV(int num, float vfov)
		{
			// vfov is sent as a float, so precision beyond float is lost.
			Syncker_Projections_setProjectorVFOV(self, num, vfov);
		}

		/// Returns the projector fov.
		// <b>Arguments</b><ul>
		// <li>int num</li>
		// </ul>
		// <b>Return value</b><br>
		// <ul>
		// <li>float</li>
		// </ul>
		public float GetProjectorVFOV(int num)
		{
			return Syncker_Projections_getProjectorVFOV(self, num);
		}

		// Sets the horizontal lens offset of the bottom plane of the frustum relative to
		// its top plane.
		// <br>
		// The offset is a ratio value between the distance of the frustum bottom clipping
		// plane from the optical axis along the horizontal axis, and horizontal projector
		// fov/2 tan angle. For example, it is 0.2, if the lens is tilted, and the bottom
		// plane of the frustum is closer to the optical axis, thus the picture is
		// stretched horizontally, and the size of objects on the left side of the picture
		// reduced.<br>
		// If the lens is tilted the opposite way, the value of the parameter is negative,
		// -0.2.
		// <br>
		// <br>
		// Arguments:
		// int num - the projector number.
		// float hoffset - the offset of the bottom plane of the frustum.<br>
		// <b>Arguments</b><ul>
		// <li>int num</li>
		// <li>float hoffset</li>
		// </ul>
		public void SetProjectorHorizontalOffset(int num, float hoffset)
		{
			// The sign selects the tilt direction. For example, 0.2 and -0.2 describe opposite
			// tilts of the same size.
			Syncker_Projections_setProjectorHorizontalOffset(self, num, hoffset);
		}

		/// Returns the horizontal lens offset of the projector.
		// <b>Arguments</b><ul>
		// <li>int num</li>
		// </ul>
		// <b>Return value</b><br>
		// <ul>
		// <li>float</li>
		// </ul>
		public float GetProjectorHorizontalOffset(int num)
		{
			return Syncker_Projections_getProjectorHorizontalOffset(self, num);
		}

		// Sets the vertical lens offset of the bottom plane of the frustum relative to its
		// top plane.
		// <br>
		// The offset is a ratio value between the distance of the frustum bottom clipping
		// plane from the optical axis along vertical axis, and vertical projector fov/2
		// tan angle.
		// For example, it is 0.2, if the lens is tilted, and the bottom plane of the
		// frustum is closer to the optical axis, thus the picture is stretched vertically,
		// and the size of objects in the bottom part of the picture is reduced.<br>
		// If the lens is tilted the opposite way, the value of the parameter is negative,
		// -0.2.<br>
		// <br>
		// Arguments:
		// int num - the projector number.
		// float voffset - the offset of the bottom plane of the frustum.<br>
		// <b>Arguments</b><ul>
		// <li>int num</li>
		// <li>float voffset</li>
		// </ul>
		public void SetProjectorVerticalOffset(int num, float voffset)
		{
			// As with the horizontal offset, a negative value means the opposite tilt, for example
			// -0.2 instead of 0.2.
			Syncker_Projections_setProjectorVerticalOffset(self, num, voffset);
		}

		/// Returns the vertical lens offset of the projector.
		// <b>Arguments</b><ul>
		// <li>int num</li>
		// </ul>
		// <b>Return value</b><br>
		// <ul>
		// <li>float</li>
		// </ul>
		public float GetProjectorVerticalOffset(int num)
		{
			return Syncker_Projections_getProjectorVerticalOffset(self, num);
		}
	}
}
