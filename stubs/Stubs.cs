// Stand-ins for the shell extension library and the renderer (reading a tree file as an image).
using System;
using System.Drawing;
using System.Reflection;
using static Microsoft.Win32.Registry;

namespace LogicNP.EZShellExtensions
{
    public class ThumbnailProviderAttribute(string extension, bool enabled) : Attribute
    {
        public string Key = extension + @"\ShellEx\{e357fccd-a995-4576-b01f-234630154e96}";
    }

    public class GetThumbnailEventArgs(int width)
    {
        public int Width = width;
    }

    public abstract class ThumbnailProvider
    {
        public string TargetFile;

        protected abstract Bitmap OnGetThumbnail(GetThumbnailEventArgs e);

        public Bitmap GetThumbnail(int width) => OnGetThumbnail(new(width));

        static string Key(Type t) => t.GetCustomAttribute<ThumbnailProviderAttribute>().Key;

        public static void RegisterExtension(Type t) => ClassesRoot.CreateSubKey(Key(t)).SetValue("", t.GUID.ToString("B"));

        public static void UnRegisterExtension(Type t) => ClassesRoot.DeleteSubKeyTree(Key(t), false);
    }
}

namespace AccuRender
{
    public static class Scene
    {
        public static Bitmap ExtractThumbnail(string path, int size) => new(Image.FromFile(path), size, size);
    }
}
