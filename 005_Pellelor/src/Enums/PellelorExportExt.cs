/*
 * Export formats; the other names alias Xls or Pdf, so Xlsx also means Xls.
 */
namespace Pellelor.Enums
{
    public enum PellelorExportExt
    {
        Xls,Pdf,

        // names the pages use
        Excel = Xls,
        Excle = Xls,
        Xlsx = Xls,
        excel = Xls,
        xls = Xls,
        PDF = Pdf,
        pdf = Pdf,
    }
}
