using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public class Properties
	{
		#region Properties Properties Properties_loadProperty(string)
		/// <summary>
		/// Every import in this class uses the same native library and Cdecl convention; string
		/// arguments and returns go through the wrapper's UTF-8 custom marshaler rather than
		/// default string marshaling.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Properties_loadProperty([MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		#endregion
		
		#region int Properties_saveProperties()
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Properties_saveProperties();
		#endregion
		
		#region void Properties_reloadProperties()
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Properties_reloadProperties();
		#endregion
		
		#region int Properties_getNumProperties()
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Properties_getNumProperties();
		#endregion

		#region Property Properties_getProperty(int)
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Properties_getProperty(int num);
		#endregion
		#region string Properties_getPropertyName(int)
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Properties_getPropertyName(int num);
		#endregion

		#region int Properties_isProperty(string)
		/// <summary>
		/// The native result is a one-byte boolean, so U1 is needed; the default four-byte bool
		/// marshaling would read the wrong size.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		internal static extern bool Properties_isProperty([MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		#endregion
		#region bool Properties_isManualProperty(string)
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		internal static extern bool Properties_isManualProperty([MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		#endregion
		#region int Properties_isProperty(ref UGUID)
		/// <summary>
		/// Given its own entry point name because the native exports cannot share the overloaded
		/// name used by the string form.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		internal static extern bool Properties_isProperty_1(in UGUID guid);
		#endregion

		#region Property Properties_findProperty(string)
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Properties_findProperty([MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		#endregion
		#region Property Properties_findManualProperty(string)
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Properties_findManualProperty([MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		#endregion
		#region Property Properties_findPropertyByGUID(ref UGUID)
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Properties_findPropertyByGUID(in UGUID guid);
		#endregion
		#region Property Properties_findPropertyByFileGUID(ref UGUID)
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Properties_findPropertyByFileGUID(in UGUID guid);
		#endregion
		#region Property Properties_findPropertyByPath(string)
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Properties_findPropertyByPath([MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		#endregion

		#region Property Properties_cloneProperty(ref UGUID, string, string)
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Properties_cloneProperty(in UGUID guid, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		#endregion
		#region Property Properties_inheritProperty(ref UGUID, string, string)
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Properties_inheritProperty(in UGUID guid, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		#endregion
		#region bool Properties_renameProperty(ref UGUID, string)
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		internal static extern bool Properties_renameProperty(in UGUID guid, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string new_name);
		#endregion
		#region bool Properties_reparentProperty(ref UGUID, ref UGUID, bool)
		/// <summary>
		/// Both boolean parameters and the return value are marshaled as single bytes to match the
		/// native signature.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		internal static extern bool Properties_reparentProperty(in UGUID guid, in UGUID new_parent, [MarshalAs (UnmanagedType.U1)] bool save_all_values);
		#endregion
		#region bool Properties_removeProperty(ref UGUID, bool, bool)
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		internal static extern bool Properties_removeProperty(in UGUID guid, [MarshalAs (UnmanagedType.U1)] bool remove_file, [MarshalAs (UnmanagedType.U1)] bool remove_children);
		#endregion

		#region bool Properties_replaceProperty(Property, Property)
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		internal static extern bool Properties_replaceProperty(HandleRef property, HandleRef new_property);
		#endregion

		#region int Properties_addCallback(int, void *, void *)
		/// <summary>
		/// The returned pointer-sized value is the callback id; zero signals that registration
		/// failed.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Properties_addCallback(CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
		#endregion
		#region bool Properties_removeCallback(int, int)
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.U1)]
		internal static extern bool Properties_removeCallback(CALLBACK_INDEX callback, IntPtr id);
		#endregion
		#region void Properties_clearCallbacks(int)
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Properties_clearCallbacks(CALLBACK_INDEX callback);
		#endregion
		
		#region Callbacks
		/// <summary>
		/// The order of these members fixes their integer values (CREATED is 0, REMOVED is 4),
		/// which are passed straight to the native callback functions, so members must not be
		/// reordered or inserted.
		/// </summary>
		public enum CALLBACK_INDEX
		{
			CREATED, // callback( const Property *p ) { }
			MOVED, // callback( const Property *p ) { }
			RENAMED, // callback( const Property *p ) { }
			REPARENTED, // callback( const Property *p ) { }
			REMOVED, // callback( const Property *p ) { }
		}
		
		#region void callback( Property *p )
		/// <summary>
		/// Cdecl here must match the calling convention the native side uses to invoke registered
		/// callbacks. The property argument is converted to a managed Property by the wrapper's
		/// PropertyMarshaler.
		/// </summary>
		[UnmanagedFunctionPointer( CallingConvention.Cdecl )]
		public delegate void CallbackDelegate( [MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+PropertyMarshaler" )] Property property );
		#endregion
		#endregion
		
		#region Brief Interface
		/// <summary>
		/// Saving all defined properties.
		/// </summary>
		public static int SaveProperties()
		{
			return Properties_saveProperties();
		}

		/// <summary>
		/// Reloading all properties from data files.
		/// </summary>
		public static void ReloadProperties()
		{
			Properties_reloadProperties();
		}

		internal static int InternalGetNumProperties()
		{
			return Properties_getNumProperties();
		}

		/// <summary>
		/// Returns the number of all properties.
		/// </summary>
		public static int NumProperties { get { return InternalGetNumProperties(); } }

		/// <summary>
		/// Returns the name of the property converting the index of the property to the name it represents.
		/// </summary>
		public static string GetPropertyName(int num)
		{
			return Properties_getPropertyName(num);
		}

		/// <summary>
		/// Returns the property of that number, or null.
		/// </summary>
		public static Property GetProperty(int num)
		{
			IntPtr ptr = Properties_getProperty(num);
			return ptr == IntPtr.Zero ? null : new Property(ptr);
		}

		/// <summary>
		/// Returns the property of that name, or null.
		/// </summary>
		public static Property FindProperty(string name)
		{
			IntPtr ptr = Properties_findProperty(name);
			return ptr == IntPtr.Zero ? null : new Property(ptr);
		}

		/// <summary>
		/// Loads a property file and adds the property to the list; null when it cannot be loaded.
		/// </summary>
		public static Property LoadProperty(string path)
		{
			IntPtr ptr = Properties_loadProperty(path);
			return ptr == IntPtr.Zero ? null : new Property(ptr);
		}

		/// <summary>
		/// Determines whether a property with a specified name exists.
		/// </summary>
		public static bool IsProperty(string name)
		{
			return Properties_isProperty(name);
		}

		/// <summary>
		/// Determines whether a manual property with a specified name exists.
		/// </summary>
		public static bool IsManualProperty(string name)
		{
			return Properties_isManualProperty(name);
		}

		/// <summary>
		/// Determines whether a property with a specified GUID exists.
		/// </summary>
		public static bool IsProperty(in UGUID guid)
		{
			return Properties_isProperty_1(in guid);
		}

		/// <summary>
		/// Renames a property with a specified GUID.
		/// This method only renames a property, but its file is not renamed.
		/// </summary>
		/// <param name="guid">GUID of the property to be renamed.</param>
		/// <param name="new_name">New name of the property.</param>
		/// <returns>Returns true if a property has been successfully renamed; otherwise returns false.</returns>
		public static bool RenameProperty(in UGUID guid, string new_name)
		{
			// Only the property's name changes; its file keeps its old name.
			return Properties_renameProperty(in guid, new_name);
		}

		/// <summary>
		/// Changes the parent of a property with a specific GUID to a new one.
		/// </summary>
		/// <param name="guid">GUID of the property.</param>
		/// <param name="new_parent">GUID of a new parent of the property.</param>
		/// <param name="save_all_values">Save all values flag. Setting this parameter to 0 property values that match values from the parent property will not be saved; Set this parameter to 1 property values will be saved even if they match parent values.</param>
		/// <returns>Returns true if a property has been successfully reparented; otherwise returns false.</returns>
		public static bool ReparentProperty(in UGUID guid, in UGUID new_parent, bool save_all_values = false)
		{
			// With save_all_values false, values equal to the new parent's are not written for the
			// property; with true they are saved anyway.
			return Properties_reparentProperty(in guid, in new_parent, save_all_values);
		}

		/// <summary>
		/// Removes a property with a specified GUID.
		/// </summary>
		/// <param name="guid">GUID of the property to be removed.</param>
		/// <param name="remove_file">Remove file flag.</param>
		/// <param name="remove_children">Remove children flag.</param>
		/// <returns>Returns true if a property has been successfully removed; otherwise returns false.</returns>
		public static bool RemoveProperty(in UGUID guid, bool remove_file = false, bool remove_children = true)
		{
			// By default the property's file is kept and its children are removed along with it.
			return Properties_removeProperty(in guid, remove_file, remove_children);
		}

		/// <summary>
		/// Replaces the old property with a new one.
		/// </summary>
		/// <param name="property">Old property.</param>
		/// <param name="new_property">New property.</param>
		/// <returns>Returns true if old property was replaced with the new one successfully; false if old property was not replaced or if one of the arguments is invalid.</returns>
		public static bool ReplaceProperty(Property property, Property new_property)
		{
			// Both properties are passed as HandleRefs from Property.GetSelf, which keeps the
			// managed wrappers reachable for the duration of the native call.
			return Properties_replaceProperty(Property.GetSelf(property), Property.GetSelf(new_property));
		}

		/// <summary>
		/// Registers a managed delegate for one property event and returns the native callback id,
		/// which is what RemoveCallback expects back. Returns IntPtr.Zero when func is null or
		/// registration fails.
		/// </summary>
		public static IntPtr AddCallback(Properties.CALLBACK_INDEX callback, Properties.CallbackDelegate func)
		{
			// A null delegate registers nothing and returns the same zero id used for a failed
			// registration, so callers can treat both cases alike.
			if (func == null) return IntPtr.Zero;
			// The GCHandle keeps the delegate reachable so the garbage collector cannot collect it
			// while native code still holds the function pointer from
			// GetFunctionPointerForDelegate; without it the engine could call into a collected
			// delegate. The handle's IntPtr is passed as the native callback's user handle.
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr id = Properties_addCallback(callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			// A zero id means the native side did not register the callback, so nothing else will
			// ever refer to the GCHandle and it is freed here to avoid pinning the delegate
			// forever. On success the handle stays allocated; this method never frees it after
			// registration.
			if (id == IntPtr.Zero) handle.Free();
			return id;
		}

		/// <summary>
		/// Takes the id returned by AddCallback together with the same event index it was
		/// registered under; returns the native result of the removal.
		/// </summary>
		public static bool RemoveCallback(Properties.CALLBACK_INDEX callback, IntPtr id)
		{
			return Properties_removeCallback(callback, id);
		}

		/// <summary>
		/// Removes every callback registered for the given event index at once.
		/// </summary>
		public static void ClearCallbacks(Properties.CALLBACK_INDEX callback)
		{
			Properties_clearCallbacks(callback);
		}
		#endregion
	}
}
