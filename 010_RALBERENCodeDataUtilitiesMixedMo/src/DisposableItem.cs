/*
 * Base class whose constructor calls the Allocate hook and whose Dispose runs the Close then
 * Deallocate hooks, which subclasses override. Dispose(true) checks and sets the Disposed flag, so
 * the hooks run once, while Dispose(false) runs them with no check. SafeDelete passes a pointer to
 * Module1.delete only when it is non-null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace RALBEREN.CodeData.Utilities.MixedMode {

    public abstract class DisposableItem : IDisposable {
        public void Dispose() {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool ifDisposing) {
            // True takes the once-only path; false runs Close and Deallocate without reading or
            // setting Disposed.
            if (ifDisposing)
                NativeMemIdeal();
            else
                NativeMemCrap();
        }

        private void NativeMemCrap() {
            this.Close();
            this.Deallocate();
        }

        protected bool Disposed;

        protected DisposableItem() {
            this.Disposed = false;
            // Allocate is virtual, so an override runs here before the derived constructor body.
            this.Allocate();
        }

        public virtual void Close() { }
        protected virtual void Allocate() { }
        protected virtual void Deallocate() { }

        private void NativeMemIdeal() {

            if (!this.Disposed) {
                this.Close();
                this.Deallocate();
                this.Disposed = true;
            }
        }

        protected unsafe static void SafeDelete(void* toDelete) {
            if (toDelete != null)
                Module1.delete(toDelete);
        }
    }
}
