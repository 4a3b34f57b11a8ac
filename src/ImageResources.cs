using System.Drawing;
using System.Globalization;
using System.Resources;

[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
[System.Diagnostics.DebuggerNonUserCode]
internal sealed class ImageResources
{
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;

    internal ImageResources()
    {
    }

    internal static ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(resourceMan, null))
        {
            resourceMan = new ResourceManager(StringTable.wm(-1112971455), typeof(ImageResources).Assembly);
        }
        return resourceMan;
    }

    internal static CultureInfo GetCulture()
    {
        return resourceCulture;
    }

    internal static void SetCulture(CultureInfo culture)
    {
        resourceCulture = culture;
    }

    private static Bitmap LoadBitmap(int key)
    {
        return (Bitmap)GetResourceManager().GetObject(StringTable.wm(key), resourceCulture);
    }

    private static Icon LoadIcon(int key)
    {
        return (Icon)GetResourceManager().GetObject(StringTable.wm(key), resourceCulture);
    }

    internal static Bitmap GetBitmap1() { return LoadBitmap(-1112971422); }
    internal static Bitmap GetBitmap2() { return LoadBitmap(-1112971406); }
    internal static Icon GetIcon1() { return LoadIcon(-1112971639); }
    internal static Bitmap GetBitmap3() { return LoadBitmap(-1112971619); }
    internal static Bitmap GetBitmap4() { return LoadBitmap(-1112971601); }
    internal static Bitmap GetBitmap5() { return LoadBitmap(-1112971591); }
    internal static Icon GetIcon2() { return LoadIcon(-1112971573); }
    internal static Bitmap GetBitmap6() { return LoadBitmap(-1112971554); }
    internal static Bitmap GetBitmap7() { return LoadBitmap(-1112971532); }
    internal static Bitmap GetBitmap8() { return LoadBitmap(-1112971767); }
    internal static Bitmap GetBitmap9() { return LoadBitmap(-1112971741); }
    internal static Bitmap GetBitmap10() { return LoadBitmap(-1112971707); }
    internal static Bitmap GetBitmap11() { return LoadBitmap(-1112971681); }
    internal static Bitmap GetBitmap12() { return LoadBitmap(-1112971669); }
    internal static Bitmap GetBitmap13() { return LoadBitmap(-1112972921); }
    internal static Bitmap GetBitmap14() { return LoadBitmap(-1112972909); }
    internal static Bitmap GetBitmap15() { return LoadBitmap(-1112972882); }
    internal static Bitmap GetBitmap16() { return LoadBitmap(-1112972859); }
    internal static Bitmap GetBitmap17() { return LoadBitmap(-1112972848); }
    internal static Bitmap GetBitmap18() { return LoadBitmap(-1112972831); }
    internal static Bitmap GetBitmap19() { return LoadBitmap(-1112972810); }
    internal static Bitmap GetBitmap20() { return LoadBitmap(-1112973049); }
    internal static Bitmap GetBitmap21() { return LoadBitmap(-1112973032); }
    internal static Bitmap GetBitmap22() { return LoadBitmap(-1112972995); }

    internal static byte[] GetBytes()
    {
        return (byte[])GetResourceManager().GetObject(StringTable.wm(-1112972970), resourceCulture);
    }

    internal static Icon GetIcon3() { return LoadIcon(-1112972956); }
    internal static Bitmap GetBitmap23() { return LoadBitmap(-1112972949); }
    internal static Bitmap GetBitmap24() { return LoadBitmap(-1112972934); }
    internal static Bitmap GetBitmap25() { return LoadBitmap(-1112973164); }
    internal static Bitmap GetBitmap26() { return LoadBitmap(-1112973150); }
    internal static Bitmap GetBitmap27() { return LoadBitmap(-1112973126); }
    internal static Bitmap GetBitmap28() { return LoadBitmap(-1112973095); }
    internal static Bitmap GetBitmap29() { return LoadBitmap(-1112973068); }
    internal static Bitmap GetBitmap30() { return LoadBitmap(-1112973303); }
    internal static Bitmap GetBitmap31() { return LoadBitmap(-1112973276); }
    internal static Bitmap GetBitmap32() { return LoadBitmap(-1112973261); }
    internal static Bitmap GetBitmap33() { return LoadBitmap(-1112973234); }
    internal static Bitmap GetBitmap34() { return LoadBitmap(-1112973210); }
    internal static Bitmap GetBitmap35() { return LoadBitmap(-1112973186); }
    internal static Bitmap GetBitmap36() { return LoadBitmap(-1112972394); }
    internal static Bitmap GetBitmap37() { return LoadBitmap(-1112972381); }
    internal static Bitmap GetBitmap38() { return LoadBitmap(-1112972356); }
    internal static Bitmap GetBitmap39() { return LoadBitmap(-1112972343); }
    internal static Bitmap GetBitmap40() { return LoadBitmap(-1112972315); }
    internal static Bitmap GetBitmap41() { return LoadBitmap(-1112972303); }
    internal static Icon GetIcon4() { return LoadIcon(-1112972531); }
    internal static Bitmap GetBitmap42() { return LoadBitmap(-1112972522); }
    internal static Bitmap GetBitmap43() { return LoadBitmap(-1112972495); }
    internal static Bitmap GetBitmap44() { return LoadBitmap(-1112972464); }
    internal static Bitmap GetBitmap45() { return LoadBitmap(-1112972429); }
    internal static Bitmap GetBitmap46() { return LoadBitmap(-1112972653); }
    internal static Bitmap GetBitmap47() { return LoadBitmap(-1112972621); }
    internal static Bitmap GetBitmap48() { return LoadBitmap(-1112972589); }
    internal static Bitmap GetBitmap49() { return LoadBitmap(-1112972557); }
    internal static Bitmap GetBitmap50() { return LoadBitmap(-1112972777); }
    internal static Bitmap GetBitmap51() { return LoadBitmap(-1112972757); }
    internal static Bitmap GetBitmap52() { return LoadBitmap(-1112972721); }
    internal static Bitmap GetBitmap53() { return LoadBitmap(-1112972701); }
    internal static Bitmap GetBitmap54() { return LoadBitmap(-1112965753); }
    internal static Bitmap GetBitmap55() { return LoadBitmap(-1112965733); }
    internal static Bitmap GetBitmap56() { return LoadBitmap(-1112965697); }
    internal static Bitmap GetBitmap57() { return LoadBitmap(-1112965685); }
    internal static Bitmap GetBitmap58() { return LoadBitmap(-1112965657); }
    internal static Bitmap GetBitmap59() { return LoadBitmap(-1112965645); }
    internal static Bitmap GetBitmap60() { return LoadBitmap(-1112965886); }
    internal static Bitmap GetBitmap61() { return LoadBitmap(-1112965859); }
}
