// An interstitial ad as an app shows it through the binding: a C# listener that prints each
// callback, and an InterstitialAd of the Audience Network stand-in for the placement id given.
// Usage: dotnet run --project examples/Interstitial -- PLACEMENT_ID
using System;
using Android.Runtime;
using AudienceNetwork;
using Xamarin.Facebook.Ads;

var listener = new PrintingListener ();
var javaAd = JavaFullScreenAd.NewInterstitialAd (args.Length > 0 ? args [0] : "", listener.Handle);
var ad = Java.Lang.Object.GetObject<IFullScreenAd> (JavaVM.NewLocalRef (javaAd), JniHandleOwnership.TransferLocalRef);

ad.LoadAd ();
if (ad.Show ()) {
	// The user clicks the ad, then closes it.
	javaAd.Click ();
	javaAd.Close ();
}
ad.Destroy ();

class PrintingListener : Java.Lang.Object, IInterstitialAdListener {
	public void OnAdLoaded (IAd p0) => Console.WriteLine ("loaded");
	public void OnError (IAd p0, AdError p1) => Console.WriteLine ($"error: {JavaVM.Resolve (p1.Handle)}");
	public void OnAdClicked (IAd p0) => Console.WriteLine ("clicked");
	public void OnLoggingImpression (IAd p0) => Console.WriteLine ("impression");
	public void OnInterstitialDisplayed (IAd p0) => Console.WriteLine ("displayed");
	public void OnInterstitialDismissed (IAd p0) => Console.WriteLine ("dismissed");
}
