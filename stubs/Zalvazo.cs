// Stands in for the host's SDK (Zalvazo), which can't be had: only the members RudderPedals calls.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using Zalvazo.Interfaces;

namespace Zalvazo
{
	public abstract class ControllerBase
	{
		public abstract string GetName(string skinID);

		// The host's generic picture; the stand-in has none.
		public virtual Bitmap GetImage1(string skinID)
		{
			return null;
		}

		public abstract Bitmap GetImage2(string skinID);
	}
}

namespace Zalvazo.Interfaces
{
	public interface IProfileDevice
	{
		ReadOnlyCollection<IProfileView> Views();
		ReadOnlyCollection<IProfileView> Views(string skinID);
	}

	public interface IProfileView
	{
		Color BackColor { get; set; }
	}
}

namespace Zalvazo.Helpers
{
	public class ViewInterface
	{
		public bool IsValidResource { get; private set; }

		public ViewInterface(Assembly assembly, string rsrcNamespace)
		{
			IsValidResource = Array.Exists(assembly.GetManifestResourceNames(), name => name.StartsWith(rsrcNamespace + "."));
		}
	}

	public static class GeneralHelpers
	{
		public static Stream OpenAssemblyStream(string name, Assembly assembly)
		{
			return assembly.GetManifestResourceStream(name);
		}
	}

	// The host's views (BmpView.dll, GridPlusView.dll) are not rebuilt: this plain view keeps what it was given.
	public class ProfileView : IProfileView
	{
		public string ViewFile { get; set; }
		public string RsrcNamespace { get; set; }
		public Icon Icon { get; set; }
		public Color BackColor { get; set; }
	}

	public static class ViewHelpers
	{
		public static IProfileView GetInitializedView(string viewFile, string rsrcNamespace, object settings, string iconName)
		{
			ProfileView view = new ProfileView();
			view.ViewFile = viewFile;
			view.RsrcNamespace = rsrcNamespace;
			if (iconName != null)
			{
				Stream iconStream = GeneralHelpers.OpenAssemblyStream(iconName, Assembly.GetCallingAssembly());
				if (iconStream == null)
				{
					return null;
				}
				view.Icon = new Icon(iconStream);
			}
			return view;
		}
	}
}
