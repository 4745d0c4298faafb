using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace WeldeDor.WPFSmartLibrary.UIClassExtensions
{
	/// <summary>
	/// Opacity animations on any UIElement. Each one starts from the current opacity, so a new
	/// request during a running fade turns it smoothly.
	/// </summary>
	public static class UIElementAnimations
	{
		public static void SmartFadeIn(this UIElement uiElement, double durationInMilliseconds)
		{
			uiElement.Visibility = Visibility.Visible;
			animateOpacity(uiElement, 1.0, durationInMilliseconds, null);
		}

		public static void SmartFadeOut(this UIElement uiElement, double durationInMilliseconds)
		{
			animateOpacity(uiElement, 0.0, durationInMilliseconds, null);
		}

		/// <summary>
		/// With hideWhenFadedOut the element is set Hidden once the fade is over, so it takes no clicks.
		/// </summary>
		public static void SmartFadeOut(this UIElement uiElement, bool hideWhenFadedOut, double durationInMilliseconds)
		{
			animateOpacity(uiElement, 0.0, durationInMilliseconds, delegate
			{
				// A fade in that replaced this fade out leaves the element visible.
				if (hideWhenFadedOut && uiElement.Opacity == 0.0) uiElement.Visibility = Visibility.Hidden;
			});
		}

		/// <summary>
		/// Keeps the given button disabled until the fade is over.
		/// </summary>
		public static void SmartFadeOut(this UIElement uiElement, Button buttonToDisable, double durationInMilliseconds)
		{
			buttonToDisable.IsEnabled = false;
			animateOpacity(uiElement, 0.0, durationInMilliseconds, delegate { buttonToDisable.IsEnabled = true; });
		}

		public static void SmartCrossFade(this UIElement uiElement, UIElement uiElementToFadeIn, double durationInMilliseconds)
		{
			uiElement.SmartFadeOut(durationInMilliseconds);
			uiElementToFadeIn.SmartFadeIn(durationInMilliseconds);
		}

		static void animateOpacity(UIElement uiElement, double toOpacity, double durationInMilliseconds, Action completedAction)
		{
			Duration duration = new Duration(TimeSpan.FromMilliseconds(durationInMilliseconds));
			DoubleAnimation doubleAnimation = new DoubleAnimation(toOpacity, duration);
			if (completedAction != null) doubleAnimation.Completed += delegate (object sender, EventArgs eventArgs) { completedAction(); };

			uiElement.BeginAnimation(UIElement.OpacityProperty, doubleAnimation);
		}
	}
}
