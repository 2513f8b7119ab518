/*
 * Passes format and provider straight to _value's ToString, so numeric formats like D6 apply.
 */
using System;

namespace StringFormat
{
    partial class MyType
    {
        public string ToString(string format, IFormatProvider provider)
        {
            return this._value.ToString(format, provider);
        }
    }
}
