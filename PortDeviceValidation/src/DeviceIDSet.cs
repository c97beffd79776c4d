/*
 * Represents a named group of device ID matchers that decides whether device IDs fall inside it;
 * it can be built in code or from XML. Creation from XML goes through Create, which reuses an
 * already-built set with the same non-empty ID from the shared existingSets list, or else runs the
 * private constructor and appends the result; any exception there becomes a null return. The
 * constructor resolves a text-only element as a reference to a top-level set. PutChildNodesInList
 * then sorts child elements into included and excluded groups, recursing into nested sets and
 * ranges. ToXml writes the structure back, and the Includes overloads test IDs against the
 * included groups and then the excluded ones.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.InteropServices;
using System.Collections.ObjectModel;

namespace PortDeviceValidation {
	[ComVisible(false)]
	public class DeviceIDSet : IDeviceID_Group {
		/// <summary>
		/// Included groups; a match against any of them qualifies an ID, subject to the excludes.
		/// </summary>
		readonly ReadOnlyCollection<IDeviceID_Group> m_Devices;
		/// <summary>
		/// Groups that veto a match; they are only consulted after an included group has matched.
		/// </summary>
		readonly ReadOnlyCollection<IDeviceID_Group> m_ExcludeDevices;
		/// <summary>
		/// Used only by the list overload of Includes and by ToXml; the single-ID overloads ignore
		/// it.
		/// </summary>
		readonly CombineTypes m_Combine;
		/// <summary>
		/// Empty when parsed from XML without an ID attribute; an empty ID is never matched by
		/// Create's reuse lookup and is not written by ToXml.
		/// </summary>
		readonly string m_Identification;

		public ReadOnlyCollection<IDeviceID_Group> Devices {
			get {
				return this.m_Devices;
			}
		}
		public ReadOnlyCollection<IDeviceID_Group> ExcludeDevices {
			get {
				return this.m_ExcludeDevices;
			}
		}
		public CombineTypes Combine {
			get {
				return this.m_Combine;
			}
		}
		public string Identification {
			get {
				return this.m_Identification;
			}
		}

		/// <summary>
		/// Defaults to no excludes and OR combining.
		/// </summary>
		public DeviceIDSet(ICollection<IDeviceID_Group> devices, string identification)
			: this(devices, new List<IDeviceID_Group>(), CombineTypes.OR, identification) {
		}
		public DeviceIDSet(ICollection<IDeviceID_Group> devices, ICollection<IDeviceID_Group> excludeDevices, string identification)
			: this(devices, excludeDevices, CombineTypes.OR, identification) {
		}
		public DeviceIDSet(ICollection<IDeviceID_Group> devices, ICollection<IDeviceID_Group> excludeDevices, CombineTypes combine, string identification) {
			// Copies the caller's collections, so later changes to them do not reach this set.
			List<IDeviceID_Group> l = new List<IDeviceID_Group>(devices);
			this.m_Devices = new ReadOnlyCollection<IDeviceID_Group>(l);

			l = new List<IDeviceID_Group>(excludeDevices);
			this.m_ExcludeDevices = new ReadOnlyCollection<IDeviceID_Group>(l);

			this.m_Combine = combine;
			this.m_Identification = identification;
		}
		/// <summary>
		/// Throws on malformed input; Create turns that into a null result.
		/// </summary>
		private DeviceIDSet(XmlNode node, List<DeviceIDSet> existingSets, Nums defaultValue) {
			List<IDeviceID_Group> l;
			XmlAttribute a;
			if (!node.HasChildNodes) {
				throw new Exception();
			}
			// A leading text child marks this element as a reference: its text is the ID of a set
			// declared directly under the document root, and that set's element is parsed instead.
			if (node.ChildNodes[0] is XmlText) {
				if (node.OwnerDocument == null) {
					Logging.WriteLogEvent("No owning document for Device Set that refers to other sets.", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
					throw new Exception();
				}
				XmlNodeList nodes = node.OwnerDocument.SelectNodes("/" + XmlTextTags.CustomDeviceInfo + "/" + XmlTextTags.DeviceIdentitySet);
				if (nodes == null || nodes.Count == 0) {
					Logging.WriteLogEvent("No " + XmlTextTags.DeviceIdentitySet + " found in XML file at second level.", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
				}
				int i;
				// Linear search; if no ID matches, i ends equal to nodes.Count, which the next
				// check treats as failure.
				for (i = 0; i < nodes.Count; i++) {
					a = nodes[i].Attributes[XmlTextTags.ID];
					if (a != null) {
						if (a.Value == node.InnerText) {
							break;
						}
					}
				}
				if (i == nodes.Count) {
					Logging.WriteLogEvent("No " + XmlTextTags.DeviceIdentitySet + " found that matches: " + node.InnerText, LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
					throw new Exception();
				}
				// From here on the referenced element supplies the ID, Combine and children.
				node = nodes[i];
				if (!node.HasChildNodes) {
					Logging.WriteLogEvent("No Child nodes found for device identity set", LogEventPriority.high, LogEventTypes.DebugAssert | LogEventTypes.LogStackTrace);
					throw new Exception();
				}
			}
			a = node.Attributes[XmlTextTags.ID];
			if (a == null) {
				m_Identification = "";
			} else {
				m_Identification = a.Value;
			}
			a = node.Attributes[XmlTextTags.Combine];
			if (a == null) {
				m_Combine = CombineTypes.OR;
			} else {
				// The parse ignores case, so "and" and "AND" both work; an unknown name throws and
				// the set is not created.
				m_Combine = (CombineTypes)Enum.Parse(typeof(CombineTypes), a.Value, true);
			}
			l = new List<IDeviceID_Group>();
			List<IDeviceID_Group> x = new List<IDeviceID_Group>();
			PutChildNodesInList(ref l, ref x, node, existingSets, defaultValue);
			m_Devices = new ReadOnlyCollection<IDeviceID_Group>(l);
			m_ExcludeDevices = new ReadOnlyCollection<IDeviceID_Group>(x);
		}
		/// <summary>
		/// Children that are not sets, ranges or Exclude elements are skipped, as are children
		/// whose Create returns null. Inside an Exclude element both list arguments point at
		/// excludes, so a nested Exclude also adds to excludes rather than flipping back to
		/// includes.
		/// </summary>
		private static void PutChildNodesInList(ref List<IDeviceID_Group> list, ref List<IDeviceID_Group> excludes, XmlNode node, List<DeviceIDSet> existingSets, Nums defaultValue) {
			foreach (XmlNode c in node.ChildNodes) {
				IDeviceID_Group id = null;
				if (DeviceIDSet.NodeTypeMatches(c)) {
					id = DeviceIDSet.Create(c, existingSets, defaultValue);
				} else if (DeviceIDRange.NodeTypeMatches(c)) {
					id = DeviceIDRange.Create(c, defaultValue);
				} else if (c.Name == XmlTextTags.Exclude) {
					PutChildNodesInList(ref excludes, ref excludes, c, existingSets, defaultValue);
				}
				if (id != null) {
					list.Add(id);
				}
			}
		}
		public static DeviceIDSet Create(XmlNode node, List<DeviceIDSet> existingSets) {
			return Create(node, existingSets, Nums.Undefined_Any);
		}
		public static DeviceIDSet Create(XmlNode node, List<DeviceIDSet> existingSets, Nums defaultValue) {
            // Reuse only applies to a non-empty ID already in existingSets; for example, two
            // elements that both have ID "A" yield the same instance, and the second element's
            // content is not parsed.
            if (existingSets != null) {
                XmlAttribute a = node.Attributes[XmlTextTags.ID];
                if (a != null) {
                    string id = a.Value;
                    foreach (DeviceIDSet set in existingSets) {
                        if (set.Identification == id && !string.IsNullOrEmpty(id)) {
                            return set;
                        }
                    }
                }
            }
            DeviceIDSet retSet;
            try {
                retSet = new DeviceIDSet(node, existingSets, defaultValue);
				// Child sets are added while the constructor runs, so they land in existingSets
				// before their parent.
				if (existingSets != null) {
					existingSets.Add(retSet);
				}
            } catch {
                retSet = null;
            }
            return retSet;
        }
        /// <summary>
        /// Any of three element names counts as a set, including Requires.
        /// </summary>
        public static bool NodeTypeMatches(XmlNode node) {
            string s;
            s = node.Name;
            switch (s) {
                case XmlTextTags.DeviceIdentitySet:
                case XmlTextTags.IdentitySet:
                case XmlTextTags.Requires:
                    return true;
                default:
                    return false;
            }
        }
        public void ToXml(XmlWriter writer) {
            writer.WriteStartElement(XmlTextTags.DeviceIdentitySet);
            if (!string.IsNullOrEmpty(this.Identification)) {
                writer.WriteAttributeString(XmlTextTags.ID, this.Identification);
            }
            // OR is the default when parsing, so omitting it round-trips; referenced sets are
            // written expanded inline rather than as a reference.
            if (this.Combine != CombineTypes.OR) {
                writer.WriteAttributeString(XmlTextTags.Combine, this.Combine.ToString());
            }
            foreach (IDeviceID_Group thisDevice in this.Devices) {
                thisDevice.ToXml(writer);
            }
            if (this.ExcludeDevices.Count > 0) {
                writer.WriteStartElement(XmlTextTags.Exclude);
                foreach (IDeviceID_Group excludeDevice in this.ExcludeDevices) {
                    excludeDevice.ToXml(writer);
                }
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }
        /// <summary>
        /// Counts matching IDs; for OR, NOR and XOR the outcome is fixed once two match, so
        /// counting stops there. AND and NAND compare the count with the number of included groups,
        /// not with the number of IDs passed: with 2 groups and IDs [x, y, z] of which two match,
        /// AND yields TRUE. A Combine value absent from the switch yields TRUE.
        /// </summary>
        public MyBool Includes(IList<DeviceID> devieIDs) {
			int numTrue = 0;
			foreach (DeviceID id in devieIDs) {
				if (this.Includes(id) == MyBool.TRUE) {
					numTrue++;
					if (numTrue == 2 && (this.Combine == CombineTypes.OR || 
						this.Combine == CombineTypes.NOR || this.Combine == CombineTypes.XOR)) {
						break;
					}
				}
			}

			switch (this.Combine) {
				case CombineTypes.AND:
					if (numTrue != this.Devices.Count) {
						return MyBool.FALSE;
					}
					break;
				case CombineTypes.NAND:
					if (numTrue == this.Devices.Count) {
						return MyBool.FALSE;
					}
					break;
				case CombineTypes.NOR:
					if (numTrue != 0) {
						return MyBool.FALSE;
					}
					break;
				case CombineTypes.OR:
					if (numTrue == 0) {
						return MyBool.FALSE;
					}
					break;
				case CombineTypes.XOR:
					if (numTrue != 1) {
						return MyBool.FALSE;
					}
					break;
			}
			return MyBool.TRUE;
		}
		public MyBool Includes(PortDeviceID portDevice) {
			// Only the port device's DeviceValue is tested.
			return Includes(portDevice.DeviceValue);
		}
		/// <summary>
		/// Combine is not applied here: included groups are combined with MyBool's | operator,
		/// stopping at the first TRUE. Any result other than FALSE then has to survive every
		/// exclude. A single exclude returning TRUE gives FALSE, while other exclude results leave
		/// retVal as it was.
		/// </summary>
		public MyBool Includes(DeviceIDValue deviceValue) {
			MyBool retVal = MyBool.FALSE;

			foreach (IDeviceID_Group id in this.Devices) {
				retVal |= id.Includes(deviceValue);
				if (retVal == MyBool.TRUE) {
					break;
				}
			}
			if (retVal == MyBool.FALSE) {
				//if we don't qualify anyway, we don't care about the excludes
				return MyBool.FALSE;
			} else {
				foreach (IDeviceID_Group id in this.ExcludeDevices) {
					if (id.Includes(deviceValue) == MyBool.TRUE) {
						//All the excludes must be rock solid false to qualify.
						return MyBool.FALSE;
					}
				}
			}
			return retVal;
		}
		/// <summary>
		/// Same logic as the DeviceIDValue overload, applied to a DeviceID.
		/// </summary>
		public MyBool Includes(DeviceID deviceID) {
			MyBool retVal = MyBool.FALSE;

			foreach (IDeviceID_Group id in this.Devices) {
				retVal |= id.Includes(deviceID);
				if (retVal == MyBool.TRUE) {
					break;
				}
			}
			if (retVal == MyBool.FALSE) {
				//if we don't qualify anyway, we don't care about the excludes
				return MyBool.FALSE;
			} else {
				foreach (IDeviceID_Group id in this.ExcludeDevices) {
					if (id.Includes(deviceID) == MyBool.TRUE) {
						//All the excludes must be rock solid false to qualify.
						return MyBool.FALSE;
					}
				}
			}
			return retVal;
		}
	}
}
