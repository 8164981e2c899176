/*
 * Bridges managed code to a native hand-tracking library through P/Invoke. LeapMotion is a static
 * facade: it fetches one native instance pointer on first use, and most members forward to a
 * native function with it. GetHands has the native side write all tracked hands into a byte
 * stream, then parses that stream back into Hand, Arm, Finger and Bone structs, reusing one static
 * buffer and one static dictionary across calls. UltraleapBone and UltraleapFinger are thin object
 * wrappers around native pointers. They compare by pointer value, and each navigation property
 * builds a new wrapper from a live native call.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins
{
	/// <summary>
	/// Static entry point to the native hand-tracking plugin. Every member first calls
	/// GetPlugin, so the native instance is fetched lazily on first use.
	/// </summary>
	public class LeapMotion
	{
		/// <summary>
		/// DEFAULT is zero and every other value is a distinct power of two, so each policy
		/// occupies its own bit; the value is passed to native code as its underlying int.
		/// </summary>
		public enum POLICY
		{
			DEFAULT = 0,
			BACKGROUND_FRAMES = 1,
			IMAGES = 2,
			OPTIMIZE_HMD = 4,
			ALLOW_PAUSE_RESUME = 8,
			RAW_IMAGES = 64,
		};
		
		/// <summary>
		/// Arm is filled field by field from the stream in GetHands; is_valid stays the raw int
		/// read from the stream, not a bool.
		/// </summary>
		public struct Arm
		{
			public float width;
			public int is_valid;
			public vec3 direction;
			public vec3 elbow_position;
			public vec3 wrist_position;
			public vec3 center;
			public mat4 basis;
		};
		
		/// <summary>
		/// The type field is the raw int from the stream, so compare it against TYPE through an
		/// explicit cast.
		/// </summary>
		public struct Bone
		{
			/// <summary>
			/// NUM_TYPES evaluates to 4, the same bone count GetHands reads per finger as a
			/// literal; keep the two in step if either changes.
			/// </summary>
			public enum TYPE
			{
				METACARPAL = 0,
				PROXIMAL,
				INTERMEDIATE,
				DISTAL,
				NUM_TYPES,
			};
			
			public int type;
			public float length;
			public float width;
			public int is_valid;
			public vec3 prev_joint;
			public vec3 next_joint;
			public vec3 center;
			public vec3 direction;
			public mat4 basis;
		};
		
		/// <summary>
		/// bones holds one entry per stream record in the order read, so index k is the k-th bone
		/// the native side wrote.
		/// </summary>
		public struct Finger
		{
			/// <summary>
			/// NUM_TYPES evaluates to 5 and is a count, not a finger.
			/// </summary>
			public enum TYPE
			{
				THUMB = 0,
				INDEX,
				MIDDLE,
				RING,
				PINKY,
				NUM_TYPES,
			};
		
			public int id;
			public int type;
			public float length;
			public float width;
			public int is_extended;
			public int is_valid;
			public vec3 tip_position;
			public vec3 tip_velocity;
			public vec3 direction;
			public vec3 stabilized_tip_position;
			public Bone[] bones;
		};
		
		/// <summary>
		/// Hand is a value type, so copies taken from the dictionary are independent of later edits
		/// to it.
		/// </summary>
		public struct Hand
		{
			public int id;
			public int type;
			public int is_valid;
			public float palm_width;
			public vec3 palm_position;
			public vec3 palm_stabilized_position;
			public vec3 palm_velocity;
			public vec3 palm_normal;
			public vec3 direction;
			public vec3 wrist_position;
			public mat4 basis;
			public Arm arm;
			/// <summary>
			/// Keyed by each finger's id as read from the stream, not by its type.
			/// </summary>
			public Dictionary<int,Finger> fingers;
		};
		
		/// <summary>
		/// Fills the given native stream with every hand's data; GetHands reads it back in exactly
		/// the order and widths the native writer uses, so any layout change here must be mirrored
		/// there.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern void LeapMotion_saveHandsToStream(System.IntPtr self, HandleRef stream);
		
		/// <summary>
		/// Native instance pointer shared by every static member; meaningful only after GetPlugin
		/// has run.
		/// </summary>
		internal static System.IntPtr self;
		/// <summary>
		/// Guards self so the native getter is called at most once.
		/// </summary>
		internal static bool loaded;
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern System.IntPtr LeapMotion_LeapMotion_get();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal unsafe static extern bool LeapMotion_LeapMotion_isConnected(System.IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal unsafe static extern bool LeapMotion_LeapMotion_isServiceConnected(System.IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal unsafe static extern bool LeapMotion_LeapMotion_isSmudged(System.IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal unsafe static extern bool LeapMotion_LeapMotion_isLightingBad(System.IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal unsafe static extern bool LeapMotion_LeapMotion_hasFocus(System.IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern void LeapMotion_LeapMotion_setPolicy(System.IntPtr self, LeapMotion.POLICY policy);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal unsafe static extern bool LeapMotion_LeapMotion_isPolicySet(System.IntPtr self, LeapMotion.POLICY policy);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern void LeapMotion_LeapMotion_clearPolicy(System.IntPtr self, LeapMotion.POLICY policy);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern void LeapMotion_LeapMotion_setPaused(System.IntPtr self, [MarshalAs(UnmanagedType.U1)] bool paused);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal unsafe static extern bool LeapMotion_LeapMotion_isPaused(System.IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern float LeapMotion_LeapMotion_getHorizontalViewAngle(System.IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern float LeapMotion_LeapMotion_getVerticalViewAngle(System.IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern float LeapMotion_LeapMotion_getRange(System.IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern float LeapMotion_LeapMotion_getBaseline(System.IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern float LeapMotion_LeapMotion_getFPS(System.IntPtr self);
		/// <summary>
		/// position is passed by reference to the native function.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern float LeapMotion_LeapMotion_getDistanceToBoundary(System.IntPtr self, in vec3 position);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern int LeapMotion_LeapMotion_getNumImages(System.IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern System.IntPtr LeapMotion_LeapMotion_getImage(System.IntPtr self, int num);
		
		/// <summary>
		/// loaded becomes true even when the native getter returns a zero pointer, so the fetch
		/// happens once and every later call reuses whatever came back.
		/// </summary>
		internal static void GetPlugin()
		{
			if (!loaded) self = LeapMotion_LeapMotion_get();
			loaded = true;
		}
		protected static bool InternalIsConnected()
		{
			GetPlugin();
			bool result = LeapMotion_LeapMotion_isConnected(self);
			return result;
		}
		/// <summary>
		/// Not cached: each read of this property makes a fresh native call.
		/// </summary>
		public static bool IsConnected
		{
			get { return InternalIsConnected(); }
		}
		protected static bool InternalIsServiceConnected()
		{
			GetPlugin();
			bool result = LeapMotion_LeapMotion_isServiceConnected(self);
			return result;
		}
		public static bool IsServiceConnected
		{
			get { return InternalIsServiceConnected(); }
		}
		protected static bool InternalIsSmudged()
		{
			GetPlugin();
			bool result = LeapMotion_LeapMotion_isSmudged(self);
			return result;
		}
		public static bool IsSmudged
		{
			get { return InternalIsSmudged(); }
		}
		protected static bool InternalIsLightingBad()
		{
			GetPlugin();
			bool result = LeapMotion_LeapMotion_isLightingBad(self);
			return result;
		}
		public static bool IsLightingBad
		{
			get { return InternalIsLightingBad(); }
		}
		
		public static bool HasFocus()
		{
			GetPlugin();
			bool result = LeapMotion_LeapMotion_hasFocus(self);
			return result;
		}
		/// <summary>
		/// Forwards the policy value unchanged; whether it takes effect can be checked afterwards
		/// with IsPolicySet.
		/// </summary>
		public static void SetPolicy(LeapMotion.POLICY policy)
		{
			GetPlugin();
			LeapMotion_LeapMotion_setPolicy(self, policy);
		}
		public static bool IsPolicySet(LeapMotion.POLICY policy)
		{
			GetPlugin();
			bool result = LeapMotion_LeapMotion_isPolicySet(self, policy);
			return result;
		}
		public static void ClearPolicy(LeapMotion.POLICY policy)
		{
			GetPlugin();
			LeapMotion_LeapMotion_clearPolicy(self, policy);
		}
		protected static void InternalSetPaused(bool paused)
		{
			GetPlugin();
			LeapMotion_LeapMotion_setPaused(self, paused);
		}
		protected static bool InternalIsPaused()
		{
			GetPlugin();
			bool result = LeapMotion_LeapMotion_isPaused(self);
			return result;
		}
		/// <summary>
		/// Both accessors round-trip to native code, so reading Paused right after setting it
		/// reports what the native side holds, not the value just assigned.
		/// </summary>
		public static bool Paused
		{
			get { return InternalIsPaused(); }
			set { InternalSetPaused(value); }
		}
		protected static float InternalGetHorizontalViewAngle()
		{
			GetPlugin();
			float result = LeapMotion_LeapMotion_getHorizontalViewAngle(self);
			return result;
		}
		public static float HorizontalViewAngle
		{
			get { return InternalGetHorizontalViewAngle(); }
		}
		protected static float InternalGetVerticalViewAngle()
		{
			GetPlugin();
			float result = LeapMotion_LeapMotion_getVerticalViewAngle(self);
			return result;
		}
		public static float VerticalViewAngle
		{
			get { return InternalGetVerticalViewAngle(); }
		}
		protected static float InternalGetRange()
		{
			GetPlugin();
			float result = LeapMotion_LeapMotion_getRange(self);
			return result;
		}
		public static float Range
		{
			get { return InternalGetRange(); }
		}
		protected static float InternalGetBaseline()
		{
			GetPlugin();
			float result = LeapMotion_LeapMotion_getBaseline(self);
			return result;
		}
		public static float Baseline
		{
			get { return InternalGetBaseline(); }
		}
		protected static float InternalGetFPS()
		{
			GetPlugin();
			float result = LeapMotion_LeapMotion_getFPS(self);
			return result;
		}
		public static float FPS
		{
			get { return InternalGetFPS(); }
		}
		
		/// <summary>
		/// Unlike the properties above, this takes an argument and so is a method; the result comes
		/// straight from native code.
		/// </summary>
		public static float GetDistanceToBoundary(in vec3 position)
		{
			GetPlugin();
			float result = LeapMotion_LeapMotion_getDistanceToBoundary(self, position);
			return result;
		}
		public static int GetNumImages()
		{
			GetPlugin();
			int result = LeapMotion_LeapMotion_getNumImages(self);
			return result;
		}
		
		/// <summary>
		/// Shared by every GetHands call: the blob is reused as the stream buffer and the
		/// dictionary as the result, so neither is allocated per frame.
		/// </summary>
		static Blob blob = new Blob(0u);
		/// <summary>
		/// GetHands returns this very instance and clears it on the next call, so callers keeping a
		/// result across calls see it change and must copy it if they need it.
		/// </summary>
		static Dictionary<int,Hand> hands = new Dictionary<int,Hand>();
		
		/// <summary>
		/// Serializes all hands natively into the blob, rewinds it, and decodes a count-prefixed
		/// list of hands, each holding an arm and a count-prefixed list of fingers with four bones
		/// apiece.
		/// </summary>
		public static Dictionary<int,Hand> GetHands()
		{
			// Empties the buffer before the native write so the stream holds only this call's
			// hands and no bytes left over from the previous call.
			blob.Clear();
			GetPlugin();
			LeapMotion_saveHandsToStream(self,Stream.GetSelf(blob));
			
			// Rewinds to offset 0 so reading starts at the hand count written first.
			blob.SeekSet(0);
			hands.Clear();
			
			// The leading int is the hand count; a stream starting with 2 gives two hand records,
			// while 0 or a negative count skips the loop and returns an empty dictionary.
			for (int i = blob.ReadInt(); i > 0; --i)
			{
				Hand hand = new Hand();
				
				// Field order must match the native writer exactly: three ints, a float, six
				// vec3s, then a mat4; one misread width shifts every later value.
				hand.id = blob.ReadInt();
				hand.type = blob.ReadInt();
				hand.is_valid = blob.ReadInt();
				hand.palm_width = blob.ReadFloat();
				hand.palm_position = blob.ReadVec3();
				hand.palm_stabilized_position = blob.ReadVec3();
				hand.palm_velocity = blob.ReadVec3();
				hand.palm_normal = blob.ReadVec3();
				hand.direction = blob.ReadVec3();
				hand.wrist_position = blob.ReadVec3();
				hand.basis = blob.ReadMat4();
				
				// The arm record follows the hand's basis directly, with no count or marker in
				// between.
				hand.arm = new Arm();
				
				hand.arm.width = blob.ReadFloat();
				hand.arm.is_valid = blob.ReadInt();
				hand.arm.direction = blob.ReadVec3();
				hand.arm.elbow_position = blob.ReadVec3();
				hand.arm.wrist_position = blob.ReadVec3();
				hand.arm.center = blob.ReadVec3();
				hand.arm.basis = blob.ReadMat4();
				
				hand.fingers = new Dictionary<int, Finger>();
				
				// Each hand carries its own finger count; for example, a value of 5 reads five
				// finger records before moving on to the next hand.
				for (int j = blob.ReadInt(); j > 0; --j)
				{
					Finger finger = new Finger();
					
					finger.id = blob.ReadInt();
					finger.type = blob.ReadInt();
					finger.length = blob.ReadFloat();
					finger.width = blob.ReadFloat();
					finger.is_extended = blob.ReadInt();
					finger.is_valid = blob.ReadInt();
					finger.tip_position = blob.ReadVec3();
					finger.tip_velocity = blob.ReadVec3();
					finger.direction = blob.ReadVec3();
					finger.stabilized_tip_position = blob.ReadVec3();
					
					// Bones have no count prefix: exactly four records are read per finger, so the
					// native side must write four for the stream to stay aligned.
					finger.bones = new Bone[4];
					
					for (int k = 0; k < 4; ++k)
					{
						Bone bone = new Bone();
						
						bone.type = blob.ReadInt();
						bone.length = blob.ReadFloat();
						bone.width = blob.ReadFloat();
						bone.is_valid = blob.ReadInt();
						bone.prev_joint = blob.ReadVec3();
						bone.next_joint = blob.ReadVec3();
						bone.center = blob.ReadVec3();
						bone.direction = blob.ReadVec3();
						bone.basis = blob.ReadMat4();
						
						finger.bones[k] = bone;
					}
					
					// Dictionary.Add throws ArgumentException if two fingers of one hand share an
					// id, aborting the parse partway.
					hand.fingers.Add(finger.id,finger);
				}
				
				// Same duplicate-key rule for hand ids; an exception here leaves the shared
				// dictionary holding the hands added so far.
				hands.Add(hand.id,hand);
			}
			// Returns the shared static dictionary rather than a copy.
			return hands;
		}
	}
	public partial class UltraleapBone
	{
		/// <summary>
		/// Same numbering as LeapMotion.Bone.TYPE; getType returns this enum directly from native
		/// code.
		/// </summary>
		public enum TYPE
		{
			METACARPAL = 0,
			PROXIMAL,
			INTERMEDIATE,
			DISTAL,
			NUM_TYPES,
		};
		
		/// <summary>
		/// HandleRef pairs the native pointer with this wrapper, which keeps the wrapper from being
		/// collected while a native call using it is still running.
		/// </summary>
		internal HandleRef self;
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern System.IntPtr Ultraleap_UltraleapBone_getFinger(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern UltraleapBone.TYPE Ultraleap_UltraleapBone_getType(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern double Ultraleap_UltraleapBone_getLength(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern double Ultraleap_UltraleapBone_getWidth(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern void Ultraleap_UltraleapBone_getJointBeginPosition(HandleRef self, out dvec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern void Ultraleap_UltraleapBone_getJointEndPosition(HandleRef self, out dvec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern void Ultraleap_UltraleapBone_getCenter(HandleRef self, out dvec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern void Ultraleap_UltraleapBone_getDirection(HandleRef self, out vec3 ret);
		
		/// <summary>
		/// Default HandleRef with a zero handle and no wrapper, handed out by GetSelf when the
		/// object is null.
		/// </summary>
		internal static HandleRef empty_self = new HandleRef();
		
		/// <summary>
		/// Wraps the pointer without reading native data; every property below queries native code
		/// afresh on each access.
		/// </summary>
		internal UltraleapBone(System.IntPtr ptr)
		{
			self = new HandleRef(this, ptr );
		}
		internal static HandleRef GetSelf(UltraleapBone obj)
		{
			return (obj == null) ? empty_self : obj.self;
		}
		
		public virtual System.IntPtr GetPtr()
		{
			return ( self.Handle );
		}
		public virtual bool IsNullPtr { get { return self.Handle == System.IntPtr.Zero; } }
		public virtual bool IsValidPtr { get { return self.Handle != System.IntPtr.Zero; } }
		
		/// <summary>
		/// Casting to object checks for null by reference without calling this operator again. Two
		/// distinct wrappers around the same pointer compare equal.
		/// </summary>
		public static bool operator == (UltraleapBone left, UltraleapBone right)
		{
			if ((object)left == null)
			{
				if ((object)right == null) return true;
				else return false;
			}
			else return left.Equals(right);
		}
		
		public static bool operator != (UltraleapBone left, UltraleapBone right)
		{
			return !(left == right);
		}
		
		/// <summary>
		/// Lets a bone be tested as a condition: false for a null reference and for a wrapper
		/// holding a zero pointer.
		/// </summary>
		public static implicit operator bool (UltraleapBone obj)
		{
			return (obj != null) && obj.IsValidPtr;
		}
		/// <summary>
		/// Equality is by native pointer alone, so wrappers built by separate Finger or Bone
		/// property reads compare equal when they point at the same native object.
		/// </summary>
		public bool Equals(UltraleapBone other)
		{
			if ((object)other == null) return false;
			else return self.Handle == other.self.Handle;
		}
		
		override public bool Equals(object obj)
		{
			return Equals(obj as UltraleapBone);
		}
		
		/// <summary>
		/// Hashes the pointer to stay consistent with Equals, so wrappers can serve as dictionary
		/// keys.
		/// </summary>
		override public int GetHashCode()
		{
			return self.Handle.GetHashCode();
		}
		
		/// <summary>
		/// Builds a new UltraleapFinger on each call, or returns null when native code returns a
		/// zero pointer.
		/// </summary>
		protected UltraleapFinger InternalGetFinger()
		{
			System.IntPtr ptr = Ultraleap_UltraleapBone_getFinger(self);
			return ptr == System.IntPtr.Zero ? null : new UltraleapFinger(ptr);
		}
		public UltraleapFinger Finger
		{
			get { return InternalGetFinger(); }
		}
		protected UltraleapBone.TYPE InternalGetType()
		{
			var result = Ultraleap_UltraleapBone_getType(self);
			return result;
		}
		public UltraleapBone.TYPE Type
		{
			get { return InternalGetType(); }
		}
		protected double InternalGetLength()
		{
			var result = Ultraleap_UltraleapBone_getLength(self);
			return result;
		}
		public double Length
		{
			get { return InternalGetLength(); }
		}
		protected double InternalGetWidth()
		{
			var result = Ultraleap_UltraleapBone_getWidth(self);
			return result;
		}
		public double Width
		{
			get { return InternalGetWidth(); }
		}
		/// <summary>
		/// The native function fills ret through the out parameter; the managed side performs no
		/// computation.
		/// </summary>
		protected dvec3 InternalGetJointBeginPosition()
		{
			dvec3 ret;
			Ultraleap_UltraleapBone_getJointBeginPosition(self, out ret);
			return ret;
		}
		public dvec3 JointBeginPosition
		{
			get { return InternalGetJointBeginPosition(); }
		}
		protected dvec3 InternalGetJointEndPosition()
		{
			dvec3 ret;
			Ultraleap_UltraleapBone_getJointEndPosition(self, out ret);
			return ret;
		}
		public dvec3 JointEndPosition
		{
			get { return InternalGetJointEndPosition(); }
		}
		protected dvec3 InternalGetCenter()
		{
			dvec3 ret;
			Ultraleap_UltraleapBone_getCenter(self, out ret);
			return ret;
		}
		public dvec3 Center
		{
			get { return InternalGetCenter(); }
		}
		/// <summary>
		/// Direction comes back as a float vec3, while the joint positions and center use
		/// double-precision dvec3.
		/// </summary>
		protected vec3 InternalGetDirection()
		{
			vec3 ret;
			Ultraleap_UltraleapBone_getDirection(self, out ret);
			return ret;
		}
		public vec3 Direction
		{
			get { return InternalGetDirection(); }
		}
	}
	public partial class UltraleapFinger
	{
		/// <summary>
		/// Explicit values 0 to 5, matching the numbering of LeapMotion.Finger.TYPE.
		/// </summary>
		public enum TYPE
		{
			THUMB = 0,
			INDEX = 1,
			MIDDLE = 2,
			RING = 3,
			PINKY = 4,
			NUM_TYPES = 5,
		};
		
		/// <summary>
		/// Same role as in UltraleapBone: keeps this wrapper alive while native calls use its
		/// pointer.
		/// </summary>
		internal HandleRef self;
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern UltraleapFinger.TYPE Ultraleap_UltraleapFinger_getType(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal unsafe static extern bool Ultraleap_UltraleapFinger_isExtended(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern double Ultraleap_UltraleapFinger_getLength(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern System.IntPtr Ultraleap_UltraleapFinger_getHand(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern System.IntPtr Ultraleap_UltraleapFinger_getBoneMetacarpal(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern System.IntPtr Ultraleap_UltraleapFinger_getBoneProximal(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern System.IntPtr Ultraleap_UltraleapFinger_getBoneIntermediate(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention=CallingConvention.Cdecl)]
		internal unsafe static extern System.IntPtr Ultraleap_UltraleapFinger_getBoneDistal(HandleRef self);
		
		/// <summary>
		/// Zero-handle HandleRef returned by GetSelf for a null finger.
		/// </summary>
		internal static HandleRef empty_self = new HandleRef();
		
		/// <summary>
		/// Stores the pointer only; the finger's type, length and bones are all fetched from native
		/// code on demand.
		/// </summary>
		internal UltraleapFinger(System.IntPtr ptr)
		{
			self = new HandleRef(this, ptr );
		}
		internal static HandleRef GetSelf(UltraleapFinger obj)
		{
			return (obj == null) ? empty_self : obj.self;
		}
		
		public virtual System.IntPtr GetPtr()
		{
			return ( self.Handle );
		}
		public virtual bool IsNullPtr { get { return self.Handle == System.IntPtr.Zero; } }
		public virtual bool IsValidPtr { get { return self.Handle != System.IntPtr.Zero; } }
		
		/// <summary>
		/// The null checks go through object so this operator is not invoked recursively; otherwise
		/// equality follows Equals and compares pointers.
		/// </summary>
		public static bool operator == (UltraleapFinger left, UltraleapFinger right)
		{
			if ((object)left == null)
			{
				if ((object)right == null) return true;
				else return false;
			}
			else return left.Equals(right);
		}
		
		public static bool operator != (UltraleapFinger left, UltraleapFinger right)
		{
			return !(left == right);
		}
		
		/// <summary>
		/// Makes a null finger and one holding a zero pointer both test false.
		/// </summary>
		public static implicit operator bool (UltraleapFinger obj)
		{
			return (obj != null) && obj.IsValidPtr;
		}
		/// <summary>
		/// Compares native pointers only, matching GetHashCode below.
		/// </summary>
		public bool Equals(UltraleapFinger other)
		{
			if ((object)other == null) return false;
			else return self.Handle == other.self.Handle;
		}
		
		override public bool Equals(object obj)
		{
			return Equals(obj as UltraleapFinger);
		}
		
		override public int GetHashCode()
		{
			return self.Handle.GetHashCode();
		}
		
		protected UltraleapFinger.TYPE InternalGetType()
		{
			var result = Ultraleap_UltraleapFinger_getType(self);
			return result;
		}
		public UltraleapFinger.TYPE Type
		{
			get { return InternalGetType(); }
		}
		protected bool InternalIsExtended()
		{
			bool result = Ultraleap_UltraleapFinger_isExtended(self);
			return result;
		}
		public bool IsExtended
		{
			get { return InternalIsExtended(); }
		}
		protected double InternalGetLength()
		{
			var result = Ultraleap_UltraleapFinger_getLength(self);
			return result;
		}
		public double Length
		{
			get { return InternalGetLength(); }
		}
		/// <summary>
		/// Each read builds a new UltraleapHand from the native pointer, or returns null when that
		/// pointer is zero.
		/// </summary>
		protected UltraleapHand InternalGetHand()
		{
			System.IntPtr ptr = Ultraleap_UltraleapFinger_getHand(self);
			return ptr == System.IntPtr.Zero ? null : new UltraleapHand(ptr);
		}
		public UltraleapHand Hand
		{
			get { return InternalGetHand(); }
		}
		/// <summary>
		/// Each bone getter is a separate native call that returns null on a zero pointer, so check
		/// the result before use.
		/// </summary>
		protected UltraleapBone InternalGetBoneMetacarpal()
		{
			System.IntPtr ptr = Ultraleap_UltraleapFinger_getBoneMetacarpal(self);
			return ptr == System.IntPtr.Zero ? null : new UltraleapBone(ptr);
		}
		protected UltraleapBone InternalGetBoneProximal()
		{
			System.IntPtr ptr = Ultraleap_UltraleapFinger_getBoneProximal(self);
			return ptr == System.IntPtr.Zero ? null : new UltraleapBone(ptr);
		}
		protected UltraleapBone InternalGetBoneIntermediate()
		{
			System.IntPtr ptr = Ultraleap_UltraleapFinger_getBoneIntermediate(self);
			return ptr == System.IntPtr.Zero ? null : new UltraleapBone(ptr);
		}
		protected UltraleapBone InternalGetBoneDistal()
		{
			System.IntPtr ptr = Ultraleap_UltraleapFinger_getBoneDistal(self);
			return ptr == System.IntPtr.Zero ? null : new UltraleapBone(ptr);
		}
		/// <summary>
		/// New wrapper on every access; use == or Equals, not reference identity, to compare
		/// results of repeated reads.
		/// </summary>
		public UltraleapBone BoneMetacarpal
		{
			get { return InternalGetBoneMetacarpal(); }
		}
		public UltraleapBone BoneProximal
		{
			get { return InternalGetBoneProximal(); }
		}
		public UltraleapBone BoneIntermediate
		{
			get { return InternalGetBoneIntermediate(); }
		}
		public UltraleapBone BoneDistal
		{
			get { return InternalGetBoneDistal(); }
		}
	}
}
