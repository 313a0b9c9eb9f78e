/*
 * Checks that the handler gives a thumbnail of the asked size or null for a missing file, and that
 * registering writes the handler's GUID under the .ArTree key and unregistering removes it.
 */
#:project ../src
#:package xunit.v3@3.2.2
using System.Drawing;
using Microsoft.Win32;
using Xunit;
using Handler = ArTreeThumbnailProvider.ArTreeThumbnailProvider;

public class HandlerTests
{
    [Fact]
    public void ThumbnailHasTheAskedSizeOrIsNull()
    {
        var file = Path.GetTempFileName();
        new Bitmap(64, 32).Save(file);
        // The 64 by 32 source must still come back as 96 by 96.
        Assert.Equal(new Size(96, 96), new Handler { TargetFile = file }.GetThumbnail(96).Size);
        Assert.Null(new Handler { TargetFile = file + "x" }.GetThumbnail(96));
    }

    [Fact]
    public void RegisterWritesTheKeyAndUnRegisterRemovesIt()
    {
        var key = @"HKEY_CLASSES_ROOT\.ArTree\ShellEx\{e357fccd-a995-4576-b01f-234630154e96}";
        Handler.Register(null);
        Assert.Equal(typeof(Handler).GUID.ToString("B"), Registry.GetValue(key, "", null));
        Handler.UnRegister(null);
        // Registry.GetValue gives null here because the key no longer exists.
        Assert.Null(Registry.GetValue(key, "", null));
    }
}
