// Stand-in for the namespace DevExpress.XtraPrinting of DevExpress XtraReports. Home Manager only imports it and uses
// nothing from it; a using directive needs the namespace to exist, so it holds one empty type.
namespace DevExpress.XtraPrinting
{
    public static class XtraPrintingPlaceholder
    {
    }
}
