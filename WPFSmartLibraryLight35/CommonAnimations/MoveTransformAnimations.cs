/*
 * Animates a RotateTransform's Angle with a DoubleAnimation, allowing only one animation per
 * transform at a time. A static dictionary maps each transform to a running flag. A call adds the
 * transform if it is absent, starts the animation only when the flag is false, then flips the flag
 * to true, and the animation's Completed handler removes the entry.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace WeldeDor.WPFSmartLibrary.CommonAnimations
{
	// For clockwise rotation, these angles are positive. To rotate counterclockwise, use negative angles.
	public enum RotationRange { QuarterTurnClockwise  =   90,
							    QuarterTurnCounterClockwise = -90,
							    HalfTurnClockwise    =  180,
							    HalfTurnCounterClockwise   = -180,
							    FullfTurnClockwise    =  360,
							    FullTurnCounterClockwise   = -360, };

	public class MoveTransformAnimations
	{
		/// <summary>
		/// Static; an entry is removed when its animation completes, so no transform stays referenced.
		/// </summary>
		static readonly Dictionary<RotateTransform, bool> monitoredElements = new Dictionary<RotateTransform, bool>();

		/// <summary>
		/// A call made while the same transform is still animating is dropped, not queued; for
		/// example, 0 to 90 over 500 ms, then 90 to 180 at 200 ms, runs only the first.
		/// </summary>
		public static void AnimatedMoveTransform(RotateTransform rotateTransformToAnimate, double fromAngle, double toAngle, double durationInMilliseconds)
		{
			Duration duration = new Duration(TimeSpan.FromMilliseconds(durationInMilliseconds));
			DoubleAnimation doubleAnimation = new DoubleAnimation(fromAngle, toAngle, duration);
			// Completed removes the entry, which also ends the running state.
			doubleAnimation.Completed += delegate (object sender, EventArgs eventArgs)
									 {					
										monitoredElements.Remove(rotateTransformToAnimate);
									 };

			if (!isMonitoredElement(rotateTransformToAnimate)) monitorElement(rotateTransformToAnimate);

			if (!isAnimationRunning(rotateTransformToAnimate))
			{
				rotateTransformToAnimate.BeginAnimation(RotateTransform.AngleProperty, doubleAnimation);
				reverseAnimationRunningFlag(rotateTransformToAnimate);
			}	
		}

		static void monitorElement(RotateTransform rotateTransform)
		{
			monitoredElements.Add(rotateTransform, false);
		}

		static bool isMonitoredElement(RotateTransform rotateTransform)
		{
			return monitoredElements.ContainsKey(rotateTransform);
		}

		static bool isAnimationRunning(RotateTransform rotateTransform)
		{
			// The indexer throws KeyNotFoundException for a transform that was never added, so
			// callers add it first.
			return monitoredElements[rotateTransform];
		}

		static void reverseAnimationRunningFlag(RotateTransform rotateTransform)
		{
			// This flips the flag rather than setting it, so it is called once per started
			// animation.
			monitoredElements[rotateTransform] = !monitoredElements[rotateTransform];
		}
	}
}
