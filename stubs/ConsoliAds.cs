// Stand-in for the ConsoliAds ad service (not its code): no ad network here, which ad was asked
// for, and for which place, is printed.
using UnityEngine;

namespace ConsoliDLL
{
	public class ConsoliAds
	{
		public static ConsoliAds Instance { get; } = new ConsoliAds();

		public void ShowBanner(int place) { Engine.Print("ConsoliAds: banner for place " + place); }

		public void ShowInterstitial(int place) { Engine.Print("ConsoliAds: interstitial for place " + place); }
	}
}
