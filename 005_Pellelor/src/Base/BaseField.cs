/*
 * Abstract serializable base that holds an id, a name, a caption and an untyped value.
 */
using System;

namespace Pellelor.Base
{
    [Serializable]
    public abstract class BaseField
    {
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public object Value { get; set; }
    }
}
