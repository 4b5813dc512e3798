// Stand-in for XNA's Microsoft.Xna.Framework.Storage, the console's storage devices, which
// MonoGame does not have. The one device is this machine's disk: a container is a real folder,
// one per container name, under the user's local data folder, or under the folder that the
// environment variable UNIVERSAL_GRAVITATION_STORAGE names.
using System;
using System.IO;

namespace Microsoft.Xna.Framework.Storage
{
    public class StorageDevice
    {
        // The disk cannot be unplugged.
        public bool IsConnected
        {
            get { return true; }
        }

        public StorageContainer OpenContainer(string title_name)
        {
            string root = Environment.GetEnvironmentVariable("UNIVERSAL_GRAVITATION_STORAGE");
            if (string.IsNullOrEmpty(root))
            {
                root = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "UniversalGravitationW");
            }
            return new StorageContainer(Directory.CreateDirectory(System.IO.Path.Combine(root, title_name)).FullName);
        }
    }

    public class StorageContainer : IDisposable
    {
        public StorageContainer(string path)
        {
            Path = path;
        }

        // The container's folder.
        public string Path { get; private set; }

        // The folder stays; there is nothing to release.
        public void Dispose()
        {
        }
    }
}
