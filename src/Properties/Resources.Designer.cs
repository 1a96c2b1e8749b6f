namespace ObleVel.Properties {
	/// <summary>
	/// Strongly typed access to the images in Properties/Resources.resx.
	/// </summary>
	internal class Resources {
		private static System.Resources.ResourceManager resourceMan;

		internal static System.Resources.ResourceManager ResourceManager {
			get {
				if (resourceMan == null) {
					resourceMan = new System.Resources.ResourceManager("ObleVel.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		// ロゴ画像
		internal static System.Drawing.Bitmap bmp2 {
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bmp2"); }
		}
	}
}
