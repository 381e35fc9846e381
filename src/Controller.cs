/*
 * Supplies the profile views, display name and pictures for a rudder pedals device from resources
 * embedded in this assembly. Views turns a skin ID into a resource namespace and falls back to the
 * default skin when that namespace has no valid resources. It then builds up to two views. The
 * picture override reads its image from the default skin namespace only.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;

using Zalvazo.Interfaces;
using Zalvazo.Helpers;


namespace RudderPedals
{
	public class Controller : Zalvazo.ControllerBase, IProfileDevice
	{
		private const string defaultSkinID = "_7df6f720_ce98_436d_a73d_b2777d9b3a82";
		private const string Namespace = "RudderPedals";

		#region IProfileDevice Members

		[ CLSCompliant(false) ]
		public ReadOnlyCollection<IProfileView> Views()
		{
			return Views(Controller.defaultSkinID);
		}

		[ CLSCompliant(false) ]
		public ReadOnlyCollection<IProfileView> Views(string skinID)
		{
			List<IProfileView> viewsList = new List<IProfileView>();
			// The read-only wrapper shares viewsList, so views added below show up in the returned
			// collection.
			ReadOnlyCollection<IProfileView> views = new ReadOnlyCollection<IProfileView>(viewsList);
			string rsrcNamespace;

			if (skinID == String.Empty || skinID == null)
			{
				rsrcNamespace = Controller.Namespace + ".";
				rsrcNamespace += Controller.defaultSkinID;
			}
			else
			{
				rsrcNamespace = Controller.Namespace + "." + "_";
				// For example, skin ID a-b becomes RudderPedals._a_b.
				rsrcNamespace += skinID.Replace('-', '_');
			}

			ViewInterface vi = new ViewInterface(
			Assembly.GetExecutingAssembly(),
			rsrcNamespace
			);

			// When the skin's resources are not valid, the namespace drops back to the default
			// skin before any view is loaded.
			if (!vi.IsValidResource)
			{
				//only know what we know, use default profile if not valid
				rsrcNamespace = Controller.Namespace + ".";
				rsrcNamespace += Controller.defaultSkinID;
			}

			viewsList.Clear();

			// The bitmap view gets the resolved namespace and its icon, and a null result just
			// leaves that view out.
			IProfileView view = ViewHelpers.GetInitializedView("BmpView.dll", rsrcNamespace, null, rsrcNamespace + ".rudderpedals.ico");
			if (view != null)
			{
				view.BackColor = Color.FromArgb(2, 4, 27);
				viewsList.Add(view);
			}

			view = ViewHelpers.GetInitializedView("GridPlusView.dll", null, null, null);
			if (view != null)
			{
				viewsList.Add(view);
			}

			return views;
		}
		#endregion
		#region Overriding ControllerBase functions
		public override string GetName(string skinID)
		{
			return "Pro Flight Rudder Pedals";
		}
		public override Bitmap GetImage1(string skinID)
		{
			// See GamingPeripheralBase.GetImage1

			Bitmap b = base.GetImage1(skinID);

			//BUG 52943 - Intermitent failure to find plugin resource
			string rsrcNamespace = Controller.Namespace + "." + Controller.defaultSkinID;
			// This reads from the default skin whatever skinID is passed, and the base image is
			// kept if the stream is null.
			Stream resStream = GeneralHelpers.OpenAssemblyStream(rsrcNamespace + ".pf_rudder_pedals.png",
				Assembly.GetExecutingAssembly());
			if (resStream != null) // this check is necessary because resource is not skinned
			{
				b = new Bitmap(resStream);
			}

			return b;
		}
		public override Bitmap GetImage2(string skinID)
		{
			// See GamingPeripheralBase.GetImage2
			return GetImage1(skinID);
		}
		#endregion
	}
}
