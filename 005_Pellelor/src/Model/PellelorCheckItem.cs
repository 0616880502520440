/*
 * Serializable item that pairs an id with a caption, set through the Id and Caption members of
 * BaseField.
 */
using Pellelor.Base;
using System;

namespace Pellelor.Model
{
    [Serializable]
    public class PellelorCheckItem : BaseField
    {
        public PellelorCheckItem()
        {

        }

        public PellelorCheckItem(int id , string caption)
        {
            Id      = id;
            Caption = caption;
        }
    }
}
