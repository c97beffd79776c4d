/*
 * Represents product brands as bit flags, so one value can hold several brands. It has named
 * instances AB, Reliance and VTAC and implicit conversions to and from Int32. ToString turns the
 * set bits into a readable list, and the debugger display shows that list.
 */
using System;
using System.Runtime.InteropServices;
namespace PortDeviceValidation
{
    [System.Diagnostics.DebuggerDisplay("{debugDisplay}")]
    [ComVisible(false)]
    public class Brands : Nums
    {
        protected Brands(Int32 number) : base(number) { }

        public static Brands Min { [System.Diagnostics.DebuggerStepThrough] get { return m_AB; } }
        public static Brands AB { [System.Diagnostics.DebuggerStepThrough] get { return m_AB; } }
        public static Brands Reliance { [System.Diagnostics.DebuggerStepThrough] get { return m_Reliance; } }
        public static Brands VTAC { [System.Diagnostics.DebuggerStepThrough] get { return m_VTAC; } }
        public static Brands Max { [System.Diagnostics.DebuggerStepThrough] get { return m_VTAC; } }

        /// <summary>
        /// Each brand owns one bit (1, 2, 4) and is built through the implicit Int32 conversion
        /// below, so a combined value such as 5 means AB plus VTAC.
        /// </summary>
        private static Brands m_AB = 0x1;
        private static Brands m_Reliance = 0x2;
        private static Brands m_VTAC = 0x4;

        protected override string debugDisplay { get { return ToString(); } }
        /// <summary>
        /// Tests each known bit in order and joins the matching names with
        /// Communication.WriteString, so 5 gives "AB | VTAC", while 0 or bits outside 1, 2 and 4
        /// give an empty string.
        /// </summary>
        public override string ToString()
        {
            string retVal = "";   //uses bitmask - so we can have multiple values
            if ((this.Number & Brands.AB.Number) != 0)
                Communication.WriteString("AB", ref retVal);
            if ((this.Number & Brands.Reliance.Number) != 0)
                Communication.WriteString("Reliance", ref retVal);
            if ((this.Number & Brands.VTAC.Number) != 0)
                Communication.WriteString("VTAC", ref retVal);
            return retVal;
        }
        [System.Diagnostics.DebuggerStepThrough]
        public static implicit operator Int32(Brands number)
        {
            return number.Number;
        }
        [System.Diagnostics.DebuggerStepThrough]
        public static implicit operator Brands(Int32 number)
        {
            return new Brands(number);
        }


    }
}
