/*
 * Tests MediaView's C# events and its listener interface against a Java view (JavaMediaView) that
 * fires each callback when its methods run. The Java view is wrapped once in the constructor, so
 * every test gets its own view. PlayEverything fires the eight callbacks in one fixed order, which
 * both expected lists follow. The first test shows the events share one Java listener that goes
 * away only with the last handler; the second checks IMediaViewListener both ways, as
 * ListenerTests does.
 */
using System.Collections.Generic;
using AudienceNetwork;
using Xunit;

namespace Xamarin.Facebook.Ads.Tests {

	public class MediaViewTests {
		readonly JavaMediaView javaView = new ();
		readonly MediaView view;

		public MediaViewTests ()
		{
			view = Jni.Wrap<MediaView> (javaView);
		}

		/// <summary>
		/// The expected lists in both tests depend on this exact order.
		/// </summary>
		void PlayEverything ()
		{
			javaView.Play ();
			javaView.Pause ();
			javaView.ChangeVolume (0.25f);
			javaView.EnterFullscreen ();
			javaView.Background ();
			javaView.Foreground ();
			javaView.ExitFullscreen ();
			javaView.Complete ();
		}

		[Fact]
		public void Events_are_raised_until_the_last_handler_goes ()
		{
			var events = new List<string> ();
			// Sender and argument must both be the wrapper made in the constructor, so the binding
			// reuses that wrapper.
			void Raised (string name, object sender, MediaView p0)
			{
				Assert.Same (view, sender);
				Assert.Same (view, p0);
				events.Add (name);
			}
			void Play (object sender, PlayEventArgs e) => Raised ("Play", sender, e.P0);
			void Pause (object sender, PauseEventArgs e) => Raised ("Pause", sender, e.P0);
			void VolumeChange (object sender, VolumeChangeEventArgs e) => Raised ("VolumeChange " + e.P1, sender, e.P0);
			void EnterFullscreen (object sender, EnterFullscreenEventArgs e) => Raised ("EnterFullscreen", sender, e.P0);
			void FullscreenBackground (object sender, FullscreenBackgroundEventArgs e) => Raised ("FullscreenBackground", sender, e.P0);
			void FullscreenForeground (object sender, FullscreenForegroundEventArgs e) => Raised ("FullscreenForeground", sender, e.P0);
			void ExitFullscreen (object sender, ExitFullscreenEventArgs e) => Raised ("ExitFullscreen", sender, e.P0);
			void Complete (object sender, CompleteEventArgs e) => Raised ("Complete", sender, e.P0);

			view.Play += Play;
			view.Pause += Pause;
			view.VolumeChange += VolumeChange;
			view.EnterFullscreen += EnterFullscreen;
			view.FullscreenBackground += FullscreenBackground;
			view.FullscreenForeground += FullscreenForeground;
			view.ExitFullscreen += ExitFullscreen;
			view.Complete += Complete;
			PlayEverything ();
			Assert.Equal (new [] { "Play", "Pause", "VolumeChange 0.25", "EnterFullscreen", "FullscreenBackground", "FullscreenForeground", "ExitFullscreen", "Complete" }, events);

			view.Play -= Play;
			view.Pause -= Pause;
			view.VolumeChange -= VolumeChange;
			view.EnterFullscreen -= EnterFullscreen;
			view.FullscreenBackground -= FullscreenBackground;
			view.FullscreenForeground -= FullscreenForeground;
			view.ExitFullscreen -= ExitFullscreen;
			// Complete still has a handler, so the Java listener must remain set.
			Assert.NotNull (javaView.Listener);
			view.Complete -= Complete;
			// Removing the last handler clears the Java view's listener.
			Assert.Null (javaView.Listener);
			events.Clear ();
			PlayEverything ();
			// With no listener left, the fired callbacks raise no events.
			Assert.Empty (events);
		}

		[Fact]
		public void MediaViewListener_calls_cross_both_ways ()
		{
			var listener = new Listener ();
			// Sets the C# Listener directly, without the events.
			view.SetListener (listener);
			PlayEverything ();
			var expected = new [] {
				Jni.Call ("onPlay", javaView), Jni.Call ("onPause", javaView), Jni.Call ("onVolumeChange", javaView, 0.25f),
				Jni.Call ("onEnterFullscreen", javaView), Jni.Call ("onFullscreenBackground", javaView),
				Jni.Call ("onFullscreenForeground", javaView), Jni.Call ("onExitFullscreen", javaView), Jni.Call ("onComplete", javaView),
			};
			Assert.Equal (expected, listener.Calls);

			// JavaListener also implements MediaViewListener, so it can be wrapped as
			// IMediaViewListener.
			var javaListener = new JavaListener ();
			var wrapped = Jni.Wrap<IMediaViewListener> (javaListener);
			wrapped.OnPlay (view);
			wrapped.OnPause (view);
			wrapped.OnVolumeChange (view, 0.25f);
			wrapped.OnEnterFullscreen (view);
			wrapped.OnFullscreenBackground (view);
			wrapped.OnFullscreenForeground (view);
			wrapped.OnExitFullscreen (view);
			wrapped.OnComplete (view);
			Assert.Equal (expected, javaListener.Calls);
		}
	}
}
