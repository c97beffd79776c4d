using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace PortDeviceValidation
{
    /// <summary>
    /// An integer code (a device code, a port, a language...) with three reserved values: Undefined_Any
    /// (any value matches), DoNotCheck_None (not checked) and Unspecified_DoNotOverride (an override leaves
    /// the value as it is).
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{debugDisplay}")]
    [ComVisible(false)]
    public class Nums
    {
        public const int Undefined_Any = -1;
        public const int DoNotCheck_None = -2;
        public const int Unspecified_DoNotOverride = -3;

        private readonly int m_Number;
        public int Number { [System.Diagnostics.DebuggerStepThrough] get { return m_Number; } }

        [System.Diagnostics.DebuggerStepThrough]
        protected Nums(int number) { m_Number = number; }

        protected virtual string debugDisplay
        {
            get
            {
                if (m_Number == Undefined_Any) return "Undefined_Any";
                if (m_Number == DoNotCheck_None) return "DoNotCheck_None";
                if (m_Number == Unspecified_DoNotOverride) return "Unspecified_DoNotOverride";
                return m_Number.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Whether this value lies in number: MAYBE when either side is not checked or not specified,
        /// TRUE when number is Undefined_Any, else whether the two are equal.
        /// </summary>
        public virtual MyBool IncludedIn(Nums number)
        {
            if (this == DoNotCheck_None || number == DoNotCheck_None || this == Unspecified_DoNotOverride || number == Unspecified_DoNotOverride)
                return MyBool.MAYBE;
            if (number == Undefined_Any)
                return MyBool.TRUE;
            return Number == number.Number;
        }

        /// <summary>
        /// Reads a decimal number, or a hexadecimal one written with 0x; throws FormatException otherwise.
        /// </summary>
        public static Nums GetInteger(string text)
        {
            Nums number;
            if (!TryGetInteger(text, out number))
                throw new FormatException("Not a number: " + text);
            return number;
        }

        public static bool TryGetInteger(string text, out Nums number)
        {
            number = null;
            if (text == null)
                return false;
            text = text.Trim();
            int value;
            bool parsed;
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                parsed = int.TryParse(text.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value);
            else
                parsed = int.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value);
            if (parsed)
                number = value;
            return parsed;
        }

        public override string ToString()
        {
            return m_Number.ToString(CultureInfo.InvariantCulture);
        }

        #region Operators and overrides
        [System.Diagnostics.DebuggerStepThrough]
        public static implicit operator Nums(int number)
        {
            return new Nums(number);
        }

        [System.Diagnostics.DebuggerStepThrough]
        public static implicit operator int(Nums number)
        {
            return number.Number;
        }

        public static bool operator ==(Nums left, Nums right)
        {
            if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
                return ReferenceEquals(left, right);
            return left.Number == right.Number;
        }

        public static bool operator !=(Nums left, Nums right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            Nums number = obj as Nums;
            return !ReferenceEquals(number, null) && number.Number == Number;
        }

        public override int GetHashCode()
        {
            return Number;
        }
        #endregion
    }
}
