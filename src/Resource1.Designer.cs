namespace GUI {
	/// <summary>
	/// Strongly typed access to the images in Resource1.resx.
	/// </summary>
	internal class Resource1 {
		static System.Resources.ResourceManager resourceMan;

		internal static System.Resources.ResourceManager ResourceManager {
			get {
				if (resourceMan == null) resourceMan = new System.Resources.ResourceManager("GUI.Resource1", typeof(Resource1).Assembly);
				return resourceMan;
			}
		}

		// The icon LabelStatusStrip shows while a unit is connected.
		internal static System.Drawing.Bitmap USB_CONNECTED {
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("USB_CONNECTED"); }
		}
	}
}
