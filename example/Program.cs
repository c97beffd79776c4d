using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PortDeviceValidation;

namespace HostExample
{
    /// <summary>
    /// A host program in a few lines: starts the component on the sample device tree and calls the
    /// IPortValidation methods named on the command line, in order, each followed by its in-arguments
    /// (@file reads an argument from a file; nParentHwnd is the host window). Prints each call's return
    /// value and out values, then the host's port list. ShowDevicesInGrid PORT shows the devices that
    /// GetAvailableNewDevices returns for the port in a CategoryTreeGrid.
    /// Usage: HostExample.exe [--tree FILE] Method arg... [Method arg...]...
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            string sampleData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SampleData");
            string tree = Path.Combine(sampleData, "DeviceTree.xml");
            int next = 0;
            if (args.Length >= 2 && args[0] == "--tree")
            {
                tree = Path.GetFullPath(args[1]);
                next = 2;
            }

            int host;
            IPortValidation validation = Host.Start(sampleData, tree, out host);
            Console.WriteLine("host schema instance: " + host);

            Form window = new Form { Text = "Host Example" };
            window.Show();
            Application.DoEvents();

            while (next < args.Length)
            {
                if (args[next] == "ShowDevicesInGrid")
                {
                    DeviceGrid.Show(validation, host, int.Parse(args[next + 1]), window);
                    next += 2;
                    continue;
                }
                MethodInfo method = typeof(IPortValidation).GetMethod(args[next++]);
                if (method == null)
                {
                    Console.Error.WriteLine("unknown method: " + args[next - 1]);
                    return 2;
                }
                ParameterInfo[] parameters = method.GetParameters();
                object[] values = new object[parameters.Length];
                for (int i = 0; i < parameters.Length; i++)
                {
                    Type type = parameters[i].ParameterType;
                    if (parameters[i].IsOut)
                        continue;
                    if (parameters[i].Name == "nParentHwnd")
                        values[i] = (int)window.Handle;
                    else
                        values[i] = Convert.ChangeType(Argument(args[next++]), type);
                }
                object result = method.Invoke(validation, values);
                Console.WriteLine(method.Name + "(" + string.Join(", ", parameters.Where(p => !p.IsOut).Select(p => p.Name + "=" + Show(values[p.Position]))) + ") = " + result);
                foreach (ParameterInfo parameter in parameters.Where(p => p.IsOut))
                    Console.WriteLine("  " + parameter.Name + " = " + Show(values[parameter.Position]));
            }

            Console.WriteLine("ports: " + Host.PortList(host));
            window.Close();
            return 0;
        }

        static string Argument(string text)
        {
            return text.StartsWith("@") ? File.ReadAllText(text.Substring(1)) : text;
        }

        static string Show(object value)
        {
            return value is string ? "\"" + value + "\"" : Convert.ToString(value);
        }
    }
}
