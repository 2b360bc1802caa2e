// Stand-in for the outside ad plug-in (banner and interstitials) and the Android toast: no ad
// network or device here. A shown banner and a toast's text are recorded; an interstitial opens at
// once when shown and raises OnAdOpened on the instance that _get() gave.
using System;

public class AdmobMIRETRA
{
	public static bool bannerShown;

	public static void _showBanner() => bannerShown = true;
}

public class Interstitial<T> where T : Interstitial<T>, new()
{
	static T instance;

	public event Action OnAdOpened;

	public static T _get() => instance ??= new T();

	public static void _showInterstitialImmediately() => _get().OnAdOpened?.Invoke();
}

public class AdmobMIRETRA_Interstitial : Interstitial<AdmobMIRETRA_Interstitial>
{
}

public class AdmobVNTIS_Interstitial : Interstitial<AdmobVNTIS_Interstitial>
{
}

public class Toast
{
	public const int LENGTH_LONG = 1;
	public static string shownText;

	public static void showText(string text, int length)
	{
		shownText = text;
		Console.WriteLine("Toast: " + text);
	}
}
