/*
 * Offers a read-only IList view over a sorted list of port devices keyed by port number. Lookups
 * and enumeration pass straight to that list, while every mutating member throws.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace PortDeviceValidation
{
    public class PortsCollection : IList<PortDeviceID>
    {
        #region IList<PortDeviceID> Members
        /// <summary>
        /// Keys are port numbers, so enumeration and CopyTo run in ascending port order.
        /// </summary>
        SortedList<int, PortDeviceID> m_Ports;

        /// <summary>
        /// The reference is stored, not copied, so later changes to the sorted list show through
        /// this view.
        /// </summary>
        internal PortsCollection(SortedList<int, PortDeviceID> ports){
            m_Ports = ports;
        }
        /// <summary>
        /// Position-based IList members are not supported, because items are addressed by port
        /// number.
        /// </summary>
        int IList<PortDeviceID>.IndexOf(PortDeviceID item) {
            throw new Exception("The method or operation is not implemented.");
        }

        void IList<PortDeviceID>.Insert(int index, PortDeviceID item) {
            throw new Exception("The method or operation is not implemented.");
        }

        void IList<PortDeviceID>.RemoveAt(int index) {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Returns null for a port with no entry instead of throwing.
        /// </summary>
        public PortDeviceID this[int port] {
            [DebuggerStepThrough()]
            get {
                if (m_Ports.ContainsKey(port)) {
                    return m_Ports[port];
                }
                return null;
            }
        }

        /// <summary>
        /// Treats the IList index as a port number, not as a position.
        /// </summary>
        PortDeviceID IList<PortDeviceID>.this[int index] {
            get {
                return this[index];
            }
            set {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        #endregion

        #region ICollection<PortDeviceID> Members

        void ICollection<PortDeviceID>.Add(PortDeviceID item) {
            throw new Exception("The method or operation is not implemented.");
        }

        void ICollection<PortDeviceID>.Clear() {
            throw new Exception("The method or operation is not implemented.");
        }

        [DebuggerStepThrough()]
        public bool Contains(PortDeviceID item) {
            // Scans the values one by one, using the default equality of PortDeviceID.
            return m_Ports.ContainsValue(item);
        }

        [DebuggerStepThrough()]
        public bool Contains(int port) {
            return m_Ports.ContainsKey(port);
        }

        [DebuggerStepThrough()]
        public void CopyTo(PortDeviceID[] array, int arrayIndex) {
            // Copies the values in ascending port order.
            m_Ports.Values.CopyTo(array, arrayIndex);
        }

        public int Count {
            [DebuggerStepThrough()]
            get {
                return m_Ports.Count;
            }
        }

        bool ICollection<PortDeviceID>.IsReadOnly {
            get {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        bool ICollection<PortDeviceID>.Remove(PortDeviceID item) {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        #region IEnumerable<PortDeviceID> Members

        [DebuggerStepThrough()]
        public IEnumerator<PortDeviceID> GetEnumerator() {
            // Yields the devices sorted by port number.
            return m_Ports.Values.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members
        [DebuggerStepThrough()]
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return m_Ports.Values.GetEnumerator();
        }

        #endregion
    }
}
