using System;
using System.IO;
using HostExample;
using PortDeviceValidation;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PortDeviceValidation.Tests
{
    /// <summary>
    /// Starts the component as the host example does, on a fresh copy of a sample device tree.
    /// </summary>
    static class Component
    {
        public static readonly string SampleData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SampleData");

        public static IPortValidation Start(out int host, string tree = "DeviceTree.xml")
        {
            return Host.Start(SampleData, Path.Combine(SampleData, tree), out host);
        }
    }
}
