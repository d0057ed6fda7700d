// Part of the Sdcb.PaddleOCR stand-in: loads OpenCvSharp4's native library (libOpenCvSharpExtern.so from the package
// OpenCvSharp4.official.runtime.linux-x64, x64 only) before OpenCvSharp does, with RTLD_DEEPBIND. That library holds
// its own libjpeg under the usual jpeg_* names: once System.Drawing has loaded libgdiplus and with it Debian's libjpeg
// (another version), a plain load binds OpenCV's JPEG calls to Debian's and every .jpg reads as an empty image.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Sdcb.PaddleOCR
{
    internal static class OpenCvNative
    {
        private const int RTLD_NOW = 2;
        private const int RTLD_DEEPBIND = 8;

        private static readonly bool Loaded = Load();

        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string fileName, int flags);

        public static bool EnsureLoaded()
        {
            return Loaded;
        }

        private static bool Load()
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix)
            {
                return false;
            }
            string file = Path.Combine(Path.GetDirectoryName(typeof(OpenCvNative).Assembly.Location), "libOpenCvSharpExtern.so");
            return File.Exists(file) && dlopen(file, RTLD_NOW | RTLD_DEEPBIND) != IntPtr.Zero;
        }
    }
}
