using System.Drawing;
using System.Linq;
using System.Reflection;
using FlexDlgUserCtrl.Properties;
using Xunit;

public class ResourcesTests
{
    // Each Bitmap property calls ResourceManager.GetObject("<name>"), so a wrong manifest
    // name throws MissingManifestResourceException and a missing .resx entry returns null.
    [Fact]
    public void EveryBitmapPropertyReturnsItsBitmap()
    {
        var props = typeof(Resources)
            .GetProperties(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
            .Where(p => p.PropertyType == typeof(Bitmap))
            .ToList();

        // 18 is the number of Bitmap properties; adding or removing an image resource requires
        // changing this count.
        Assert.Equal(18, props.Count);
        foreach (var p in props)
            Assert.True(p.GetValue(null) is Bitmap, p.Name + " returned no bitmap");
    }
}
