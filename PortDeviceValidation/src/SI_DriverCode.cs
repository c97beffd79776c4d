/*
 * Wraps driver codes as Nums values with two named codes, OldComm (0) and OldHIM (65535). It
 * checks a code against a list of compatible drivers and combines the per-driver answers as
 * three-state MyBool results.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
namespace PortDeviceValidation
{
    [System.Diagnostics.DebuggerDisplay("{debugDisplay}")]
    [ComVisible(false)]
    public class SI_DriverCode : Nums
    {
        protected SI_DriverCode(Int32 number) : base(number) { }

        private static SI_DriverCode m_OldComm = 0;
        /// <summary>
        /// UInt16.MaxValue widens to the int 65535 before the implicit conversion creates the
        /// instance.
        /// </summary>
        private static SI_DriverCode m_OldHIM = UInt16.MaxValue;

        public static SI_DriverCode OldComm { [System.Diagnostics.DebuggerStepThrough] get { return m_OldComm; } }
        public static SI_DriverCode OldHIM { [System.Diagnostics.DebuggerStepThrough] get { return m_OldHIM; } }

        protected override string debugDisplay
        {
            get
            {
                if (this == m_OldComm) return "OldComm";
                if (this == m_OldHIM) return "OldHIM";
                return base.debugDisplay;
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        public static implicit operator Int32(SI_DriverCode number)
        {
            return number.Number;
        }
        [System.Diagnostics.DebuggerStepThrough]
        public static implicit operator SI_DriverCode(Int32 number)
        {
            return new SI_DriverCode(number);
        }
        /// <summary>
        /// A null list accepts any code as TRUE and an empty list gives FALSE. Otherwise the
        /// per-driver results are ORed, stopping at the first TRUE, so results FALSE, MAYBE, FALSE
        /// end as MAYBE.
        /// </summary>
        public MyBool IncludedIn(IList<CompatibleDriver> drivers)   //does your num occur in this list of numbers? - seems to be the core state of driver checking - used else where
        {
            if (drivers == null)
                return MyBool.TRUE;
            MyBool retVal = MyBool.FALSE;
            foreach (CompatibleDriver driver in drivers)
            {
                retVal |= IncludedIn(driver.SI_DriverCode);
                if (retVal == MyBool.TRUE)
                    break;
            }
            return retVal;
        }
    }
}
