/*
 * Wraps a native scene-graph node for managed code. Each Node instance holds a HandleRef to a
 * native pointer, and almost every member is a thin pass-through to a Cdecl export of the same
 * wrapper library, with that handle as the first argument. Static members work without an
 * instance: lookup by id, conversion between type ids and names, and callback registration.
 * Instance members read or change the native object's flags, name, hierarchy, properties,
 * transforms, bounds, physics body and variables. Node arguments become handles through GetSelf,
 * so a null Node is sent as a shared placeholder handle rather than a null pointer. Pointers that
 * come back are wrapped again, so two wrappers can refer to one native object, and equality
 * compares the pointers that Node_getPtr reports.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Base class for all nodes.
	/// </summary>
	public partial class Node
	{
		/// <summary>
		/// Produces the pointer behind the placeholder handle. It is called only from EmptyPtr, on
		/// the first read, and its result is wrapped once and reused.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Node_createEmptyPtr();
		/// <summary>
		/// Handle to the native object. A HandleRef keeps this wrapper reachable for the whole of
		/// any native call that receives it, so the finalizer cannot run Node_dtor while such a
		/// call is still in progress.
		/// </summary>
		internal HandleRef self;
		/// <summary>
		/// Placeholder wrapper that GetSelf uses for null arguments. It is created lazily by
		/// EmptyPtr and is never reset by any member of this class, so every Node shares it once it
		/// exists.
		/// </summary>
		static Node empty_class;
		/// <summary>
		/// Guards DeleteNativeObject so that Node_dtor runs at most once for this wrapper, however
		/// many times the method is reached.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Releases the native side through Node_dtor and marks the wrapper as disposed. It is
		/// virtual so that derived wrappers can replace the release step. The only caller in this
		/// class is the finalizer.
		/// </summary>
		protected virtual void DeleteNativeObject()
		{
			// A second call finds disposed already set and returns without doing anything, so this
			// wrapper never calls the native destructor twice.
			if (!disposed)
			{
				Node_dtor(self);
				// The flag is set only after Node_dtor returns. If the native call throws, the
				// flag stays false and a later call would try again.
				disposed = true;
			}
		}

		/// <summary>
		/// Wraps an existing native pointer and creates nothing on the native side. It is internal,
		/// so only the wrapper layer builds Node objects from raw pointers.
		/// </summary>
		internal Node(IntPtr ptr) { self = new HandleRef(this, ptr); }
		/// <summary>
		/// Turns a possibly null Node into the handle that native code receives. Null maps to the
		/// placeholder from EmptyPtr and any other Node maps to its own handle, so no native import
		/// in this class is handed a default HandleRef for a missing node.
		/// </summary>
		internal static HandleRef GetSelf(Node obj) { return (obj == null) ? EmptyPtr : obj.self; }
		/// <summary>
		/// Builds the placeholder wrapper on the first read and returns the same handle on every
		/// later read. Because the native object is made only once, repeated null arguments do not
		/// allocate anything new.
		/// </summary>
		static HandleRef EmptyPtr
		{
			get
			{
				if (empty_class == null)
				{
					IntPtr classPtr = Node_createEmptyPtr();
					empty_class = new Node(classPtr);
				}
				return empty_class.self;
			}
		}
		
		/// <summary>
		/// Returns the raw native pointer behind a handle. Equals and GetHashCode both depend on
		/// it, so wrappers created separately around one native node compare equal and hash alike.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Node_getPtr(HandleRef self);
		
		/// <summary>
		/// MarshalAs U1 makes the native bool cross as a single byte instead of the four-byte
		/// default for bool returns. The other bool imports and bool parameters in this class carry
		/// the same attribute, and a mismatch would read stray bytes.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Node_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Node_isNullPtr(HandleRef self);
		
		/// <summary>
		/// Backs DeleteLater. It is a separate export from Node_deleteForcePtr, which backs
		/// DeleteForce, so the two requests can be handled differently on the native side.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Node_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Node_isDeletedPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Node_deleteForcePtr(HandleRef self);
		
		/// <summary>
		/// Native release call, used only by DeleteNativeObject. It is kept separate from the two
		/// Delete* requests.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Node_dtor(HandleRef self);
		
		/// <summary>
		/// Reads the pointer fresh from the native side on every call, with nothing cached in the
		/// wrapper. It is virtual, so a derived wrapper may report a different pointer, and that
		/// pointer is the one Equals then compares.
		/// </summary>
		public virtual IntPtr GetPtr()
		{
			return Node_getPtr(self);
		}
		
		/// <summary>
		/// The implicit bool conversion reads this property, so "if (node)" is true only when the
		/// native side reports a valid pointer for this handle.
		/// </summary>
		public virtual bool IsValidPtr
		{
			get
			{
				return Node_isValidPtr(self);
			}
		}
		
		public virtual bool IsNullPtr
		{
			get
			{
				return Node_isNullPtr(self);
			}
		}
		
		/// <summary>
		/// Asks the native side to delete the node through Node_deleteLaterPtr. The disposed flag
		/// of this wrapper is left untouched, so collecting the wrapper still leads to Node_dtor
		/// through the finalizer.
		/// </summary>
		public virtual void DeleteLater()
		{
			Node_deleteLaterPtr(self);
		}

		/// <summary>
		/// Separate native query, so a wrapper can see whether its object has been deleted after
		/// DeleteLater or DeleteForce while the wrapper itself is still alive.
		/// </summary>
		public virtual bool IsDeleted
		{
			get
			{
				return Node_isDeletedPtr(self);
			}
		}

		/// <summary>
		/// Forwards to Node_deleteForcePtr. As with DeleteLater, the managed disposed flag stays
		/// false.
		/// </summary>
		public virtual void DeleteForce()
		{
			Node_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Runs on the finalizer thread when the wrapper is collected and hands the native object
		/// to Node_dtor through DeleteNativeObject.
		/// </summary>
		~Node()
		{
			DeleteNativeObject();
		}
		
		/// <summary>
		/// Equality that handles null: two nulls are equal, null and non-null are not, and two
		/// non-null wrappers go to Equals, which compares native pointers. For example, a wrapper
		/// returned by GetChild(0) and one returned by FindNode for the same child are equal when
		/// both report the same pointer, even though they are different managed objects.
		/// </summary>
		public static bool operator ==(Node left, Node right)
		{
			// The test uses "is null" rather than "==", so this operator does not call itself
			// recursively.
			if (left is null)
			{
				if (right is null) return true;
				else return false;
			}
			else
				return left.Equals(right);
		}
		
		/// <summary>
		/// Defined as the negation of ==, so the null rules above apply to != as well.
		/// </summary>
		public static bool operator !=(Node left, Node right)
		{
			return !(left == right);
		}
		
		/// <summary>
		/// Lets a Node be used as a condition. Null gives false without any native call, and
		/// otherwise the result is IsValidPtr. This differs from "node != null", which checks only
		/// the managed reference and never asks the native side.
		/// </summary>
		public static implicit operator bool(Node obj)
		{
			return obj is not null && obj.IsValidPtr;
		}
		
		/// <summary>
		/// Compares the native objects rather than the wrappers. A null argument returns false
		/// before any native call, and otherwise both pointers are read through Node_getPtr at the
		/// moment of comparison.
		/// </summary>
		public bool Equals(Node other)
		{
			if (other is null) return false;
			return Node_getPtr(self) == Node_getPtr(other.self);
		}
		
		/// <summary>
		/// Sends object comparisons to the typed overload. The "as Node" cast turns an argument of
		/// any other type into null, which then returns false.
		/// </summary>
		public override bool Equals(object obj)
		{
			return Equals(obj as Node);
		}
		
		/// <summary>
		/// Hashes the same pointer that Equals compares, which keeps equal wrappers in the same
		/// bucket of a dictionary or set. The hash follows whatever Node_getPtr reports, so it is
		/// read from the native side on every call.
		/// </summary>
		public override int GetHashCode()
		{
			return Node_getPtr(self).GetHashCode();
		}
		
		
		/// <summary>
		/// Static form of Clone that accepts any node. A null original is sent as the placeholder
		/// handle, and the returned pointer is wrapped through CreateUtils.GetNodeFromPtr.
		/// </summary>
		public static Node GetCloneNode(Node original_node)
		{
			return CreateUtils.GetNodeFromPtr(Node_getCloneNode(GetSelf(original_node)));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_getCloneNode(HandleRef original_node);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_getCloneProperty(HandleRef original_property);
		
		
		/// <summary>
		/// Looks a node up by numeric id on the native side and wraps the result through
		/// CreateUtils. What comes back for an id that does not exist is decided by Node_getNode
		/// and by that helper.
		/// </summary>
		public static Node GetNode(int id)
		{
			return CreateUtils.GetNodeFromPtr(Node_getNode(id));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_getNode(int id);
		
		
		/// <summary>
		/// Passes the native int result through unchanged. A null node is sent as the placeholder
		/// handle, as GetSelf does for every node argument.
		/// </summary>
		public static int IsNode(Node node)
		{
			return Node_isNode(GetSelf(node));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_isNode(HandleRef node);
		
		
		/// <summary>
		/// Same question asked by id instead of by wrapper. It uses a separate native export, so no
		/// wrapper is built just to ask.
		/// </summary>
		public static int IsNode(int id)
		{
			return Node_isNode_1(id);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_isNode_1(int id);
		
		
		/// <summary>
		/// Sends the name to the native side through the UTF8Marshaler named in the attribute. The
		/// returned int is read as TYPE, and because C# enums do not check ranges, a value that has
		/// no name in TYPE can still arrive.
		/// </summary>
		public static Node.TYPE GetTypeID(string type)
		{
			return Node_getTypeID(type);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static Node.TYPE Node_getTypeID([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string type);
		
		
		/// <summary>
		/// Reverse of GetTypeID: the enum crosses as its int value and the name comes back through
		/// the same custom marshaler.
		/// </summary>
		public static string GetTypeName(Node.TYPE type)
		{
			return Node_getTypeName(type);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		extern internal static string Node_getTypeName(Node.TYPE type);
		
		
		/// <summary>
		/// Instance form of GetCloneNode, using this wrapper's own handle. The result is a new
		/// wrapper around whatever pointer Node_clone returns.
		/// </summary>
		public Node Clone()
		{
			return CreateUtils.GetNodeFromPtr(Node_clone(self));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_clone(HandleRef self);
		
		
		/// <summary>
		/// Exchanges contents with another node on the native side. A null argument is sent as the
		/// placeholder handle.
		/// </summary>
		public void Swap(Node n)
		{
			Node_swap(self, GetSelf(n));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_swap(HandleRef self, HandleRef n);
		
		
		/// <summary>
		/// The protected Internal* methods each forward to one native import, and the public
		/// properties below are one-line shells over them. Each property read or write is therefore
		/// exactly one native call, and nothing is cached on the managed side.
		/// </summary>
		protected void InternalSetID(int id)
		{
			Node_setID(self, id);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setID(HandleRef self, int id);
		protected int InternalGetID()
		{
			return Node_getID(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_getID(HandleRef self);
		/// <summary>
		/// No range check happens here, so any int reaches Node_setID. Equality does not depend on
		/// the id, because Equals compares pointers.
		/// </summary>
		public int ID
		{
			get => InternalGetID();
			set => InternalSetID(value);
		}
		
		protected Node.TYPE InternalGetType()
		{
			return Node_getType(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static Node.TYPE Node_getType(HandleRef self);
		/// <summary>
		/// Read-only. The BEGIN and END members of TYPE let callers classify the value. For
		/// example, OBJECT_MESH_STATIC (33) lies between OBJECT_BEGIN (31) and OBJECT_END (55).
		/// </summary>
		public Node.TYPE Type
		{
			get => InternalGetType();
		}
		
		protected string InternalGetTypeName()
		{
			return Node_getTypeName_1(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		extern internal static string Node_getTypeName_1(HandleRef self);
		/// <summary>
		/// Read-only. Each read makes one native call through the UTF8Marshaler to fetch the name
		/// string.
		/// </summary>
		public string TypeName
		{
			get => InternalGetTypeName();
		}
		
		/// <summary>
		/// The Is* properties from here through IsExtern each ask the native side one category
		/// question. The wrapper does no range test of its own against TYPE, so the native answer
		/// is returned as it is.
		/// </summary>
		protected bool InternalIsWorld()
		{
			return Node_isWorld(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isWorld(HandleRef self);
		public bool IsWorld
		{
			get => InternalIsWorld();
		}
		
		protected bool InternalIsGeodetic()
		{
			return Node_isGeodetic(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isGeodetic(HandleRef self);
		public bool IsGeodetic
		{
			get => InternalIsGeodetic();
		}
		
		protected bool InternalIsLight()
		{
			return Node_isLight(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isLight(HandleRef self);
		public bool IsLight
		{
			get => InternalIsLight();
		}
		
		protected bool InternalIsDecal()
		{
			return Node_isDecal(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isDecal(HandleRef self);
		public bool IsDecal
		{
			get => InternalIsDecal();
		}
		
		protected bool InternalIsLandscapeLayer()
		{
			return Node_isLandscapeLayer(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isLandscapeLayer(HandleRef self);
		public bool IsLandscapeLayer
		{
			get => InternalIsLandscapeLayer();
		}
		
		protected bool InternalIsObject()
		{
			return Node_isObject(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isObject(HandleRef self);
		public bool IsObject
		{
			get => InternalIsObject();
		}
		
		protected bool InternalIsPlayer()
		{
			return Node_isPlayer(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isPlayer(HandleRef self);
		public bool IsPlayer
		{
			get => InternalIsPlayer();
		}
		
		protected bool InternalIsPhysical()
		{
			return Node_isPhysical(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isPhysical(HandleRef self);
		public bool IsPhysical
		{
			get => InternalIsPhysical();
		}
		
		protected bool InternalIsNavigation()
		{
			return Node_isNavigation(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isNavigation(HandleRef self);
		public bool IsNavigation
		{
			get => InternalIsNavigation();
		}
		
		protected bool InternalIsObstacle()
		{
			return Node_isObstacle(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isObstacle(HandleRef self);
		public bool IsObstacle
		{
			get => InternalIsObstacle();
		}
		
		protected bool InternalIsSound()
		{
			return Node_isSound(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isSound(HandleRef self);
		public bool IsSound
		{
			get => InternalIsSound();
		}
		
		protected bool InternalIsField()
		{
			return Node_isField(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isField(HandleRef self);
		public bool IsField
		{
			get => InternalIsField();
		}
		
		protected bool InternalIsExtern()
		{
			return Node_isExtern(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isExtern(HandleRef self);
		public bool IsExtern
		{
			get => InternalIsExtern();
		}
		
		/// <summary>
		/// A separate import from the Enabled property below. The wrapper does not combine the two
		/// results, so each reflects only its own native call.
		/// </summary>
		public bool IsEnabledSelf()
		{
			return Node_isEnabledSelf(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isEnabledSelf(HandleRef self);
		
		
		/// <summary>
		/// Separate from the Lifetime property, which has its own native getter. The enum crosses
		/// as an int.
		/// </summary>
		public Node.LIFETIME GetLifetimeSelf()
		{
			return Node_getLifetimeSelf(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static Node.LIFETIME Node_getLifetimeSelf(HandleRef self);
		
		
		protected void InternalSetEnabled(bool enabled)
		{
			Node_setEnabled(self, enabled);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled);
		protected bool InternalIsEnabled()
		{
			return Node_isEnabled(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isEnabled(HandleRef self);
		/// <summary>
		/// Setting this makes one native call with the flag sent as a single byte, and reading it
		/// asks the native side again each time.
		/// </summary>
		public bool Enabled
		{
			get => InternalIsEnabled();
			set => InternalSetEnabled(value);
		}
		
		protected void InternalSetHandled(bool handled)
		{
			Node_setHandled(self, handled);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setHandled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool handled);
		protected bool InternalIsHandled()
		{
			return Node_isHandled(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isHandled(HandleRef self);
		/// <summary>
		/// A plain flag pair with no logic on the managed side. The value written is sent as a
		/// single byte.
		/// </summary>
		public bool Handled
		{
			get => InternalIsHandled();
			set => InternalSetHandled(value);
		}
		
		protected void InternalSetImmovable(bool immovable)
		{
			Node_setImmovable(self, immovable);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setImmovable(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool immovable);
		protected bool InternalIsImmovable()
		{
			return Node_isImmovable(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isImmovable(HandleRef self);
		/// <summary>
		/// Flag pair of the same shape as Handled.
		/// </summary>
		public bool Immovable
		{
			get => InternalIsImmovable();
			set => InternalSetImmovable(value);
		}
		
		protected void InternalSetTriggerInteractionEnabled(bool enabled)
		{
			Node_setTriggerInteractionEnabled(self, enabled);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setTriggerInteractionEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled);
		protected bool InternalIsTriggerInteractionEnabled()
		{
			return Node_isTriggerInteractionEnabled(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isTriggerInteractionEnabled(HandleRef self);
		/// <summary>
		/// The three *InteractionEnabled properties that start here follow the same get and set
		/// pattern, each bound to its own pair of native calls.
		/// </summary>
		public bool TriggerInteractionEnabled
		{
			get => InternalIsTriggerInteractionEnabled();
			set => InternalSetTriggerInteractionEnabled(value);
		}
		
		protected void InternalSetGrassInteractionEnabled(bool enabled)
		{
			Node_setGrassInteractionEnabled(self, enabled);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setGrassInteractionEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled);
		protected bool InternalIsGrassInteractionEnabled()
		{
			return Node_isGrassInteractionEnabled(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isGrassInteractionEnabled(HandleRef self);
		public bool GrassInteractionEnabled
		{
			get => InternalIsGrassInteractionEnabled();
			set => InternalSetGrassInteractionEnabled(value);
		}
		
		protected void InternalSetClutterInteractionEnabled(bool enabled)
		{
			Node_setClutterInteractionEnabled(self, enabled);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setClutterInteractionEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled);
		protected bool InternalIsClutterInteractionEnabled()
		{
			return Node_isClutterInteractionEnabled(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isClutterInteractionEnabled(HandleRef self);
		public bool ClutterInteractionEnabled
		{
			get => InternalIsClutterInteractionEnabled();
			set => InternalSetClutterInteractionEnabled(value);
		}
		
		protected void InternalSetQuery(bool query)
		{
			Node_setQuery(self, query);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setQuery(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool query);
		protected bool InternalIsQuery()
		{
			return Node_isQuery(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isQuery(HandleRef self);
		/// <summary>
		/// Read and written through Node_isQuery and Node_setQuery. HasQueryForce below is a
		/// separate read-only native query.
		/// </summary>
		public bool Query
		{
			get => InternalIsQuery();
			set => InternalSetQuery(value);
		}
		
		/// <summary>
		/// Read-only, with no managed counterpart to set it. The result is the native value as it
		/// is.
		/// </summary>
		public bool HasQueryForce()
		{
			return Node_hasQueryForce(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_hasQueryForce(HandleRef self);
		
		
		protected void InternalSetShowInEditorEnabled(bool enabled)
		{
			Node_setShowInEditorEnabled(self, enabled);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setShowInEditorEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled);
		protected bool InternalIsShowInEditorEnabled()
		{
			return Node_isShowInEditorEnabled(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isShowInEditorEnabled(HandleRef self);
		/// <summary>
		/// Paired with IsShowInEditorEnabledSelf and SetShowInEditorEnabledRecursive further down,
		/// each of which uses its own native export.
		/// </summary>
		public bool ShowInEditorEnabled
		{
			get => InternalIsShowInEditorEnabled();
			set => InternalSetShowInEditorEnabled(value);
		}
		
		protected void InternalSetSaveToWorldEnabled(bool enabled)
		{
			Node_setSaveToWorldEnabled(self, enabled);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setSaveToWorldEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled);
		protected bool InternalIsSaveToWorldEnabled()
		{
			return Node_isSaveToWorldEnabled(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isSaveToWorldEnabled(HandleRef self);
		/// <summary>
		/// Paired with IsSaveToWorldEnabledSelf and SetSaveToWorldEnabledRecursive, each of which
		/// uses its own native export.
		/// </summary>
		public bool SaveToWorldEnabled
		{
			get => InternalIsSaveToWorldEnabled();
			set => InternalSetSaveToWorldEnabled(value);
		}
		
		protected void InternalSetLifetime(Node.LIFETIME lifetime)
		{
			Node_setLifetime(self, lifetime);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setLifetime(HandleRef self, Node.LIFETIME lifetime);
		protected Node.LIFETIME InternalGetLifetime()
		{
			return Node_getLifetime(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static Node.LIFETIME Node_getLifetime(HandleRef self);
		/// <summary>
		/// Lifetime values cross as the int behind LIFETIME (WORLD 0, ENGINE 1, MANUAL 2).
		/// </summary>
		public Node.LIFETIME Lifetime
		{
			get => InternalGetLifetime();
			set => InternalSetLifetime(value);
		}
		
		protected bool InternalIsShowInEditorEnabledSelf()
		{
			return Node_isShowInEditorEnabledSelf(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isShowInEditorEnabledSelf(HandleRef self);
		public bool IsShowInEditorEnabledSelf
		{
			get => InternalIsShowInEditorEnabledSelf();
		}
		
		protected bool InternalIsSaveToWorldEnabledSelf()
		{
			return Node_isSaveToWorldEnabledSelf(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isSaveToWorldEnabledSelf(HandleRef self);
		public bool IsSaveToWorldEnabledSelf
		{
			get => InternalIsSaveToWorldEnabledSelf();
		}
		
		/// <summary>
		/// One native call. Any walk over descendants happens on the native side, and no managed
		/// loop visits the children.
		/// </summary>
		public void SetShowInEditorEnabledRecursive(bool enable)
		{
			Node_setShowInEditorEnabledRecursive(self, enable);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setShowInEditorEnabledRecursive(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enable);
		
		
		/// <summary>
		/// Same shape as SetShowInEditorEnabledRecursive: a single call, with the flag sent as one
		/// byte.
		/// </summary>
		public void SetSaveToWorldEnabledRecursive(bool enable)
		{
			Node_setSaveToWorldEnabledRecursive(self, enable);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setSaveToWorldEnabledRecursive(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enable);
		
		
		/// <summary>
		/// The string is sent through the UTF8Marshaler named in the attribute. Reading Name makes
		/// a fresh native call each time.
		/// </summary>
		protected void InternalSetName(string name)
		{
			Node_setName(self, name);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		protected string InternalGetName()
		{
			return Node_getName(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		extern internal static string Node_getName(HandleRef self);
		public string Name
		{
			get => InternalGetName();
			set => InternalSetName(value);
		}
		
		/// <summary>
		/// Stores a string value under a string key on the native side. Both strings go through the
		/// UTF8Marshaler.
		/// </summary>
		public void SetData(string name, string data)
		{
			Node_setData(self, name, data);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setData(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string data);
		
		/// <summary>
		/// Reads back the value stored under a key. What comes back for a key that was never set is
		/// decided by Node_getData and the marshaler.
		/// </summary>
		public string GetData(string name)
		{
			return Node_getData(self, name);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		extern internal static string Node_getData(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		
		protected int InternalGetNumAncestors()
		{
			return Node_getNumAncestors(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_getNumAncestors(HandleRef self);
		/// <summary>
		/// Read-only count that the native side computes on each read.
		/// </summary>
		public int NumAncestors
		{
			get => InternalGetNumAncestors();
		}
		
		/// <summary>
		/// Wraps the pointer for ancestor number num through CreateUtils. The index is passed
		/// through without any check against NumAncestors.
		/// </summary>
		public Node GetAncestor(int num)
		{
			return CreateUtils.GetNodeFromPtr(Node_getAncestor(self, num));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_getAncestor(HandleRef self, int num);
		
		
		/// <summary>
		/// Returns the native int result for a search by name. The wrapper does not interpret that
		/// result.
		/// </summary>
		public int FindAncestor(string name)
		{
			return Node_findAncestor(self, name);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_findAncestor(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		
		/// <summary>
		/// This overload takes a plain int, so a TYPE value must be cast. For example,
		/// (int)Node.TYPE.WORLD_TRIGGER is 6.
		/// </summary>
		public int FindAncestor(int type)
		{
			return Node_findAncestor_1(self, type);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_findAncestor_1(HandleRef self, int type);
		
		
		/// <summary>
		/// Assigning null sends the placeholder handle instead of a null pointer. What that means
		/// for the hierarchy is left to Node_setParent.
		/// </summary>
		protected void InternalSetParent(Node parent)
		{
			Node_setParent(self, GetSelf(parent));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setParent(HandleRef self, HandleRef parent);
		protected Node InternalGetParent()
		{
			return CreateUtils.GetNodeFromPtr(Node_getParent(self));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_getParent(HandleRef self);
		/// <summary>
		/// The getter wraps the native parent through CreateUtils each time, so two reads give two
		/// wrappers that compare equal through Equals.
		/// </summary>
		public Node Parent
		{
			get => InternalGetParent();
			set => InternalSetParent(value);
		}
		
		/// <summary>
		/// A separate native export from the Parent setter. Null is sent as the placeholder handle.
		/// </summary>
		public void SetWorldParent(Node n)
		{
			Node_setWorldParent(self, GetSelf(n));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setWorldParent(HandleRef self, HandleRef n);
		
		
		protected Node InternalGetRootNode()
		{
			return CreateUtils.GetNodeFromPtr(Node_getRootNode(self));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_getRootNode(HandleRef self);
		/// <summary>
		/// Read-only. A new wrapper is produced through CreateUtils on every read.
		/// </summary>
		public Node RootNode
		{
			get => InternalGetRootNode();
		}
		
		/// <summary>
		/// AddChild and RemoveChild, and their World* variants below, each forward one handle. A
		/// null n becomes the placeholder handle.
		/// </summary>
		public void AddChild(Node n)
		{
			Node_addChild(self, GetSelf(n));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_addChild(HandleRef self, HandleRef n);
		
		
		public void RemoveChild(Node n)
		{
			Node_removeChild(self, GetSelf(n));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_removeChild(HandleRef self, HandleRef n);
		
		
		/// <summary>
		/// Uses its own native export, distinct from AddChild.
		/// </summary>
		public void AddWorldChild(Node n)
		{
			Node_addWorldChild(self, GetSelf(n));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_addWorldChild(HandleRef self, HandleRef n);
		
		
		public void RemoveWorldChild(Node n)
		{
			Node_removeWorldChild(self, GetSelf(n));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_removeWorldChild(HandleRef self, HandleRef n);
		
		
		/// <summary>
		/// Returns the native answer for whether n is a child. A null n is asked about as the
		/// placeholder handle.
		/// </summary>
		public bool IsChild(Node n)
		{
			return Node_isChild(self, GetSelf(n));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isChild(HandleRef self, HandleRef n);
		
		
		protected int InternalGetNumChildren()
		{
			return Node_getNumChildren(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_getNumChildren(HandleRef self);
		/// <summary>
		/// Read-only count, fetched from the native side on each read.
		/// </summary>
		public int NumChildren
		{
			get => InternalGetNumChildren();
		}
		
		/// <summary>
		/// Returns the native int result for a search by name, without interpreting it.
		/// </summary>
		public int FindChild(string name)
		{
			return Node_findChild(self, name);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_findChild(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		
		/// <summary>
		/// Wraps child number num through CreateUtils. The index is passed through without any
		/// check against NumChildren.
		/// </summary>
		public Node GetChild(int num)
		{
			return CreateUtils.GetNodeFromPtr(Node_getChild(self, num));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_getChild(HandleRef self, int num);
		
		
		/// <summary>
		/// Passes both the child handle and the new index to the native side in a single call.
		/// </summary>
		public void SetChildIndex(Node n, int index)
		{
			Node_setChildIndex(self, GetSelf(n), index);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setChildIndex(HandleRef self, HandleRef n, int index);
		
		
		public int GetChildIndex(Node n)
		{
			return Node_getChildIndex(self, GetSelf(n));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_getChildIndex(HandleRef self, HandleRef n);
		
		
		/// <summary>
		/// The recursive argument is an int that defaults to 0 and is passed to the native side as
		/// it is.
		/// </summary>
		public Node FindNode(string name, int recursive = 0)
		{
			return CreateUtils.GetNodeFromPtr(Node_findNode(self, name, recursive));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_findNode(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int recursive);
		
		
		protected Node InternalGetPossessor()
		{
			return CreateUtils.GetNodeFromPtr(Node_getPossessor(self));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_getPossessor(HandleRef self);
		/// <summary>
		/// Read-only. The native possessor is wrapped through CreateUtils on each read.
		/// </summary>
		public Node Possessor
		{
			get => InternalGetPossessor();
		}
		
		
		/// <summary>
		/// Fills a caller-supplied collection with wrappers for every pointer in the native array
		/// that Node_getHierarchy returns. The array itself is released in the finally block.
		/// </summary>
		public void GetHierarchy(ICollection<Node> hierarchy)
		{
			// The collection is cleared before the native call. If anything throws later, the
			// caller is left holding whatever was added up to that point.
			hierarchy.Clear();
			// Starts at zero, so the finally block has a defined value to pass if the native call
			// throws before it writes the out arguments.
			IntPtr hierarchyData = IntPtr.Zero;
			int hierarchyDataCount = 0;
			try
			{
				// The native side writes the array start and the element count into the two out
				// arguments.
				Node_getHierarchy(this.self, out hierarchyData, out hierarchyDataCount);
				// The loop is bounded by the count the native side returned. A count of zero adds
				// nothing, and the array is still released.
				for (int i = 0; i < hierarchyDataCount; i++)
				{
					// array of 'Node' class instances that contains all pointers of elements in the array
					var hierarchyDataInstance = System.IntPtr.Add(hierarchyData, i * System.Runtime.InteropServices.Marshal.SizeOf(typeof(IntPtr)));
					// Reads the pointer stored in element i. On a 64-bit process a pointer is 8
					// bytes, so element 3 is read at byte offset 24 from hierarchyData.
					IntPtr hierarchyDataElementPtr = (IntPtr)System.Runtime.InteropServices.Marshal.PtrToStructure(hierarchyDataInstance, typeof(IntPtr));
					// Each element is wrapped through CreateUtils.GetNodeFromPtr before it is
					// added.
					hierarchy.Add(CreateUtils.GetNodeFromPtr(hierarchyDataElementPtr));
				}
			}
			finally
			{
				// Runs whether the loop finishes or throws, so the array from Node_getHierarchy is
				// always handed to DeleteUtils.delete_Node_array.
				DeleteUtils.delete_Node_array(hierarchyData);
			}
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getHierarchy(HandleRef self, out IntPtr hierarchy, out int hierarchy_size);
		
		
		protected int InternalGetNumProperties()
		{
			return Node_getNumProperties(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_getNumProperties(HandleRef self);
		/// <summary>
		/// Read-only count of the properties attached to this node, fetched from the native side on
		/// each read.
		/// </summary>
		public int NumProperties
		{
			get => InternalGetNumProperties();
		}
		
		/// <summary>
		/// The AddProperty, FindProperty, SetProperty and InsertProperty families each offer name,
		/// UGUID and Property overloads. All of them return the native int result without
		/// interpreting it.
		/// </summary>
		public int AddProperty(string name)
		{
			return Node_addProperty(self, name);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_addProperty(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		
		/// <summary>
		/// The "in" modifier passes the UGUID by read-only reference, so P/Invoke sends a pointer
		/// to the caller's struct instead of a copy.
		/// </summary>
		public int AddProperty(in UGUID guid)
		{
			return Node_addProperty_1(self, in guid);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_addProperty_1(HandleRef self, in UGUID guid);
		
		
		/// <summary>
		/// The handle comes from Property.GetSelf, the Property counterpart of GetSelf in this
		/// class.
		/// </summary>
		public int AddProperty(Property property)
		{
			return Node_addProperty_2(self, Property.GetSelf(property));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_addProperty_2(HandleRef self, HandleRef property);
		
		
		public int FindProperty(string name)
		{
			return Node_findProperty(self, name);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_findProperty(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		
		public int FindProperty(in UGUID guid)
		{
			return Node_findProperty_1(self, in guid);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_findProperty_1(HandleRef self, in UGUID guid);
		
		
		public int FindProperty(Property property)
		{
			return Node_findProperty_2(self, Property.GetSelf(property));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_findProperty_2(HandleRef self, HandleRef property);
		
		
		/// <summary>
		/// The SetProperty overloads without num and those with num use separate native exports,
		/// and num is forwarded without any range check.
		/// </summary>
		public int SetProperty(string name)
		{
			return Node_setProperty(self, name);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_setProperty(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		
		public int SetProperty(in UGUID guid)
		{
			return Node_setProperty_1(self, in guid);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_setProperty_1(HandleRef self, in UGUID guid);
		
		
		public int SetProperty(Property property)
		{
			return Node_setProperty_2(self, Property.GetSelf(property));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_setProperty_2(HandleRef self, HandleRef property);
		
		
		public int SetProperty(int num, string name)
		{
			return Node_setProperty_3(self, num, name);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_setProperty_3(HandleRef self, int num, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		
		public int SetProperty(int num, in UGUID guid)
		{
			return Node_setProperty_4(self, num, in guid);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_setProperty_4(HandleRef self, int num, in UGUID guid);
		
		
		public int SetProperty(int num, Property property)
		{
			return Node_setProperty_5(self, num, Property.GetSelf(property));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_setProperty_5(HandleRef self, int num, HandleRef property);
		
		
		/// <summary>
		/// Takes a position and the property to insert there. Like the other property calls, it
		/// returns the native int unchanged.
		/// </summary>
		public int InsertProperty(int num, string name)
		{
			return Node_insertProperty(self, num, name);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_insertProperty(HandleRef self, int num, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		
		public int InsertProperty(int num, in UGUID guid)
		{
			return Node_insertProperty_1(self, num, in guid);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_insertProperty_1(HandleRef self, int num, in UGUID guid);
		
		
		public int InsertProperty(int num, Property property)
		{
			return Node_insertProperty_2(self, num, Property.GetSelf(property));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_insertProperty_2(HandleRef self, int num, HandleRef property);
		/// <summary>
		/// Exchanges the properties at two indexes in a single native call.
		/// </summary>
		public void SwapProperty(int from_num, int to_num)
		{
			Node_swapProperty(self, from_num, to_num);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_swapProperty(HandleRef self, int from_num, int to_num);
		
		/// <summary>
		/// Because of the default argument, a call with no argument removes index 0. A bare
		/// RemoveProperty() therefore binds to this overload and not to the string one.
		/// </summary>
		public void RemoveProperty(int num = 0)
		{
			Node_removeProperty(self, num);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_removeProperty(HandleRef self, int num);
		
		
		public void RemoveProperty(string name)
		{
			Node_removeProperty_1(self, name);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_removeProperty_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		
		public void RemoveProperty(in UGUID guid)
		{
			Node_removeProperty_2(self, in guid);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_removeProperty_2(HandleRef self, in UGUID guid);
		
		
		public void RemoveProperty(Property property)
		{
			Node_removeProperty_3(self, Property.GetSelf(property));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_removeProperty_3(HandleRef self, HandleRef property);
		
		
		/// <summary>
		/// Removes all properties from this node with one native call.
		/// </summary>
		public void ClearProperties()
		{
			Node_clearProperties(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_clearProperties(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_getProperty(HandleRef self, int num);
		/// <summary>
		/// Unlike most of the getters here, this one wraps the pointer directly in a new Property
		/// instead of going through CreateUtils. A zero pointer becomes null, and a call with no
		/// argument reads index 0.
		/// </summary>
		public Property GetProperty(int num = 0)
		{
			IntPtr ptr = Node_getProperty(self, num);
			return ptr == IntPtr.Zero ? null : new Property(ptr);
		}
		
		/// <summary>
		/// Returns the name at index num, defaulting to 0, through the UTF8Marshaler.
		/// </summary>
		public string GetPropertyName(int num = 0)
		{
			return Node_getPropertyName(self, num);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		extern internal static string Node_getPropertyName(HandleRef self, int num);
		
		
		/// <summary>
		/// Per-index enable flag. The value is sent as a single byte.
		/// </summary>
		public void SetPropertyEnabled(int num, bool enable)
		{
			Node_setPropertyEnabled(self, num, enable);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setPropertyEnabled(HandleRef self, int num, [MarshalAs(UnmanagedType.U1)] bool enable);
		
		
		public bool IsPropertyEnabled(int num)
		{
			return Node_isPropertyEnabled(self, num);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_isPropertyEnabled(HandleRef self, int num);
		
		
		/// <summary>
		/// The native side writes the UGUID into an out argument, and the method returns that local
		/// by value.
		/// </summary>
		public UGUID GetLostNodePropertyGUID(int num)
		{
			Node_getLostNodePropertyGUID(self, num, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getLostNodePropertyGUID(HandleRef self, int num, out UGUID ret);
		
		
		/// <summary>
		/// The matrix is passed by read-only reference, so the native side reads the caller's dmat4
		/// in place.
		/// </summary>
		protected void InternalSetTransform(in dmat4 transform)
		{
			Node_setTransform(self, in transform);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setTransform(HandleRef self, in dmat4 transform);
		/// <summary>
		/// As with the other struct getters in this class, the native call writes the result into
		/// an out local that is returned by value. The caller gets a copy, so changing it has no
		/// effect until it is assigned back through a setter.
		/// </summary>
		protected dmat4 InternalGetTransform()
		{
			Node_getTransform(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getTransform(HandleRef self, out dmat4 ret);
		/// <summary>
		/// Because the getter returns a copy, an edit takes three steps: read Transform, change the
		/// copy, then assign it back.
		/// </summary>
		public dmat4 Transform
		{
			get => InternalGetTransform();
			set => InternalSetTransform(value);
		}
		
		protected void InternalSetWorldTransform(in dmat4 transform)
		{
			Node_setWorldTransform(self, in transform);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setWorldTransform(HandleRef self, in dmat4 transform);
		protected dmat4 InternalGetWorldTransform()
		{
			Node_getWorldTransform(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getWorldTransform(HandleRef self, out dmat4 ret);
		/// <summary>
		/// Same get and set shape as Transform, but backed by the world-space native calls.
		/// </summary>
		public dmat4 WorldTransform
		{
			get => InternalGetWorldTransform();
			set => InternalSetWorldTransform(value);
		}
		
		protected void InternalSetOldWorldTransform(in dmat4 transform)
		{
			Node_setOldWorldTransform(self, in transform);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setOldWorldTransform(HandleRef self, in dmat4 transform);
		protected dmat4 InternalGetOldWorldTransform()
		{
			Node_getOldWorldTransform(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getOldWorldTransform(HandleRef self, out dmat4 ret);
		/// <summary>
		/// Settable, unlike OldWorldPosition and IWorldTransform below, which only read.
		/// </summary>
		public dmat4 OldWorldTransform
		{
			get => InternalGetOldWorldTransform();
			set => InternalSetOldWorldTransform(value);
		}
		
		protected dvec3 InternalGetOldWorldPosition()
		{
			Node_getOldWorldPosition(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getOldWorldPosition(HandleRef self, out dvec3 ret);
		/// <summary>
		/// Read-only position, returned as a dvec3 copy.
		/// </summary>
		public dvec3 OldWorldPosition
		{
			get => InternalGetOldWorldPosition();
		}
		
		protected dmat4 InternalGetIWorldTransform()
		{
			Node_getIWorldTransform(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getIWorldTransform(HandleRef self, out dmat4 ret);
		/// <summary>
		/// Read-only. Every read makes a fresh native call that fills the out matrix.
		/// </summary>
		public dmat4 IWorldTransform
		{
			get => InternalGetIWorldTransform();
		}
		
		
		/// <summary>
		/// A separate export from the Transform setter, taking the same read-only matrix reference.
		/// </summary>
		public void SetTransformWithoutChildren(in dmat4 transform)
		{
			Node_setTransformWithoutChildren(self, in transform);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setTransformWithoutChildren(HandleRef self, in dmat4 transform);
		
		
		/// <summary>
		/// World-space counterpart of SetTransformWithoutChildren.
		/// </summary>
		public void SetWorldTransformWithoutChildren(in dmat4 transform)
		{
			Node_setWorldTransformWithoutChildren(self, in transform);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setWorldTransformWithoutChildren(HandleRef self, in dmat4 transform);
		
		
		/// <summary>
		/// Only the local BoundBox and BoundSphere use their own types. The world, spatial and
		/// hierarchy variants below all return WorldBoundBox or WorldBoundSphere, even
		/// HierarchyBoundBox.
		/// </summary>
		protected BoundBox InternalGetBoundBox()
		{
			Node_getBoundBox(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getBoundBox(HandleRef self, out BoundBox ret);
		public BoundBox BoundBox
		{
			get => InternalGetBoundBox();
		}
		
		protected BoundSphere InternalGetBoundSphere()
		{
			Node_getBoundSphere(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getBoundSphere(HandleRef self, out BoundSphere ret);
		public BoundSphere BoundSphere
		{
			get => InternalGetBoundSphere();
		}
		
		protected WorldBoundBox InternalGetWorldBoundBox()
		{
			Node_getWorldBoundBox(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getWorldBoundBox(HandleRef self, out WorldBoundBox ret);
		public WorldBoundBox WorldBoundBox
		{
			get => InternalGetWorldBoundBox();
		}
		
		protected WorldBoundSphere InternalGetWorldBoundSphere()
		{
			Node_getWorldBoundSphere(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getWorldBoundSphere(HandleRef self, out WorldBoundSphere ret);
		public WorldBoundSphere WorldBoundSphere
		{
			get => InternalGetWorldBoundSphere();
		}
		
		/// <summary>
		/// Spatial bounds come from their own native exports, distinct from the world bounds, and
		/// return the same World* types.
		/// </summary>
		protected WorldBoundBox InternalGetSpatialBoundBox()
		{
			Node_getSpatialBoundBox(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getSpatialBoundBox(HandleRef self, out WorldBoundBox ret);
		public WorldBoundBox SpatialBoundBox
		{
			get => InternalGetSpatialBoundBox();
		}
		
		protected WorldBoundSphere InternalGetSpatialBoundSphere()
		{
			Node_getSpatialBoundSphere(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getSpatialBoundSphere(HandleRef self, out WorldBoundSphere ret);
		public WorldBoundSphere SpatialBoundSphere
		{
			get => InternalGetSpatialBoundSphere();
		}
		
		/// <summary>
		/// The four hierarchy bound pairs that start here all come through out parameters and
		/// return copies.
		/// </summary>
		protected WorldBoundBox InternalGetHierarchyBoundBox()
		{
			Node_getHierarchyBoundBox(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getHierarchyBoundBox(HandleRef self, out WorldBoundBox ret);
		public WorldBoundBox HierarchyBoundBox
		{
			get => InternalGetHierarchyBoundBox();
		}
		
		protected WorldBoundSphere InternalGetHierarchyBoundSphere()
		{
			Node_getHierarchyBoundSphere(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getHierarchyBoundSphere(HandleRef self, out WorldBoundSphere ret);
		public WorldBoundSphere HierarchyBoundSphere
		{
			get => InternalGetHierarchyBoundSphere();
		}
		
		protected WorldBoundBox InternalGetHierarchyWorldBoundBox()
		{
			Node_getHierarchyWorldBoundBox(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getHierarchyWorldBoundBox(HandleRef self, out WorldBoundBox ret);
		public WorldBoundBox HierarchyWorldBoundBox
		{
			get => InternalGetHierarchyWorldBoundBox();
		}
		
		protected WorldBoundSphere InternalGetHierarchyWorldBoundSphere()
		{
			Node_getHierarchyWorldBoundSphere(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getHierarchyWorldBoundSphere(HandleRef self, out WorldBoundSphere ret);
		public WorldBoundSphere HierarchyWorldBoundSphere
		{
			get => InternalGetHierarchyWorldBoundSphere();
		}
		
		protected WorldBoundBox InternalGetHierarchySpatialBoundBox()
		{
			Node_getHierarchySpatialBoundBox(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getHierarchySpatialBoundBox(HandleRef self, out WorldBoundBox ret);
		public WorldBoundBox HierarchySpatialBoundBox
		{
			get => InternalGetHierarchySpatialBoundBox();
		}
		
		protected WorldBoundSphere InternalGetHierarchySpatialBoundSphere()
		{
			Node_getHierarchySpatialBoundSphere(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getHierarchySpatialBoundSphere(HandleRef self, out WorldBoundSphere ret);
		public WorldBoundSphere HierarchySpatialBoundSphere
		{
			get => InternalGetHierarchySpatialBoundSphere();
		}
		
		/// <summary>
		/// Sends the Xml handle obtained from Xml.GetSelf and returns the native success flag as a
		/// single-byte bool.
		/// </summary>
		public bool LoadWorld(Xml xml)
		{
			return Node_loadWorld(self, Xml.GetSelf(xml));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_loadWorld(HandleRef self, HandleRef xml);
		
		
		/// <summary>
		/// Counterpart of LoadWorld. It returns false or true exactly as the native side reports.
		/// </summary>
		public bool SaveWorld(Xml xml)
		{
			return Node_saveWorld(self, Xml.GetSelf(xml));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_saveWorld(HandleRef self, HandleRef xml);
		
		
		/// <summary>
		/// Stream here is the wrapper type with a static GetSelf, not System.IO.Stream, because
		/// System.IO is not imported.
		/// </summary>
		public bool SaveState(Stream stream)
		{
			return Node_saveState(self, Stream.GetSelf(stream));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_saveState(HandleRef self, HandleRef stream);
		
		
		/// <summary>
		/// Reads from the same Stream wrapper type that SaveState writes to, and returns the native
		/// success flag.
		/// </summary>
		public bool RestoreState(Stream stream)
		{
			return Node_restoreState(self, Stream.GetSelf(stream));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_restoreState(HandleRef self, HandleRef stream);
		
		
		/// <summary>
		/// Wrapped through CreateUtils.GetBodyFromPtr rather than GetNodeFromPtr, because a body is
		/// not a Node.
		/// </summary>
		protected Body InternalGetObjectBody()
		{
			return CreateUtils.GetBodyFromPtr(Node_getObjectBody(self));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_getObjectBody(HandleRef self);
		public Body ObjectBody
		{
			get => InternalGetObjectBody();
		}
		
		/// <summary>
		/// A zero pointer gives null, and any other pointer is wrapped directly in a new BodyRigid
		/// without going through CreateUtils.
		/// </summary>
		protected BodyRigid InternalGetObjectBodyRigid()
		{
			IntPtr ptr = Node_getObjectBodyRigid(self);
			return ptr == IntPtr.Zero ? null : new BodyRigid(ptr);
		}
		public BodyRigid ObjectBodyRigid
		{
			get => InternalGetObjectBodyRigid();
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_getObjectBodyRigid(HandleRef self);
		
		
		/// <summary>
		/// Velocities come back as single-precision vec3, while positions in this class use dvec3.
		/// </summary>
		protected vec3 InternalGetBodyLinearVelocity()
		{
			Node_getBodyLinearVelocity(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getBodyLinearVelocity(HandleRef self, out vec3 ret);
		public vec3 BodyLinearVelocity
		{
			get => InternalGetBodyLinearVelocity();
		}
		
		protected vec3 InternalGetBodyAngularVelocity()
		{
			Node_getBodyAngularVelocity(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getBodyAngularVelocity(HandleRef self, out vec3 ret);
		public vec3 BodyAngularVelocity
		{
			get => InternalGetBodyAngularVelocity();
		}
		
		/// <summary>
		/// Takes a double-precision world point and returns a single-precision velocity, both
		/// passed by reference.
		/// </summary>
		public vec3 GetBodyWorldVelocity(in dvec3 point)
		{
			Node_getBodyWorldVelocity(self, in point, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getBodyWorldVelocity(HandleRef self, in dvec3 point, out vec3 ret);
		
		
		protected int InternalGetNumWorldTriggers()
		{
			return Node_getNumWorldTriggers(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Node_getNumWorldTriggers(HandleRef self);
		/// <summary>
		/// Read-only count, fetched from the native side on each read.
		/// </summary>
		public int NumWorldTriggers
		{
			get => InternalGetNumWorldTriggers();
		}
		
		/// <summary>
		/// The "as" cast returns null whenever the wrapper CreateUtils builds is not a
		/// WorldTrigger, and also when no wrapper is built at all.
		/// </summary>
		public WorldTrigger GetWorldTrigger(int num)
		{
			return CreateUtils.GetNodeFromPtr(Node_getWorldTrigger(self, num)) as WorldTrigger;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_getWorldTrigger(HandleRef self, int num);
		
		
		protected void InternalSetPosition(in dvec3 pos)
		{
			Node_setPosition(self, in pos);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setPosition(HandleRef self, in dvec3 pos);
		protected dvec3 InternalGetPosition()
		{
			Node_getPosition(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getPosition(HandleRef self, out dvec3 ret);
		/// <summary>
		/// Double-precision local position. The getter returns a copy, so changing its components
		/// needs a write back through the setter.
		/// </summary>
		public dvec3 Position
		{
			get => InternalGetPosition();
			set => InternalSetPosition(value);
		}
		
		
		/// <summary>
		/// The identity flag defaults to false and is sent as a single byte alongside the
		/// quaternion reference.
		/// </summary>
		public void SetRotation(in quat rot, bool identity = false)
		{
			Node_setRotation(self, in rot, identity);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setRotation(HandleRef self, in quat rot, [MarshalAs(UnmanagedType.U1)] bool identity);
		
		
		public quat GetRotation()
		{
			Node_getRotation(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getRotation(HandleRef self, out quat ret);
		
		
		/// <summary>
		/// The axis defaults to MathLib.AXIS.NZ, both here and in GetDirection, so calls that omit
		/// the axis use that one.
		/// </summary>
		public void SetDirection(in vec3 dir, in vec3 up, MathLib.AXIS axis = MathLib.AXIS.NZ)
		{
			Node_setDirection(self, in dir, in up, axis);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setDirection(HandleRef self, in vec3 dir, in vec3 up, MathLib.AXIS axis);
		
		public vec3 GetDirection(MathLib.AXIS axis = MathLib.AXIS.NZ)
		{
			Node_getDirection(self, axis, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getDirection(HandleRef self, MathLib.AXIS axis, out vec3 ret);
		
		
		protected void InternalSetScale(in vec3 s)
		{
			Node_setScale(self, in s);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setScale(HandleRef self, in vec3 s);
		protected vec3 InternalGetScale()
		{
			Node_getScale(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getScale(HandleRef self, out vec3 ret);
		/// <summary>
		/// Scale is single-precision vec3, unlike position.
		/// </summary>
		public vec3 Scale
		{
			get => InternalGetScale();
			set => InternalSetScale(value);
		}
		
		protected void InternalSetWorldPosition(in dvec3 pos)
		{
			Node_setWorldPosition(self, in pos);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setWorldPosition(HandleRef self, in dvec3 pos);
		protected dvec3 InternalGetWorldPosition()
		{
			Node_getWorldPosition(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getWorldPosition(HandleRef self, out dvec3 ret);
		/// <summary>
		/// World-space counterpart of Position.
		/// </summary>
		public dvec3 WorldPosition
		{
			get => InternalGetWorldPosition();
			set => InternalSetWorldPosition(value);
		}
		
		
		/// <summary>
		/// World-space counterpart of SetRotation, with the same identity default of false.
		/// </summary>
		public void SetWorldRotation(in quat rot, bool identity = false)
		{
			Node_setWorldRotation(self, in rot, identity);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setWorldRotation(HandleRef self, in quat rot, [MarshalAs(UnmanagedType.U1)] bool identity);
		
		
		public quat GetWorldRotation()
		{
			Node_getWorldRotation(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getWorldRotation(HandleRef self, out quat ret);
		
		
		/// <summary>
		/// World-space counterpart of SetDirection. The axis also defaults to NZ.
		/// </summary>
		public void SetWorldDirection(in vec3 dir, in vec3 up, MathLib.AXIS axis = MathLib.AXIS.NZ)
		{
			Node_setWorldDirection(self, in dir, in up, axis);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setWorldDirection(HandleRef self, in vec3 dir, in vec3 up, MathLib.AXIS axis);
		
		public vec3 GetWorldDirection(MathLib.AXIS axis = MathLib.AXIS.NZ)
		{
			Node_getWorldDirection(self, axis, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getWorldDirection(HandleRef self, MathLib.AXIS axis, out vec3 ret);
		
		
		protected void InternalSetWorldScale(in vec3 s)
		{
			Node_setWorldScale(self, in s);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setWorldScale(HandleRef self, in vec3 s);
		protected vec3 InternalGetWorldScale()
		{
			Node_getWorldScale(self, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_getWorldScale(HandleRef self, out vec3 ret);
		/// <summary>
		/// World-space counterpart of Scale.
		/// </summary>
		public vec3 WorldScale
		{
			get => InternalGetWorldScale();
			set => InternalSetWorldScale(value);
		}
		
		/// <summary>
		/// Two forms exist: the dvec3 form is passed by reference, and the three-double form passes
		/// components, so Translate(1, 2, 3) with int literals binds to the double overload.
		/// </summary>
		public void Translate(in dvec3 t)
		{
			Node_translate(self, in t);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_translate(HandleRef self, in dvec3 t);
		
		public void Translate(double x, double y, double z)
		{
			Node_translate_1(self, x, y, z);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_translate_1(HandleRef self, double x, double y, double z);
		
		
		/// <summary>
		/// Three forms: a quaternion, a vec3 of angles, or three floats. Rotate(1, 2, 3) with int
		/// literals binds to the float overload.
		/// </summary>
		public void Rotate(in quat r)
		{
			Node_rotate(self, in r);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_rotate(HandleRef self, in quat r);
		
		public void Rotate(in vec3 angles)
		{
			Node_rotate_1(self, in angles);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_rotate_1(HandleRef self, in vec3 angles);
		
		public void Rotate(float angle_x, float angle_y, float angle_z)
		{
			Node_rotate_2(self, angle_x, angle_y, angle_z);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_rotate_2(HandleRef self, float angle_x, float angle_y, float angle_z);
		
		
		/// <summary>
		/// The two WorldTranslate forms mirror Translate but call the world-space exports.
		/// </summary>
		public void WorldTranslate(in dvec3 t)
		{
			Node_worldTranslate(self, in t);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_worldTranslate(HandleRef self, in dvec3 t);
		
		public void WorldTranslate(double x, double y, double z)
		{
			Node_worldTranslate_1(self, x, y, z);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_worldTranslate_1(HandleRef self, double x, double y, double z);
		
		
		/// <summary>
		/// The three WorldRotate forms mirror Rotate but call the world-space exports.
		/// </summary>
		public void WorldRotate(in quat r)
		{
			Node_worldRotate(self, in r);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_worldRotate(HandleRef self, in quat r);
		
		public void WorldRotate(in vec3 angles)
		{
			Node_worldRotate_1(self, in angles);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_worldRotate_1(HandleRef self, in vec3 angles);
		
		public void WorldRotate(float angle_x, float angle_y, float angle_z)
		{
			Node_worldRotate_2(self, angle_x, angle_y, angle_z);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_worldRotate_2(HandleRef self, float angle_x, float angle_y, float angle_z);
		
		
		/// <summary>
		/// The one-argument form leaves the up vector to Node_worldLookAt. The two-argument form
		/// sends the given up vector.
		/// </summary>
		public void WorldLookAt(in dvec3 target)
		{
			Node_worldLookAt(self, in target);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_worldLookAt(HandleRef self, in dvec3 target);
		
		public void WorldLookAt(in dvec3 target, in vec3 up)
		{
			Node_worldLookAt_1(self, in target, in up);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_worldLookAt_1(HandleRef self, in dvec3 target, in vec3 up);
		
		
		/// <summary>
		/// Local points are single-precision vec3 and world points are dvec3. ToWorld widens to
		/// double, while ToLocal returns a vec3 and so limits its result to float precision.
		/// </summary>
		public dvec3 ToWorld(in vec3 p)
		{
			Node_toWorld(self, in p, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_toWorld(HandleRef self, in vec3 p, out dvec3 ret);
		
		public vec3 ToLocal(in dvec3 p)
		{
			Node_toLocal(self, in p, out var ret);
			return ret;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_toLocal(HandleRef self, in dvec3 p, out vec3 ret);
		
		
		public void RenderVisualizer()
		{
			Node_renderVisualizer(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_renderVisualizer(HandleRef self);
		
		
		/// <summary>
		/// The Variable handle is taken from Variable.GetSelf.
		/// </summary>
		protected void InternalSetVariable(Variable variable)
		{
			Node_setVariable(self, Variable.GetSelf(variable));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setVariable(HandleRef self, HandleRef variable);
		/// <summary>
		/// Wraps the returned pointer in a new Variable without checking for zero, so this getter
		/// never returns null.
		/// </summary>
		protected Variable InternalGetVariable()
		{
			return new Variable(Node_getVariable(self));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_getVariable(HandleRef self);
		public Variable Variable
		{
			get => InternalGetVariable();
			set => InternalSetVariable(value);
		}
		
		/// <summary>
		/// The unnamed HasVariable, Variable and SetVariable calls form one group, and the
		/// overloads taking a name below form another, each with its own native export.
		/// </summary>
		public bool HasVariable()
		{
			return Node_hasVariable(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_hasVariable(HandleRef self);
		
		
		public void SetVariable(string name, Variable variable)
		{
			Node_setVariable_1(self, name, Variable.GetSelf(variable));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_setVariable_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, HandleRef variable);
		
		
		/// <summary>
		/// Also wraps the pointer without checking for zero, so a name with no stored variable
		/// still yields a Variable object.
		/// </summary>
		public Variable GetVariable(string name)
		{
			return new Variable(Node_getVariable_1(self, name));
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_getVariable_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		
		public bool HasVariable(string name)
		{
			return Node_hasVariable_1(self, name);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_hasVariable_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		/// <summary>
		/// Removes a named variable. The name is sent through the UTF8Marshaler.
		/// </summary>
		public void RemoveVariable(string name)
		{
			Node_removeVariable(self, name);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_removeVariable(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		
		/// <summary>
		/// The "as" cast returns null whenever the wrapped result is not a GeodeticPivot.
		/// </summary>
		protected GeodeticPivot InternalGetGeodeticPivot()
		{
			return CreateUtils.GetNodeFromPtr(Node_getGeodeticPivot(self)) as GeodeticPivot;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_getGeodeticPivot(HandleRef self);
		public GeodeticPivot GeodeticPivot
		{
			get => InternalGetGeodeticPivot();
		}
		
		/// <summary>
		/// Single native call with no arguments beyond the handle.
		/// </summary>
		public void UpdateEnabled()
		{
			Node_updateEnabled(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_updateEnabled(HandleRef self);
		
		
		
		/// <summary>
		/// The values cross to the native add, remove and clear calls as ints, so each number must
		/// match what the native side expects.
		/// </summary>
		public enum CALLBACK_INDEX : int
		{
			PROPERTY_NODE_SLOTS_CHANGED = 0,
			PROPERTY_NODE_ADD = 1,
			PROPERTY_NODE_SWAP = 2,
			PROPERTY_NODE_REMOVE = 3,
			PROPERTY_CHANGE_ENABLED = 4,
			PROPERTY_SURFACE_ADD = 5,
			PROPERTY_SURFACE_REMOVE = 6,
			CACHE_NODE_ADD = 7,
			NODE_LOAD = 8,
			NODE_CLONE = 9,
			NODE_SWAP = 10,
			NODE_REMOVE = 11,
			NODE_CHANGE_ENABLED = 12,
		}
		
		/// <summary>
		/// The delegates are marked Cdecl to match the imports. Their Node and Property parameters
		/// are converted from native pointers by the custom marshalers named in the attributes.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback0Delegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+NodeMarshaler")] Node node, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+PropertyMarshaler")] Property property);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback1Delegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+NodeMarshaler")] Node node, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+PropertyMarshaler")] Property property, int num);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback2Delegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+NodeMarshaler")] Node node, int from_num, int to_num);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback3Delegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+NodeMarshaler")] Node node, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+NodeMarshaler")] Node node1);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback4Delegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+NodeMarshaler")] Node node, int slots_count);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback5Delegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+NodeMarshaler")] Node node);
		/// <summary>
		/// Registers a delegate for one callback index. The native side receives both the function
		/// pointer and a GCHandle to the delegate, and the returned id is the value RemoveCallback
		/// takes later.
		/// </summary>
		public static IntPtr AddCallback(CALLBACK_INDEX callback, Callback0Delegate func)
		{
			// A null delegate returns IntPtr.Zero without any native call, the same value a
			// refused registration yields.
			if (func == null)
				return IntPtr.Zero;
			
			// A function pointer from GetFunctionPointerForDelegate stays valid only while its
			// delegate is alive. The GCHandle keeps the delegate reachable after this method
			// returns.
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr id = Node_addCallback0(callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			// A zero id means the native side did not register the callback, so the handle is
			// freed and the delegate can be collected. A nonzero id leaves the handle allocated
			// here.
			if (id == IntPtr.Zero)
				handle.Free();
			return id;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_addCallback0(CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
		/// <summary>
		/// Same steps as the Callback0Delegate overload. Only the delegate shape and the import
		/// differ, and the other AddCallback overloads below follow the same pattern.
		/// </summary>
		public static IntPtr AddCallback(CALLBACK_INDEX callback, Callback1Delegate func)
		{
			if (func == null)
				return IntPtr.Zero;
			
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr id = Node_addCallback1(callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if (id == IntPtr.Zero)
				handle.Free();
			return id;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_addCallback1(CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
		public static IntPtr AddCallback(CALLBACK_INDEX callback, Callback2Delegate func)
		{
			if (func == null)
				return IntPtr.Zero;
			
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr id = Node_addCallback2(callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if (id == IntPtr.Zero)
				handle.Free();
			return id;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_addCallback2(CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
		public static IntPtr AddCallback(CALLBACK_INDEX callback, Callback3Delegate func)
		{
			if (func == null)
				return IntPtr.Zero;
			
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr id = Node_addCallback3(callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if (id == IntPtr.Zero)
				handle.Free();
			return id;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_addCallback3(CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
		public static IntPtr AddCallback(CALLBACK_INDEX callback, Callback4Delegate func)
		{
			if (func == null)
				return IntPtr.Zero;
			
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr id = Node_addCallback4(callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if (id == IntPtr.Zero)
				handle.Free();
			return id;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_addCallback4(CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
		public static IntPtr AddCallback(CALLBACK_INDEX callback, Callback5Delegate func)
		{
			if (func == null)
				return IntPtr.Zero;
			
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr id = Node_addCallback5(callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if (id == IntPtr.Zero)
				handle.Free();
			return id;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static IntPtr Node_addCallback5(CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Node_removeCallback(CALLBACK_INDEX callback, IntPtr id);
		/// <summary>
		/// Takes the id that AddCallback returned and passes through the native bool result. No
		/// GCHandle is touched in this method.
		/// </summary>
		public static bool RemoveCallback(CALLBACK_INDEX callback, IntPtr id)
		{
			return Node_removeCallback(callback, id);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Node_clearCallbacks(CALLBACK_INDEX callback);
		/// <summary>
		/// Clears all callbacks for one index with a single native call.
		/// </summary>
		public static void ClearCallbacks(CALLBACK_INDEX callback)
		{
			Node_clearCallbacks(callback);
		}
		/// <summary>
		/// Crosses as an int through Lifetime and GetLifetimeSelf, so the numbers must stay as they
		/// are.
		/// </summary>
		public enum LIFETIME : int
		{
			WORLD = 0,
			ENGINE = 1,
			MANUAL = 2,
		}
		
		/// <summary>
		/// Each group is an inclusive BEGIN to END range, and each NUM_* member is its size. For
		/// example, NUM_OBJECTS is 55 − 31 + 1 = 25, and NUM_NODES is SOUND_END 71 + 1 = 72.
		/// Members share values, so ToString on a shared value may print any of the names that have
		/// it.
		/// </summary>
		public enum TYPE : int
		{
			/// <summary>
			/// ANY_TYPE is the only negative member. It lies outside every BEGIN to END range.
			/// </summary>
			ANY_TYPE = -1,
			NODE_BEGIN = 0,
			NODE_DUMMY = 0,
			NODE_LAYER = 1,
			NODE_TRIGGER = 2,
			NODE_REFERENCE = 3,
			NODE_EXTERN = 4,
			NODE_END = 4,
			WORLD_BEGIN = 5,
			WORLD_SPLINE_GRAPH = 5,
			WORLD_TRIGGER = 6,
			WORLD_CLUTTER = 7,
			WORLD_SWITCHER = 8,
			WORLD_OCCLUDER = 9,
			WORLD_OCCLUDER_MESH = 10,
			WORLD_TRANSFORM_PATH = 11,
			WORLD_TRANSFORM_BONE = 12,
			WORLD_EXPRESSION = 13,
			WORLD_EXTERN = 14,
			WORLD_END = 14,
			GEODETIC_BEGIN = 15,
			GEODETIC_PIVOT = 15,
			GEODETIC_END = 15,
			FIELD_BEGIN = 16,
			FIELD_SPACER = 16,
			FIELD_ANIMATION = 17,
			FIELD_HEIGHT = 18,
			FIELD_SHORELINE = 19,
			FIELD_WEATHER = 20,
			FIELD_END = 20,
			LIGHT_BEGIN = 21,
			LIGHT_VOXEL_PROBE = 21,
			LIGHT_ENVIRONMENT_PROBE = 22,
			LIGHT_PLANAR_PROBE = 23,
			LIGHT_OMNI = 24,
			LIGHT_PROJ = 25,
			LIGHT_WORLD = 26,
			LIGHT_END = 26,
			DECAL_BEGIN = 27,
			DECAL_PROJ = 27,
			DECAL_ORTHO = 28,
			DECAL_MESH = 29,
			DECAL_END = 29,
			LANDSCAPE_LAYER_BEGIN = 30,
			LANDSCAPE_LAYER_MAP = 30,
			LANDSCAPE_LAYER_END = 30,
			OBJECT_BEGIN = 31,
			OBJECT_DUMMY = 31,
			OBJECT_DYNAMIC = 32,
			OBJECT_MESH_STATIC = 33,
			OBJECT_MESH_CLUSTER = 34,
			OBJECT_MESH_CLUTTER = 35,
			OBJECT_MESH_SKINNED = 36,
			OBJECT_MESH_DYNAMIC = 37,
			OBJECT_MESH_SPLINE_CLUSTER = 38,
			OBJECT_LANDSCAPE_TERRAIN = 39,
			OBJECT_TERRAIN_GLOBAL = 40,
			OBJECT_GRASS = 41,
			OBJECT_PARTICLES = 42,
			OBJECT_BILLBOARDS = 43,
			OBJECT_VOLUME_BOX = 44,
			OBJECT_VOLUME_SPHERE = 45,
			OBJECT_VOLUME_OMNI = 46,
			OBJECT_VOLUME_PROJ = 47,
			OBJECT_GUI = 48,
			OBJECT_GUI_MESH = 49,
			OBJECT_WATER_GLOBAL = 50,
			OBJECT_WATER_MESH = 51,
			OBJECT_SKY = 52,
			OBJECT_CLOUD_LAYER = 53,
			OBJECT_EXTERN = 54,
			OBJECT_TEXT = 55,
			OBJECT_END = 55,
			PLAYER_BEGIN = 56,
			PLAYER_DUMMY = 56,
			PLAYER_SPECTATOR = 57,
			PLAYER_PERSECUTOR = 58,
			PLAYER_ACTOR = 59,
			PLAYER_END = 59,
			PHYSICAL_BEGIN = 60,
			PHYSICAL_WIND = 60,
			PHYSICAL_FORCE = 61,
			PHYSICAL_NOISE = 62,
			PHYSICAL_WATER = 63,
			PHYSICAL_TRIGGER = 64,
			PHYSICAL_END = 64,
			NAVIGATION_BEGIN = 65,
			NAVIGATION_SECTOR = 65,
			NAVIGATION_MESH = 66,
			NAVIGATION_END = 66,
			OBSTACLE_BEGIN = 67,
			OBSTACLE_BOX = 67,
			OBSTACLE_SPHERE = 68,
			OBSTACLE_CAPSULE = 69,
			OBSTACLE_END = 69,
			SOUND_BEGIN = 70,
			SOUND_SOURCE = 70,
			SOUND_REVERB = 71,
			SOUND_END = 71,
			/// <summary>
			/// The NUM_* members are counts, not type ids, but they are still TYPE values. For
			/// example, NUM_WORLDS (10) has the same value as WORLD_OCCLUDER_MESH.
			/// </summary>
			NUM_NODES = 72,
			NUM_WORLDS = 10,
			NUM_GEODETICS = 1,
			NUM_FIELDS = 5,
			NUM_LIGHTS = 6,
			NUM_DECALS = 3,
			NUM_OBJECTS = 25,
			NUM_PLAYERS = 4,
			NUM_PHYSICALS = 5,
			NUM_NAVIGATIONS = 2,
			NUM_OBSTACLES = 3,
			NUM_SOUNDS = 2,
			/// <summary>
			/// These short names repeat the NODE_* values 0 to 4. For example, DUMMY and NODE_DUMMY
			/// are both 0, and so is NODE_BEGIN.
			/// </summary>
			DUMMY = 0,
			LAYER = 1,
			TRIGGER = 2,
			REFERENCE = 3,
			EXTERN = 4,
		}
	}
}
