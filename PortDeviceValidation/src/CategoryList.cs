/*
 * Turns a list into display text: the items joined by the current UI culture's list separator plus
 * a space.
 */
namespace PortDeviceValidation
{
	using System.Collections.Generic;
	using System.Globalization;
	using System.Runtime.InteropServices;
	using System.Threading;

	/// <summary>
	/// Simple class that rewrite ToString to list them out
	/// </summary>
	[ComVisible (false)]
	public class CategoryList<T> : List<T>
	{

		public override string ToString ()
		{
			string sep = Thread.CurrentThread.CurrentUICulture.TextInfo.ListSeparator;
			string s = "";
			// For example, ["a","b"] with separator "," gives "a, b"; an empty list gives "".
			for (int i = 0; i < this.Count; i++)
				s += (i == 0 ? "" : sep + " ") +  this[i].ToString ();
			return s;
		}

	}
}
