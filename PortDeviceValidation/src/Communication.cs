/*
 * Models communication types as bit flags from DPI=1 up to MDI=32, reads them from XML text lists,
 * writes them back as XML, and compares them as three-state MyBool results. GetAllCommunication
 * splits an element's text and ORs together each name recognized by GetOneCommunication, and
 * ToString reverses that by listing the set bits. CompatibleDriver pairs a driver code with slot
 * and quantity values and can load them from a Host_CompatibleDrivers element or write one out. It
 * folds their IncludedIn results with MyBool's & operator so that only a driver code mismatch can
 * produce FALSE.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;

namespace PortDeviceValidation
{
    [System.Diagnostics.DebuggerDisplay("{debugDisplay}")]
    [ComVisible(false)]
    public class Communication : Nums
    {
        protected Communication(Int32 number) : base(number) { }
        #region Public Statics

          /// <summary>
          /// Each type owns one bit, so any combination fits in one Int32 and can be tested with a
          /// bitwise AND.
          /// </summary>
          private static Communication m_DPI = new Communication(1);
          private static Communication m_SCANport = new Communication(2);
          private static Communication m_Serial95 = new Communication(4);
          private static Communication m_Stromberg = new Communication(8);
          private static Communication m_DSI = new Communication(16);
          private static Communication m_MDI = new Communication(32);
          /// <summary>
          /// All ORs every bit together to get 63, which works because static fields are
          /// initialized in declaration order and the six fields above already exist here.
          /// </summary>
          private static Communication m_All = new Communication(m_DPI.Number | m_SCANport.Number | m_Serial95 |
                                                                    m_Stromberg | m_DSI | m_MDI);

            #region XmlUse
                  /// <summary>
                  /// Combines every recognized name in the node text into one flag value, and
                  /// unknown names map to 0 and add nothing, so tokens "DPI" and "DSI" give 1 | 16
                  /// = 17, while text with no known names yields Nums.Undefined_Any instead of 0.
                  /// </summary>
                  internal static Communication GetAllCommunication(XmlNode child)
                  {
                      Communication communication = 0;
                      try
                      {
                          string[] communicationValues = child.InnerText.Split(XmlTextTags.ListSeperators, StringSplitOptions.RemoveEmptyEntries);

                          foreach (string communicationname in communicationValues)
                          {
                              communication = communication | Communication.GetOneCommunication(communicationname);
                          }
                      }
                      catch (Exception ex)
                      {
                          // Parse failures are logged with a stack trace and then thrown again, so
                          // the caller still sees the exception.
                          Logging.WriteLogEvent("unable to parse communication: " + child.InnerText, LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
                          throw ex;   //used to exit
                      }
                      if (communication == 0)
                          communication = Nums.Undefined_Any;
                      return communication;
                  }
                  /// <summary>
                  /// Matches one name against the six types with an ordinal, case-insensitive
                  /// comparison, and any other name returns 0, which adds no bits when ORed.
                  /// </summary>
                  public static Communication GetOneCommunication(string name)   //usefull for parsing device definition description
                  {
                      if (name.Equals("DPI", StringComparison.OrdinalIgnoreCase))
                          return Communication.DPI;
                      if (name.Equals("SCANport", StringComparison.OrdinalIgnoreCase))
                          return Communication.SCANport;
                      if (name.Equals("Serial95", StringComparison.OrdinalIgnoreCase))
                          return Communication.Serial95;
                      if (name.Equals("Stromberg", StringComparison.OrdinalIgnoreCase))
                          return Communication.Stromberg;
                      if (name.Equals("DSI", StringComparison.OrdinalIgnoreCase))
                          return Communication.DSI;
                      if (name.Equals("MDI", StringComparison.OrdinalIgnoreCase))
                          return Communication.MDI;
                      return 0;
                  }
                  protected override string debugDisplay { get { return ToString(); } }
            #endregion


            #endregion


          public static Communication DPI { [System.Diagnostics.DebuggerStepThrough] get { return m_DPI; } }
          public static Communication SCANport { [System.Diagnostics.DebuggerStepThrough] get { return m_SCANport; } }
          public static Communication Serial95 { [System.Diagnostics.DebuggerStepThrough] get { return m_Serial95; } }
          public static Communication Stromberg { [System.Diagnostics.DebuggerStepThrough] get { return m_Stromberg; } }
          public static Communication DSI { [System.Diagnostics.DebuggerStepThrough] get { return m_DSI; } }
          public static Communication MDI { [System.Diagnostics.DebuggerStepThrough] get { return m_MDI; } }
          public static Communication All { [System.Diagnostics.DebuggerStepThrough] get { return m_All; } }


          #region SerializationOnly

                  /// <summary>
                  /// Writes nothing for Undefined_Any, DoNotCheck_None or any value numerically
                  /// above All (63), so only real flag combinations are serialized, as the ToString
                  /// list.
                  /// </summary>
                  public void ToXml(XmlWriter writer)
                  {
                      if (this == Nums.Undefined_Any) return;
                      if (this > Communication.All) return;
                      if (this == Nums.DoNotCheck_None) return;
                      writer.WriteElementString("Communication", ToString());
                  }

                  /// <summary>
                  /// Checks the bits from DPI up to MDI, so 17 gives "DPI | DSI" and 0 gives an
                  /// empty string.
                  /// </summary>
                  public override string ToString()
                  {
                      string retVal = "";   //uses bitmask - so we can have multiple values
                      if ((this.Number & Communication.DPI.Number) != 0)
                          Communication.WriteString("DPI", ref retVal);
                      if ((this.Number & Communication.SCANport.Number) != 0)
                          Communication.WriteString("SCANport", ref retVal);
                      if ((this.Number & Communication.Serial95.Number) != 0)
                          Communication.WriteString("Serial95", ref retVal);
                      if ((this.Number & Communication.Stromberg.Number) != 0)
                          Communication.WriteString("Stromberg", ref retVal);
                      if ((this.Number & Communication.DSI.Number) != 0)
                          Communication.WriteString("DSI", ref retVal);
                      if ((this.Number & Communication.MDI.Number) != 0)
                          Communication.WriteString("MDI", ref retVal);
                      return retVal;
                  }

                  /// <summary>
                  /// Puts " | " before the new value only when WriteTo already holds text, so
                  /// calling it once per set bit builds lists like "DPI | SCANport" without a
                  /// leading separator; Brands.ToString uses it too.
                  /// </summary>
                  internal static void WriteString(string value, ref string WriteTo)
                  {
                      if (WriteTo != "" && WriteTo != null)
                          WriteTo = WriteTo + " | ";
                      WriteTo = WriteTo + value;
                  }

                  /// <summary>
                  /// Returns a new instance holding the union of both bit sets, which
                  /// GetAllCommunication and the All field rely on.
                  /// </summary>
                  [System.Diagnostics.DebuggerStepThrough]
                  public static Communication operator |(Communication left, Communication right)
                  {
                      return new Communication(left.Number | right.Number);
                  }
                  [System.Diagnostics.DebuggerStepThrough]
                  public static implicit operator Int32(Communication number)
                  {
                      return number.Number;
                  }
                  [System.Diagnostics.DebuggerStepThrough]
                  public static implicit operator Communication(Int32 number)
                  {
                      return new Communication(number);
                  }
            #endregion 

        /// <summary>
        /// Either side being DoNotCheck_None or Unspecified_DoNotOverride gives MAYBE, and an
        /// Undefined_Any argument gives TRUE. Otherwise the result is TRUE when the two share a
        /// bit, so DPI (1) against 17 is TRUE and SCANport (2) against 17 is FALSE.
        /// </summary>
        public override MyBool IncludedIn(Nums number)
        {
            if (this == DoNotCheck_None || number == DoNotCheck_None || this == Unspecified_DoNotOverride || number == Unspecified_DoNotOverride)
                return MyBool.MAYBE;   //to many scenarios to call wrong
            if (number == Undefined_Any)
                return MyBool.TRUE;   //equal or number is Undefined_Any

            // The bool becomes MyBool TRUE or FALSE through MyBool's implicit conversion from
            // bool.
            return (Number & number.Number) != 0;
        }
    }

    [ComVisible(false)]
    public class CompatibleDriver
    {
        /// <summary>
        /// Creates a Copmatible Driver that represents what driver the Device accepts
        /// </summary>
        /// <param name="si_DriverCode">The SI Driver Code</param>
        /// <param name="additionalSlots">How many other driver slots it takes</param>
        /// <param name="quantityLimit">what limit does this driver type have on the same slot</param>
        #region vars
        SI_DriverCode m_SI_DriverCode;
        public SI_DriverCode SI_DriverCode { [System.Diagnostics.DebuggerStepThrough] get { return m_SI_DriverCode; } }
        /// <summary>
        /// AdditionalSlots and QuantityLimit are held as plain Nums, so their comparison uses the
        /// Nums IncludedIn rather than a subclass override.
        /// </summary>
        Nums m_AdditionalSlots;
        public Nums AdditionalSlots { [System.Diagnostics.DebuggerStepThrough] get { return m_AdditionalSlots; } }
        Nums m_QuantityLimit;
        public Nums QuantityLimit { [System.Diagnostics.DebuggerStepThrough] get { return m_QuantityLimit; } }
        #endregion
        public CompatibleDriver(SI_DriverCode si_DriverCode, Nums additionalSlots, Nums quantityLimit)
        {
            m_SI_DriverCode = si_DriverCode;
            m_AdditionalSlots = additionalSlots;
            m_QuantityLimit = quantityLimit;
        }

        /// <summary>
        /// Tests the argument's driver code, slot count and quantity limit for inclusion in this
        /// instance's values, in that direction, and ANDs the three results together.
        /// </summary>
        public MyBool IncludedIn(CompatibleDriver driver)
        {

            MyBool retVal = driver.SI_DriverCode.IncludedIn(this.SI_DriverCode);

            MyBool d = driver.AdditionalSlots.IncludedIn(AdditionalSlots);

            // A FALSE slot or quantity result is softened to MAYBE, so these two checks can lower
            // TRUE to MAYBE but never to FALSE. Under MyBool's &, a FALSE from the driver code
            // always survives: TRUE & MAYBE is MAYBE and FALSE & MAYBE stays FALSE.
            if (d == MyBool.FALSE)
                retVal &= MyBool.MAYBE;
            else
                retVal &= d;
                         // will not be DoNotCheck_None or unspecified since its checkin for those states

            d = driver.QuantityLimit.IncludedIn(QuantityLimit);
            if (d == MyBool.FALSE) retVal &= MyBool.MAYBE;
            else retVal &= d;

            return retVal;
        }

        #region SerializeXML
               
                /// <summary>
                /// Child element names match the ones the XmlNode constructor reads, so a written
                /// element can be loaded back through Create.
                /// </summary>
                public void ToXml(XmlWriter writer)
                {
                    writer.WriteStartElement("Host_CompatibleDrivers");
                    writer.WriteElementString("SI_DriverCode", this.SI_DriverCode.ToString());
                    writer.WriteElementString("AdditionalSlots", this.AdditionalSlots.ToString());
                    writer.WriteElementString("QuantityLimit", this.QuantityLimit.ToString());
                    writer.WriteEndElement();
                }

                /// <summary>
                /// Every field starts at Undefined_Any, so a missing child means "any". Children
                /// with other names are ignored, and a repeated child overwrites the earlier one.
                /// </summary>
                protected CompatibleDriver(XmlNode node)
                {
                    m_SI_DriverCode = Nums.Undefined_Any;
                    m_AdditionalSlots = Nums.Undefined_Any;
                    m_QuantityLimit = Nums.Undefined_Any;
                    foreach (XmlNode child in node.ChildNodes)
                    {
                        switch (child.Name)
                        {
                            case "SI_DriverCode":
                                // The parsed value passes through int and becomes an SI_DriverCode
                                // via that type's implicit conversion.
                                m_SI_DriverCode = (int)Nums.GetInteger(child.InnerText);
                                break;
                            case "AdditionalSlots":
                                m_AdditionalSlots = Nums.GetInteger(child.InnerText);
                                break;
                            case "QuantityLimit":
                                m_QuantityLimit = Nums.GetInteger(child.InnerText);
                                break;

                        }
                    }
                }

                /// <summary>
                /// Returns null both for nodes with another name and when parsing throws, so
                /// callers check for null rather than catch.
                /// </summary>
                public static CompatibleDriver Create(XmlNode node)
                {
                    if (!NodeTypeMatches(node)) return null;
                    try
                    {
                        return new CompatibleDriver(node);
                    }
                    catch
                    {
                        return null;
                    }
                }

            
                /// <summary>
                /// The name comparison is exact and case-sensitive.
                /// </summary>
                public static bool NodeTypeMatches(XmlNode node)
                {
                    string name = node.Name;
                    return name == "Host_CompatibleDrivers";
                }
            #endregion 

    }

}
