/*
 * Key strings naming office features: premium documents, sheets and slides, conversions,
 * translation, AI assistant and PDF export.
 */
namespace QuareFen.BrivoVia.Features;

public static class MobiOfficeFeatureConstants
{
    public const string MobiDocsPremiumFeature = "OSP-W-DOCS";

    public const string MobiSheetsPremiumFeature = "OSP-W-SHEETS";

    public const string MobiSlidesPremiumFeature = "OSP-W-SLIDES";

    public const string PdfConvert = "OSP-W-PDF-CONVERT";

    public const string AppleiWorkFileConvert = "OSP-W-IWORK-CONVERT";

    public const string OfficeTranslationFeature = "OSP-W-TRANSL";

    /// <summary>
    /// Unlike its neighbours, this key is mixed case. Dictionaries built with the default comparer,
    /// as in PurchaseInfoModel, match keys case-sensitively.
    /// </summary>
    public const string OfficeAIAssistantFeature = "OSP-W-AI-Assistant";

    public const string PdfExport = "OSP-W-CONVERT-TO-PDF";
}
