/*
 * Wraps a native sphere obstacle so managed code can create one with a given radius, read and
 * change that radius, and query or end the native object's lifetime. Each public member forwards
 * to one export of the native wrapper library and passes the handle held in the inherited self
 * field. The public constructor first creates the native sphere, then passes the returned pointer
 * through the internal constructor to the Obstacle base. Two wrappers count as equal when the
 * native side reports the same pointer for both.
 */
using System;
using System.Runtime.InteropServices;


#pragma warning disable 1591

namespace Dravorix
{
    /// <summary>
    /// The lifetime members are overridden so every pointer query and delete request goes through
    /// the ObstacleSphere_ exports, using the same self handle the base class holds.
    /// </summary>
    public class ObstacleSphere : Obstacle
    {
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObstacleSphere_ctor", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ObstacleSphere_ctor(IntPtr self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObstacleSphere_dtor", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ObstacleSphere_dtor(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObstacleSphere_getPtr", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ObstacleSphere_getPtr(HandleRef self);
        
        /// <summary>
        /// U1 marshals the return as a one-byte native bool; the default four-byte BOOL marshaling
        /// would also read bytes the native function never set.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObstacleSphere_isValidPtr", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool ObstacleSphere_isValidPtr(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObstacleSphere_isNullPtr", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool ObstacleSphere_isNullPtr(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObstacleSphere_deleteLaterPtr", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ObstacleSphere_deleteLaterPtr(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObstacleSphere_isDeletedPtr", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern bool ObstacleSphere_isDeletedPtr(HandleRef self);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObstacleSphere_deleteForcePtr", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ObstacleSphere_deleteForcePtr(HandleRef self);
        
        /// <summary>
        /// Returns a raw pointer to the new native sphere, which the public constructor hands to
        /// the internal constructor.
        /// </summary>
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObstacleSphere_create", CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr ObstacleSphere_create(float radius);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObstacleSphere_setRadius", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void ObstacleSphere_setRadius(HandleRef self, float radius);
        
        [DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObstacleSphere_getRadius", CallingConvention = CallingConvention.Cdecl)]
        internal static extern float ObstacleSphere_getRadius(HandleRef self);
        

        bool disposed = false;
        
        /// <summary>
        /// Wraps an existing native pointer and makes no native call of its own, so the base class
        /// sets up self from ptr.
        /// </summary>
        internal ObstacleSphere(IntPtr ptr) : base(ptr) {}

        public override IntPtr GetPtr()
        {
            return ObstacleSphere_getPtr(self);
        }

        public override bool IsValidPtr
        {
            get {return ObstacleSphere_isValidPtr(self);}
        }

        public override bool IsNullPtr
        {
            get {return ObstacleSphere_isNullPtr(self);}
        }

        public override void DeleteLater()
        {
            ObstacleSphere_deleteLaterPtr(self);
        }

        public override bool IsDeleted
        {
            get {return ObstacleSphere_isDeletedPtr(self);}
        }

        public override void DeleteForce()
        {
            ObstacleSphere_deleteForcePtr(self);
        }
        
        
        /// <summary>
        /// Distinct managed wrappers over one native sphere compare equal here because both native
        /// pointers are fetched and compared; a null argument returns false before any native call.
        /// </summary>
        public bool Equals(ObstacleSphere other)
        {
            if (other is null) return false;
            return ObstacleSphere_getPtr(self) == ObstacleSphere_getPtr(other.self);
        }
        
        #region Methods
        // Constructor ObstacleSphere(radius)
        public ObstacleSphere(float radius) : this(ObstacleSphere_create(radius))
        {}
        
        // void setRadius(float radius)
        protected void InternalSetRadius(float radius) {
            // The value goes to native code as is, with no managed range check on the radius.
            ObstacleSphere_setRadius(self, radius);
        }
        
        // float getRadius()
        protected float InternalGetRadius() {
            return ObstacleSphere_getRadius(self);
        }
        #endregion

        #region Fields
        /// <summary>
        /// Both accessors cross into native code on every use and nothing is cached, so a read
        /// returns whatever radius the native sphere holds at that moment.
        /// </summary>
        public float Radius { get => InternalGetRadius(); set => InternalSetRadius(value); }
        #endregion
    }
}
