/*
 * Connects managed code to a native library. Init gives the library three managed callbacks: one
 * raises an exception for a destroyed object, one builds a string and one frees a GCHandle. Init
 * also hooks an unhandled-exception logger, which Shutdown later removes. The nested
 * ICustomMarshaler classes convert between wrapper objects and the native pointers they hold, so
 * P/Invoke signatures can pass and receive engine objects directly. Going to native they hand over
 * the object's self.Handle, or zero for null; coming back they either look the pointer up through
 * CreateUtils or wrap it in a new object. UTF8Marshaler converts strings to and from UTF-8, and
 * FilePathMarshaler packs three such strings into one block of pointers.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public class Wrapper
	{
		/// <summary>
		/// Library name used by each DllImport in this class; it has no extension, and the
		/// runtime's library probing adds the platform prefix or suffix when loading it.
		/// </summary>
		internal const string DllName = "DravorixWrapper_double_x64d";
		/// <summary>
		/// Cdecl matches the UnmanagedFunctionPointer attribute on each callback delegate below, so
		/// the imports and the callbacks share one calling convention.
		/// </summary>
		internal const CallingConvention DllCall = CallingConvention.Cdecl;


		/// <summary>
		/// Callback signature invoked from native code with no arguments; its managed target,
		/// ExceptionNullPointer, turns the call into a managed exception.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void ExceptionNullPointerDelegate();
		[DllImport(DllName, CallingConvention = DllCall)]
		internal static extern void Wrapper_setExceptionNullPointer(ExceptionNullPointerDelegate func);
		/// <summary>
		/// Kept in a static field so the delegate stays reachable for the life of the process; if a
		/// temporary were passed to the setter, the garbage collector could collect it while native
		/// code still holds its function pointer.
		/// </summary>
		internal static ExceptionNullPointerDelegate ExceptionNullPointerFunc = new ExceptionNullPointerDelegate(ExceptionNullPointer);
		/// <summary>
		/// Deriving from SystemException rather than NullReferenceException means handlers that
		/// catch NullReferenceException do not catch this type.
		/// </summary>
		[Serializable]
		public class NativeNullReferenceException : SystemException
		{
			public NativeNullReferenceException() { }
			public NativeNullReferenceException(string message)
				: base(message) { }
			public NativeNullReferenceException(string message, Exception innerException)
				: base(message, innerException) { }
			/// <summary>
			/// Serialization constructor for the [Serializable] pattern, letting the base class
			/// restore message and inner exception from SerializationInfo.
			/// </summary>
			protected NativeNullReferenceException(System.Runtime.Serialization.SerializationInfo info,
													System.Runtime.Serialization.StreamingContext context)
							: base(info, context) { }
		}
		/// <summary>
		/// Target of the native null-pointer callback; it always throws, and the message points the
		/// caller to IsValidPtr as the check to make before touching the object.
		/// </summary>
		internal static void ExceptionNullPointer()
		{
			throw new NativeNullReferenceException("Dravorix's object has been destroyed but you are trying to access it. Use IsValidPtr() method to check it.");
		}


		/// <summary>
		/// Native code calls this with a string and receives the returned string; the interop
		/// marshaler converts the value on the way in and again on the way out.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate string CreateStringDelegate(string str);
		[DllImport(DllName, CallingConvention = DllCall)]
		internal static extern void Wrapper_setCreateString(CreateStringDelegate func);
		internal static CreateStringDelegate CreateStringFunc = new CreateStringDelegate(CreateString);
		/// <summary>
		/// Identity function: all the work is the marshaling of the argument and return value
		/// around this body.
		/// </summary>
		internal static string CreateString(string str)
		{
			return str;
		}


		/// <summary>
		/// Native code passes back a raw GCHandle value through this callback so that the managed
		/// side can release it.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate void FreeHandleDelegate(IntPtr handle);
		[DllImport(DllName, CallingConvention = DllCall)]
		internal static extern void Wrapper_setFreeHandle(FreeHandleDelegate func);
		/// <summary>
		/// Static for the same reason as ExceptionNullPointerFunc: native code may call it at any
		/// time after Init.
		/// </summary>
		internal static FreeHandleDelegate FreeHandleFunc = new FreeHandleDelegate(FreeHandle);
		/// <summary>
		/// Rebuilds the GCHandle from its raw value and releases it, after which the referenced
		/// managed object can be collected; the value must come from GCHandle.ToIntPtr, and a zero
		/// value makes FromIntPtr throw InvalidOperationException.
		/// </summary>
		internal static void FreeHandle(IntPtr handle)
		{
			GCHandle.FromIntPtr(handle).Free();
		}

		/// <summary>
		/// A runtime check of the current operating system, so one build answers correctly on each
		/// platform.
		/// </summary>
		internal static bool IsLinux()
		{
			return RuntimeInformation.IsOSPlatform(OSPlatform.Linux);
		}

		/// <summary>
		/// Must run before native code needs any of the three callbacks, because until each setter
		/// is called the library has no function pointer to invoke.
		/// </summary>
		internal static void Init()
		{
			Wrapper_setExceptionNullPointer(ExceptionNullPointerFunc);
			Wrapper_setCreateString(CreateStringFunc);
			Wrapper_setFreeHandle(FreeHandleFunc);
			// From here on, unhandled managed exceptions in this process are also sent to
			// Log.Exception, until Shutdown unsubscribes.
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledExceptionHandler);
		}

		internal static void Configure()
		{
			World.UnpackNodeReferences = true;
			ComponentSystem.Initialize();
		}

		internal static void Shutdown()
		{
			// Removing a newly built delegate works because delegates with the same target and
			// method compare equal, so this detaches the handler that Init added.
			AppDomain.CurrentDomain.UnhandledException -= new UnhandledExceptionEventHandler(UnhandledExceptionHandler);
		}

		internal static void UnhandledExceptionHandler(object sender, UnhandledExceptionEventArgs e)
		{
			// For an Exception, ToString includes type, message, stack trace and inner exceptions;
			// logging here does not stop the runtime from terminating the process afterwards.
			Log.Exception(e.ExceptionObject.ToString());
		}

		// string utf8
		#region string utf8

		public class UTF8Marshaler : ICustomMarshaler
		{
			/// <summary>
			/// One shared instance, created lazily by the first GetInstance call.
			/// </summary>
			private static UTF8Marshaler _instance;

			/// <summary>
			/// Null becomes a zero pointer; any other value is converted with ToString and copied
			/// into COM task memory as zero-terminated UTF-8, which CleanUpNativeData later
			/// releases.
			/// </summary>
			public IntPtr MarshalManagedToNative(object managed_obj)
			{
				if (managed_obj == null) return IntPtr.Zero;
				else
					return Marshal.StringToCoTaskMemUTF8(managed_obj.ToString());
			}



			/// <summary>
			/// A zero pointer yields null; otherwise bytes up to the terminating zero are decoded
			/// as UTF-8, and the native buffer is left in place.
			/// </summary>
			public object MarshalNativeToManaged(IntPtr native_data) { return Marshal.PtrToStringUTF8(native_data); }

			/// <summary>
			/// FreeCoTaskMem matches the StringToCoTaskMemUTF8 allocation; a zero pointer is
			/// accepted and does nothing.
			/// </summary>
			public void CleanUpNativeData(IntPtr native_data) { Marshal.FreeCoTaskMem(native_data); }
			public void CleanUpManagedData(object managed_obj) { }



			/// <summary>
			/// -1 reports that there is no fixed native size, since the buffer length depends on
			/// the text.
			/// </summary>
			public int GetNativeDataSize()
			{
				return -1;
			}

			/// <summary>
			/// The cookie is ignored: every caller shares the single instance, and the first call
			/// creates it.
			/// </summary>
			public static ICustomMarshaler GetInstance(string cookie)
			{
				if (_instance == null) _instance = new UTF8Marshaler();
				return _instance;
			}

		}

		#endregion

		/// <summary>
		/// Passes a Node as the native pointer held in its self.Handle; null, or any object that is
		/// not a Node, becomes a zero pointer.
		/// </summary>
		public class NodeMarshaler : ICustomMarshaler
		{
			private static NodeMarshaler marshaler = new NodeMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			/// <summary>
			/// Nothing to free: the pointer given to native code is the object's own handle, not
			/// memory allocated by this marshaler. The marshalers below that share this empty body
			/// follow the same rule.
			/// </summary>
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			/// <summary>
			/// Turning a pointer back into an object is left to CreateUtils.GetNodeFromPtr instead
			/// of building a new wrapper here.
			/// </summary>
			public object MarshalNativeToManaged(IntPtr ptr) { return CreateUtils.GetNodeFromPtr(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				Node v4 = obj as Node;
				if (v4 != null)
					return v4.self.Handle;

				return IntPtr.Zero;
			}
		}

		/// <summary>
		/// Same shape as NodeMarshaler but accepts the wider Object type on the way out; incoming
		/// pointers still go through GetNodeFromPtr.
		/// </summary>
		public class ObjectMarshaler : ICustomMarshaler
		{
			private static ObjectMarshaler marshaler = new ObjectMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			public object MarshalNativeToManaged(IntPtr ptr) { return CreateUtils.GetNodeFromPtr(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				Object v4 = obj as Object;
				if (v4 != (Node)null)
					return v4.self.Handle;
				return IntPtr.Zero;
			}
		}

		/// <summary>
		/// Only NodeTrigger instances produce a non-zero pointer; incoming pointers use the same
		/// node lookup as NodeMarshaler.
		/// </summary>
		public class NodeTriggerMarshaler : ICustomMarshaler
		{
			private static NodeTriggerMarshaler marshaler = new NodeTriggerMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			public object MarshalNativeToManaged(IntPtr ptr) { return CreateUtils.GetNodeFromPtr(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				NodeTrigger v4 = obj as NodeTrigger;
				if (v4 != (Node)null)
					return v4.self.Handle;
				return IntPtr.Zero;
			}
		}

		public class JointMarshaler : ICustomMarshaler
		{
			private static JointMarshaler marshaler = new JointMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			/// <summary>
			/// Joints use their own lookup, CreateUtils.GetJointFromPtr, rather than the node
			/// lookup; BodyMarshaler below does the same with GetBodyFromPtr.
			/// </summary>
			public object MarshalNativeToManaged(IntPtr ptr) { return CreateUtils.GetJointFromPtr(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				Joint v4 = obj as Joint;
				if (v4 != null)
					return v4.self.Handle;
				return IntPtr.Zero;
			}
		}

		public class BodyMarshaler : ICustomMarshaler
		{
			private static BodyMarshaler marshaler = new BodyMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			public object MarshalNativeToManaged(IntPtr ptr) { return CreateUtils.GetBodyFromPtr(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				Body v4 = obj as Body;
				if (v4 != null)
					return v4.self.Handle;
				return IntPtr.Zero;
			}
		}

		public class WidgetMarshaler : ICustomMarshaler
		{
			private static WidgetMarshaler marshaler = new WidgetMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			public object MarshalNativeToManaged(IntPtr ptr) { return CreateUtils.GetWidgetFromPtr(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				Widget v4 = obj as Widget;
				if (v4 != null)
					return v4.self.Handle;
				return IntPtr.Zero;
			}
		}

		public class EngineWindowMarshaler : ICustomMarshaler
		{
			private static EngineWindowMarshaler marshaler = new EngineWindowMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			/// <summary>
			/// Zero is checked first, so a missing native window comes back as null; any other
			/// pointer gets a new EngineWindow on each call, so two results for the same pointer
			/// are distinct objects.
			/// </summary>
			public object MarshalNativeToManaged(IntPtr ptr) { return ptr == IntPtr.Zero ? null : new EngineWindow(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				EngineWindow v4 = obj as EngineWindow;
				if (v4 != null)
                    return v4.self.Handle;
				return IntPtr.Zero;
			}
		}

		public class PropertyMarshaler : ICustomMarshaler
		{
			private static PropertyMarshaler marshaler = new PropertyMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			public object MarshalNativeToManaged(IntPtr ptr) { return ptr == IntPtr.Zero ? null : new Property(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				Property v4 = obj as Property;
				if (v4 != (Property)null)
					return v4.self.Handle;
				return IntPtr.Zero;
			}
		}

		public class VariableMarshaler : ICustomMarshaler
		{
			private static VariableMarshaler marshaler = new VariableMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			/// <summary>
			/// There is no zero check here: a zero pointer still yields a Variable wrapping
			/// IntPtr.Zero, and every call creates a new wrapper.
			/// </summary>
			public object MarshalNativeToManaged(IntPtr ptr) { return new Variable(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				Variable v4 = obj as Variable;
				if (v4 != null)
				{
					return v4.self.Handle;
				}
				return IntPtr.Zero;
			}
		}

		public class WorldSplineGraphMarshaler : ICustomMarshaler
		{
			private static WorldSplineGraphMarshaler marshaler = new WorldSplineGraphMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			/// <summary>
			/// Like VariableMarshaler, this builds a wrapper for any pointer, zero included; the
			/// spline point, segment and landscape marshalers below do the same.
			/// </summary>
			public object MarshalNativeToManaged(IntPtr ptr) { return new WorldSplineGraph(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				WorldSplineGraph v4 = obj as WorldSplineGraph;
				if (v4 != (Node)null)
					return v4.self.Handle;
				return IntPtr.Zero;
			}
		}


		public class SplinePointMarshaler : ICustomMarshaler
		{
			private static SplinePointMarshaler marshaler = new SplinePointMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			public object MarshalNativeToManaged(IntPtr ptr) { return new SplinePoint(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				SplinePoint v4 = obj as SplinePoint;
				if (v4 != null)
					return v4.self.Handle;
				return IntPtr.Zero;
			}
		}

		public class SplineSegmentMarshaler : ICustomMarshaler
		{
			private static SplineSegmentMarshaler marshaler = new SplineSegmentMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			public object MarshalNativeToManaged(IntPtr ptr) { return new SplineSegment(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				SplineSegment v4 = obj as SplineSegment;
				if (v4 != null)
					return v4.self.Handle;
				return IntPtr.Zero;
			}
		}

		public class LandscapeMapFileCreatorMarshaler : ICustomMarshaler
		{
			private static LandscapeMapFileCreatorMarshaler marshaler = new LandscapeMapFileCreatorMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			public object MarshalNativeToManaged(IntPtr ptr) { return new LandscapeMapFileCreator(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				LandscapeMapFileCreator v4 = obj as LandscapeMapFileCreator;
				if (v4 != null)
					return v4.self.Handle;
				return IntPtr.Zero;
			}
		}

		internal class LandscapeMapFileCompressionMarshaler : ICustomMarshaler
		{
			private static LandscapeMapFileCompressionMarshaler marshaler = new LandscapeMapFileCompressionMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			/// <summary>
			/// This class is declared internal, so only code in this assembly can name it as a
			/// custom marshaler.
			/// </summary>
			public object MarshalNativeToManaged(IntPtr ptr) { return new LandscapeMapFileCompression(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				LandscapeMapFileCompression v4 = obj as LandscapeMapFileCompression;
				if (v4 != null)
					return v4.self.Handle;
				return IntPtr.Zero;
			}
		}

		public class LandscapeTexturesMarshaler : ICustomMarshaler
		{
			private static LandscapeTexturesMarshaler marshaler = new LandscapeTexturesMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			public object MarshalNativeToManaged(IntPtr ptr) { return new LandscapeTextures(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				LandscapeTextures v4 = obj as LandscapeTextures;
				if (v4 != null)
					return v4.self.Handle;
				return IntPtr.Zero;
			}
		}

		public class LandscapeImagesMarshaler : ICustomMarshaler
		{
			private static LandscapeImagesMarshaler marshaler = new LandscapeImagesMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			public object MarshalNativeToManaged(IntPtr ptr) { return new LandscapeImages(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				LandscapeImages v4 = obj as LandscapeImages;
				if (v4 != null)
					return v4.self.Handle;
				return IntPtr.Zero;
			}
		}

		public class BlobMarshaler : ICustomMarshaler
		{
			private static BlobMarshaler marshaler = new BlobMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			/// <summary>
			/// A zero pointer maps to null before a Blob is constructed, as it does for
			/// ShapeContact, Mesh and Image below.
			/// </summary>
			public object MarshalNativeToManaged(IntPtr ptr) { return ptr == IntPtr.Zero ? null : new Blob(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				Blob v4 = obj as Blob;
				if (v4 != (Blob)null)
					return v4.self.Handle;

				return IntPtr.Zero;
			}
		}

		public class ShapeContactMarshaler : ICustomMarshaler
		{
			private static ShapeContactMarshaler marshaler = new ShapeContactMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			public object MarshalNativeToManaged(IntPtr ptr) { return ptr == IntPtr.Zero ? null : new ShapeContact(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				ShapeContact v4 = obj as ShapeContact;
				if (v4 != (ShapeContact)null)
					return v4.self.Handle;
				return IntPtr.Zero;
			}
		}

		public class WorldIntersectionMarshaler : ICustomMarshaler
		{
			private static WorldIntersectionMarshaler marshaler = new WorldIntersectionMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			/// <summary>
			/// Intersections are resolved through CreateUtils, as nodes are, not constructed
			/// directly.
			/// </summary>
			public object MarshalNativeToManaged(IntPtr ptr) { return CreateUtils.GetWorldIntersectionFromPtr(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				WorldIntersection v4 = obj as WorldIntersection;
				if (v4 != (WorldIntersection)null)
					return v4.self.Handle;
				return IntPtr.Zero;
			}
		}

		public class MeshMarshaler : ICustomMarshaler
		{
			private static MeshMarshaler marshaler = new MeshMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			public object MarshalNativeToManaged(IntPtr ptr) { return ptr == IntPtr.Zero ? null : new Mesh(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				Mesh v4 = obj as Mesh;
				if (v4 != (Mesh)null)
				{
					return v4.self.Handle;
				}
				return IntPtr.Zero;
			}
		}

		public class ImageMarshaler : ICustomMarshaler
		{
			private static ImageMarshaler marshaler = new ImageMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			public object MarshalNativeToManaged(IntPtr ptr) { return ptr == IntPtr.Zero ? null : new Image(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				Image v4 = obj as Image;
				if (v4 != (Image)null)
					return v4.self.Handle;
				return IntPtr.Zero;
			}
		}

		public class ImageConverterMarshaler : ICustomMarshaler
		{
			private static ImageConverterMarshaler marshaler = new ImageConverterMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			/// <summary>
			/// Unlike ImageMarshaler just above, there is no zero check, so a zero pointer still
			/// produces an ImageConverter.
			/// </summary>
			public object MarshalNativeToManaged(IntPtr ptr) { return new ImageConverter(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				ImageConverter v4 = obj as ImageConverter;
				if (v4 != (ImageConverter)null)
					return v4.self.Handle;
				return IntPtr.Zero;
			}
		}

		public class InputEventMarshaler : ICustomMarshaler
		{
			private static InputEventMarshaler marshaler = new InputEventMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			/// <summary>
			/// Input and window events are resolved through their own CreateUtils lookups.
			/// </summary>
			public object MarshalNativeToManaged(IntPtr ptr) { return CreateUtils.GetInputEventFromPtr(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				InputEvent v4 = obj as InputEvent;
				if (v4 != (InputEvent)null)
					return v4.self.Handle;
				return IntPtr.Zero;
			}
		}

		public class WindowEventMarshaler : ICustomMarshaler
		{
			private static WindowEventMarshaler marshaler = new WindowEventMarshaler();
			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }
			public int GetNativeDataSize() { return IntPtr.Size; }
			public void CleanUpNativeData(IntPtr ptr) { }
			public void CleanUpManagedData(object obj) { }
			public object MarshalNativeToManaged(IntPtr ptr) { return CreateUtils.GetWindowEventFromPtr(ptr); }
			public IntPtr MarshalManagedToNative(object obj)
			{
				WindowEvent v4 = obj as WindowEvent;
				if (v4 != (WindowEvent)null)
					return v4.self.Handle;
				return IntPtr.Zero;
			}
		}

        /// <summary>
        /// Marshals a FilePath as a native block of three pointers to UTF-8 strings, in the order
        /// guid, path, ext; the block comes from AllocHGlobal and each string from UTF8Marshaler.
        /// </summary>
        internal class FilePathMarshaler : ICustomMarshaler
        {
			private static FilePathMarshaler marshaler = new FilePathMarshaler();

			public static ICustomMarshaler GetInstance(string cookie) { return marshaler; }

			/// <summary>
			/// Three pointer slots: 24 bytes in a 64-bit process, at offsets 0, 8 and 16, or 12
			/// bytes in a 32-bit one.
			/// </summary>
			public int GetNativeDataSize() { return Marshal.SizeOf(typeof(System.IntPtr)) * 3; }

			/// <summary>
			/// Frees the three strings with UTF8Marshaler.CleanUpNativeData, which uses
			/// FreeCoTaskMem to match how they were allocated; a slot holding zero is passed
			/// through harmlessly.
			/// </summary>
			public void CleanUpNativeData(IntPtr ptr) 
			{
				if (ptr == IntPtr.Zero)
					return;

				ICustomMarshaler utf8Marshaler = UTF8Marshaler.GetInstance(string.Empty);

				for (int i = 0; i < 3; i++)
				{
					// Slot i lies i pointer-sizes from the start; for example, ext is at offset 16
					// on 64-bit.
					IntPtr strPtr = IntPtr.Add(ptr, i * Marshal.SizeOf(typeof(IntPtr)));
					utf8Marshaler.CleanUpNativeData(Marshal.ReadIntPtr(strPtr));
				}

				// The block is freed last because the loop above reads the string addresses out of
				// it; FreeHGlobal matches the AllocHGlobal in MarshalManagedToNative.
				Marshal.FreeHGlobal(ptr);
			}

			public void CleanUpManagedData(object obj) { }

			/// <summary>
			/// Reads the three slots into a new FilePath and frees nothing, so the native block and
			/// its strings remain with whoever allocated them.
			/// </summary>
			public object MarshalNativeToManaged(IntPtr ptr)
			{
				if (ptr == IntPtr.Zero)
					return null;

				ICustomMarshaler utf8Marshaler = UTF8Marshaler.GetInstance(string.Empty);
				FilePath filePath = default(FilePath);

				{
					// Slot 0 holds the guid text, which goes to guid.SetString; a zero slot passes
					// null.
					object guidObj = utf8Marshaler.MarshalNativeToManaged(Marshal.ReadIntPtr(ptr));
					string guidStr = guidObj as string;
					filePath.guid.SetString(guidStr);
				}
				{
					// Slot 1 is path; a zero slot leaves path null.
					IntPtr pathPtr = IntPtr.Add(ptr, Marshal.SizeOf(typeof(IntPtr)));
					filePath.path = utf8Marshaler.MarshalNativeToManaged(Marshal.ReadIntPtr(pathPtr)) as string;
				}
				{
					IntPtr extPtr = IntPtr.Add(ptr, 2 * Marshal.SizeOf(typeof(IntPtr)));
					filePath.ext = utf8Marshaler.MarshalNativeToManaged(Marshal.ReadIntPtr(extPtr)) as string;
				}

				return filePath;
			}

			/// <summary>
			/// Builds the block that GetNativeDataSize describes; it must later be released with
			/// CleanUpNativeData, which frees the strings and then the block.
			/// </summary>
			public IntPtr MarshalManagedToNative(object obj)
			{
				if (obj == null)
					return IntPtr.Zero;

				// A non-null object of any other type makes this cast throw InvalidCastException.
				FilePath filePath = (FilePath)obj;
				int size = GetNativeDataSize();
				// The block is allocated with AllocHGlobal, so CleanUpNativeData has to free it
				// with FreeHGlobal.
				IntPtr dest = Marshal.AllocHGlobal(size);
				ICustomMarshaler utf8Marshaler = UTF8Marshaler.GetInstance(string.Empty);

				{
					IntPtr guidPtr = dest;
					// The guid is turned into text with GetString before it is encoded into slot
					// 0.
					Marshal.WriteIntPtr(guidPtr, utf8Marshaler.MarshalManagedToNative(filePath.guid.GetString()));
				}
				{
					IntPtr pathPtr = IntPtr.Add(dest, Marshal.SizeOf(typeof(IntPtr)));
					// A null path or ext is stored as a zero pointer, because UTF8Marshaler maps
					// null to IntPtr.Zero.
					Marshal.WriteIntPtr(pathPtr, utf8Marshaler.MarshalManagedToNative(filePath.path));
				}
				{
					IntPtr extPtr = IntPtr.Add(dest, 2 * Marshal.SizeOf(typeof(IntPtr)));
					Marshal.WriteIntPtr(extPtr, utf8Marshaler.MarshalManagedToNative(filePath.ext));
				}
				// Returns the start of the block, which is also the address of the guid slot.
				return dest;
			}
		}
	}
}
