using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace My.Resources
{
	[DebuggerNonUserCode]
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					ResourceManager temp = new global::System.Resources.ResourceManager("PortDeviceValidation.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		internal static string AddPort
		{
			get
			{
				return ResourceManager.GetString("AddPort", resourceCulture);
			}
		}

		internal static string AddPort_Device
		{
			get
			{
				return ResourceManager.GetString("AddPort_Device", resourceCulture);
			}
		}

		internal static string AlsoNeedTo
		{
			get
			{
				return ResourceManager.GetString("AlsoNeedTo", resourceCulture);
			}
		}

		internal static string AOP_Multidrive
		{
			get
			{
				return ResourceManager.GetString("AOP_Multidrive", resourceCulture);
			}
		}

		internal static string Category
		{
			get
			{
				return ResourceManager.GetString("Category", resourceCulture);
			}
		}

		internal static string DeletePort
		{
			get
			{
				return ResourceManager.GetString("DeletePort", resourceCulture);
			}
		}

		internal static string DeletePort_Device
		{
			get
			{
				return ResourceManager.GetString("DeletePort_Device", resourceCulture);
			}
		}

		internal static string Description
		{
			get
			{
				return ResourceManager.GetString("Description", resourceCulture);
			}
		}

		internal static string NeedTo
		{
			get
			{
				return ResourceManager.GetString("NeedTo", resourceCulture);
			}
		}

		internal static string NoDevicesAvailable
		{
			get
			{
				return ResourceManager.GetString("NoDevicesAvailable", resourceCulture);
			}
		}

		internal static string NoDevicesAvalable_port
		{
			get
			{
				return ResourceManager.GetString("NoDevicesAvalable_port", resourceCulture);
			}
		}

		internal static string PortMove
		{
			get
			{
				return ResourceManager.GetString("PortMove", resourceCulture);
			}
		}

		internal static string PortMove_Device
		{
			get
			{
				return ResourceManager.GetString("PortMove_Device", resourceCulture);
			}
		}

		internal static string SelectDevicePort
		{
			get
			{
				return ResourceManager.GetString("SelectDevicePort", resourceCulture);
			}
		}

		internal static string UnableToAdd
		{
			get
			{
				return ResourceManager.GetString("UnableToAdd", resourceCulture);
			}
		}

		internal static string UnableToMove
		{
			get
			{
				return ResourceManager.GetString("UnableToMove", resourceCulture);
			}
		}

		internal static string VerifyAction
		{
			get
			{
				return ResourceManager.GetString("VerifyAction", resourceCulture);
			}
		}

		internal static string VerifyActionTitle
		{
			get
			{
				return ResourceManager.GetString("VerifyActionTitle", resourceCulture);
			}
		}

		internal Resources()
		{
		}
	}
}
