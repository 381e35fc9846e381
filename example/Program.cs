using System;
using RudderPedals;
using Zalvazo.Helpers;
using Zalvazo.Interfaces;

namespace Example
{
	// Does the host's part: loads the plug-in's controller and prints what the host asks of it.
	public static class Program
	{
		public static void Main(string[] args)
		{
			Controller controller = new Controller();
			string skinID = args.Length > 0 ? args[0] : null;
			Console.WriteLine("Name: " + controller.GetName(skinID));
			Console.WriteLine("Picture: " + controller.GetImage1(skinID).Size);
			foreach (IProfileView view in skinID == null ? controller.Views() : controller.Views(skinID))
			{
				ProfileView shown = (ProfileView)view;
				Console.WriteLine("View: {0}, namespace {1}, back colour {2}, icon {3}", shown.ViewFile,
					shown.RsrcNamespace ?? "none", shown.BackColor, shown.Icon == null ? "none" : shown.Icon.Size.ToString());
			}
		}
	}
}
