using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

namespace PortDeviceValidation
{
    /// <summary>
    /// Orders strings as the user reads them: by the current culture, ignoring case; strings that differ
    /// only in case keep a fixed order, so both can stand in one sorted list.
    /// </summary>
    [ComVisible(false)]
    public class MyStringComparer : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            int result = String.Compare(x, y, true, CultureInfo.CurrentCulture);
            return result != 0 ? result : String.CompareOrdinal(x, y);
        }
    }
}
