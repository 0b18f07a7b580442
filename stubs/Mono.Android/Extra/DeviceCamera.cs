// Stand-in for Xamarin.Essentials' MediaPicker on the terminal: the camera "takes" a blank 1x1 image, written to a
// file in the temporary folder, as the Android camera hands the app the file it saved.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class MediaPicker
    {
        private static readonly byte[] BlankPhoto = Convert.FromBase64String(
            "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGP4//8/AAX+Av4N70a4AAAAAElFTkSuQmCC");

        public static Task<FileResult> CapturePhotoAsync()
        {
            string path = Path.Combine(Path.GetTempPath(), $"IMG_{Guid.NewGuid():N}.png");
            File.WriteAllBytes(path, BlankPhoto);
            return Task.FromResult(new FileResult(path));
        }
    }

    public class FileResult
    {
        public FileResult(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }

        public string FileName => Path.GetFileName(FullPath);

        public Task<Stream> OpenReadAsync() => Task.FromResult<Stream>(File.OpenRead(FullPath));
    }
}
