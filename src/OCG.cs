using System;
using System.Runtime.InteropServices;

namespace Talvodor.Pdf2Img
{
	/// <summary>
	/// Wraps a native handle and forwards each property read or write to the Pdf2ImgAPI library, so
	/// values are fetched on every access rather than cached.
	/// </summary>
	public class Ocg : IDisposable
	{
		[DllImport("Pdf2ImgAPI", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
		private static extern IntPtr Pdf2ImgOcgGetNameW(IntPtr handle);

        [DllImport("Pdf2ImgAPI", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern bool Pdf2ImgOcgGetLabel(IntPtr handle);

        [DllImport("Pdf2ImgAPI", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern bool Pdf2ImgOcgGetVisible(IntPtr handle);

        [DllImport("Pdf2ImgAPI", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern void Pdf2ImgOcgSetVisible(IntPtr handle, bool visible);

        [DllImport("Pdf2ImgAPI", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern int Pdf2ImgOcgGetLevel(IntPtr handle);

        /// <summary>
        /// Every property call passes this handle on; after disposal it is zero and is still passed
        /// on unchanged.
        /// </summary>
        internal IntPtr handle;

        internal Ocg(IntPtr handle)
        {
            this.handle = handle;
        }

        #region IDisposable Members
        /// <summary>
        /// Both the finalizer and Dispose only clear the stored handle; no native release function
        /// is called here.
        /// </summary>
        ~Ocg()
        {
            this.internalDispose();
        }

        public void Dispose()
        {
            this.internalDispose();
            // Suppressing finalization stops the finalizer from repeating the same clearing step.
            GC.SuppressFinalize(this);
        }

        void internalDispose()
        {
            this.handle = IntPtr.Zero;
        }
        #endregion

        public string Name
        {
            get
            {
                IntPtr ptr = Pdf2ImgOcgGetNameW(handle);
                // A null native pointer yields null; otherwise the UTF-16 text up to the first
                // null character is copied into a managed string, and the native buffer is not
                // freed here.
                if (ptr != IntPtr.Zero)
                    return Marshal.PtrToStringUni(ptr);

                return null;
            }
        }

        public bool Label
        {
            get
            {
                return Pdf2ImgOcgGetLabel(handle);
            }
        }

        public bool Visible
        {
            get
            {
                return Pdf2ImgOcgGetVisible(handle);
            }
            set
            {
                Pdf2ImgOcgSetVisible(handle, value);
            }
        }

        public int Level
        {
            get
            {
                return Pdf2ImgOcgGetLevel(handle);
            }
        }
	}
}
