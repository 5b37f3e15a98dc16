using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[DebuggerNonUserCode]
internal class ResourceStrings {
    static ResourceManager resourceManager;
    static CultureInfo resourceCulture;
    [EditorBrowsable(EditorBrowsableState.Advanced)] internal static ResourceManager Resources => resourceManager ??= new("WUC.Resources._Si", typeof(ResourceStrings).Assembly);
    [EditorBrowsable(EditorBrowsableState.Advanced)] internal static CultureInfo Culture { get => resourceCulture; set => resourceCulture = value; }
    internal static string LocalizedString01 => Resources.GetString("_Rf", resourceCulture);
    internal static string LocalizedString02 => Resources.GetString("_gb", resourceCulture);
    internal static string LocalizedString03 => Resources.GetString("_Ub", resourceCulture);
    internal static string LocalizedString04 => Resources.GetString("_1B", resourceCulture);
    internal static string LocalizedString05 => Resources.GetString("_AF", resourceCulture);
    internal static string LocalizedString06 => Resources.GetString("_tA", resourceCulture);
    internal static string LocalizedString07 => Resources.GetString("_KG", resourceCulture);
    internal static string LocalizedString08 => Resources.GetString("_pd", resourceCulture);
    internal static string LocalizedString09 => Resources.GetString("_bE", resourceCulture);
    internal static string LocalizedString10 => Resources.GetString("_sD", resourceCulture);
    internal static string LocalizedString11 => Resources.GetString("_7F", resourceCulture);
    internal static string LocalizedString12 => Resources.GetString("_nb", resourceCulture);
    internal static string LocalizedString13 => Resources.GetString("_XE", resourceCulture);
    internal static string LocalizedString14 => Resources.GetString("_uC", resourceCulture);
    internal static string LocalizedString15 => Resources.GetString("_Pd", resourceCulture);
    internal static string LocalizedString16 => Resources.GetString("_xF", resourceCulture);
    internal static string LocalizedString17 => Resources.GetString("_Ee", resourceCulture);
    internal static string LocalizedString18 => Resources.GetString("_tF", resourceCulture);
    internal static string LocalizedString19 => Resources.GetString("_Dg", resourceCulture);
    internal static string LocalizedString20 => Resources.GetString("_i", resourceCulture);
    internal static string LocalizedString21 => Resources.GetString("_OA", resourceCulture);
    internal static string LocalizedString22 => Resources.GetString("_kB", resourceCulture);
    internal static string LocalizedString23 => Resources.GetString("_Dd", resourceCulture);
    internal static string LocalizedString24 => Resources.GetString("_hb", resourceCulture);
    internal static string LocalizedString25 => Resources.GetString("_Ce", resourceCulture);
    internal static string LocalizedString26 => Resources.GetString("_RG", resourceCulture);
    internal static string LocalizedString27 => Resources.GetString("_dc", resourceCulture);
    internal static string LocalizedString28 => Resources.GetString("_H", resourceCulture);
    internal static string LocalizedString29 => Resources.GetString("_nF", resourceCulture);
    internal static string LocalizedString30 => Resources.GetString("_si", resourceCulture);
    internal static string LocalizedString31 => Resources.GetString("_9h", resourceCulture);
    internal static string LocalizedString32 => Resources.GetString("_UG", resourceCulture);
    internal static string LocalizedString33 => Resources.GetString("_uB", resourceCulture);
    internal static string LocalizedString34 => Resources.GetString("_sc", resourceCulture);
    internal static string LocalizedString35 => Resources.GetString("_ze", resourceCulture);
    internal static string LocalizedString36 => Resources.GetString("_3b", resourceCulture);
    internal static string LocalizedString37 => Resources.GetString("_lD", resourceCulture);
    internal static string LocalizedString38 => Resources.GetString("_Th", resourceCulture);
}
