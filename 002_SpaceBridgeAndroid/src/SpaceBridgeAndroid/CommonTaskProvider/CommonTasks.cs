/*
 * ShowMyApps forwards its search string to any OnShowMyApps subscribers and does nothing when none
 * are attached.
 */
using System;

namespace Lordator.Electronica.SpaceBridge
{
	public class CommonTasks
	{
		public static event Action<string> OnShowMyApps;

		public static void ShowMyApps(string search)
		{
			if (OnShowMyApps != null)
			{
				OnShowMyApps(search);
			}
		}

		public static void NavigateTo(string uri){

		}
	}
}
