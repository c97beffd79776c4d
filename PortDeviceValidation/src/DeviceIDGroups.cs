using System.Xml;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace PortDeviceValidation
{
    /// <summary>
    /// Provides a means of combining a group of device with an and(&amp;), or(|), nand(!&amp;), nor(!|), and xor(^)
    /// </summary>
    [ComVisible(false)]
    public enum CombineTypes
    {
        /// <summary>
        /// Equivalent of an or(|) of the collection
        /// </summary>
        OR = 1,

        /// <summary>
        /// Equivalent of an and(&amp;) of the collection
        /// </summary>
        AND = 2,

        /// <summary>
        /// A combined boolean that is the opposite of an(|) if the collection
        /// </summary>
        NOR = 3,

        /// <summary>
        /// A combined boolean that is the opposite of an(&amp;) if the collection
        /// </summary>
        NAND = 4,

        /// <summary>
        /// Not tested as of yet
        /// </summary>
        XOR = 5
    }

    /// <summary>
    /// A group of devices that can be asked whether it includes a given device
    /// </summary>
    [ComVisible(false)]
    public interface IDeviceID_Group
    {
        /// <summary>
        /// Whether the group includes the device of the given port device
        /// </summary>
        MyBool Includes(PortDeviceID portDevice);

        /// <summary>
        /// Whether the group includes the given device value
        /// </summary>
        MyBool Includes(DeviceIDValue deviceValue);

        /// <summary>
        /// Whether the group includes the given device id
        /// </summary>
        MyBool Includes(DeviceID deviceID);

        /// <summary>
        /// Writes the group as xml
        /// </summary>
        void ToXml(XmlWriter writer);
    }
}
