/*
 * Copies a managed string into unmanaged memory as null-terminated ANSI text, so pointer-based
 * code can read it. Value exposes that memory as an sbyte pointer, and Dispose releases it with
 * Marshal.FreeHGlobal.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace RALBEREN.CodeData.Utilities.MixedMode
{
    public class StringHolder : IDisposable
    {
        public StringHolder(string value) {
            this._Disposed = false;
            // A null string produces IntPtr.Zero, so Value is then a null pointer.
            IntPtr t = Marshal.StringToHGlobalAnsi(value);
            this._HandleGlobalAnsi = t;
        }
        /// <summary>
        /// The pointer stays valid only until disposal, after which it is null.
        /// </summary>
        public unsafe sbyte* Value
        {
            get {
                return (sbyte*)((IntPtr)this._HandleGlobalAnsi).ToPointer();
            }
        }

        /// <summary>
        /// The flag makes an explicit Dispose free the memory only once.
        /// </summary>
        private void ReleaseOnce() {
            if (!this._Disposed) {
                this.FreeHandle();
                this._Disposed = true;
            }
        }

        private void FreeHandle() {
            Marshal.FreeHGlobal(this._HandleGlobalAnsi);
            // With the handle zeroed, Value returns null, and a later FreeHGlobal on the zero
            // handle does nothing.
            this._HandleGlobalAnsi = IntPtr.Zero;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
            // The false path frees the memory without checking or setting _Disposed.
            if (A_0) {
                this.ReleaseOnce();
            } else {
                this.FreeHandle();
            }
        }
        public void Dispose() {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        private IntPtr _HandleGlobalAnsi;
        private bool _Disposed;

    }
}
