/*
 * Key strings naming PDF features, most under the OSP-W-PDF-EXTRA prefix: conversion, forms,
 * translation, OCR and redaction.
 */
namespace QuareFen.BrivoVia.Features;

public static class MobiPdfFeatureConstants
{
    public const string PdfExtraPremiumFeature = "OSP-W-PDF-EXTRA";

    public const string PdfExtraPdfConvert = "OSP-W-PDF-EXTRA-CONVERT";

    public const string PdfExtraConvertDocumentsToPdf = "OSP-W-PDF-EXTRA-CONVERT-TO-PDF";

    public const string PdfExtraConvertPaidEngines = "OSP-W-PDF-EXTRA-CONVERT-PAID-ENGINES";

    public const string PdfExtraEditForms = "OSP-W-PDF-EXTRA-FORMS";

    public const string PdfExtraTranslateFeature = "OSP-W-PDF-EXTRA-TRANSL";

    public const string PdfExtraOCRFeature = "OSP-W-PDF-EXTRA-OCR";

    public const string PdfExtraRedactFeature = "OSP-W-PDF-EXTRA-REDACT";

    /// <summary>
    /// This key and the next lack the -EXTRA segment, so a check for the OSP-W-PDF-EXTRA prefix
    /// would not match them.
    /// </summary>
    public const string PdfExtraEvrotrustFeature = "OSP-W-PDF-EVROTRUST";

    public const string LegacyOfficeSuitePdfFeature = "OSP-W-PDF-OFFICESUITE";
}
