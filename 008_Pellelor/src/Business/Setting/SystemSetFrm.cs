/*
 * A settings dialog whose left accordion lists setting items, each tagged with the type of control
 * that edits it. The dialog loads the user's cached settings once and shows the first item's
 * control at once. Picking an item builds its control from that type, passing the matching part of
 * the cache, and swaps it into the area beside the accordion. The built control then replaces the
 * type in the item's Tag, so later picks reuse it. OK saves the current control's result into the
 * cache, writes the cache back to its file and publishes the settings through Com.Setting.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Pellelor.Business.Setting.Printer;
using Pellelor.Business.Setting.ReportFilePath;
using Pellelor.Enums;
using Pellelor.FormBase;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.Limit;
using Pellelor.Model;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Setting
{
    public partial class SystemSetFrm : BaseDialog
    {
        /// <summary>
        /// Cache read from the user's cache path, or a fresh instance when deserialization gives
        /// null; both the create path and the save path read from it.
        /// </summary>
        private PellelorCache _Info;
        public SystemSetFrm()
        {
            InitializeComponent();
            var group = CreateAccordionElement();
            if (group != null && group.Elements.Count > 0)
            {
                _Info = new PellelorSerializeHelper().JsonDeserialize<PellelorCache>(Com.User.CachePath, PellelorEncryptType.Base64)
                        ?? new PellelorCache();
                // The first item is the printer entry, so the printer control is shown before the
                // form appears; a null Tag makes OnCreateControl return null and show nothing.
                OnCreateControl(group.Elements.First().Tag as Type, group.Elements.First().Tag == null ? null : _Info?.Setting?.Printer);

                // BeginInvoke needs a window handle, so this task waits until one exists before
                // moving the report-file build onto the UI thread.
                System.Threading.Tasks.Task.Run(() =>
                {
                    do
                    {
                    } while (!IsHandleCreated);
                    BeginInvoke((Action)(() =>
                    {
                        var element = group.Elements.ToList().Find(x => x.Text == "报表文件");
                        if (element != null && element.Tag is Type)
                        {
                            // CreateControl, unlike OnCreateControl, does not add the control to
                            // the form. The printer control stays visible, and a later pick of
                            // this item takes the already-built branch in OnElementChanged.
                            var ctrl = CreateControl(element.Tag as Type, _Info.Setting.ReportPath);
                            element.Tag = ctrl;
                        }
                    }));
                });
            }
            accordionControl1.SelectedElementChanged += OnElementChanged;
            butOk.Click += OnOkClick;
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            // Only controls that implement ISettingControl are saved; any other current control
            // leaves the cache and Com.Setting untouched.
            if (CurrentControl is ISettingControl control)
            {
                var info = control.Save();
                if (info != null)
                {
                    // The cache slot is picked by the control's Name, with "Printer" tested before
                    // "Report". A result of the wrong type still rewrites the file with the cache
                    // as it is.
                    if (CurrentControl.Name.Contains("Printer"))
                    {
                        if (info is Reports.Class.PellelorPrinter printer)
                        {
                            _Info.Setting.Printer = printer;
                        }
                        new PellelorSerializeHelper().JsonSerialize(_Info, Com.User.CachePath, PellelorEncryptType.Base64);
                    }
                    else if (CurrentControl.Name.Contains("Report"))
                    {
                        if (info is Reports.Class.PellelorReportPath pathinfo)
                        {
                            _Info.Setting.ReportPath = pathinfo;
                        }
                        new PellelorSerializeHelper().JsonSerialize(_Info, Com.User.CachePath, PellelorEncryptType.Base64);
                    }
                }
                // Runs even when Save returned null, so Com.Setting always mirrors the in-memory
                // cache after OK.
                Com.Setting = _Info.Setting;
            }
        }

        private Control currentControl;
        protected virtual Control CurrentControl { get => currentControl; set => currentControl = value; }
        protected virtual AccordionControl AccordionControl => accordionControl1;

        private void OnElementChanged(object sender, SelectedElementChangedEventArgs e)
        {
            // Group headers and items with a null Tag are ignored. An item's Tag holds either a
            // Type not yet built or the Control built from it.
            if (e.Element.Style == DevExpress.XtraBars.Navigation.ElementStyle.Item && e.Element.Tag != null)
            {
                using (var wait = new DevExpress.XtraSplashScreen.SplashScreenManager(null, typeof(Form.PellelorWaitForm), true, true))
                {
                    wait.ShowWaitForm();
                    if (e.Element.Tag is Control control)
                    {
                        control = (Control)(e.Element.Tag);
                        ClearControls();
                        control.Location = new Point(accordionControl1.Width + (accordionControl1.Location.X), 10);
                        Controls.Add(control);
                        if (CurrentControl != null)
                        {
                            // Copying the previous control's size keeps any resizing of the form
                            // across switches, since new controls start at the size CreateControl
                            // computes.
                            control.Size = CurrentControl.Size;
                        }
                        CurrentControl = control;
                    }
                    else
                    {
                        Control ctrl = null;
                        // Type.ToString gives the full type name, so typeof(PrinterControl)
                        // matches "Printer" and typeof(ReportFilePathControl) matches "Report";
                        // any other type builds nothing.
                        if (e.Element.Tag.ToString().Contains("Printer"))
                        {
                            ctrl = OnCreateControl(e.Element.Tag as Type, _Info.Setting.Printer);
                        }
                        else if (e.Element.Tag.ToString().Contains("Report"))
                        {
                            ctrl = OnCreateControl(e.Element.Tag as Type, _Info.Setting.ReportPath);
                        }
                        if (ctrl != null)
                        {
                            e.Element.Tag = ctrl;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null with the form unchanged for a null type; otherwise the new control replaces
        /// everything but the accordion and buttons and becomes CurrentControl.
        /// </summary>
        protected Control OnCreateControl(Type assemblyType, object setobject)
        {
            if (assemblyType == null)
            {
                return null;
            }
            var control = CreateControl(assemblyType, setobject);
            ClearControls();
            if (CurrentControl != null)
            {
                control.Size = CurrentControl.Size;
            }
            Controls.Add(control);
            CurrentControl = control;
            return control;
        }
        protected virtual void ClearControls()
        {
            // ToList takes a snapshot first, because removing from Controls while enumerating it
            // directly would break the enumeration.
            Controls.OfType<Control>().ToList().ForEach(x =>
            {
                if (x.Name != accordionControl1.Name && !(x is SimpleButton))
                {
                    Controls.Remove(x);
                }
            });
        }
        protected virtual Control CreateControl(Type assemblyType, object setobject)
        {
            // The type needs a public constructor taking the settings object as its single
            // argument. A type that is not a Control yields null.
            Control control = Activator.CreateInstance(assemblyType, setobject) as Control;
            if (control != null)
            {
                control.Tag = assemblyType;
                // With the accordion 175 wide at X 5, the width is the form Width minus 175 minus
                // 60, and the control's left edge is at 180.
                control.Width = Width - accordionControl1.Width - accordionControl1.Location.X * 12;
                // With the accordion 603 high at Y 10, the height is 593 minus the Cancel button's
                // height, which leaves room for the OK and Cancel row.
                control.Height = accordionControl1.Height - butCancel.Height - accordionControl1.Location.Y;
                control.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;               
                control.Location = new Point(accordionControl1.Width + accordionControl1.Location.X, 10);
                control.Visible = true;
            }
            return control;
        }
        private AccordionControlElement CreateAccordionElement()
        {
            AccordionControlElement element = CreateGroup("设置项目", true);
            element.Elements.Add(CreateGroupItem("打印机", typeof(PrinterControl)));
            element.Elements.Add(CreateGroupItem("报表文件", typeof(ReportFilePathControl)));
            AccordionControl.Elements.Add(element);
            // Returns the accordion's first element, which is the group just added only when the
            // accordion had no elements before.
            return AccordionControl.Elements.First();
        }
        protected virtual AccordionControlElement CreateGroup(string text, bool expanded)
        {
            AccordionControlElement element = new AccordionControlElement();
            element.Style = ElementStyle.Group;
            element.Text = text;
            element.Expanded = expanded;
            return element;
        }
        protected virtual AccordionControlElement CreateGroupItem(string text, Type assemblyType)
        {
            AccordionControlElement element = new AccordionControlElement();
            element.Text = text;
            element.Style = ElementStyle.Item;
            // Holding the control type here lets the control be built only when the item is first
            // selected.
            element.Tag = assemblyType;
            return element;
        }
    }
}
