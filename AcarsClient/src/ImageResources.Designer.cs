using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Resources;


/// <summary>
/// Designer: Resources for plugin
/// </summary>
[DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class ImageResources
{
    /// <summary>
    /// The resource manager
    /// </summary>
    private static ResourceManager resourceManager;
    /// <summary>
    /// The culture
    /// </summary>
    private static System.Globalization.CultureInfo culture;

    /// <summary>
    /// Initializes a new instance of the <see cref="ImageResources" /> class.
    /// </summary>
    internal ImageResources()
    {
    }

    /// <summary>
    /// Gets the resource manager.
    /// </summary>
    /// <returns></returns>
    internal static ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(resourceManager, null))
        {
            ResourceManager manager2 = new ResourceManager("EvsaFen.Properties.Resources", typeof(ImageResources).Assembly);
            resourceManager = manager2;
        }
        return resourceManager;
    }

    /// <summary>
    /// Gets the culture.
    /// </summary>
    /// <returns></returns>
    internal static System.Globalization.CultureInfo GetResourceCulture()
    {
        return culture;
    }

    /// <summary>
    /// Sets the culture.
    /// </summary>
    /// <param name="value">The culture.</param>
    internal static void SetResourceCulture(System.Globalization.CultureInfo value)
    {
        culture = value;
    }

    internal static Bitmap LoadBitmap01()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115420916), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap02()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115420953), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap03()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115420929), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap04()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115420969), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap05()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421010), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap06()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421049), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap07()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421026), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap08()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421064), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap09()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421103), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap10()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421145), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap11()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421123), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap12()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421166), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap13()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421207), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap14()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421186), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap15()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421226), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap16()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421272), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap17()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421249), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap18()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421294), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap19()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421335), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap20()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421315), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap21()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421359), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap22()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421404), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap23()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421383), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap24()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421428), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap25()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421470), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap26()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421447), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap27()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421489), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap28()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421531), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap29()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421512), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap30()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421553), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap31()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421595), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap32()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421575), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap33()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421617), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap34()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421660), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap35()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421635), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap36()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421677), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap37()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421719), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap38()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421698), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap39()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421739), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap40()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421782), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap41()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421822), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap42()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421798), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap43()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421838), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap44()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421879), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap45()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421859), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap46()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421903), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap47()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421948), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap48()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421927), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap49()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421972), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap50()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422014), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap51()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115421991), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap52()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422035), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap53()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422079), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap54()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422060), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap55()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422103), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap56()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422084), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap57()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422126), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap58()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422174), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap59()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422160), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap60()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422205), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap61()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422191), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap62()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422236), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap63()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422216), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap64()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422260), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap65()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422301), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap66()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422285), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap67()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422332), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap68()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422309), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap69()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422351), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap70()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422393), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap71()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422374), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap72()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422415), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap73()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422457), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap74()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422437), culture);
        return (Bitmap) obj2;
    }

    internal static Bitmap LoadBitmap75()
    {
        object obj2 = GetResourceManager().GetObject(StringTable.cho(-1115422479), culture);
        return (Bitmap) obj2;
    }
}
