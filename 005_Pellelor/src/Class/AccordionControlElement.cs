/*
 * Extends the DevExpress accordion element with a settable Value of type object, so each element
 * can carry any payload alongside its caption.
 */
using DevExpress.XtraBars.Navigation;

namespace Pellelor.Class
{
    public class AccordionControlElement:DevExpress.XtraBars.Navigation.AccordionControlElement
    {
        public AccordionControlElement()
        {
        }

        public AccordionControlElement(ElementStyle elementStyle) : base(elementStyle)
        {
        }

        public object Value { get; set; }
    }
}
