using System;
using System.Runtime.InteropServices;


namespace Dravorix
{
	namespace Plugins
	{
		namespace FMOD
		{
			public partial class FMODStudio {
				public struct BufferInfo
				{
					public int currentUsage;
					public int peakUsage;
					public int capacity;
					public int stallCount;
					public float stallTime;
				};

				public struct BufferUsage
				{
					public BufferInfo studioCommandQueue;
					public BufferInfo studioHandle;
				};

				public struct CPUUsage
				{
					public float dsp;
					public float stream;
					public float geometry;
					public float update;
					public float convolution1;
					public float convolution2;
				};

				public struct CPUUsageTotal
				{
					public float studioCpuUsageUpdate;
					public CPUUsage usageCore;
				};

				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_loadBank", CharSet = CharSet.Ansi)]
				unsafe extern static private System.IntPtr FMOD_FMODStudio_loadBank(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string path);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_unloadBank", CharSet = CharSet.Ansi)]
				[return: MarshalAs(UnmanagedType.U1)]
				unsafe extern static private bool FMOD_FMODStudio_unloadBank(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string path);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_getVCA", CharSet = CharSet.Ansi)]
				unsafe extern static private System.IntPtr FMOD_FMODStudio_getVCA(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string path);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_getBus", CharSet = CharSet.Ansi)]
				unsafe extern static private System.IntPtr FMOD_FMODStudio_getBus(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string path);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_getEvent", CharSet = CharSet.Ansi)]
				unsafe extern static private System.IntPtr FMOD_FMODStudio_getEvent(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string path);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_getEventDescription", CharSet = CharSet.Ansi)]
				unsafe extern static private System.IntPtr FMOD_FMODStudio_getEventDescription(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string path);

				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_setListener3DAttributes", CharSet = CharSet.Ansi)]
				unsafe extern static private void FMOD_FMODStudio_setListener3DAttributes(System.Runtime.InteropServices.HandleRef self, int listener, in dvec3 position, in dvec3 up, in dvec3 forward, in dvec3 velocity);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_getListener3DAttributes", CharSet = CharSet.Ansi)]
				unsafe extern static private void FMOD_FMODStudio_getListener3DAttributes(System.Runtime.InteropServices.HandleRef self, int listener, out dvec3 position, out dvec3 up, out dvec3 forward, out dvec3 velocity);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_setListenerVelocity", CharSet = CharSet.Ansi)]
				unsafe extern static private void FMOD_FMODStudio_setListenerVelocity(System.Runtime.InteropServices.HandleRef self, in dvec3 velocity);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_setListenerTransform", CharSet = CharSet.Ansi)]
				unsafe extern static private void FMOD_FMODStudio_setListenerTransform(System.Runtime.InteropServices.HandleRef self, in dmat4 transform);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_setParentForListener", CharSet = CharSet.Ansi)]
				unsafe extern static private void FMOD_FMODStudio_setParentForListener(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef parent);

				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_useStudioLiveUpdateFlag", CharSet = CharSet.Ansi)]
				unsafe extern static private void FMOD_FMODStudio_useStudioLiveUpdateFlag(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_useStudioSyncUpdateFlag", CharSet = CharSet.Ansi)]
				unsafe extern static private void FMOD_FMODStudio_useStudioSyncUpdateFlag(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_useStudioLoadFromUpdateFlag", CharSet = CharSet.Ansi)]
				unsafe extern static private void FMOD_FMODStudio_useStudioLoadFromUpdateFlag(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_useCoreStreamFromUpdateFlag", CharSet = CharSet.Ansi)]
				unsafe extern static private void FMOD_FMODStudio_useCoreStreamFromUpdateFlag(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_useChannelsCount", CharSet = CharSet.Ansi)]
				unsafe extern static private void FMOD_FMODStudio_useChannelsCount(System.Runtime.InteropServices.HandleRef self, int count);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_update", CharSet = CharSet.Ansi)]
				unsafe extern static private void FMOD_FMODStudio_update(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_initStudio", CharSet = CharSet.Ansi)]
				unsafe extern static private void FMOD_FMODStudio_initStudio(System.Runtime.InteropServices.HandleRef self);

				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_getBank", CharSet = CharSet.Ansi)]
				unsafe extern static private System.IntPtr FMOD_FMODStudio_getBank(System.Runtime.InteropServices.HandleRef self, int id);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_getEventDescription_1", CharSet = CharSet.Ansi)]
				unsafe extern static private System.IntPtr FMOD_FMODStudio_getEventDescription_1(System.Runtime.InteropServices.HandleRef self, int id);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_getBus_1", CharSet = CharSet.Ansi)]
				unsafe extern static private System.IntPtr FMOD_FMODStudio_getBus_1(System.Runtime.InteropServices.HandleRef self, int id);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_getVCA_1", CharSet = CharSet.Ansi)]
				unsafe extern static private System.IntPtr FMOD_FMODStudio_getVCA_1(System.Runtime.InteropServices.HandleRef self, int id);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_getBankCount", CharSet = CharSet.Ansi)]
				unsafe extern static private int FMOD_FMODStudio_getBankCount(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_getEventDescriptionCount", CharSet = CharSet.Ansi)]
				unsafe extern static private int FMOD_FMODStudio_getEventDescriptionCount(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_getBusCount", CharSet = CharSet.Ansi)]
				unsafe extern static private int FMOD_FMODStudio_getBusCount(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_getVCACount", CharSet = CharSet.Ansi)]
				unsafe extern static private int FMOD_FMODStudio_getVCACount(System.Runtime.InteropServices.HandleRef self);

				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_getBufferUsage", CharSet = CharSet.Ansi)]
				unsafe extern static private void FMOD_FMODStudio_getBufferUsage(System.Runtime.InteropServices.HandleRef self, out BufferUsage ret);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_resetBufferUsage", CharSet = CharSet.Ansi)]
				unsafe extern static private void FMOD_FMODStudio_resetBufferUsage(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_getCPUUsageTotal", CharSet = CharSet.Ansi)]
				unsafe extern static private void FMOD_FMODStudio_getCPUUsageTotal(System.Runtime.InteropServices.HandleRef self, out CPUUsageTotal ret);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_getMemoryUsage", CharSet = CharSet.Ansi)]
				unsafe extern static private void FMOD_FMODStudio_getMemoryUsage(System.Runtime.InteropServices.HandleRef self, out int exclusive, out int inclusive, out int sample_data);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_release", CharSet = CharSet.Ansi)]
				unsafe extern static private void FMOD_FMODStudio_release(System.Runtime.InteropServices.HandleRef self);

				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_releaseBuses", CharSet = CharSet.Ansi)]
				unsafe extern static private void FMOD_FMODStudio_releaseBuses(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_releaseVCAs", CharSet = CharSet.Ansi)]
				unsafe extern static private void FMOD_FMODStudio_releaseVCAs(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_releaseEventDescriptions", CharSet = CharSet.Ansi)]
				unsafe extern static private void FMOD_FMODStudio_releaseEventDescriptions(System.Runtime.InteropServices.HandleRef self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMODStudio_releaseBanks", CharSet = CharSet.Ansi)]
				unsafe extern static private void FMOD_FMODStudio_releaseBanks(System.Runtime.InteropServices.HandleRef self);


				internal HandleRef self;

				internal static HandleRef empty_self = default(HandleRef);

				internal FMODStudio(IntPtr ptr) {
					self = new HandleRef(this, ptr);
				}

				internal static HandleRef GetSelf(FMODStudio obj) {
					return ((object)obj == null) ? empty_self : obj.self;
				}

				/// Gets native @ref FMODStudio object pointer.
				/// @returns Native @ref FMODStudio object pointer.
				public virtual System.IntPtr GetPtr() {
					return self.Handle;
				}

				/// Gets flag indicating that this object is NULL pointer.
				/// @returns 
				/// * **true** if it is NULL pointer.
				/// @n
				/// * **false** in another case.
				public virtual bool IsNullPtr {
					get { return self.Handle == System.IntPtr.Zero; }
				}

				/// Gets flag indicating that this object is not NULL pointer.
				/// @returns 
				/// * **true** if it is not NULL pointer.
				/// @n
				/// * **false** in another case.
				public bool IsValidPtr {
					get { return self.Handle != System.IntPtr.Zero; }
				}

				/// @}

				/// @name Overrides
				/// @{

				/// Indicates whether two @ref FMODStudio objects are equal.
				public static bool operator ==(FMODStudio left, FMODStudio right) {
					if ((object)left == null)
					{
						if ((object)right == null)
							return true;
						return false;
					}

					return left.Equals(right);
				}

				/// Indicates whether two @ref FMODStudio objects are not equal.
				public static bool operator !=(FMODStudio left, FMODStudio right) {
					return !(left == right);
				}

				/// Implicit cast operator.
				public static implicit operator bool(FMODStudio obj) {
					return ((object)obj != null && obj.IsValidPtr);
				}

				/// Indicates whether this @ref FMODStudio instance is equal to another.
				public bool Equals(FMODStudio other) {
					if ((object)other == null) return false;
					return this.self.Handle == other.self.Handle;
				}

				/// Indicates whether this @ref FMODStudio instance is equal to another.
				public override bool Equals(object obj) {
					return Equals(obj as FMODStudio);
				}

				/// Gets hash code for this instance.
				public override int GetHashCode() {
					return this.self.Handle.GetHashCode();
				}

				/// @}

				/// @name Methods
				/// @{

				///
				/// Unloads a registered bank from the system.
				///
				/// @param path Path to the .bank file being loaded. Absolute or relative to the JSON game directory.
				///
				/// @return true if the bank was unloaded, otherwise false.
				public bool UnloadBank(string path) {
					return FMOD_FMODStudio_unloadBank(self, path);
				}

				///
				/// Sets the 3D attributes of the listener.
				///
				/// @param listener Listener ID.
				/// @param position Position.
				/// @param up Up vector.
				/// @param forward Forward vector.
				/// @param velocity Velocity.
				public void SetListener3DAttributes(int listener, in dvec3 position, in dvec3 up, in dvec3 forward, in dvec3 velocity) {
					FMOD_FMODStudio_setListener3DAttributes(self, listener, in position, in up, in forward, in velocity);
				}

				///
				/// Retrieves the 3D attributes of the listener.
				///
				/// @param listener Listener ID.
				/// @param position Position.
				/// @param up Up vector.
				/// @param forward Forward vector.
				/// @param velocity Velocity.
				public void GetListener3DAttributes(int listener, out dvec3 position, out dvec3 up, out dvec3 forward, out dvec3 velocity) {
					FMOD_FMODStudio_getListener3DAttributes(self, listener, out position, out up, out forward, out velocity);
				}

				///
				/// Sets the listener velocity.
				///
				/// @param velocity Velocity.
				public void SetListenerVelocity(in dvec3 velocity) {
					FMOD_FMODStudio_setListenerVelocity(self, in velocity);
				}

				///
				/// Sets the listener transform.
				///
				/// @param transform Transform.
				public void SetListenerTransform(in dmat4 transform) {
					FMOD_FMODStudio_setListenerTransform(self, in transform);
				}

				///
				/// Sets the parent node. The node that is specified as a parent for the listener will be the one that surrounds it.
				///
				/// @param parent Pointer to Player or object node.
				public void SetParentForListener(Node parent) {
					FMOD_FMODStudio_setParentForListener(self, Node.GetSelf(parent));
				}

				///
				/// Enables the STUDIO_LIVEUPDATE_FLAG flag.
				///
				public void UseStudioLiveUpdateFlag() {
					FMOD_FMODStudio_useStudioLiveUpdateFlag(self);
				}

				///
				/// Enables the STUDIO_INIT_SYNCHRONOUS_UPDATE & STUDIO_INIT_DEFERRED_CALLBACKS flags.
				///
				public void UseStudioSyncUpdateFlag() {
					FMOD_FMODStudio_useStudioSyncUpdateFlag(self);
				}

				///
				/// Enables the STUDIO_INIT_LOAD_FROM_UPDATE flag.
				///
				/// Keep in mind: for this mode the programmer must call explicitly studio update.
				///
				public void UseStudioLoadFromUpdateFlag() {
					FMOD_FMODStudio_useStudioLoadFromUpdateFlag(self);
				}

				///
				/// Enables the CORE_INIT_STREAM_FROM_UPDATE flag.
				///
				/// Keep in mind: for this mode the programmer must call explicitly studio update.
				///
				public void UseCoreStreamFromUpdateFlag() {
					FMOD_FMODStudio_useCoreStreamFromUpdateFlag(self);
				}

				///
				/// Sets the maximum channel count.
				///
				/// @param count The maximum number of channel occupying audio device. When you reach this limit, the oldest sound is going to stop.
				///
				public void UseChannelsCount(int count) {
					FMOD_FMODStudio_useChannelsCount(self, count);
				}

				///
				/// Performs studio system internal updates if Studio::STUDIO_INIT_LOAD_FROM_UPDATE flag.
				///
				public void Update() {
					FMOD_FMODStudio_update(self);
				}

				///
				/// Initializes @ref Studio interface.
				///
				public void InitStudio() {
					FMOD_FMODStudio_initStudio(self);
				}

				///
				/// Gets count of banks in the system.
				///
				/// @return The .bank file bank count. Includes the master bank.
				///
				public int GetBankCount() {
					return FMOD_FMODStudio_getBankCount(self);
				}

				///
				/// Gets count of event's in the system.
				///
				/// @return Event count.
				///
				public int GetEventDescriptionCount() {
					return FMOD_FMODStudio_getEventDescriptionCount(self);
				}

				///
				/// Gets count of buses in the system.
				///
				/// @return The bus description count.
				///
				public int GetBusCount() {
					return FMOD_FMODStudio_getBusCount(self);
				}

				///
				/// Gets count of VCA in the system.
				///
				/// @return The VCA description count.
				///
				public int GetVCACount() {
					return FMOD_FMODStudio_getVCACount(self);
				}

				///
				/// Gets sample loading buffer usage information.
				///
				/// @return Memory usage information.
				///
				public BufferUsage GetBufferUsage() {
					FMODStudio.BufferUsage ret;
					FMOD_FMODStudio_getBufferUsage(self, out ret);
					return ret;
				}

				///
				/// Resets sample loading buffer usage statistics.
				///
				public void ResetBufferUsage() {
					FMOD_FMODStudio_resetBufferUsage(self);
				}

				///
				/// Gets Studio engine and FMOD engine CPU usage.
				///
				/// @return CPU Usage.
				///
				public CPUUsageTotal GetCPUUsageTotal() {
					FMODStudio.CPUUsageTotal ret;
					FMOD_FMODStudio_getCPUUsageTotal(self, out ret);
					return ret;
				}

				///
				/// Retrieves memory usage statistics.
				///
				/// @param exclusive Memory used by this instance.
				/// @param inclusive Memory used by the instance and referenced other instances.
				/// @param sample_data Memory used by loading resources.
				///
				public void GetMemoryUsage(out int exclusive, out int inclusive, out int sample_data) {
					FMOD_FMODStudio_getMemoryUsage(self, out exclusive, out inclusive, out sample_data);
				}

				///
				/// Releases the object.
				///
				/// Call this function after all the sounds are freed.
				///
				public void Release() {
					FMOD_FMODStudio_release(self);
				}

				///
				/// Releases all @ref Bus.
				///
				public void ReleaseBuses() {
					FMOD_FMODStudio_releaseBuses(self);
				}

				///
				/// Releases all @ref VCA.
				///
				public void ReleaseVCAs() {
					FMOD_FMODStudio_releaseVCAs(self);
				}

				///
				/// Releases all @ref Event descriptions.
				///
				public void ReleaseEventDescriptions() {
					FMOD_FMODStudio_releaseEventDescriptions(self);
				}

				///
				/// Releases all banks.
				///
				public void ReleaseBanks() {
					FMOD_FMODStudio_releaseBanks(self);
				}


				///
				/// Gets the bank with the requested id.
				///
				/// @param id Id of the bank.
				///
				/// @return Retrieved instance of bank.
				///
				unsafe public Bank GetBank(int id) {
					Bank ret = new Bank(FMOD_FMODStudio_getBank(self, id));
					return ret;
				}

				///
				/// Get the @ref Event for the requested event id.
				///
				/// @param id Id of bank event.
				///
				/// @return Retrieved instance of event.
				///
				unsafe public EventDescription GetEventDescription(int id) {
					EventDescription ret = new EventDescription(FMOD_FMODStudio_getEventDescription_1(self, id));
					return ret;
				}

				///
				/// Gets the @ref Bus for the requested bus id.
				///
				/// @param id Id of bank bus.
				///
				/// @return Retrieved instance of bus.
				///
				unsafe public Bus GetBus(int id) {
					Bus ret = new Bus(FMOD_FMODStudio_getBus_1(self, id));
					return ret;
				}

				///
				/// Get the @ref VCA for the requested VCA id.
				///
				/// @param id Id of bank VCA.
				///
				/// @return Retrieved instance of VCA.
				///
				unsafe public VCA GetVCA(int id) {
					VCA ret = new VCA(FMOD_FMODStudio_getVCA_1(self, id));
					return ret;
				}

				///
				/// Get the @ref Event for the requested event path.
				///
				/// @param path Path of bank event.
				///
				/// @return Retrieved instance of event.
				///
				unsafe public EventDescription GetEventDescription(string path) {
					EventDescription ret = new EventDescription(FMOD_FMODStudio_getEventDescription(self, path));
					return ret;
				}

				///
				/// Creates an instance of the @ref Event with the requested event path.
				///
				/// @param path Path of bank event.
				///
				/// @return Instance of the event; its pointer is null when no loaded bank has the event.
				///
				unsafe public EventInstance GetEvent(string path) {
					EventInstance ret = new EventInstance(FMOD_FMODStudio_getEvent(self, path));
					return ret;
				}

				///
				/// Gets the @ref Bus for the requested bus path.
				///
				/// @param path Path of bank bus.
				///
				/// @return Retrieved instance of bus.
				///
				unsafe public Bus GetBus(string path) {
					Bus ret = new Bus(FMOD_FMODStudio_getBus(self, path));
					return ret;
				}

				///
				/// Get the @ref VCA for the requested VCA path.
				///
				/// @param path Path of bank VCA.
				///
				/// @return Retrieved instance of VCA.
				///
				unsafe public VCA GetVCA(string path) {
					VCA ret = new VCA(FMOD_FMODStudio_getVCA(self, path));
					return ret;
				}

				///
				/// Loads a registered bank into the system.
				///
				/// @param path Path to the bank file being loaded. Absolute or relative to the JSON game directory.
				///
				/// @return Instance of the loaded bank.
				///
				unsafe public Bank LoadBank(string path) {
					Bank ret = new Bank(FMOD_FMODStudio_loadBank(self, path));
					return ret;
				}

				/// @}

			}
			public partial class FMOD {
				internal static IntPtr self;
				internal static bool loaded;

				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMOD_get", CharSet = CharSet.Ansi)]
				unsafe extern static private System.IntPtr FMOD_FMOD_get();
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMOD_getCore", CharSet = CharSet.Ansi)]
				unsafe extern static private System.IntPtr FMOD_FMOD_getCore(System.IntPtr self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMOD_getStudio", CharSet = CharSet.Ansi)]
				unsafe extern static private System.IntPtr FMOD_FMOD_getStudio(System.IntPtr self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMOD_update", CharSet = CharSet.Ansi)]
				unsafe extern static private void FMOD_FMOD_update(System.IntPtr self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "FMOD_FMOD_hasErrors", CharSet = CharSet.Ansi)]
				[return: MarshalAs(UnmanagedType.U1)]
				unsafe extern static private bool FMOD_FMOD_hasErrors(System.IntPtr self, out int error_type);

				internal static void GetPlugin() {
					if (!loaded)
						self = FMOD_FMOD_get();
					loaded = true;
				}

				internal static FMODCore InternalGetCore() {
					GetPlugin();
					return new FMODCore(FMOD_FMOD_getCore(self));
				}

				internal static FMODStudio InternalGetStudio() {
					GetPlugin();
					return new FMODStudio(FMOD_FMOD_getStudio(self));
				}

				///
				/// Flags whether the FMOD plugin is loaded.
				///
				/// @return true if the plugin is loaded, otherwise false.
				public static bool IsLoaded
				{
					get { GetPlugin(); return self != IntPtr.Zero; }
				}

				///
				/// Gets core native library.
				///
				/// **Please keep in mind: usually there is no need to use this plugin as is. All the functionality is included in FMODStudio class.
				///
				/// @return FMOD core native library.
				public static FMODCore Core
				{
					get => InternalGetCore();
				}

				///
				/// Gets studio library class.
				///
				/// @return FMOD @ref FMODStudio class.
				public static FMODStudio Studio
				{
					get => InternalGetStudio();
				}

				///
				/// Performs studio system internal updates.
				/// 
				public static void Update()
				{
					GetPlugin();
					FMOD_FMOD_update(self);
				}

				///
				/// Flags whether the plugin has any errors.
				/// 
				/// @param error_type Error type.
				/// 
				/// @return true if there are errors, otherwise false.
				public static bool HasErrors(out int error_type)
				{
					GetPlugin();
					return FMOD_FMOD_hasErrors(self, out error_type);
				}

				/// Throws a fatal message about plugin loaded failure.
				public static void CheckPlugin()
				{
					if (!IsLoaded) {
						string dll_name = "FMOD";
						dll_name += "_double";
						dll_name += "_x64";
						dll_name += "d";
						dll_name += ".dll";

						Log.Fatal("Can not find FMOD plugin. Please check " + dll_name + " and fmod.dll, fmodL.dll, fmodstudio.dll, fmodstudioL.dll(You can download this files from official site) in bin directory");
					}
				}


			}
		}
	}
}
