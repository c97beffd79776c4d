/*
 * Implements a three-state boolean (TRUE=1, FALSE=2, MAYBE=0) on top of Nums, which the
 * compatibility checks use to answer yes, no or can't tell. The & and | operators are bitwise
 * formulas that yield three-valued logic. Operator true, operator false and the explicit bool
 * conversion treat every value except FALSE as true.
 */
using System;
using System.Runtime.InteropServices;

namespace PortDeviceValidation
{
    [ComVisible(false)]
    [System.Diagnostics.DebuggerDisplay("{debugDisplay}")]
    public class MyBool : Nums
    {
        private static MyBool m_True = 1;
        private static MyBool m_False = 2;
        private static MyBool m_Maybe = 0;

        public static MyBool TRUE { [System.Diagnostics.DebuggerStepThrough] get { return m_True; } }
        public static MyBool FALSE { [System.Diagnostics.DebuggerStepThrough] get { return m_False; } }
        public static MyBool MAYBE { [System.Diagnostics.DebuggerStepThrough] get { return m_Maybe; } }

        [System.Diagnostics.DebuggerStepThrough]
        protected MyBool(int number) : base(number) { }
        protected override string debugDisplay
        {
            get
            {
                if (this.Number == m_True.Number) return "TRUE";
                if (this.Number == m_False.Number) return "FALSE";
                if (this.Number == m_Maybe.Number) return "MAYBE";
                return base.debugDisplay;
            }
        }
        #region Operators and overrides
        [System.Diagnostics.DebuggerStepThrough]
        public static implicit operator MyBool(bool boolean)
        {
            if (boolean)
                return MyBool.m_True;
            return m_False;
        }

        public override string ToString()
        {
            if (this == m_True) return "TRUE";
            if (this == m_False) return "FALSE";
            if (this == m_Maybe) return "MAYBE";
            return base.ToString();
        }

        /// <summary>
        /// Accepts the three names in any case, and otherwise parses the text through
        /// Nums.GetInteger, so a numeric string maps to that code.
        /// </summary>
        public static MyBool GetBool(string strBool)
        {
            if (strBool.Equals("TRUE", StringComparison.InvariantCultureIgnoreCase))
                return TRUE;
            if (strBool.Equals("FALSE", StringComparison.InvariantCultureIgnoreCase))
                return FALSE;
            if (strBool.Equals("MAYBE", StringComparison.InvariantCultureIgnoreCase))
                return MAYBE;
            return (MyBool)Nums.GetInteger(strBool).Number;
        }

        /// <summary>
        /// MAYBE converts to true, and only FALSE converts to false.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public static explicit operator bool(MyBool boolean)
        {
            return (boolean.Number != m_False.Number);
        }

        [System.Diagnostics.DebuggerStepThrough]
        public static MyBool operator &(MyBool left, MyBool right)
        {
            // FALSE (bit 2) wins if either side has it, and TRUE (bit 1) survives only if both
            // have it, otherwise MAYBE: TRUE & MAYBE = (1&1&0) | (2&1) = 0, which is MAYBE, and
            // TRUE & FALSE = 0 | (2&3) = 2, which is FALSE.
            return new MyBool((((1 & left.Number) & right.Number) | (2 & (left.Number | right.Number))));
        }

        [System.Diagnostics.DebuggerStepThrough]
        public static MyBool operator |(MyBool left, MyBool right)
        {
            // TRUE if either side is TRUE and FALSE only when both are FALSE, otherwise MAYBE:
            // FALSE | MAYBE = (1&2) | (2&0) = 0, which is MAYBE.
            return new MyBool(((1 & (left.Number | right.Number)) | (2 & (left.Number & right.Number))));
        }
        #endregion
        #region Win7 DesignRelatedAPI
        /// <summary>
        /// Together with &amp; and | returning MyBool, these operators allow &amp;&amp; and ||, and
        /// since MAYBE counts as true, MAYBE &amp;&amp; x still evaluates x and if (MAYBE) takes
        /// the branch.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public static bool operator true(MyBool obj)
        {
            return obj.Number != FALSE.Number;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public static bool operator false(MyBool obj)
        {
            return obj.Number == FALSE.Number;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public static implicit operator Int32(MyBool number)
        {
            return number.Number;
        }
        [System.Diagnostics.DebuggerStepThrough]
        public static implicit operator MyBool(Int32 number)
        {
            return new MyBool(number);
        }
        #endregion
    }
}
