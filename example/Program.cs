// Stand-in for the host: loads PP22_Pad.dll, creates its device and prints its name and views,
// for the skin ID given as the first argument, else for the default skin.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Saitek.Interfaces;

Assembly plugin = Assembly.LoadFrom(Path.Combine(AppContext.BaseDirectory, "PP22_Pad.dll"));
Type type = plugin.GetTypes().First(t => typeof(IProfileDevice).IsAssignableFrom(t));
IProfileDevice device = (IProfileDevice)Activator.CreateInstance(type);
Console.WriteLine(device.GetName(args.FirstOrDefault()));
foreach (IProfileView view in args.Length > 0 ? device.Views(args[0]) : device.Views()) {
   Console.WriteLine(view);
}
