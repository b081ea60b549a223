using System;

namespace __FieldAttribute
{
    public enum FieldType { VarInput, VarOutput, Var, Constant }

    /// <summary>
    /// Marks a block's field with its role; "[__FieldAttribute(...)]" binds to this class. The ints and the
    /// bool are taken as the runtime's attribute is written, and nothing here reads them.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class __FieldAttributeAttribute : Attribute
    {
        public FieldType FieldType { get; }

        public __FieldAttributeAttribute(FieldType fieldType, int first, int second, int third, bool flag)
        {
            this.FieldType = fieldType;
        }
    }
}
