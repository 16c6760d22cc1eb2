// Stand-in for the StartApp ad service: there is no ad network here, so each call only writes a
// line on standard output.
using System;

namespace StartApp
{
	public static class StartAppWrapper
	{
		public static void showAd()
		{
			Console.WriteLine("ad: show (no ad network)");
		}

		public static void loadAd()
		{
			Console.WriteLine("ad: load (no ad network)");
		}
	}
}
