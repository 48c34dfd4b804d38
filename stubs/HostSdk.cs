// Stand-in for the profile editor host's SDK, which cannot be had: only the members that the
// plug-in calls. The host's renderers, BmpView.dll and GridPlusView.dll, are not rebuilt.
namespace Saitek {
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Base of every device; the host asks it for the device's name.
    /// </summary>
    public abstract class ControllerBase {
      public abstract string GetName(string skinID);
    }

    /// <summary>
    /// A skin, valid when the assembly embeds resources under its name.
    /// </summary>
    public class ViewInterface {
      public ViewInterface(Assembly assembly, string resource) {
         IsValidResource = assembly.GetManifestResourceNames().Any(n => n.StartsWith(resource + "."));
      }

      public bool IsValidResource { get; }
    }
}

namespace Saitek.Interfaces {
    using System.Collections.ObjectModel;
    using System.Drawing;

    /// <summary>
    /// What the host calls on a device.
    /// </summary>
    public interface IProfileDevice {
      string GetName(string skinID);
      ReadOnlyCollection<IProfileView> Views();
      ReadOnlyCollection<IProfileView> Views(string skinID);
    }

    /// <summary>
    /// One view of the stack that draws a device.
    /// </summary>
    public interface IProfileView {
      Color BackColor { get; set; }
    }
}

namespace Saitek.Helpers {
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using Saitek.Interfaces;

    /// <summary>
    /// Stands in for the host's view loader.
    /// </summary>
    public static class ViewHelpers {
      /// <summary>
      /// A plain view naming the DLL and skin it was given, or null, the view failing to load,
      /// when the calling plug-in does not embed the icon it names.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public static IProfileView GetInitializedView(string viewDll, string resource, object third, string icon) {
         if (icon != null && Assembly.GetCallingAssembly().GetManifestResourceInfo(icon) == null) {
            return null;
         }
         return new View(viewDll, resource);
      }

      private class View(string viewDll, string resource) : IProfileView {
         public Color BackColor { get; set; }

         public override string ToString() {
            return viewDll + " " + resource + " " + BackColor;
         }
      }
   }
}
