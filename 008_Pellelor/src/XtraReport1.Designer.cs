namespace Pellelor
{
    partial class XtraReport1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator2 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.labNo = new DevExpress.XtraReports.UI.XRLabel();
            this.lalBand = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.labBand = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.lalNo = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.labSpecs = new DevExpress.XtraReports.UI.XRLabel();
            this.lalModel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.lalCode = new DevExpress.XtraReports.UI.XRBarCode();
            this.lalRetailPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lalSpecs = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.labRetailPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.labModel = new DevExpress.XtraReports.UI.XRLabel();
            this.labCode = new DevExpress.XtraReports.UI.XRBarCode();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // xrLabel14
            // 
            this.xrLabel14.BorderWidth = 0F;
            this.xrLabel14.Dpi = 254F;
            this.xrLabel14.Font = new System.Drawing.Font("微软雅黑", 4F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(249F, 0F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(30F, 18F);
            this.xrLabel14.StylePriority.UseBorderWidth = false;
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UsePadding = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "货号:";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // labNo
            // 
            this.labNo.AutoWidth = true;
            this.labNo.BorderWidth = 0F;
            this.labNo.Dpi = 254F;
            this.labNo.Font = new System.Drawing.Font("微软雅黑", 4F);
            this.labNo.LocationFloat = new DevExpress.Utils.PointFloat(29.99999F, 0.4000092F);
            this.labNo.Name = "labNo";
            this.labNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.labNo.SizeF = new System.Drawing.SizeF(92.58F, 18F);
            this.labNo.StylePriority.UseBorderWidth = false;
            this.labNo.StylePriority.UseFont = false;
            this.labNo.StylePriority.UsePadding = false;
            this.labNo.StylePriority.UseTextAlignment = false;
            this.labNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.labNo.WordWrap = false;
            // 
            // lalBand
            // 
            this.lalBand.AutoWidth = true;
            this.lalBand.BorderWidth = 0F;
            this.lalBand.Dpi = 254F;
            this.lalBand.Font = new System.Drawing.Font("微软雅黑", 4F);
            this.lalBand.LocationFloat = new DevExpress.Utils.PointFloat(279F, 18F);
            this.lalBand.Name = "lalBand";
            this.lalBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.lalBand.SizeF = new System.Drawing.SizeF(92.58F, 18F);
            this.lalBand.StylePriority.UseBorderWidth = false;
            this.lalBand.StylePriority.UseFont = false;
            this.lalBand.StylePriority.UsePadding = false;
            this.lalBand.StylePriority.UseTextAlignment = false;
            this.lalBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.lalBand.WordWrap = false;
            // 
            // xrLabel8
            // 
            this.xrLabel8.BorderWidth = 0F;
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new System.Drawing.Font("微软雅黑", 4F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(90.00002F, 82F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(30F, 18F);
            this.xrLabel8.StylePriority.UseBorderWidth = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "￥";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.BorderWidth = 0F;
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new System.Drawing.Font("微软雅黑", 3F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 82F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(90F, 18F);
            this.xrLabel6.StylePriority.UseBorderWidth = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UsePadding = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "全国统一零售价:";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // XrLabel1
            // 
            this.XrLabel1.BorderWidth = 0F;
            this.XrLabel1.Dpi = 254F;
            this.XrLabel1.Font = new System.Drawing.Font("微软雅黑", 4F);
            this.XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.XrLabel1.Name = "XrLabel1";
            this.XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.XrLabel1.SizeF = new System.Drawing.SizeF(30F, 13F);
            this.XrLabel1.StylePriority.UseBorderWidth = false;
            this.XrLabel1.StylePriority.UseFont = false;
            this.XrLabel1.StylePriority.UsePadding = false;
            this.XrLabel1.StylePriority.UseTextAlignment = false;
            this.XrLabel1.Text = "货号:";
            this.XrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // XrLabel2
            // 
            this.XrLabel2.BorderWidth = 0F;
            this.XrLabel2.Dpi = 254F;
            this.XrLabel2.Font = new System.Drawing.Font("微软雅黑", 4F);
            this.XrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(122.5833F, 18F);
            this.XrLabel2.Name = "XrLabel2";
            this.XrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.XrLabel2.SizeF = new System.Drawing.SizeF(30F, 18F);
            this.XrLabel2.StylePriority.UseBorderWidth = false;
            this.XrLabel2.StylePriority.UseFont = false;
            this.XrLabel2.StylePriority.UsePadding = false;
            this.XrLabel2.StylePriority.UseTextAlignment = false;
            this.XrLabel2.Text = "尺码:";
            this.XrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // labBand
            // 
            this.labBand.AutoWidth = true;
            this.labBand.BorderWidth = 0F;
            this.labBand.Dpi = 254F;
            this.labBand.Font = new System.Drawing.Font("微软雅黑", 4F);
            this.labBand.LocationFloat = new DevExpress.Utils.PointFloat(30.00001F, 18.40001F);
            this.labBand.Name = "labBand";
            this.labBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.labBand.SizeF = new System.Drawing.SizeF(92.58F, 18F);
            this.labBand.StylePriority.UseBorderWidth = false;
            this.labBand.StylePriority.UseFont = false;
            this.labBand.StylePriority.UsePadding = false;
            this.labBand.StylePriority.UseTextAlignment = false;
            this.labBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.labBand.WordWrap = false;
            // 
            // xrLabel15
            // 
            this.xrLabel15.BorderWidth = 0F;
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.Font = new System.Drawing.Font("微软雅黑", 4F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(249F, 18F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(30F, 18F);
            this.xrLabel15.StylePriority.UseBorderWidth = false;
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UsePadding = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "品牌:";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrLabel11
            // 
            this.xrLabel11.BorderWidth = 0F;
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new System.Drawing.Font("微软雅黑", 4F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(371.5833F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(30F, 18F);
            this.xrLabel11.StylePriority.UseBorderWidth = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UsePadding = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "颜色:";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 10F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // lalNo
            // 
            this.lalNo.AutoWidth = true;
            this.lalNo.BorderWidth = 0F;
            this.lalNo.Dpi = 254F;
            this.lalNo.Font = new System.Drawing.Font("微软雅黑", 4F);
            this.lalNo.LocationFloat = new DevExpress.Utils.PointFloat(279F, 0F);
            this.lalNo.Name = "lalNo";
            this.lalNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.lalNo.SizeF = new System.Drawing.SizeF(92.58F, 18F);
            this.lalNo.StylePriority.UseBorderWidth = false;
            this.lalNo.StylePriority.UseFont = false;
            this.lalNo.StylePriority.UsePadding = false;
            this.lalNo.StylePriority.UseTextAlignment = false;
            this.lalNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.lalNo.WordWrap = false;
            // 
            // XrLabel3
            // 
            this.XrLabel3.BorderWidth = 0F;
            this.XrLabel3.Dpi = 254F;
            this.XrLabel3.Font = new System.Drawing.Font("微软雅黑", 4F);
            this.XrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18F);
            this.XrLabel3.Name = "XrLabel3";
            this.XrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.XrLabel3.SizeF = new System.Drawing.SizeF(30F, 18F);
            this.XrLabel3.StylePriority.UseBorderWidth = false;
            this.XrLabel3.StylePriority.UseFont = false;
            this.XrLabel3.StylePriority.UsePadding = false;
            this.XrLabel3.StylePriority.UseTextAlignment = false;
            this.XrLabel3.Text = "品牌:";
            this.XrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // labSpecs
            // 
            this.labSpecs.BorderWidth = 0F;
            this.labSpecs.Dpi = 254F;
            this.labSpecs.Font = new System.Drawing.Font("微软雅黑", 4F);
            this.labSpecs.LocationFloat = new DevExpress.Utils.PointFloat(152.5833F, 0.4000092F);
            this.labSpecs.Name = "labSpecs";
            this.labSpecs.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.labSpecs.SizeF = new System.Drawing.SizeF(38F, 18F);
            this.labSpecs.StylePriority.UseBorderWidth = false;
            this.labSpecs.StylePriority.UseFont = false;
            this.labSpecs.StylePriority.UsePadding = false;
            this.labSpecs.StylePriority.UseTextAlignment = false;
            this.labSpecs.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.labSpecs.WordWrap = false;
            // 
            // lalModel
            // 
            this.lalModel.BorderWidth = 0F;
            this.lalModel.Dpi = 254F;
            this.lalModel.Font = new System.Drawing.Font("微软雅黑", 4F);
            this.lalModel.LocationFloat = new DevExpress.Utils.PointFloat(401.5833F, 18F);
            this.lalModel.Name = "lalModel";
            this.lalModel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.lalModel.SizeF = new System.Drawing.SizeF(52.41672F, 18F);
            this.lalModel.StylePriority.UseBorderWidth = false;
            this.lalModel.StylePriority.UseFont = false;
            this.lalModel.StylePriority.UsePadding = false;
            this.lalModel.StylePriority.UseTextAlignment = false;
            this.lalModel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.lalModel.WordWrap = false;
            // 
            // xrLabel16
            // 
            this.xrLabel16.BorderWidth = 0F;
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.Font = new System.Drawing.Font("微软雅黑", 4F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(249F, 82F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(90F, 18F);
            this.xrLabel16.StylePriority.UseBorderWidth = false;
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UsePadding = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "全国统一零售价:";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // lalCode
            // 
            this.lalCode.AutoModule = true;
            this.lalCode.BorderWidth = 1F;
            this.lalCode.Dpi = 254F;
            this.lalCode.Font = new System.Drawing.Font("微软雅黑", 3F);
            this.lalCode.LocationFloat = new DevExpress.Utils.PointFloat(249F, 36F);
            this.lalCode.Module = 1F;
            this.lalCode.Name = "lalCode";
            this.lalCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 11, 0, 0, 254F);
            this.lalCode.Scripts.OnBeforePrint = "labCode_BeforePrint";
            this.lalCode.SizeF = new System.Drawing.SizeF(205F, 39F);
            this.lalCode.StylePriority.UseBorderWidth = false;
            this.lalCode.StylePriority.UseFont = false;
            this.lalCode.StylePriority.UsePadding = false;
            this.lalCode.StylePriority.UseTextAlignment = false;
            code128Generator1.CharacterSet = DevExpress.XtraPrinting.BarCode.Code128Charset.CharsetAuto;
            this.lalCode.Symbology = code128Generator1;
            this.lalCode.Text = "1829809520201110";
            this.lalCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lalRetailPrice
            // 
            this.lalRetailPrice.BorderWidth = 0F;
            this.lalRetailPrice.Dpi = 254F;
            this.lalRetailPrice.Font = new System.Drawing.Font("微软雅黑", 5F);
            this.lalRetailPrice.LocationFloat = new DevExpress.Utils.PointFloat(369F, 82F);
            this.lalRetailPrice.Name = "lalRetailPrice";
            this.lalRetailPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lalRetailPrice.SizeF = new System.Drawing.SizeF(60F, 18F);
            this.lalRetailPrice.StylePriority.UseBorderWidth = false;
            this.lalRetailPrice.StylePriority.UseFont = false;
            this.lalRetailPrice.StylePriority.UseTextAlignment = false;
            this.lalRetailPrice.Text = "0.00";
            this.lalRetailPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.lalRetailPrice.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 10F;
            this.TopMargin.Name = "TopMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lalCode,
            this.lalModel,
            this.xrLabel5,
            this.lalSpecs,
            this.xrLabel11,
            this.lalBand,
            this.lalNo,
            this.xrLabel14,
            this.xrLabel15,
            this.xrLabel16,
            this.xrLabel17,
            this.lalRetailPrice,
            this.labRetailPrice,
            this.xrLabel8,
            this.xrLabel6,
            this.XrLabel3,
            this.XrLabel1,
            this.labNo,
            this.labBand,
            this.XrLabel7,
            this.labSpecs,
            this.XrLabel2,
            this.labModel,
            this.labCode});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 100F;
            this.Detail.Name = "Detail";
            this.Detail.Scripts.OnBeforePrint = "Detail_BeforePrint";
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // xrLabel5
            // 
            this.xrLabel5.BorderWidth = 0F;
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new System.Drawing.Font("微软雅黑", 4F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(371.5833F, 18F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(30F, 18F);
            this.xrLabel5.StylePriority.UseBorderWidth = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UsePadding = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "尺码:";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // lalSpecs
            // 
            this.lalSpecs.BorderWidth = 0F;
            this.lalSpecs.Dpi = 254F;
            this.lalSpecs.Font = new System.Drawing.Font("微软雅黑", 4F);
            this.lalSpecs.LocationFloat = new DevExpress.Utils.PointFloat(401.5833F, 0F);
            this.lalSpecs.Name = "lalSpecs";
            this.lalSpecs.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.lalSpecs.SizeF = new System.Drawing.SizeF(52.41672F, 18F);
            this.lalSpecs.StylePriority.UseBorderWidth = false;
            this.lalSpecs.StylePriority.UseFont = false;
            this.lalSpecs.StylePriority.UsePadding = false;
            this.lalSpecs.StylePriority.UseTextAlignment = false;
            this.lalSpecs.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.lalSpecs.WordWrap = false;
            // 
            // xrLabel17
            // 
            this.xrLabel17.BorderWidth = 0F;
            this.xrLabel17.Dpi = 254F;
            this.xrLabel17.Font = new System.Drawing.Font("微软雅黑", 4F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(339F, 82F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(30F, 18F);
            this.xrLabel17.StylePriority.UseBorderWidth = false;
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "￥";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // labRetailPrice
            // 
            this.labRetailPrice.BorderWidth = 0F;
            this.labRetailPrice.Dpi = 254F;
            this.labRetailPrice.Font = new System.Drawing.Font("微软雅黑", 5F);
            this.labRetailPrice.LocationFloat = new DevExpress.Utils.PointFloat(120F, 82F);
            this.labRetailPrice.Name = "labRetailPrice";
            this.labRetailPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labRetailPrice.SizeF = new System.Drawing.SizeF(60F, 18F);
            this.labRetailPrice.StylePriority.UseBorderWidth = false;
            this.labRetailPrice.StylePriority.UseFont = false;
            this.labRetailPrice.StylePriority.UseTextAlignment = false;
            this.labRetailPrice.Text = "0.00";
            this.labRetailPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.labRetailPrice.WordWrap = false;
            // 
            // XrLabel7
            // 
            this.XrLabel7.BorderWidth = 0F;
            this.XrLabel7.Dpi = 254F;
            this.XrLabel7.Font = new System.Drawing.Font("微软雅黑", 4F);
            this.XrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(122.5833F, 0.4000092F);
            this.XrLabel7.Name = "XrLabel7";
            this.XrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.XrLabel7.SizeF = new System.Drawing.SizeF(30F, 13F);
            this.XrLabel7.StylePriority.UseBorderWidth = false;
            this.XrLabel7.StylePriority.UseFont = false;
            this.XrLabel7.StylePriority.UsePadding = false;
            this.XrLabel7.StylePriority.UseTextAlignment = false;
            this.XrLabel7.Text = "颜色:";
            this.XrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // labModel
            // 
            this.labModel.BorderWidth = 0F;
            this.labModel.Dpi = 254F;
            this.labModel.Font = new System.Drawing.Font("微软雅黑", 4F);
            this.labModel.LocationFloat = new DevExpress.Utils.PointFloat(152.5833F, 18.40001F);
            this.labModel.Name = "labModel";
            this.labModel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.labModel.SizeF = new System.Drawing.SizeF(38F, 18F);
            this.labModel.StylePriority.UseBorderWidth = false;
            this.labModel.StylePriority.UseFont = false;
            this.labModel.StylePriority.UsePadding = false;
            this.labModel.StylePriority.UseTextAlignment = false;
            this.labModel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.labModel.WordWrap = false;
            // 
            // labCode
            // 
            this.labCode.AutoModule = true;
            this.labCode.BorderWidth = 1F;
            this.labCode.Dpi = 254F;
            this.labCode.Font = new System.Drawing.Font("微软雅黑", 3F);
            this.labCode.LocationFloat = new DevExpress.Utils.PointFloat(1.525879E-05F, 36.40001F);
            this.labCode.Module = 1F;
            this.labCode.Name = "labCode";
            this.labCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(11, 11, 0, 0, 254F);
            this.labCode.Scripts.OnBeforePrint = "labCode_BeforePrint";
            this.labCode.SizeF = new System.Drawing.SizeF(180F, 30F);
            this.labCode.StylePriority.UseBorderWidth = false;
            this.labCode.StylePriority.UseFont = false;
            this.labCode.StylePriority.UsePadding = false;
            this.labCode.StylePriority.UseTextAlignment = false;
            code128Generator2.CharacterSet = DevExpress.XtraPrinting.BarCode.Code128Charset.CharsetAuto;
            this.labCode.Symbology = code128Generator2;
            this.labCode.Text = "1829809520201110";
            this.labCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XtraReport1
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.Detail,
            this.BottomMargin});
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(10, 10, 10, 10);
            this.PageHeight = 120;
            this.PageWidth = 474;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.Scripts.OnBeforePrint = "Report1_BeforePrint";
            this.Scripts.OnDataSourceDemanded = "ProductCode_DataSourceDemanded";
            this.ShowPrintMarginsWarning = false;
            this.ShowPrintStatusDialog = false;
            this.SnapGridSize = 31.75F;
            this.Version = "16.1";
            this.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.XtraReport1_DataSourceDemanded);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel labNo;
        private DevExpress.XtraReports.UI.XRLabel lalBand;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel XrLabel1;
        private DevExpress.XtraReports.UI.XRLabel XrLabel2;
        private DevExpress.XtraReports.UI.XRLabel labBand;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel lalNo;
        private DevExpress.XtraReports.UI.XRLabel XrLabel3;
        private DevExpress.XtraReports.UI.XRLabel labSpecs;
        private DevExpress.XtraReports.UI.XRLabel lalModel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRBarCode lalCode;
        private DevExpress.XtraReports.UI.XRLabel lalRetailPrice;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel lalSpecs;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel labRetailPrice;
        private DevExpress.XtraReports.UI.XRLabel XrLabel7;
        private DevExpress.XtraReports.UI.XRLabel labModel;
        private DevExpress.XtraReports.UI.XRBarCode labCode;
    }
}
