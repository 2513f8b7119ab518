/*
 * Wraps an integer for formatting and declares a color enumeration.
 */
using System;

namespace StringFormat
{
    partial class MyType : IFormattable
    {
        private int _value;

        public MyType(int value)
        {
            this._value = value;
        }
    }

    /// <summary>
    /// Red is 0; Blue, declared last, equals 1.
    /// </summary>
    enum Color { Red, Green = 2, Blue = 1 };
}
