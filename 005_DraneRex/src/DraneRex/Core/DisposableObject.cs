using System;
using System.Diagnostics;

namespace DraneRex.Core
{
    /// <summary>
    /// Implements a Dispose pattern
    /// </summary>
    public class DisposableObject : IDisposable
    {
        #region private fields
        private bool _disposed;
        #endregion private fields

        #region ~ctor & .ctor
        /// <summary>
        /// Initialize an instance of the DisposableObject class 
        /// </summary>
        protected DisposableObject()
        {}
        #endregion

        #region protected methods
        /// <summary>
        /// Setting a constructed state in debug mode only 
        /// </summary>
        [Conditional("DEBUG")]
        protected void SetConstructed()
        {}
        #endregion protected methods
        
        #region IDisposable implementation
        /// <summary>
        /// Implements a Dispose pattern
        /// </summary>
        public void Dispose()
        {
            // finally keeps finalization suppressed even when an override of Dispose(bool) throws.
            try
            {
                Dispose(true);
            }
            finally
            {
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~DisposableObject()
        {
            // disposing is false here: overrides must not touch other managed objects, because
            // they may already be finalized.
            Dispose(false);
        }

        /// <summary>
        /// Called to free the resources
        /// </summary>
        /// <param name="disposing">Indicates that the Dispose was called explicity</param>
        protected virtual void Dispose(bool disposing)
        {
            // Overrides should call base.Dispose(disposing) and can check IsDisposed to make
            // repeated disposal a no-op.
            if (!IsDisposed)
            {
                _disposed = true;
            }
        }

        /// <summary>
        /// Returns true if the object already disposed
        /// </summary>
        public bool IsDisposed
        {
            get
            {
                return _disposed;
            }
        }
        
        /// <summary>
        /// Вызывает для disposingObject реализующий IDisposable Dispose.
        /// </summary>
        /// <param name="disposingObject">Любой объект.</param>
        public static void SafeDispose(object disposingObject)
        {
            // Objects that do not implement IDisposable give null and are ignored.
            SafeDispose(disposingObject as IDisposable);
        }
        
        /// <summary>
        /// Вызывает для disposingObject реализующий IDisposable Dispose.
        /// </summary>
        /// <param name="disposingObject">Любой объект.</param>
        public static void SafeDispose(IDisposable disposingObject)
        {
            try
            {
                if (disposingObject != null) disposingObject.Dispose();
            }
            catch {}
        }
        /// <summary>
        /// Вызывает для disposingObject реализующий IDisposable Dispose.
        /// И обнуляет переменную.
        /// </summary>
        /// <param name="disposingObject">Любой объект.</param>
        public static void SafeDispose<T>(ref T disposingObject) where T : class, IDisposable
        {
            try
            {
                if (disposingObject != null) disposingObject.Dispose();
            }
            catch { }
            // The variable is cleared even if Dispose throws, so the caller cannot dispose it
            // twice through this reference.
            disposingObject = null;
        }
        #endregion
    }
}
