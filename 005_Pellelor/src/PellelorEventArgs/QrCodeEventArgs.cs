using Pellelor.Enums;
using System;

namespace Pellelor.PellelorEventArgs
{
    /// <summary>
    /// Filled by the handler of PellelorQrCode.OnGetCode: the new code, or the error.
    /// </summary>
    public class QrCodeGetCodeEventArgs : EventArgs
    {
        public PellelorWebError Error { get; set; }
        public string QrCode { get; set; }
        public string Message { get; set; }
        public string SourceErrorCode { get; set; }
    }

    /// <summary>
    /// Filled by the handler of PellelorQrCode.OnPolling: Value stays null until the code is
    /// scanned.
    /// </summary>
    public class QrCodePollingEventArgs : EventArgs
    {
        public string QrCode { get; set; }
        public PellelorWebError Error { get; set; }
        public object Value { get; set; }
        public string Message { get; set; }
        public string SourceErrorCode { get; set; }
    }

    public class QrCodeScanEventArgs : EventArgs
    {
        public object Value { get; set; }
    }

    public class QrCodeStopEventArgs : EventArgs
    {
        public string Message { get; set; }
        public string SourceErrorCode { get; set; }
    }
}
