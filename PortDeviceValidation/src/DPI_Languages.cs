/*
 * Enumerates DPI language codes as Nums-based instances with consecutive values from English (0)
 * to Dutch (9). Unlike the bit-flag types, each value names a single language. Implicit Int32
 * conversions create new instances, and the debugger display maps known codes to language names.
 */
using System;
using System.Runtime.InteropServices;
namespace PortDeviceValidation
{
    [System.Diagnostics.DebuggerDisplay("{debugDisplay}")]
    [ComVisible(false)]
    public class DPI_Languages : Nums
    {
        protected DPI_Languages(Int32 number) : base(number) { }

        /// <summary>
        /// The codes are consecutive indices rather than bits, so one value stands for exactly one
        /// language.
        /// </summary>
        private static DPI_Languages m_English = 0;
        private static DPI_Languages m_French = 1;
        private static DPI_Languages m_Spanish = 2;
        private static DPI_Languages m_Italian = 3;
        private static DPI_Languages m_German = 4;
        private static DPI_Languages m_Japanese = 5;
        private static DPI_Languages m_Portugese = 6;
        private static DPI_Languages m_Chinese = 7;
        private static DPI_Languages m_Russian = 8;
        private static DPI_Languages m_Dutch = 9;

        /// <summary>
        /// Min and Max bound the range 0 to 9 and return the same instances as English and Dutch.
        /// </summary>
        public static DPI_Languages Min { get { return m_English; } }
        public static DPI_Languages English { get { return m_English; } }
        public static DPI_Languages French { get { return m_French; } }
        public static DPI_Languages Spanish { get { return m_Spanish; } }
        public static DPI_Languages Italian { get { return m_Italian; } }
        public static DPI_Languages German { get { return m_German; } }
        public static DPI_Languages Japanese { get { return m_Japanese; } }
        public static DPI_Languages Portugese { get { return m_Portugese; } }
        public static DPI_Languages Chinese { get { return m_Chinese; } }
        public static DPI_Languages Russian { get { return m_Russian; } }
        public static DPI_Languages Dutch { get { return m_Dutch; } }

        public static DPI_Languages Max { get { return m_Dutch; } }


        /// <summary>
        /// Compares numbers rather than instances, so any value created from 0 to 9 shows its
        /// language name, and other numbers fall back to the Nums display.
        /// </summary>
        protected override string debugDisplay
        {
            get
            {
                if (this.Number == m_English.Number) return "English";
                if (this.Number == m_French.Number) return "French";
                if (this.Number == m_Spanish.Number) return "Spanish";
                if (this.Number == m_Italian.Number) return "Italian";
                if (this.Number == m_German.Number) return "German";
                if (this.Number == m_Japanese.Number) return "Japanese";
                if (this.Number == m_Portugese.Number) return "Portugese";
                if (this.Number == m_Chinese.Number) return "Chinese";
                if (this.Number == m_Russian.Number) return "Russian";
                if (this.Number == m_Dutch.Number) return "Dutch";

                return base.debugDisplay;
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        public static implicit operator Int32(DPI_Languages number)
        {
            return number.Number;
        }
        [System.Diagnostics.DebuggerStepThrough]
        public static implicit operator DPI_Languages(Int32 number)
        {
            return new DPI_Languages(number);
        }

    }
}
