using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PortDeviceValidation
{
    /// <summary>
    /// One row of the Select Device dialog: its tag (what the caller gets back when the row is chosen),
    /// its description, and the text of its columns, whose first column holds the row's categories.
    /// </summary>
    [ComVisible(false)]
    public class RowInfo
    {
        private readonly object m_Tag;
        private readonly string m_Description;
        private readonly List<object> m_RowText;

        public object Tag { get { return m_Tag; } }
        public string Description { get { return m_Description; } }

        /// <summary>
        /// The categories the row is listed under: the items of a list in the first column, or the first
        /// column itself (an empty text puts the row at the root).
        /// </summary>
        public IList<object> Categories
        {
            get
            {
                List<object> categories = new List<object>();
                if (m_RowText.Count == 0)
                    return categories;
                IEnumerable list = m_RowText[0] as IEnumerable;
                if (list == null || m_RowText[0] is string)
                    categories.Add(m_RowText[0]);
                else
                    foreach (object category in list)
                        categories.Add(category);
                return categories;
            }
        }

        public RowInfo(object tag, string description, List<object> rowText)
        {
            m_Tag = tag;
            m_Description = description;
            m_RowText = rowText;
        }
    }
}
