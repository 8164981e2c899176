/*
 * Wraps a native spline point as a HandleRef around a pointer from the native wrapper library, and
 * forwards each member to a matching cdecl export that takes that handle first. A placeholder
 * object, created on first need and shared, stands in for a null SplinePoint passed to native
 * calls. Equality and hashing use the pointer the native side reports, not the managed reference.
 * The finalizer releases the native object once, guarded by a flag. Collection getters copy native
 * arrays into caller-supplied collections and then hand those arrays back for deletion in a
 * finally block.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Dravorix
{
	public partial class SplinePoint
	{
		/// <summary>
		/// Returns the native pointer for the placeholder object that GetSelf hands out in place of
		/// a null SplinePoint.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr SplinePoint_createEmptyPtr();
		/// <summary>
		/// Placeholder wrapper, created on the first read of EmptyPtr and reused by every later
		/// null argument.
		/// </summary>
		static private SplinePoint empty_class;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr SplinePoint_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool SplinePoint_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool SplinePoint_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplinePoint_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool SplinePoint_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplinePoint_deleteForcePtr(HandleRef self);

		/// \cond HIDDEN
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplinePoint_dtor(HandleRef self);

		/// <summary>
		/// Wraps an existing native pointer without a native call; the HandleRef keeps this wrapper
		/// reachable for the duration of each native call that receives self.
		/// </summary>
		internal SplinePoint(System.IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// Maps null to the placeholder handle, so a native call that takes another point, such as
		/// Copy, always receives a handle.
		/// </summary>
		internal static HandleRef GetSelf(SplinePoint obj)
		{
			return obj is null ? EmptyPtr : obj.self;
		}

		private static HandleRef EmptyPtr
		{
			get
			{
				// The placeholder is built only once; later reads return the same handle.
				if (empty_class is null)
				{
					IntPtr ptr = SplinePoint_createEmptyPtr();
					empty_class = new SplinePoint(ptr);
				}
				return empty_class.self;
			}
		}

		/// <summary>
		/// Handle passed to every native call of this instance; the constructor sets it.
		/// </summary>
		internal HandleRef self;

		/// <summary>
		/// Asks the native side for the pointer; Equals and GetHashCode compare this value rather
		/// than the HandleRef.
		/// </summary>
		public virtual System.IntPtr GetPtr()
		{
			return SplinePoint_getPtr(self);
		}

		public virtual bool IsValidPtr
		{
			get
			{
				return SplinePoint_isValidPtr(self);
			}
		}

		public virtual bool IsNullPtr
		{
			get
			{
				return SplinePoint_isNullPtr(self);
			}
		}

		public virtual void DeleteLater()
		{
			SplinePoint_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted
		{
			get
			{
				return SplinePoint_isDeletedPtr(self);
			}
		}

		public virtual void DeleteForce()
		{
			SplinePoint_deleteForcePtr(self);
		}

		/// <summary>
		/// Runs when the wrapper is collected and releases the native object through the
		/// overridable DeleteNativeObject.
		/// </summary>
		~SplinePoint()
		{
			DeleteNativeObject();
		}

		/// <summary>
		/// Two nulls are equal and null never equals a non-null point; otherwise Equals decides, so
		/// two wrappers around one native pointer compare equal.
		/// </summary>
		public static bool operator ==(SplinePoint left, SplinePoint right)
		{
			if (left is null)
			{
				if (right is null)
					return true;
				return false;
			}
			return left.Equals(right);
		}

		public static bool operator !=(SplinePoint left, SplinePoint right)
		{
			return !(left == right);
		}

		/// <summary>
		/// Lets a point be tested in conditions: null gives false without a native call, otherwise
		/// the native validity check decides.
		/// </summary>
		public static implicit operator bool(SplinePoint obj)
		{
			return !(obj is null) && obj.IsValidPtr;
		}

		public bool Equals(SplinePoint other)
		{
			// A null argument is unequal without any native call.
			if (other is null)
				return false;
			else
				return SplinePoint_getPtr(self) == SplinePoint_getPtr(other.self);
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as SplinePoint);
		}

		/// <summary>
		/// Hashes the native pointer, so wrappers that Equals treats as equal also hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			return SplinePoint_getPtr(self).GetHashCode();
		}

		/// <summary>
		/// Set after the native destructor runs, so a second call to DeleteNativeObject does
		/// nothing.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Virtual, so a derived wrapper that overrides it takes over how the native object is
		/// released.
		/// </summary>
		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				SplinePoint_dtor(self);
				disposed = true;
			}
		}

		/// \endcond HIDDEN

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplinePoint_setEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enable, [MarshalAs(UnmanagedType.U1)] bool with_segments);
		/// <summary>
		/// with_segments defaults to true; what it changes for the linked segments is decided on
		/// the native side.
		/// </summary>
		public void SetEnabled(bool enable, bool with_segments = true)
		{
			SplinePoint_setEnabled(self, enable, with_segments);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool SplinePoint_isEnabled(HandleRef self);
		/// <returns>
		/// true if the spline point is enabled; otherwise, false.
		/// </returns>
		public bool IsEnabled()
		{
			return SplinePoint_isEnabled(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplinePoint_setPosition(HandleRef self, in dvec3 position);
		/// <summary>
		/// The vector is passed by reference to the native call.
		/// </summary>
		protected void InternalSetPosition(in dvec3 position)
		{
			SplinePoint_setPosition(self, in position);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplinePoint_getPosition(HandleRef self, out dvec3 ret);
		protected dvec3 InternalGetPosition()
		{
			dvec3 ret;
			// The native call fills ret; out makes it count as assigned on return.
			SplinePoint_getPosition(self, out ret);
			return ret;
		}

		/// <summary>
		/// Spline point world position.
		/// </summary>
		public dvec3 Position { get => InternalGetPosition(); set => InternalSetPosition(in value); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SplinePoint_getLinkWorldPosition(HandleRef self, HandleRef segment, out dvec3 position);
		/// <returns>
		/// 1 if specified segment is linked with the spline point; otherwise, 0.
		/// </returns>
		public int GetLinkWorldPosition(Dravorix.SplineSegment segment, out dvec3 position)
		{
			// position is filled by the native call; check the returned 1 or 0 before relying on
			// it.
			return SplinePoint_getLinkWorldPosition(self, Dravorix.SplineSegment.GetSelf(segment), out position);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr SplinePoint_getParent(HandleRef self);
		protected Dravorix.WorldSplineGraph InternalGetParent()
		{
			// The node comes from CreateUtils; the as cast yields null when that node is not a
			// WorldSplineGraph.
			Dravorix.WorldSplineGraph result = CreateUtils.GetNodeFromPtr(SplinePoint_getParent(self)) as Dravorix.WorldSplineGraph;
			return result;
		}

		/// <summary>
		/// Spline graph containing this point.
		/// </summary>
		public Dravorix.WorldSplineGraph Parent { get => InternalGetParent(); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SplinePoint_getNumSegments(HandleRef self);
		protected int InternalGetNumSegments()
		{
			return SplinePoint_getNumSegments(self);
		}

		/// <summary>
		/// Number of spline segments bound with this point.
		/// </summary>
		public int NumSegments { get => InternalGetNumSegments(); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplinePoint_getSplineSegments(HandleRef self, out System.IntPtr segments, out int segments_size);
		/// <summary>
		/// Clears the collection first, so afterwards it holds only this point's segments; the
		/// native call returns a pointer array and its length.
		/// </summary>
		public void GetSplineSegments(ICollection<Dravorix.SplineSegment> segments)
		{
			segments.Clear();

			// Initialised so the finally block has defined values even if the native call throws.
			IntPtr segments_ptr = IntPtr.Zero;
			int segments_size = 0;
			try
			{
				SplinePoint_getSplineSegments(self, out segments_ptr, out segments_size);

				for (int i = 0; i < segments_size; i++)
				{
					// Entry i sits i pointer widths from the start: with 8-byte pointers, entry 2
					// is at offset 16.
					IntPtr ptr = IntPtr.Add(segments_ptr, i * Marshal.SizeOf(typeof(IntPtr)));
					IntPtr ii = (IntPtr)Marshal.PtrToStructure(ptr, typeof(IntPtr));
					// A new managed wrapper is made for every entry.
					segments.Add(new Dravorix.SplineSegment(ii));
				}
			}
			finally
			{
				// Runs whether or not the loop completes, so the native array is handed back after
				// every call.
				DeleteUtils.delete_SplineSegment_array(segments_ptr);
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplinePoint_clearSources(HandleRef self);
		/// <summary>
		/// Unbinds all sources from the spline point.
		/// </summary>
		public void ClearSources()
		{
			SplinePoint_clearSources(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplinePoint_getSources(HandleRef self, out System.IntPtr sources, out int sources_size);
		/// <summary>
		/// Same pattern as GetSplineSegments, but each array entry points to a native string that
		/// is copied into a managed string.
		/// </summary>
		public void GetSources(ICollection<string> sources)
		{
			sources.Clear();

			IntPtr sources_ptr = IntPtr.Zero;
			int sources_size = 0;
			try
			{
				SplinePoint_getSources(self, out sources_ptr, out sources_size);

				for (int i = 0; i < sources_size; i++)
				{
					IntPtr ptr = IntPtr.Add(sources_ptr, i * Marshal.SizeOf(typeof(IntPtr)));
					// Reads the string pointer stored at that slot.
					IntPtr ii = Marshal.ReadIntPtr(ptr);
					// Decodes the native bytes as UTF-8. A null entry gives null.
					sources.Add(Marshal.PtrToStringUTF8(ii));
				}
			}
			finally
			{
				// Receives the count as well as the array, so each string entry can be released
				// along with the array.
				DeleteUtils.delete_string_array(sources_ptr, sources_size);
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SplinePoint_getNumSources(HandleRef self);
		protected int InternalGetNumSources()
		{
			return SplinePoint_getNumSources(self);
		}

		/// <summary>
		/// Number of sources bound with this point.
		/// </summary>
		public int NumSources { get => InternalGetNumSources(); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplinePoint_assignSource(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);
		/// <summary>
		/// The custom marshaler passes name to the native side as UTF-8.
		/// </summary>
		public void AssignSource(string name)
		{
			SplinePoint_assignSource(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplinePoint_removeSource(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);
		public void RemoveSource(string name)
		{
			SplinePoint_removeSource(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SplinePoint_getSourceNodeType(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);
		/// <returns>
		/// Source node type.
		/// </returns>
		public int GetSourceNodeType(string name)
		{
			// The name is matched on the native side; the int is returned as given.
			return SplinePoint_getSourceNodeType(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplinePoint_setLinkVariant(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, int variant);
		/// <summary>
		/// variant is passed through unchanged; its meaning is decided natively.
		/// </summary>
		public void SetLinkVariant(string name, int variant)
		{
			SplinePoint_setLinkVariant(self, name, variant);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SplinePoint_getLinkVariant(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);
		/// <returns>
		/// Link variant.
		/// </returns>
		public int GetLinkVariant(string name)
		{
			return SplinePoint_getLinkVariant(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void SplinePoint_copy(HandleRef self, HandleRef src);
		public void Copy(Dravorix.SplinePoint src)
		{
			// A null src is sent as the placeholder handle through GetSelf.
			SplinePoint_copy(self, Dravorix.SplinePoint.GetSelf(src));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr SplinePoint_clone(HandleRef self);
		/// <returns>
		/// Clone.
		/// </returns>
		public Dravorix.SplinePoint Clone()
		{
			// The clone gets its own wrapper, whose finalizer releases it independently of this
			// point.
			Dravorix.SplinePoint result = new Dravorix.SplinePoint(SplinePoint_clone(self));
			return result;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr SplinePoint_getNode(HandleRef self, int index);
		/// <returns>
		/// Linked node.
		/// </returns>
		public Dravorix.Node GetNode(int index)
		{
			// index is not range-checked here; the wrapper for the returned pointer comes from
			// CreateUtils.
			Dravorix.Node result = CreateUtils.GetNodeFromPtr(SplinePoint_getNode(self, index));
			return result;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int SplinePoint_getNumNodes(HandleRef self);
		protected int InternalGetNumNodes()
		{
			// Use this count as the bound for indexes passed to GetNode.
			return SplinePoint_getNumNodes(self);
		}

		/// <summary>
		/// Number of nodes bound with this point.
		/// </summary>
		public int NumNodes { get => InternalGetNumNodes(); }
	}
}
