namespace Pellelor.Enums
{
    public enum PellelorExportExt
    {
        /// <summary>
        /// Xls is 0 and Pdf is 1.
        /// </summary>
        Xls,Pdf
    }
}
