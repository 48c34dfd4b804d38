namespace PP22_Pad {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.Reflection;
    using Saitek;
    using Saitek.Interfaces;
    using Saitek.Helpers;

    /// <summary>
    /// Concrete implementer of IProfileDevice interface
    /// </summary>
    public class Controller : ControllerBase, IProfileDevice {

#region Data Members
      /// <summary>
      /// Default skinID, ensure this is correct before releasing new profile
      /// </summary>
      private const string defaultSkinID = "_e035f32e_0437_4096_a26b_04fcc4a203a9";
      
#region Do not alter
      /// <summary>
      /// The namespace, do not alter, used to lookup the embedded resources.
      /// </summary>
      private const string Namespace = "PP22_Pad";
#endregion    
#endregion


#region Methods
      /// <summary>
      /// The associated IProfileView device.
      /// </summary>
      /// <seealso cref="ViewInterface"/>
      /// <returns>A read-only collection of views.</returns>
      [CLSCompliant(false)]
      public ReadOnlyCollection<IProfileView> Views() {
         return Views(defaultSkinID);
      }
      
      /// <summary>
      /// The associated IProfileView device.
      /// </summary>
      /// <returns>A read-only collection of views.</returns>
      [CLSCompliant(false)]
      public ReadOnlyCollection<IProfileView> Views(string skinID) {
         List<IProfileView> list = new List<IProfileView>();
         string resource;
         // Select the view which should be dislayed
         if (skinID == string.Empty || skinID == null) {           
			resource = Namespace + "." + defaultSkinID;
		  } else {
			// Hyphens become underscores and a leading underscore is added, so "a-b" looks up
			// "PP22_Pad._a_b"; the default ID already carries both.
			resource = Namespace + "._" + skinID.Replace('-', '_');
		  }
		 ViewInterface v = new ViewInterface(Assembly.GetExecutingAssembly(), resource);
		 // A missing skin resource falls back to the default skin rather than failing.
		 if (!v.IsValidResource) {
			resource = Namespace + "." + defaultSkinID;
		 }	
         // Build the view(s) in order they will be added to the view(s) stack
         list.Clear();

        // Load the BmpView.dll
        IProfileView view = ViewHelpers.GetInitializedView("BmpView.dll", resource, null, resource + ".default.ico");
        if (view != null) {
            view.BackColor = Color.Black;
            list.Add(view);
        }

        // Added second so it follows the skin view in the stack. A view that fails to load is
        // skipped, so the result may be empty.
        view = ViewHelpers.GetInitializedView("GridPlusView.dll", null, null, null);
        if (view != null) {
            list.Add(view);
        }
        return new ReadOnlyCollection<IProfileView>(list);
      }
     
      /// <summary>
      /// The name is the same for every skin; skinID is not used.
      /// </summary>
      public override string GetName(string skinID)
      {
          return "Call Of Duty Pad";
      }
	#endregion
   }
}
